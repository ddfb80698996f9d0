/*
 * Tests the track rider tab against a data set of seven riders, so a new rider gets key 8. It
 * covers the sorted list and search, adding with defaults, editing with the nation and photo
 * pickers, and deleting down to Const.MinTrackRiders, which the refusal message gives as 5.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DatabaseEditor.Tests
{
    public class TrackRiderTests : TabTests
    {
        public TrackRiderTests() : base("TrackTab", "TrackViewFilter", "IDtrack_cyclist", "gene_sz_lastname") { }

        object Rider(int key, string column) { return editor.Db.GetValueFromKey("DYN_track_cyclist", column, key); }

        [Fact]
        public void ListSearchAndSelectionFillTheForm()
        {
            // The grid is sorted by last name, so Hayter is first.
            Assert.Equal("Hayter", list["gene_sz_lastname", 0].Value);
            editor.Get<TextBox>("SearchTextTrack").Text = "vi";
            Assert.Equal("Viviani", Text("TrackEdit_Surname"));
            Assert.Equal("Elia", Text("TrackEdit_Name"));
            Assert.Equal("ITA", Text("TrackEdit_Country"));
            // The age is shown as plain text in the form.
            Assert.Equal("24", Text("TrackEdit_Age"));
            Assert.Equal("track_03", Text("TrackEdit_TGAphoto"));
            Assert.NotNull(editor.Get<PictureBox>("TrackEdit_photo").Image);
            Select(3);
            editor.Get<TextBox>("SearchTextTrack").Text = "Lav";
            Assert.Equal("Lavreysen", Text("TrackEdit_Surname"));
        }

        [Fact]
        public void AddAndValidateCreateATrackRiderAndABadNameIsRefused()
        {
            editor.Call("AddNewTrackRider_Click");
            // Add defaults the country to FRA and disables Delete, because there is no row yet.
            Assert.Equal("FRA", Text("TrackEdit_Country"));
            Assert.False(editor.Get<Button>("CreateTrackRiderDelete").Enabled);
            editor.Type("TrackEdit_Surname", "Smith");
            editor.Boxes.Answer();
            // A surname alone is not enough: the empty first name is refused with one box.
            editor.Call("CreateTrackRiderValidate_Click");
            Assert.Equal(new[] { "'' is not valid: expected " + Const.expected_firstlastname + "." }, editor.Boxes.Shown);
            editor.Type("TrackEdit_Name", "Laura");
            editor.Call("CreateTrackRiderValidate_Click");
            Assert.Equal(8, editor.Db.SelectTable("DYN_track_cyclist").GetNumRows());
            // Once the first name is given, rider 8 is created as "L.Smith", with age 22 and
            // endurance 6 taken from the defaults.
            Assert.Equal("L.Smith", Rider(8, "gene_sz_firstlastname"));
            Assert.Equal((short)22, Rider(8, "gene_i_age"));
            Assert.Equal((short)6, Rider(8, "charac_i_endurance"));
        }

        [Fact]
        public void ValidateEditsTheRiderWithTheCountryAndPhotoPicked()
        {
            Select(2);
            editor.Call("TrackEdit_Country_Click");
            // The nation picked as DEN is stored as country 9, and the photo is stored without its
            // folder or extension.
            editor.Pick("ChooseNation", "CONSTANT", "DEN");
            Assert.Equal("DEN", Text("TrackEdit_Country"));

            editor.Boxes.Answer(DialogResult.Cancel);
            editor.Call("TrackEdit_photo_Click");
            editor.Choose("ChangeTgaPhoto", Path.str_PCM_TGA_cyclist_photo + "track_05.tga");
            Assert.NotNull(editor.Get<PictureBox>("TrackEdit_photo").Image);

            editor.Type("TrackEdit_Acc", "5");
            editor.Type("TrackEdit_Surname", "Zane");
            editor.Call("CreateTrackRiderValidate_Click");
            Assert.Equal((short)9, Rider(2, "fkIDcountry"));
            Assert.Equal("track_05", Rider(2, "gene_sz_tga_photo"));
            Assert.Equal((short)5, Rider(2, "charac_i_acceleration"));
            Assert.Equal("J.Zane", Rider(2, "gene_sz_firstlastname"));
        }

        [Fact]
        public void DeleteKeepsTheMinimumNumberOfTrackRiders()
        {
            // Two deletes take the count from 7 to 5. After each delete the selection moves, so
            // the form then shows Viviani, key 3, and the next validate edits that row.
            Select(2);
            editor.Call("CreateTrackRiderDelete_Click");
            Select(1);
            editor.Call("CreateTrackRiderDelete_Click");
            Assert.Null(editor.Db.SelectDataTable("DYN_track_cyclist").Rows.Find(1));
            Assert.Equal("Viviani", list["gene_sz_lastname", list.CurrentCell.RowIndex].Value);
            Assert.Equal("Viviani", Text("TrackEdit_Surname"));
            editor.Type("TrackEdit_Name", "Elio");
            editor.Call("CreateTrackRiderValidate_Click");
            Assert.Equal("Elio", Rider(3, "gene_sz_firstname"));
            Assert.Equal(Const.MinTrackRiders, editor.Db.SelectTable("DYN_track_cyclist").GetNumRows());
            // At the minimum, deleting rider 3 is refused with one box and its row remains.
            Select(3);
            editor.Boxes.Answer();
            editor.Call("CreateTrackRiderDelete_Click");
            Assert.Equal(new[] { "Only 5 track riders are left: this one can't be deleted." }, editor.Boxes.Shown);
            Assert.NotNull(editor.Db.SelectDataTable("DYN_track_cyclist").Rows.Find(3));
        }
    }
}
