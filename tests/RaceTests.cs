/*
 * Drives the race tab of the editor on Custom.cdb. The tests cover searching the list, creating a
 * race with default values, refusing bad input before editing an existing race, and deleting after
 * asking. Each check reads either the form's controls or the STA_race row, by key, through the
 * Race helper.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DatabaseEditor.Tests
{
    public class RaceTests : TabTests
    {
        /// <summary>
        /// The list is keyed by IDrace, and Select puts the current cell in the gene_sz_race_name
        /// column.
        /// </summary>
        public RaceTests() : base("RaceTab", "RaceViewFilter", "IDrace", "gene_sz_race_name") { }

        /// <summary>
        /// Reads one STA_race cell by key. A missing key gives DBNull and shows a message.
        /// </summary>
        object Race(int key, string column) { return editor.Db.GetValueFromKey("STA_race", column, key); }

        [Fact]
        public void ListSearchAndSelectionFillTheForm()
        {
            Assert.Equal("Alpine Week", list["gene_sz_race_name", 0].Value);
            // Setting the search text is enough to select a race: lowercase "tour of the n" finds
            // "Tour of the North" and fills the form.
            editor.Get<TextBox>("SearchTextRace").Text = "tour of the n";
            Assert.Equal("Tour of the North", Text("RaceEditName"));
            Assert.Equal("NED", Text("RaceEditCountry"));
            Assert.Equal("HC", Text("RaceEditComboUCIClass"));
            Assert.Equal("classif_stagerace.xml", Text("RaceEditClassifXML"));
            // This race offers 8 tour types, while race 10 below offers only "Grand tour" and a
            // new race offers 7.
            Assert.Equal(8, editor.Get<ComboBox>("RaceEditComboTypeTour").Items.Count);
            Assert.Equal("Stage race, north", Text("RaceEditComboTypeTour"));
            Select(9);
            editor.Get<TextBox>("SearchTextRace").Text = "cob";
            Assert.Equal("Cobbled Monument", Text("RaceEditName"));
            Select(10);
            Assert.Equal(new object[] { "Grand tour" }, editor.Get<ComboBox>("RaceEditComboTypeTour").Items.Cast<object>());
        }

        [Fact]
        public void AddAndValidateCreateAOneStageRace()
        {
            // A new race starts with country FRA, class C1 and Const.defaultRace_Classif.
            editor.Call("AddNewRace_Click");
            Assert.Equal("FRA", Text("RaceEditCountry"));
            Assert.Equal("C1", Text("RaceEditComboUCIClass"));
            Assert.Equal(Const.defaultRace_Classif, Text("RaceEditClassifXML"));
            Assert.Equal(7, editor.Get<ComboBox>("RaceEditComboTypeTour").Items.Count);
            editor.Type("RaceEditName", "Spring Classic");
            editor.Type("RaceEditOrganisateurs", "info@spring.com");
            // Index 3 of the new race's type list is stored as fkIDtype_tour 4. Index 1 of the
            // class list, "HC", is stored as fkIDUCI_class 2.
            editor.Get<ComboBox>("RaceEditComboTypeTour").SelectedIndex = 3;
            editor.Get<ComboBox>("RaceEditComboUCIClass").SelectedIndex = 1;
            // Cancel answers the first box, and then the classification file is chosen in the
            // dialog.
            editor.Boxes.Answer(DialogResult.Cancel);
            editor.Call("RaceEditClassifXML_Click");
            editor.Choose("DialBoxChangeClassifXML", Path.str_PCM_Classifications + "classif_stagerace.xml");
            editor.Call("CreateRaceValidate_Click");

            // The new race gets key 14 and a single stage.
            Assert.Equal("14", Text("RaceEditID"));
            // The typed name is read back from gene_sz_variant_xml.
            Assert.Equal("Spring Classic", Race(14, "gene_sz_variant_xml"));
            Assert.Equal((short)1, Race(14, "gene_i_number_stages"));
            Assert.Equal((short)4, Race(14, "fkIDtype_tour"));
            Assert.Equal((short)2, Race(14, "fkIDUCI_class"));
            Assert.Equal("classif_stagerace.xml", Race(14, "gene_sz_classification_xml"));
            // The team list starts empty, as in Const.defaultRace_list_teams.
            Assert.Equal("()", Race(14, "gene_ilist_fkIDteam"));
        }

        [Fact]
        public void ValidateRefusesABadNameOrMailAndEditsTheRace()
        {
            Select(7);
            editor.Boxes.Answer();
            // Each refusal shows "'<text>' is not valid: expected <description>." and does not
            // write the row. Race 7 keeps its name after both refusals.
            editor.Type("RaceEditName", "");
            editor.Call("CreateRaceValidate_Click");
            editor.Type("RaceEditName", "Autumn Tour");
            editor.Type("RaceEditOrganisateurs", "tour.bay.com");
            editor.Call("CreateRaceValidate_Click");
            Assert.Equal(new[] {
                "'' is not valid: expected " + Const.expected_racestagename + ".",
                "'tour.bay.com' is not valid: expected " + Const.expected_mailadress + "." }, editor.Boxes.Shown);
            Assert.Equal("Tour of the Coast", Race(7, "gene_sz_race_name"));

            editor.Type("RaceEditOrganisateurs", "tour@bay.com");
            editor.Call("RaceEditCountry_Click");
            // Picking GBR in the country list stores fkIDcountry 7.
            editor.Pick("ChooseNation", "CONSTANT", "GBR");
            // Index 0 of race 7's type list is stored as fkIDtype_tour 9, and the race keeps its 5
            // stages.
            editor.Get<ComboBox>("RaceEditComboTypeTour").SelectedIndex = 0;
            editor.Call("CreateRaceValidate_Click");
            Assert.Equal("Autumn Tour", Race(7, "gene_sz_race_name"));
            Assert.Equal("classif_stagerace.xml", Race(7, "gene_sz_classification_xml"));
            Assert.Equal((short)7, Race(7, "fkIDcountry"));
            Assert.Equal((short)9, Race(7, "fkIDtype_tour"));
            Assert.Equal((short)5, Race(7, "gene_i_number_stages"));
        }

        [Fact]
        public void DeleteAsksFirst()
        {
            Select(3);
            // No leaves the row in place, and Yes removes it. Rows.Find looks the row up by its
            // primary key, 3.
            editor.Boxes.Answer(DialogResult.No);
            editor.Call("CreateRaceDelete_Click");
            Assert.Equal(new[] { "Delete this race?" }, editor.Boxes.Shown);
            Assert.NotNull(editor.Db.SelectDataTable("STA_race").Rows.Find(3));
            editor.Boxes.Answer(DialogResult.Yes);
            editor.Call("CreateRaceDelete_Click");
            Assert.Null(editor.Db.SelectDataTable("STA_race").Rows.Find(3));
        }
    }
}
