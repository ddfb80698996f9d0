/*
 * Exercises the rider tab end to end. Each test drives the form's controls and named handlers
 * through the editor helper, then checks the DYN_cyclist table or the list grid. The tests depend
 * on a fixed data set of 30 riders, so a newly created rider gets key 31, and on known values for
 * riders 1, 2, 3, 5, 6 and 15. Message boxes are answered before the call that raises them, and
 * their texts are collected in order in editor.Boxes.Shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DatabaseEditor.Tests
{
    public class RiderTests : TabTests
    {
        /// <summary>
        /// Gives TabTests the tab, its filter control and the two DYN_cyclist column names this
        /// tab's list uses; the other tab test classes follow the same pattern.
        /// </summary>
        public RiderTests() : base("CyclistTab", "CyclistViewFilter", "IDcyclist", "gene_sz_lastname") { }

        void Set(string control, string text) { editor.Type(control, text); }
        /// <summary>
        /// Returns the raw stored object, so the asserts must compare against the stored type, such
        /// as a boxed short, rather than an int.
        /// </summary>
        object Rider(int key, string column) { return editor.Db.GetValueFromKey("DYN_cyclist", column, key); }

        [Fact]
        public void ListIsSortedByLastNameAndSearchOpensTheRider()
        {
            // Reads every last name shown in the grid and requires the grid order to equal an
            // ordinal sort of those names, which is byte order rather than culture order.
            string[] names = Enumerable.Range(0, list.RowCount).Select(i => (string)list["gene_sz_lastname", i].Value).ToArray();
            Assert.Equal(names.OrderBy(n => n, StringComparer.Ordinal), names);
            // Typing a fragment in the search box moves the form to a matching rider; "bak"
            // finding "Bakelants" shows that matching ignores case.
            editor.Get<TextBox>("SearchTextCyclist").Text = "mor";
            Assert.Equal("Moretti", Text("RiderEdit_Surname"));
            editor.Get<TextBox>("SearchTextCyclist").Text = "bak";
            Assert.Equal("Bakelants", Text("RiderEdit_Surname"));
            // After rider 26 is selected by hand, the same "mor" search must still land on
            // Moretti, so the result does not depend on where the selection was.
            Select(26);
            editor.Get<TextBox>("SearchTextCyclist").Text = "mor";
            Assert.Equal("Moretti", Text("RiderEdit_Surname"));
        }

        [Fact]
        public void SelectingARiderFillsTheForm()
        {
            // Rider 1's known row maps onto the form: team and region appear as names, the birth
            // date as a DateTime, and a ticked limit box shows its limit beside it.
            Select(1);
            Assert.Equal("Pierre", Text("RiderEdit_Name"));
            Assert.Equal("Alpina Cycling", Text("RiderEdit_Team"));
            Assert.Equal("Bretagne", Text("RiderEdit_Country"));
            Assert.Equal(new DateTime(1980, 1, 1), editor.Get<DateTimePicker>("RiderEdit_BirthDay").Value);
            Assert.Equal(72, editor.Get<NumericUpDown>("RiderEdit_DES").Value);
            Assert.True(editor.Get<CheckBox>("RiderEdit_LabelLimitPLA").Checked);
            Assert.Equal(55, editor.Get<NumericUpDown>("RiderEdit_LimitPLA").Value);
            Assert.False(editor.Get<CheckBox>("RiderEdit_LabelLimitMON").Checked);
            Assert.True(editor.Get<CheckBox>("RiderEdit_WillRetire").Checked);
            Assert.Equal("rider_01", Text("RiderEdit_TGAphoto"));
            Assert.NotNull(editor.Get<PictureBox>("RiderEdit_Photo").Image);

            // Rider 5 has a different set of ticks, so these boxes must be refilled on each
            // selection rather than carried over from rider 1.
            Select(5);
            Assert.True(editor.Get<CheckBox>("RiderEdit_WorldChTT").Checked);
            Assert.False(editor.Get<CheckBox>("RiderEdit_NatCh").Checked);
            Assert.False(editor.Get<CheckBox>("RiderEdit_LabelTaille").Checked);
            Assert.True(editor.Get<CheckBox>("RiderEdit_LabelLimitPLA").Checked);
        }

        [Fact]
        public void AddShowsTheDefaultsAndValidateCreatesTheRider()
        {
            // Add resets the form to defaults: an empty name, the Reserve team, mountain 60, and
            // Delete disabled because no row exists yet.
            editor.Call("AddNewRider_Click");
            Assert.Equal("", Text("RiderEdit_Name"));
            Assert.Equal("Reserve", Text("RiderEdit_Team"));
            Assert.Equal("60", Text("RiderEdit_MON"));
            Assert.False(editor.Get<Button>("CreateRiderDelete").Enabled);

            // Only the names and two champion boxes are set; the birth date and team keep the
            // defaults from Add.
            Set("RiderEdit_Name", "Jean");
            Set("RiderEdit_Surname", "Dupont");
            editor.Get<CheckBox>("RiderEdit_NatCh").Checked = true;
            editor.Get<CheckBox>("RiderEdit_WorldChOld").Checked = true;
            editor.Call("CreateRiderValidate_Click");

            Assert.Equal(31, editor.Db.SelectTable("DYN_cyclist").GetNumRows());
            // The combined name is the first initial, a dot and the surname: "Jean" and "Dupont"
            // give "J.Dupont". The default Reserve team is stored as key 24, and the birth date as
            // a yyyymmdd integer.
            Assert.Equal("J.Dupont", Rider(31, "gene_sz_firstlastname"));
            Assert.Equal((short)24, Rider(31, "fkIDteam"));
            Assert.Equal(19841027, Rider(31, "gene_i_birthdate"));
            // Both ticked titles are stored in one short as the sum of their bits.
            Assert.Equal((short)(Const.NatChBit + Const.WorldChOldBit), Rider(31, "gene_i_champion_bit"));
            Assert.Equal((short)2, Rider(31, "fkIDcyclist_state"));
            Assert.Equal("(0,0)", Rider(31, "gene_ilist_bonus_fitness"));
        }

        [Fact]
        public void ValidateEditsTheSelectedRider()
        {
            // Editing keeps the count at 30 and rewrites row 2; "W.Zimmer" shows that the stored
            // first name is kept and only the surname changes.
            Select(2);
            Set("RiderEdit_Surname", "Zimmer");
            editor.Get<CheckBox>("RiderEdit_LabelTaille").Checked = false;
            editor.Get<CheckBox>("RiderEdit_LabelLimitMON").Checked = true;
            Set("RiderEdit_LimitMON", "80");
            editor.Call("CreateRiderValidate_Click");
            Assert.Equal(30, editor.Db.SelectTable("DYN_cyclist").GetNumRows());
            Assert.Equal("W.Zimmer", Rider(2, "gene_sz_firstlastname"));
            // The grid re-sorts after the edit, so "Zimmer" moves to the last row.
            Assert.Equal("Zimmer", list["gene_sz_lastname", list.RowCount - 1].Value);
            Assert.Equal((short)57, Rider(2, "charac_i_plain"));
            // Unticking the size label stores 0, and the ticked mountain limit stores the typed
            // 80.
            Assert.Equal((short)0, Rider(2, "gene_i_size"));
            Assert.Equal((short)80, Rider(2, "limit_i_mountain"));
            Assert.Equal((short)0, Rider(2, "limit_i_plain"));
        }

        [Fact]
        public void ValidateRefusesABadNameAndAStatAboveItsTickedLimit()
        {
            Select(3);
            // One answer is queued before both failing validations, and each refusal adds its text
            // to Shown.
            editor.Boxes.Answer();
            Set("RiderEdit_Name", "");
            editor.Call("CreateRiderValidate_Click");
            Set("RiderEdit_Name", "Matteo");
            // Ticking the sprint limit sets it to the stored sprint (the last test but two shows
            // this), so typing 80 puts the stat above its limit and validation is refused.
            editor.Get<CheckBox>("RiderEdit_LabelLimitSPR").Checked = true;
            Set("RiderEdit_SPR", "80");
            editor.Call("CreateRiderValidate_Click");
            Assert.Equal(new[] { "'' is not valid: expected " + Const.expected_firstlastname + ".", "Sprint limit is below the current value." }, editor.Boxes.Shown);
            // The sprint still holds 73, so neither refused validation wrote the row.
            Assert.Equal((short)73, Rider(3, "charac_i_sprint"));
        }

        [Fact]
        public void StatsAndLimitsFollowEachRiderOpened()
        {
            // Rider 14 is opened before rider 15 so that any value left over from 14 would show
            // up. Validating with no edits must raise no box, and the ticked sprint limit must
            // take rider 15's sprint.
            foreach (int id in new[] { 14, 15 }) Select(id);
            editor.Boxes.Answer();
            editor.Call("CreateRiderValidate_Click");
            Assert.Empty(editor.Boxes.Shown);
            editor.Get<CheckBox>("RiderEdit_LabelLimitSPR").Checked = true;
            // The stored short is unboxed first and then widened, because unboxing an object
            // straight to decimal throws.
            Assert.Equal((decimal)(short)Rider(15, "charac_i_sprint"), editor.Get<NumericUpDown>("RiderEdit_LimitSPR").Value);
        }

        [Fact]
        public void DeleteRemovesTheRider()
        {
            Select(4);
            editor.Call("CreateRiderDelete_Click");
            // Rows.Find looks up by primary key, so null means row 4 is gone; the grid drops to 29
            // rows.
            Assert.Null(editor.Db.SelectDataTable("DYN_cyclist").Rows.Find(4));
            Assert.Equal(29, list.RowCount);
        }

        [Fact]
        public void TeamRegionAndPhotoPickersSetTheRider()
        {
            Select(6);
            // Each picker opens through its click handler, and Pick chooses the row whose given
            // column holds the text.
            editor.Call("RiderEdit_Team_Click");
            editor.Pick("ChooseRoadTeam", "gene_sz_name", "Nova Velo");

            editor.Call("RiderEdit_Country_Click");
            editor.Pick("ChooseRegion", "CONSTANT", "Yorkshire");
            Assert.Equal("Yorkshire", Text("RiderEdit_Country"));

            // Cancel is queued as the answer to a box that may be shown around the photo click.
            editor.Boxes.Answer(DialogResult.Cancel);
            editor.Call("RiderEdit_Photo_Click");
            editor.Choose("ChangeTgaPhoto", Path.str_PCM_TGA_cyclist_photo + "rider_03.tga");
            // The form keeps the photo name without its folder or ".tga" extension: "rider_03.tga"
            // becomes "rider_03".
            Assert.Equal("rider_03", Text("RiderEdit_TGAphoto"));
            Assert.NotNull(editor.Get<PictureBox>("RiderEdit_Photo").Image);

            editor.Call("CreateRiderValidate_Click");
            // After validation, Nova Velo is stored as team 14 and Yorkshire as region 11.
            Assert.Equal((short)14, Rider(6, "fkIDteam"));
            Assert.Equal((short)11, Rider(6, "fkIDregion"));
            Assert.Equal("rider_03", Rider(6, "gene_sz_tga_photo"));
        }
    }
}
