/*
 * Tests the team tab against a data set of 24 teams, so a new team gets key 25. Contracts reads a
 * team's brand rows from DYN_brand_contract, and Fill types the five text fields that validation
 * checks. Division radio buttons map to stored keys: PT to 1, CTPro to 2 and CT to 3. The messages
 * show two limits on the top division: no more than 20 teams, and no deleting once 18 are left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DatabaseEditor.Tests
{
    public class TeamTests : TabTests
    {
        public TeamTests() : base("TeamTab", "TeamViewFilter", "IDteam", "gene_sz_name") { }

        object Team(int key, string column) { return editor.Db.GetValueFromKey("DYN_team", column, key); }
        string[] Contracts(int team)
        {
            // Returns the fkIDbrand values of the team's rows, sorted as strings, so the asserts
            // compare string arrays regardless of row order.
            return editor.Db.SelectTable("DYN_brand_contract").GetArray_FilterByColumn("fkIDteam", team, "fkIDbrand").OrderBy(b => b).ToArray();
        }

        void Fill(string name, string abbreviation, string manager, string mail)
        {
            editor.Type("TeamEdit_name", name);
            // The short name is the first word of the name: "Zephyr Racing" gives "Zephyr", and an
            // empty name gives "".
            editor.Type("TeamEdit_shortname", name.Split(' ')[0]);
            editor.Type("TeamEdit_abbr", abbreviation);
            editor.Type("TeamEdit_manG", manager);
            editor.Type("TeamEdit_mail", mail);
        }

        [Fact]
        public void ListSearchAndSelectionFillTheForm()
        {
            // The grid is sorted by name, so Alpina Cycling comes first.
            Assert.Equal("Alpina Cycling", list["gene_sz_name", 0].Value);
            Select(23);
            editor.Get<TextBox>("SearchTextTeam").Text = "Nov";
            Assert.Equal("Nova Velo", Text("TeamEdit_name"));
            editor.Get<TextBox>("SearchTextTeam").Text = "cob";
            Assert.Equal("Cobalt Pro Team", Text("TeamEdit_name"));
            Assert.Equal("COB", Text("TeamEdit_abbr"));
            Assert.Equal("ITA", Text("TeamEdit_Country"));
            Assert.Equal("Marco Rossi", Text("TeamEdit_manG"));
            Assert.True(editor.Get<RadioButton>("TeamEdit_DivisionPT").Checked);
            // Team 3's brand contracts show as the frame, wheel and gear names; an unset calendar
            // shows "-".
            Assert.Equal(new[] { "Brisa", "Duna", "Fjord" }, new[] { Text("TeamEdit_ComboFrame"), Text("TeamEdit_ComboWheel"), Text("TeamEdit_ComboGear") });
            Assert.Equal(new[] { "America", "Africa", "-" }, new[] { Text("TeamView_Calendar1"), Text("TeamView_Calendar2"), Text("TeamView_Calendar3") });
            Assert.Equal("COB", Text("TeamEdit_jersey_abbreviation"));
            Assert.NotNull(editor.Get<PictureBox>("TeamEdit_PhotoMaillot").Image);
            Assert.NotNull(editor.Get<PictureBox>("TeamEdit_PhotoLogo").Image);
        }

        [Fact]
        public void UnsetCalendarsStayUnsetAndAChosenOneIsSaved()
        {
            Select(1);
            Assert.Equal(new[] { "World", "-", "-" }, new[] { Text("TeamView_Calendar1"), Text("TeamView_Calendar2"), Text("TeamView_Calendar3") });
            // Index 3 is stored as calendar key 4, and unset calendars are stored as 0, both here
            // and for the new team below.
            editor.Get<ComboBox>("TeamView_Calendar3").SelectedIndex = 3;
            editor.Call("CreateTeamValidate_Click");
            Assert.Equal(new object[] { (short)1, (short)0, (short)4 }, new[] { "fkIDcalendar1", "fkIDcalendar2", "fkIDcalendar3" }.Select(c => Team(1, c)));
        }

        [Fact]
        public void AddAndValidateCreateATeamWithItsSponsorAndContracts()
        {
            editor.Call("CreateNewTeam_Click");
            Assert.False(editor.Get<Button>("CreateTeamDelete").Enabled);
            // A new team starts with the same calendar defaults: World, then two unset.
            Assert.Equal(new[] { "World", "-", "-" }, new[] { Text("TeamView_Calendar1"), Text("TeamView_Calendar2"), Text("TeamView_Calendar3") });
            Fill("Zephyr Racing", "ZEP", "Anna Berg", "zephyr.com");
            editor.Get<RadioButton>("TeamEdit_DivisionCTPro").Checked = true;
            editor.Get<ComboBox>("TeamEdit_ComboFrame").Text = "Arvo";
            editor.Get<ComboBox>("TeamEdit_ComboGear").Text = "Estra";
            editor.Get<ComboBox>("TeamView_Calendar2").SelectedIndex = 3;
            editor.Boxes.Answer(DialogResult.Cancel);
            editor.Call("TeamEdit_PhotoMaillot_Click");
            // Choosing the file "BOR_small.tga" fills the jersey abbreviation with "BOR".
            editor.Choose("ChangeJersey", Path.str_PCM_MiniMaillot_photo + "BOR_small.tga");
            Assert.Equal("BOR", Text("TeamEdit_jersey_abbreviation"));
            editor.Call("CreateTeamValidate_Click");

            Assert.Equal(25, editor.Db.SelectTable("DYN_team").GetNumRows());
            Assert.Equal("Zephyr Racing", Team(25, "gene_sz_name"));
            Assert.Equal("zephyr.com", Team(25, "gene_sz_suffixeMail"));
            Assert.Equal((short)2, Team(25, "fkIDdivision"));
            // The new team's Calendar2, set to index 3, is stored as 4, while the unset Calendar3
            // is stored as 0.
            Assert.Equal(new object[] { (short)1, (short)4, (short)0 }, new[] { "fkIDcalendar1", "fkIDcalendar2", "fkIDcalendar3" }.Select(c => Team(25, c)));
            // The new team's sponsor, reached through fkIDsponsor, holds "BOR", while sponsor 1
            // still holds "ALP", so the existing sponsor row is not rewritten.
            Assert.Equal("BOR", editor.Db.GetValueFromKeyWithJoin("DYN_sponsor", "jersey_sz_abbreviation", "DYN_team", "fkIDsponsor", 25));
            Assert.Equal("ALP", editor.Db.GetValueFromKey("DYN_sponsor", "jersey_sz_abbreviation", 1));
            // Frame Arvo and gear Estra become brands 1 and 5 with no wheel contract, and team 1's
            // contracts are left alone.
            Assert.Equal(new[] { "1", "5" }, Contracts(25));
            Assert.Equal(new[] { "2", "4", "6" }, Contracts(1));
        }

        [Fact]
        public void ValidateRefusesBadEntriesAndATopDivisionTeamTooMany()
        {
            editor.Call("CreateNewTeam_Click");
            editor.Get<RadioButton>("TeamEdit_DivisionPT").Checked = true;
            // One answer is queued, then four validations each fail on one field: empty name,
            // two-letter abbreviation, empty manager, and a mail suffix with no dot. The boxes
            // appear in that order and the team count stays 24.
            editor.Boxes.Answer();
            Fill("", "ZEP", "Anna Berg", "zephyr.com");
            editor.Call("CreateTeamValidate_Click");
            Fill("Zephyr Racing", "ze", "Anna Berg", "zephyr.com");
            editor.Call("CreateTeamValidate_Click");
            Fill("Zephyr Racing", "ZEP", "", "zephyr.com");
            editor.Call("CreateTeamValidate_Click");
            Fill("Zephyr Racing", "ZEP", "Anna Berg", "zephyr");
            editor.Call("CreateTeamValidate_Click");
            Assert.Equal(new[] {
                "'' is not valid: expected " + Const.expected_teamname + ".",
                "'ze' is not valid: expected " + Const.expected_teamabb + ".",
                "'' is not valid: expected " + Const.expected_firstlastname + ".",
                "'zephyr' is not valid: expected " + Const.expected_mailsuffix + "." }, editor.Boxes.Shown);
            Assert.Equal(24, editor.Db.SelectTable("DYN_team").GetNumRows());

            // Valid entries create team 25 in division 1. After that, moving team 20 into division
            // 1 is refused, and team 20 stays in division 2.
            Fill("Zephyr Racing", "ZEP", "Anna Berg", "zephyr.com");
            editor.Call("CreateTeamValidate_Click");
            Assert.Equal((short)1, Team(25, "fkIDdivision"));
            Select(20);
            editor.Get<RadioButton>("TeamEdit_DivisionPT").Checked = true;
            editor.Boxes.Answer();
            editor.Call("CreateTeamValidate_Click");
            Assert.Equal(new[] { "There are already 20 top division teams." }, editor.Boxes.Shown);
            Assert.Equal((short)2, Team(20, "fkIDdivision"));

            Select(3);
            // Giving team 3 the same manager name as team 25 raises no box, so manager names need
            // not be unique.
            editor.Type("TeamEdit_manG", "Anna Berg");
            editor.Boxes.Answer();
            editor.Call("CreateTeamValidate_Click");
            Assert.Empty(editor.Boxes.Shown);
            Assert.Equal("Anna Berg", Team(3, "gene_sz_manager_general"));
        }

        [Fact]
        public void ValidateEditsTheTeamWithItsCountryDivisionAndBrands()
        {
            Select(2);
            // The nation picked as COL is stored as country 10.
            editor.Call("TeamEdit_Country_Click");
            editor.Pick("ChooseNation", "CONSTANT", "COL");
            editor.Type("TeamEdit_name", "Zulu Racing");
            // The logo follows the abbreviation: there is none for "CO" and one for "COB".
            editor.Type("TeamEdit_abbr", "CO");
            Assert.Null(editor.Get<PictureBox>("TeamEdit_PhotoLogo").Image);
            editor.Type("TeamEdit_abbr", "COB");
            Assert.NotNull(editor.Get<PictureBox>("TeamEdit_PhotoLogo").Image);
            editor.Get<RadioButton>("TeamEdit_DivisionCT").Checked = true;
            editor.Get<ComboBox>("TeamEdit_ComboFrame").Text = "Brisa";
            editor.Get<ComboBox>("TeamEdit_ComboWheel").Text = "-";
            editor.Call("CreateTeamValidate_Click");

            Assert.Equal((short)10, Team(2, "fkIDcountry"));
            Assert.Equal("Zulu Racing", Team(2, "gene_sz_name"));
            Assert.Equal("COB", Team(2, "gene_sz_abbreviation"));
            // The mail suffix, never typed here, keeps its stored "borealis.com".
            Assert.Equal("borealis.com", Team(2, "gene_sz_suffixeMail"));
            Assert.Equal((short)3, Team(2, "fkIDdivision"));
            // Frame Brisa with wheel "-" leaves team 2 with brands 2 and 5, and the whole contract
            // table then holds 18 rows.
            Assert.Equal(new[] { "2", "5" }, Contracts(2));
            Assert.Equal(18, editor.Db.SelectTable("DYN_brand_contract").GetNumRows());
        }

        [Fact]
        public void DeleteMovesTheRidersToTheReserveTeamAndKeepsTheTopDivisionMinimum()
        {
            Select(1);
            editor.Call("CreateTeamDelete_Click");
            Assert.Null(editor.Db.SelectDataTable("DYN_team").Rows.Find(1));
            // Deleting team 1 moves its riders 1 to 3 to Const.LOOSER_TEAM instead of leaving them
            // pointing at a missing team.
            Assert.All(new[] { 1, 2, 3 }, rider => Assert.Equal((short)Const.LOOSER_TEAM, editor.Db.GetValueFromKey("DYN_cyclist", "fkIDteam", rider)));

            Select(2);
            // With team 1 gone, only 18 top division teams remain, so deleting team 2 is refused
            // with one box and its row remains.
            editor.Boxes.Answer();
            editor.Call("CreateTeamDelete_Click");
            Assert.Equal(new[] { "Only 18 top division teams are left: this team can't be deleted." }, editor.Boxes.Shown);
            Assert.NotNull(editor.Db.SelectDataTable("DYN_team").Rows.Find(2));
        }
    }
}
