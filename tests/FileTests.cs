/*
 * Drives the File menu handlers of the main window on a fresh profile. The tests cover opening a
 * .cdb, opening again when an export already exists, opening an export.xml, and saving to XML and
 * to CDB. Each test then checks the files written, the working directory, and the data read back.
 * File dialogs are fed paths with '/' through Editor.Choose, so expected paths are built from
 * Exports, which has its backslashes turned into '/'.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace DatabaseEditor.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Built once, with '\\' turned into '/' so it matches the working-directory strings that
        /// come from the dialog paths.
        /// </summary>
        static readonly string Exports = Path.str_EXPORT_DIRECTORY.Replace('\\', '/');

        /// <summary>
        /// Returns the outer XML of the named table, so a table can be compared as text before and
        /// after a save.
        /// </summary>
        static string Table(string exportFile, string name)
        {
            XmlDocument document = new XmlDocument();
            document.Load(exportFile);
            return document.SelectSingleNode("/database/table[@name='" + name + "']").OuterXml;
        }

        [Fact]
        public void OpenCdbCopiesTheOfficialReleaseExportsItAndFillsTheFourTabs()
        {
            using (Editor editor = new Editor())
            {
                // Answers Cancel to the first box the open shows, then picks Custom.cdb in the
                // open dialog.
                editor.OpenCustomCdb();
                Assert.True(File.Exists(Path.str_PCM_CUSTOMDB_DIRECTORY + "Custom.cdb"));
                Assert.True(File.Exists(Exports + "Custom/export.xml"));
                Assert.Equal(Exports + "Custom", editor.Form.m_Working_Directory);
                Assert.Equal(4, editor.Get<TabControl>("MainTab").TabCount);
                // Row counts of the four lists, one for each tab, for the data in Custom.cdb.
                Assert.Equal(30, editor.Get<DataGridView>("CyclistViewFilter").RowCount);
                Assert.Equal(7, editor.Get<DataGridView>("TrackViewFilter").RowCount);
                Assert.Equal(23, editor.Get<DataGridView>("TeamViewFilter").RowCount);
                Assert.Equal(11, editor.Get<DataGridView>("RaceViewFilter").RowCount);
                Assert.Equal(new object[] { "WT", "HC", "C1", "C2", "CU" }, editor.Get<ComboBox>("RaceEditComboUCIClass").Items.Cast<object>());
                Assert.True(editor.Get<ToolStripMenuItem>("MenuBar_file_SaveCDB").Enabled);
                // After switching to each tab and pumping events, the tab's list shows exactly one
                // visible column.
                foreach (string[] tab in new[] { new[] { "CyclistTab", "CyclistViewFilter" }, new[] { "TrackTab", "TrackViewFilter" }, new[] { "TeamTab", "TeamViewFilter" }, new[] { "RaceTab", "RaceViewFilter" } })
                {
                    editor.Get<TabControl>("MainTab").SelectedTab = editor.Get<TabPage>(tab[0]);
                    Application.DoEvents();
                    Assert.Single(editor.Get<DataGridView>(tab[1]).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible));
                }
                // The country picker opened from the team tab also shows one visible column.
                editor.Call("TeamEdit_Country_Click");
                Application.DoEvents();
                Assert.Single(editor.Get<DataGridView>("ChooseNation").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible));
            }
        }

        [Fact]
        public void OpeningTheSameCdbAgainAsksToOverwriteOrMakesANewVersion()
        {
            using (Editor editor = new Editor())
            {
                editor.OpenCustomCdb();
                string cdb = Path.str_PCM_CUSTOMDB_DIRECTORY + "Custom.cdb";
                // Writes the .cdb's own text, with one rider's name changed, over the export, so a
                // later open shows which file was read.
                File.WriteAllText(Exports + "Custom/export.xml", File.ReadAllText(cdb).Replace("Abbott", "Kept"));

                // No at both boxes keeps the existing export and loads it, so rider 27 reads
                // "Kept".
                editor.Boxes.Answer(DialogResult.No, DialogResult.No);
                editor.Choose("Dialbox_OpenCDB", cdb);
                Assert.Equal("Kept", editor.Db.GetValueFromKey("DYN_cyclist", "gene_sz_lastname", 27));

                // No and then Yes makes a new directory, Custom_V1, from the .cdb, where the name
                // is "Abbott" again.
                editor.Boxes.Answer(DialogResult.No, DialogResult.Yes);
                editor.Choose("Dialbox_OpenCDB", cdb);
                Assert.Equal(Exports + "Custom_V1", editor.Form.m_Working_Directory);
                Assert.Equal("Abbott", editor.Db.GetValueFromKey("DYN_cyclist", "gene_sz_lastname", 27));

                // Yes at the first box is the only box shown. It rewrites the Custom export from
                // the .cdb, and no further version directory is made.
                editor.Boxes.Answer(DialogResult.Yes);
                editor.Choose("Dialbox_OpenCDB", cdb);
                Assert.Single(editor.Boxes.Shown);
                Assert.Equal(Exports + "Custom", editor.Form.m_Working_Directory);
                Assert.Equal("Abbott", editor.Db.GetValueFromKey("DYN_cyclist", "gene_sz_lastname", 27));
                Assert.False(Directory.Exists(Exports + "Custom_V2"));
            }
        }

        [Fact]
        public void OpenXmlLoadsAnExistingExport()
        {
            using (Editor editor = new Editor())
            {
                Directory.CreateDirectory(Exports + "Mine");
                // The .cdb text is valid export XML, so copying it in as export.xml gives a
                // loadable export.
                File.Copy(Path.str_PCM_OFFICIALDB_DIRECTORY + "OfficialRelease.cdb", Exports + "Mine/export.xml");
                editor.Choose("Dialbox_OpenXML", Exports + "Mine/export.xml");
                Assert.Equal(Exports + "Mine", editor.Form.m_Working_Directory);
                // The same 11 races as the Custom database.
                Assert.Equal(11, editor.Get<DataGridView>("RaceViewFilter").RowCount);
            }
        }

        [Fact]
        public void SaveXmlWritesTheChangesAndKeepsOtherTablesAsTheyAre()
        {
            using (Editor editor = new Editor())
            {
                editor.OpenCustomCdb();
                string export = Exports + "Custom/export.xml";
                // STA_stage is not in Const.exportTable, so its text must come back unchanged
                // after the save.
                string stages = Table(export, "STA_stage");
                CyanideTable riders = editor.Db.SelectTable("DYN_cyclist");
                riders.TableSelectRowFromKey(2);
                riders.TableSetValue("Changed", "gene_sz_lastname");
                // A list is set through its "(a,b,c)" text form.
                riders.TableSetValue("(4,5,6)", "gene_ilist_bonus_fitness");
                editor.Boxes.Answer();
                editor.Call("MenuBar_file_SaveXML_Click");
                Assert.Equal(new[] { "The XML was saved." }, editor.Boxes.Shown);

                Assert.Equal(stages, Table(export, "STA_stage"));
                // The list is written as a size attribute with one cell per item, and an empty
                // list as a self-closing element of size 0.
                Assert.Contains("<list size=\"3\"><cell>4</cell><cell>5</cell><cell>6</cell></list>", Table(export, "DYN_cyclist"));
                Assert.Contains("<list size=\"0\" />", Table(export, "DYN_cyclist"));
                CyanideDatabase reloaded = IO_functions.LoadDatabase(export, new ProgressBar(), new Label());
                Assert.Equal("Changed", reloaded.GetValueFromKey("DYN_cyclist", "gene_sz_lastname", 2));
                Assert.Equal("(4,5,6)", reloaded.GetValueFromKey("DYN_cyclist", "gene_ilist_bonus_fitness", 2));
                // Row 1's empty list reads back as "()".
                Assert.Equal("()", reloaded.GetValueFromKey("DYN_cyclist", "gene_ilist_bonus_fitness", 1));
                // Rider 2's float survives the round trip as the double 1.3.
                Assert.Equal(1.3, reloaded.GetValueFromKey("DYN_cyclist", "gene_f_popularity", 2));
            }
        }

        [Fact]
        public void SaveCdbMarksTheDatabaseAndWritesACdbThatOpensAgain()
        {
            using (Editor editor = new Editor())
            {
                editor.OpenCustomCdb();
                CyanideTable riders = editor.Db.SelectTable("DYN_cyclist");
                riders.TableSelectRowFromKey(3);
                riders.TableSetValue("Saved", "gene_sz_lastname");
                string saved = Path.str_PCM_CUSTOMDB_DIRECTORY + "Saved.cdb";
                editor.Boxes.Answer();
                // The save shows one confirmation and nothing else.
                editor.Choose("DialBox_SaveCDB", saved);
                Assert.Equal(new[] { "The database was saved to CDB." }, editor.Boxes.Shown);

                editor.Choose("Dialbox_OpenCDB", saved);
                // Opening the saved file names the working directory after it, Exports + "Saved".
                Assert.Equal(Exports + "Saved", editor.Form.m_Working_Directory);
                Assert.Equal("Saved", editor.Db.GetValueFromKey("DYN_cyclist", "gene_sz_lastname", 3));
                // The save wrote the mark into row Const.markRow, column Const.markField of
                // STA_UCI_class, as 32 lowercase hex digits.
                Assert.Matches("^[0-9a-f]{32}$", (string)editor.Db.GetValueFromKey("STA_UCI_class", Const.markField, Const.markRow));
            }
        }
    }
}
