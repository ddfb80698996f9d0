/*
 * Event handlers and helpers for the database editor's main form. They cover the cyclist, team,
 * race and track-rider tabs, the language menu and the credits box. Many handlers work in two
 * steps through shared fields. A click handler first stores target controls in
 * m_CurrentEditedLabel, m_CurrentEditedLabelId or m_CurrentEditedPhoto, then shows a picker grid
 * or a file dialog. The grid's MouseUp or the dialog's FileOk then writes its result into
 * whichever controls were stored. InitLanguages fills the language menu, and choosing an item
 * switches the language and reruns InitGui to relabel every control.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace DatabaseEditor
{   
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class Main
        : Form
    {
        /// <summary>
        /// Maps a stage count and a combo index to a tour-type constant. Each branch's index order
        /// matches the label order that GetListTypeTourFromNumstages builds for the same stage
        /// count, so an index taken from a combo filled by that list maps back to the right
        /// constant. For example, numstages 1 with index 3 gives TypeTour_CLAS_MO, and numstages 8
        /// with index 3 gives TypeTour_PETITS_TOURS_VAL_NOTT.
        /// </summary>
        private string GetTypeTourFromIndex(int numstages, int index)
        {
            // Zero, one or a negative stage count all take the one-day branch, which has seven
            // types at indices 0 to 6.
            if (numstages <= 1)
            {
                if (index == 0) return Const.TypeTour_CLAS_PLONLY;
                if (index == 1) return Const.TypeTour_CLAS_PLVAL;
                if (index == 2) return Const.TypeTour_CLAS_VAL;
                if (index == 3) return Const.TypeTour_CLAS_MO;
                if (index == 4) return Const.TypeTour_CLAS_ROUBAIX;
                if (index == 5) return Const.TypeTour_CLAS_RVV;
                if (index == 6) return Const.TypeTour_CLAS_TTT;
            }
            else
            {
                // This is tested before the index, so any race with 16 or more stages becomes a
                // grand tour whatever index is passed. That matches the single entry the label
                // list offers for that case.
                if (numstages > 15) return Const.TypeTour_GRAND_TOUR;
                if (index == 0) return Const.TypeTour_PETITS_TOURS_MO_TT;
                if (index == 1) return Const.TypeTour_PETITS_TOURS_MO_NOTT;
                if (index == 2) return Const.TypeTour_PETITS_TOURS_VAL_TT;
                if (index == 3) return Const.TypeTour_PETITS_TOURS_VAL_NOTT;
                if (index == 4) return Const.TypeTour_PETITS_TOURS_PL_VAL;
                if (index == 5) return Const.TypeTour_PETITS_TOURS_PL_TT;
                if (index == 6) return Const.TypeTour_PETITS_TOURS_PL_NOTT;
                if (index == 7) return Const.TypeTour_PETITS_TOURS_NORD;
            }
            // This is reached when the index is outside its branch's range, such as index 7 with
            // one stage, index 8 with ten stages, or any negative index.
            return "WrongTypeTour";
        }
        
        /// <summary>
        /// Builds the localized labels for the tour-type combo. It uses the same thresholds (at
        /// most 1, more than 15, otherwise) and the same order as GetTypeTourFromIndex, so adding,
        /// removing or reordering an entry here needs the same change there.
        /// </summary>
        private string[] GetListTypeTourFromNumstages(int numstages)
        {
            ArrayList arr = new ArrayList();
            if (numstages <= 1)
            {
                    arr.Add(Language.GetLabelFromkey("TypeTour_CLAS_PLONLY"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_CLAS_PLVAL"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_CLAS_VAL"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_CLAS_MO"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_CLAS_ROUBAIX"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_CLAS_RVV"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_CLAS_TTT"));
            }
            else if (numstages > 15)
            {
                    arr.Add(Language.GetLabelFromkey("TypeTour_GRAND_TOUR"));
            }
            else
            {
                    arr.Add(Language.GetLabelFromkey("TypeTour_PETITS_TOURS_MO_TT"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_PETITS_TOURS_MO_NOTT"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_PETITS_TOURS_VAL_TT"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_PETITS_TOURS_VAL_NOTT"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_PETITS_TOURS_PL_VAL"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_PETITS_TOURS_PL_TT"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_PETITS_TOURS_PL_NOTT"));
                    arr.Add(Language.GetLabelFromkey("TypeTour_PETITS_TOURS_NORD"));
            }
            // Passing the String type makes ToArray build a string[] that the cast accepts. It
            // also requires every label returned by Language.GetLabelFromkey to be a string.
            return (string[])arr.ToArray(System.Type.GetType("System.String"));
        }

        /// <summary>
        /// Stores the rider's team name and team id labels as the edit targets, then opens the
        /// road-team grid. ChooseRoadTeam_MouseUp later fills both labels.
        /// </summary>
        void RiderEdit_Team_Click(object sender, EventArgs e)
        {
            m_CurrentEditedLabel = RiderEdit_Team;
            m_CurrentEditedLabelId = RiderEdit_TeamId;
            // Cursor.Position is in screen coordinates, so the form's Top and Left are subtracted
            // and then small offsets are applied. For example, a cursor at (600, 400) on a form at
            // (100, 50) puts the grid at Left 495 and Top 325.
            this.ChooseRoadTeam.Top = Cursor.Position.Y - this.Top - 25;
            this.ChooseRoadTeam.Left = Cursor.Position.X - this.Left - 5;
            this.ChooseRoadTeam.Visible = true;
        }

        /// <summary>
        /// A rider's country label is filled from the region grid, so its id label receives a
        /// STA_region key, not a STA_country key.
        /// </summary>
        void RiderEdit_Country_Click(object sender, EventArgs e)
        {
            m_CurrentEditedLabel = RiderEdit_Country;
            m_CurrentEditedLabelId = RiderEdit_CountryId;
            this.ChooseRegion.Top = Cursor.Position.Y - this.Top - 25;
            this.ChooseRegion.Left = Cursor.Position.X - this.Left - 5;
            this.ChooseRegion.Visible = true;
        }

        /// <summary>
        /// Track riders pick from the nation grid, so their id label receives a STA_country key.
        /// </summary>
        void TrackEdit_Country_Click(object sender, EventArgs e)
        {
            m_CurrentEditedLabel = TrackEdit_Country;
            m_CurrentEditedLabelId = TrackEdit_CountryId;
            this.ChooseNation.Top = Cursor.Position.Y - this.Top - 25;
            this.ChooseNation.Left = Cursor.Position.X - this.Left - 5;
            this.ChooseNation.Visible = true;
        }

        /// <summary>
        /// Clicking the photo file-name label acts the same as clicking the photo itself.
        /// </summary>
        void RiderEdit_TGAphoto_Click(object sender, EventArgs e)
        {
            RiderEdit_Photo_Click(sender, e);
        }

        /// <summary>
        /// This dialog is shared by road-rider and track-rider photos. The file name goes into the
        /// stored label, and the chosen TGA file is decoded into the stored picture box. The click
        /// handler must therefore set both targets before calling ShowDialog.
        /// </summary>
        void ChangeTgaPhoto_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string tgaFileName = Path.ExtractFileNameFromPath(ChangeTgaPhoto.FileName, false);
            m_CurrentEditedLabel.Text = tgaFileName;
            m_CurrentEditedPhoto.Image = TGAReader.Get_Bitmap_From_File(ChangeTgaPhoto.FileName);
        }

        /// <summary>
        /// The targets are assigned before ShowDialog because FileOk fires while the modal dialog
        /// is still open and reads them at that moment.
        /// </summary>
        void RiderEdit_Photo_Click(object sender, EventArgs e)
        {
            m_CurrentEditedPhoto = RiderEdit_Photo;
            m_CurrentEditedLabel = RiderEdit_TGAphoto;
            ChangeTgaPhoto.InitialDirectory = Path.str_PCM_TGA_cyclist_photo;
            ChangeTgaPhoto.ShowDialog();
        }

        /// <summary>
        /// Track-rider photos use the same dialog and the same starting folder as road-rider
        /// photos. Only the target picture box and label differ.
        /// </summary>
        void TrackEdit_TGAphoto_Click(object sender, EventArgs e)
        {
            m_CurrentEditedPhoto = TrackEdit_photo;
            m_CurrentEditedLabel = TrackEdit_TGAphoto;
            ChangeTgaPhoto.InitialDirectory = Path.str_PCM_TGA_cyclist_photo;
            ChangeTgaPhoto.ShowDialog();
        }

        void TrackEdit_photo_Click(object sender, EventArgs e)
        {
            TrackEdit_TGAphoto_Click(sender, e);
        }

        void AddNewRider_Click(object sender, EventArgs e)
        {
            CallPopupCyclistEdition(0);
        }
        void AddNewTrackRider_Click(object sender, EventArgs e)
        {
            CallPopupTrackCyclistEdition(0);
        }
        void AddNewRace_Click(object sender, EventArgs e)
        {
            CallPopupRaceEdition(0);
        }

        void CreateNewTeam_Click(object sender, EventArgs e)
        {
            CallPopupTeamEdition(0);
        }

        /// <summary>
        /// Reads the integer key from column 0 of the clicked row and writes it into the stored id
        /// label. It then writes that key's CONSTANT value from STA_country into the stored text
        /// label and hides the grid. The null check skips clicks that leave no current cell. A
        /// non-integer value in column 0 makes int.Parse throw.
        /// </summary>
        void ChooseNation_MouseUp(object sender, MouseEventArgs e)
        {
            if (ChooseNation.CurrentCell != null)
            {
                int countryKey = int.Parse(ChooseNation[0, ChooseNation.CurrentCell.RowIndex].Value.ToString());
                m_CurrentEditedLabelId.Text = countryKey.ToString();
                m_CurrentEditedLabel.Text = m_DatabaseClient.GetValueFromKey("STA_country", "CONSTANT", countryKey).ToString();

                this.ChooseNation.Visible = false;
            }
        }
        /// <summary>
        /// This works like the nation picker but looks the key up in STA_region. It serves the
        /// rider country label opened by RiderEdit_Country_Click.
        /// </summary>
        void ChooseRegion_MouseUp(object sender, MouseEventArgs e)
        {
            if (ChooseRegion.CurrentCell != null)
            {
                int regionKey = int.Parse(ChooseRegion[0, ChooseRegion.CurrentCell.RowIndex].Value.ToString());
                m_CurrentEditedLabelId.Text = regionKey.ToString();
                m_CurrentEditedLabel.Text = m_DatabaseClient.GetValueFromKey("STA_region", "CONSTANT", regionKey).ToString();

                this.ChooseRegion.Visible = false;
            }
        }

        /// <summary>
        /// Unlike the other pickers, the id label receives the national team's fkIDcountry value,
        /// not the team key. The text label receives the team's gene_sz_name.
        /// </summary>
        void ChooseNationalTeam_MouseUp(object sender, MouseEventArgs e)
        {
            if (ChooseNationalTeam.CurrentCell != null)
            {
                int teamKey = int.Parse(ChooseNationalTeam[0, ChooseNationalTeam.CurrentCell.RowIndex].Value.ToString());
                m_CurrentEditedLabelId.Text = m_DatabaseClient.GetValueFromKey("DYN_national_team", "fkIDcountry", teamKey).ToString();
                m_CurrentEditedLabel.Text = m_DatabaseClient.GetValueFromKey("DYN_national_team", "gene_sz_name", teamKey).ToString();

                this.ChooseNationalTeam.Visible = false;
            }
        }

        /// <summary>
        /// The road-team key is stored as is, and the team's gene_sz_name is shown. For example, a
        /// row whose first cell is 12 sets the id label to "12" and the text to team 12's name.
        /// </summary>
        void ChooseRoadTeam_MouseUp(object sender, MouseEventArgs e)
        {
            if (ChooseRoadTeam.CurrentCell != null)
            {
                int teamKey = int.Parse(ChooseRoadTeam[0, ChooseRoadTeam.CurrentCell.RowIndex].Value.ToString());
                m_CurrentEditedLabelId.Text = teamKey.ToString();
                m_CurrentEditedLabel.Text = m_DatabaseClient.GetValueFromKey("DYN_team", "gene_sz_name", teamKey).ToString();

                this.ChooseRoadTeam.Visible = false;
            }
        }

        /// <summary>
        /// The pickers' data is reloaded each time a tab is entered, so teams added or renamed in
        /// the meantime show up. The team grid is bound to a copy of the DYN_team data rather than
        /// to the object SelectDataTable returns.
        /// </summary>
        void MainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainTab.SelectedTab == this.CyclistTab)
            {
                RoadTeamBindingSource.DataSource = m_DatabaseClient.SelectDataTable("DYN_team").Copy();
                this.ChooseRoadTeam.DataSource = this.RoadTeamBindingSource.DataSource;
                this.InitDataGrid(ChooseRoadTeam);
                // This return ends the handler so the team-tab branch below is not checked for the
                // cyclist tab.
                return;
            }
            // The three equipment combos are cleared before refilling, so repeated tab switches
            // don't pile up duplicate brands. Each combo puts "-" at index 0, followed by the
            // STA_brand names whose fkIDbrand_type matches that equipment kind.
            if (MainTab.SelectedTab == this.TeamTab)
            {
                TeamEdit_ComboFrame.Items.Clear();
                TeamEdit_ComboWheel.Items.Clear();
                TeamEdit_ComboGear.Items.Clear();
                TeamEdit_ComboFrame.Items.Add("-");
                TeamEdit_ComboWheel.Items.Add("-");
                TeamEdit_ComboGear.Items.Add("-");
                CyanideTable brandTable = m_DatabaseClient.SelectTable("STA_brand");
                string[] brandNames = brandTable.GetArray_FilterByColumn("fkIDbrand_type", Const.FrameID, "gene_sz_name");
                foreach (string brandName in brandNames) TeamEdit_ComboFrame.Items.Add(brandName);
                brandNames = brandTable.GetArray_FilterByColumn("fkIDbrand_type", Const.WheelID, "gene_sz_name");
                foreach (string brandName in brandNames) TeamEdit_ComboWheel.Items.Add(brandName);
                brandNames = brandTable.GetArray_FilterByColumn("fkIDbrand_type", Const.GearID, "gene_sz_name");
                foreach (string brandName in brandNames) TeamEdit_ComboGear.Items.Add(brandName);

                // This runs after all three combos are refilled, so anything the team handler
                // picks from them comes from the fresh lists.
                TeamViewFilter_CurrentCellChanged(sender, e);
            }
        }
        /// <summary>
        /// This is a reverse lookup: the combo text must equal a CONSTANT value in STA_UCI_class
        /// exactly. The matching key is then kept as text in RaceEditfkIDUCIClass.
        /// </summary>
        void RaceEditComboUCIClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            int uciClassKey = m_DatabaseClient.GetKeyFromValue("STA_UCI_class", "CONSTANT", this.RaceEditComboUCIClass.Text);
            this.RaceEditfkIDUCIClass.Text = uciClassKey.ToString();
        }

        void MenuBar_Language_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item's Name is the language identifier that InitLanguages assigned.
            // InitGui then rewrites every label in the newly selected language.
            Language.SwitchTo(e.ClickedItem.Name);
            InitGui();
        }


        /// <summary>
        /// A team's country uses the same nation grid as track riders and races. Only the stored
        /// label pair differs.
        /// </summary>
        void TeamEdit_Country_Click(object sender, EventArgs e)
        {
            m_CurrentEditedLabel = TeamEdit_Country;
            m_CurrentEditedLabelId = TeamEdit_CountryId;
            this.ChooseNation.Top = Cursor.Position.Y - this.Top - 25;
            this.ChooseNation.Left = Cursor.Position.X - this.Left - 5;
            this.ChooseNation.Visible = true;
        }
        /// <summary>
        /// A race's country also goes through the nation grid, which writes the STA_country key
        /// into RaceEditCountryID.
        /// </summary>
        void RaceEditCountry_Click(object sender, EventArgs e)
        {
            m_CurrentEditedLabel = RaceEditCountry;
            m_CurrentEditedLabelId = RaceEditCountryID;
            this.ChooseNation.Top = Cursor.Position.Y - this.Top - 25;
            this.ChooseNation.Left = Cursor.Position.X - this.Left - 5;
            this.ChooseNation.Visible = true;
        }

        /// <summary>
        /// Clicking the jersey abbreviation label acts the same as clicking the jersey picture.
        /// </summary>
        void TeamEdit_jersey_abbreviation_Click(object sender, EventArgs e)
        {
            TeamEdit_PhotoMaillot_Click(sender, e);
        }

        /// <summary>
        /// Only the part of the chosen file name before the first underscore is kept. For example,
        /// a chosen file named "abc_small" gives "abc", and a name with no underscore is kept
        /// whole.
        /// </summary>
        void ChangeJersey_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string jerseyFileName = Path.ExtractFileNameFromPath(ChangeJersey.FileName, false);
            jerseyFileName = jerseyFileName.Split('_')[0];
            m_CurrentEditedLabel.Text = jerseyFileName;

            // The picture is loaded from the mini-jersey folder plus the base name plus
            // Const.JerseySuffix, not from the file the user picked. So the preview always shows
            // that suffixed variant.
            string jerseyFilePath = Path.str_PCM_MiniMaillot_photo + jerseyFileName + Const.JerseySuffix;
            m_CurrentEditedPhoto.Image = TGAReader.Get_Bitmap_From_File(jerseyFilePath);
        }
        /// <summary>
        /// Sets the jersey picture and abbreviation label as targets before opening the dialog in
        /// the mini-jersey folder. ChangeJersey_FileOk writes into them.
        /// </summary>
        void TeamEdit_PhotoMaillot_Click(object sender, EventArgs e)
        {
            m_CurrentEditedPhoto = TeamEdit_PhotoMaillot;
            m_CurrentEditedLabel = TeamEdit_jersey_abbreviation;
            this.ChangeJersey.InitialDirectory = Path.str_PCM_MiniMaillot_photo;
            this.ChangeJersey.ShowDialog();
        }

        void RaceEditClassifXML_Click(object sender, EventArgs e)
        {
            // The classification dialog has no stored targets. Its FileOk writes straight into
            // RaceEditClassifXML.
            this.DialBoxChangeClassifXML.InitialDirectory = Path.str_PCM_Classifications;
            this.DialBoxChangeClassifXML.ShowDialog();
        }
        void DialBoxChangeClassifXML_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This passes true to ExtractFileNameFromPath, while the photo and jersey handlers
            // pass false.
            this.RaceEditClassifXML.Text = Path.ExtractFileNameFromPath(DialBoxChangeClassifXML.FileName, true);
        }

        /// <summary>
        /// Runs on every change to the abbreviation, so each keystroke reloads the logo from the
        /// team-logo folder plus the current text. No suffix is appended here.
        /// </summary>
        void TeamEdit_abbr_TextChanged(object sender, EventArgs e)
        {
            string teamLogoPath = Path.str_PCM_TeamLogo_photo + TeamEdit_abbr.Text;
            // The previous logo is disposed before a new one is assigned, which releases its
            // resources before the reference is overwritten.
            if (TeamEdit_PhotoLogo.Image != null) TeamEdit_PhotoLogo.Image.Dispose();
            TeamEdit_PhotoLogo.Image = TGAReader.Get_Bitmap_From_File(teamLogoPath);
        }
        
        void StageEdit_XML_Click(object sender, EventArgs e)
        {
            // The stage XML dialog opens in the stages folder.
            DialBoxChangeStageXML.InitialDirectory = Path.str_PCM_Stages;
            DialBoxChangeStageXML.ShowDialog();
        }

        void RaceEditScrollStageNumber_Scroll(object sender, ScrollEventArgs e)
        {
        }

        void RaceEditScrollStageDate_Scroll(object sender, ScrollEventArgs e)
        {
        }

        #region Cyclist
        /// <summary>
        /// Each limit checkbox enables or disables its limit control, and it copies the matching
        /// stat into that control both when checked and when unchecked. For example, if
        /// RiderEdit_PLA is 72, ticking or unticking the box sets RiderEdit_LimitPLA to 72. The
        /// eleven handlers below follow the same pattern for the other stats.
        /// </summary>
        void RiderEdit_LabelLimitPLA_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitPLA.Enabled = this.RiderEdit_LabelLimitPLA.Checked;
            this.RiderEdit_LimitPLA.Value = this.RiderEdit_PLA.Value;
        }
        void RiderEdit_LabelLimitMON_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitMON.Enabled = this.RiderEdit_LabelLimitMON.Checked;
            this.RiderEdit_LimitMON.Value = this.RiderEdit_MON.Value;
        }
        void RiderEdit_LabelLimitVAL_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitVAL.Enabled = this.RiderEdit_LabelLimitVAL.Checked;
            this.RiderEdit_LimitVAL.Value = this.RiderEdit_VAL.Value;
        }

        void RiderEdit_LabelLimitDES_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitDES.Enabled = this.RiderEdit_LabelLimitDES.Checked;
            this.RiderEdit_LimitDES.Value = this.RiderEdit_DES.Value;
        }
        void RiderEdit_LabelLimitCLM_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitCLM.Enabled = this.RiderEdit_LabelLimitCLM.Checked;
            this.RiderEdit_LimitCLM.Value = this.RiderEdit_CLM.Value;
        }
        void RiderEdit_LabelLimitEND_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitEND.Enabled = this.RiderEdit_LabelLimitEND.Checked;
            this.RiderEdit_LimitEND.Value = this.RiderEdit_END.Value;
        }
        void RiderEdit_LabelLimitRES_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitRES.Enabled = this.RiderEdit_LabelLimitRES.Checked;
            this.RiderEdit_LimitRES.Value = this.RiderEdit_RES.Value;
        }

        void RiderEdit_LabelLimitREC_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitREC.Enabled = this.RiderEdit_LabelLimitREC.Checked;
            this.RiderEdit_LimitREC.Value = this.RiderEdit_REC.Value;
        }
        void RiderEdit_LabelLimitPAV_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitPAV.Enabled = this.RiderEdit_LabelLimitPAV.Checked;
            this.RiderEdit_LimitPAV.Value = this.RiderEdit_PAV.Value;
        }
        void RiderEdit_LabelLimitBAR_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitBAR.Enabled = this.RiderEdit_LabelLimitBAR.Checked;
            this.RiderEdit_LimitBAR.Value = this.RiderEdit_BAR.Value;
        }

        void RiderEdit_LabelLimitSPR_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitSPR.Enabled = this.RiderEdit_LabelLimitSPR.Checked;
            this.RiderEdit_LimitSPR.Value = this.RiderEdit_SPR.Value;
        }
        void RiderEdit_LabelLimitACC_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitACC.Enabled = this.RiderEdit_LabelLimitACC.Checked;
            this.RiderEdit_LimitACC.Value = this.RiderEdit_ACC.Value;
        }

        void RiderEdit_LabelLimitPRL_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_LimitPRL.Enabled = this.RiderEdit_LabelLimitPRL.Checked;
            this.RiderEdit_LimitPRL.Value = this.RiderEdit_PRL.Value;
        }

        /// <summary>
        /// Height and weight checkboxes only enable or disable their inputs. They copy no value.
        /// </summary>
        void RiderEdit_LabelTaille_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_taille.Enabled = this.RiderEdit_LabelTaille.Checked;
        }
        void RiderEdit_LabelPoids_CheckedChanged(object sender, EventArgs e)
        {
            this.RiderEdit_poids.Enabled = this.RiderEdit_LabelPoids.Checked;
        }

        #endregion


        /// <summary>
        /// Init the gui labels according to current language
        /// </summary>
        private void InitGui()
        {

            // Sets every visible text from the current language's keys. It runs again after each
            // language switch, and it changes only labels, never data. Several controls share one
            // key, such as ValidateButton, DeleteButton and CyclistView_Search.
            MenuBar_File.Text = Language.GetLabelFromkey("MenuBar_File");
            MenuBar_file_OpenCDB.Text = Language.GetLabelFromkey("MenuBar_file_OpenCDB");
            MenuBar_file_OpenXML.Text = Language.GetLabelFromkey("MenuBar_file_OpenXML");
            MenuBar_file_SaveXML.Text = Language.GetLabelFromkey("MenuBar_file_SaveXML");
            MenuBar_file_SaveCDB.Text = Language.GetLabelFromkey("MenuBar_file_SaveCDB");
            MenuBar_file_Quit.Text = Language.GetLabelFromkey("MenuBar_file_Quit");
            MenuBar_Language.Text = Language.GetLabelFromkey("MenuBar_Lang");

            // The file dialogs reuse the menu item keys as their titles, so each title matches the
            // menu entry that opens it.
            Dialbox_OpenCDB.Title = Language.GetLabelFromkey("MenuBar_file_OpenCDB");
            Dialbox_OpenXML.Title = Language.GetLabelFromkey("MenuBar_file_OpenXML");
            DialBox_SaveCDB.Title = Language.GetLabelFromkey("MenuBar_file_SaveCDB");

            //TOUR BAR
            this.CyclistTab.Text = Language.GetLabelFromkey("MainTab_Cyclists");
            // The tab captions are relabeled here as well, which keeps
            // MainTab_SelectedIndexChanged working because it compares tab objects, not their
            // text.
            this.TeamTab.Text = Language.GetLabelFromkey("MainTab_Teams");
            this.RaceTab.Text = Language.GetLabelFromkey("MainTab_Races");
            this.TrackTab.Text = Language.GetLabelFromkey("MainTab_Track");

            //RIDER EDIT
            this.SearchLabelCyclist.Text = Language.GetLabelFromkey("CyclistView_Search");
            this.AddNewRider.Text = Language.GetLabelFromkey("AddNewRiderButton");
            this.CreateRiderInfoMin.Text = Language.GetLabelFromkey("CyclistView_MainInfo");
            this.CreateRiderOptionnal.Text = Language.GetLabelFromkey("CyclistView_OptionInfo");
            this.CreateRiderValidate.Text = Language.GetLabelFromkey("ValidateButton");
            this.CreateRiderDelete.Text = Language.GetLabelFromkey("DeleteButton");

            this.CyclistView_LabelFirstName.Text = Language.GetLabelFromkey("CyclistView_FirstName");
            this.CyclistView_LabelLastName.Text = Language.GetLabelFromkey("CyclistView_LastName");
            this.CyclistView_LabelTeam.Text = Language.GetLabelFromkey("CyclistView_Team");
            this.CyclistView_LabelCountry.Text = Language.GetLabelFromkey("CyclistView_Region");
            this.CyclistView_LabelBirthday.Text = Language.GetLabelFromkey("CyclistView_Birthday");
            this.CyclistView_LabelPotentiel.Text = Language.GetLabelFromkey("CyclistView_Potentiel");
            this.RiderEdit_LabelTaille.Text = Language.GetLabelFromkey("CyclistView_Size");
            this.RiderEdit_LabelPoids.Text = Language.GetLabelFromkey("CyclistView_Weight");

            this.CyclistView_AgeDecline.Text = Language.GetLabelFromkey("CyclistView_AgeDecline");
            this.RiderEdit_WillRetire.Text = Language.GetLabelFromkey("CyclistView_WillRetire");
            this.RiderEdit_NatCh.Text = Language.GetLabelFromkey("CyclistView_NationalChamp");
            this.RiderEdit_NatChTT.Text = Language.GetLabelFromkey("CyclistView_NationalTTChamp");
            this.RiderEdit_WorldCh.Text = Language.GetLabelFromkey("CyclistView_WorldChamp");
            this.RiderEdit_WorldChTT.Text = Language.GetLabelFromkey("CyclistView_WorldTTChamp");

            // The "former" labels are built from two keys: the Former label, a space, and the
            // champion label in lower case. For example, "Former" and "National champion" give
            // "Former national champion".
            this.RiderEdit_NatChOld.Text = Language.GetLabelFromkey("CyclistView_Former") + " " + Language.GetLabelFromkey("CyclistView_NationalChamp").ToLower();
            this.RiderEdit_NatChTTOld.Text = Language.GetLabelFromkey("CyclistView_Former") + " " + Language.GetLabelFromkey("CyclistView_NationalTTChamp").ToLower();
            this.RiderEdit_WorldChOld.Text = Language.GetLabelFromkey("CyclistView_Former") + " " + Language.GetLabelFromkey("CyclistView_WorldChamp").ToLower();
            this.RiderEdit_WorldChTTOld.Text = Language.GetLabelFromkey("CyclistView_Former") + " " + Language.GetLabelFromkey("CyclistView_WorldTTChamp").ToLower();

            this.CyclistView_LabelACC.Text = Language.GetLabelFromkey("CyclistView_Acceleration");
            this.CyclistView_LabelBAR.Text = Language.GetLabelFromkey("CyclistView_Baroudeur");
            this.CyclistView_LabelDES.Text = Language.GetLabelFromkey("CyclistView_Descente");
            this.CyclistView_LabelEND.Text = Language.GetLabelFromkey("CyclistView_Endurance");
            this.CyclistView_LabelMO.Text = Language.GetLabelFromkey("CyclistView_Montagne");
            this.CyclistView_LabelPAV.Text = Language.GetLabelFromkey("CyclistView_Paves");
            this.CyclistView_LabelPL.Text = Language.GetLabelFromkey("CyclistView_Plaine");
            this.CyclistView_LabelREC.Text = Language.GetLabelFromkey("CyclistView_Recuperation");
            this.CyclistView_LabelRES.Text = Language.GetLabelFromkey("CyclistView_Resistance");
            this.CyclistView_LabelSPR.Text = Language.GetLabelFromkey("CyclistView_Sprint");
            this.CyclistView_LabelTT.Text = Language.GetLabelFromkey("CyclistView_CLM");
            this.CyclistView_LabelVAL.Text = Language.GetLabelFromkey("CyclistView_Vallon");
            this.CyclistView_LabelPRL.Text = Language.GetLabelFromkey("CyclistView_Prologue");

            this.RiderEdit_LabelLimitACC.Text = Language.GetLabelFromkey("CyclistView_ACClimit");
            this.RiderEdit_LabelLimitBAR.Text = Language.GetLabelFromkey("CyclistView_BARlimit");
            this.RiderEdit_LabelLimitCLM.Text = Language.GetLabelFromkey("CyclistView_TTlimit");
            this.RiderEdit_LabelLimitDES.Text = Language.GetLabelFromkey("CyclistView_DESlimit");
            this.RiderEdit_LabelLimitEND.Text = Language.GetLabelFromkey("CyclistView_ENDlimit");
            this.RiderEdit_LabelLimitMON.Text = Language.GetLabelFromkey("CyclistView_MOlimit");
            this.RiderEdit_LabelLimitPAV.Text = Language.GetLabelFromkey("CyclistView_PAVlimit");
            this.RiderEdit_LabelLimitPLA.Text = Language.GetLabelFromkey("CyclistView_PLlimit");
            this.RiderEdit_LabelLimitREC.Text = Language.GetLabelFromkey("CyclistView_REClimit");
            this.RiderEdit_LabelLimitRES.Text = Language.GetLabelFromkey("CyclistView_RESlimit");
            this.RiderEdit_LabelLimitSPR.Text = Language.GetLabelFromkey("CyclistView_SPRlimit");
            this.RiderEdit_LabelLimitVAL.Text = Language.GetLabelFromkey("CyclistView_VALlimit");
            this.RiderEdit_LabelLimitPRL.Text = Language.GetLabelFromkey("CyclistView_PRLlimit");

            //TEAM EDIT
            this.CreateNewTeam.Text = Language.GetLabelFromkey("AddNewTeamButton");
            this.CreateTeamValidate.Text = Language.GetLabelFromkey("ValidateButton");
            this.CreateTeamDelete.Text = Language.GetLabelFromkey("DeleteButton");
            this.SearchLabelTeam.Text = Language.GetLabelFromkey("CyclistView_Search");
            this.TeamView_Info.Text = Language.GetLabelFromkey("CyclistView_MainInfo");
            this.TeamView_Option.Text = Language.GetLabelFromkey("CyclistView_OptionInfo");
            this.TeamView_Equipment.Text = Language.GetLabelFromkey("TeamView_Equipment");
            this.TeamView_Nom_label.Text = Language.GetLabelFromkey("TeamView_Name");
            this.TeamView_ShortNom_label.Text = Language.GetLabelFromkey("TeamView_ShortName");
            this.TeamView_Abb_label.Text = Language.GetLabelFromkey("TeamView_AbbrName");
            this.TeamView_Pays_label.Text = Language.GetLabelFromkey("CyclistView_Country");
            this.TeamView_Mail_label.Text = Language.GetLabelFromkey("TeamView_Mail");
            this.TeamView_ManG_label.Text = Language.GetLabelFromkey("TeamView_Manager");
            this.TeamView_Calendars.Text = Language.GetLabelFromkey("TeamView_Calendars");
            // The equipment labels are fixed English text, so they stay the same when the language
            // changes.
            this.TeamEdit_LabelFrame.Text = "FRAME";
            this.TeamEdit_LabelWheel.Text = "WHEELS";
            this.TeamEdit_LabelGear.Text = "GEAR";

            //TRACK CYCLIST EDIT
            this.SearchLabelTrack.Text = Language.GetLabelFromkey("CyclistView_Search");
            this.AddNewTrackRider.Text = Language.GetLabelFromkey("AddNewRiderButton");
            this.CreateTrackRiderValidate.Text = Language.GetLabelFromkey("ValidateButton");
            this.CreateTrackRiderDelete.Text = Language.GetLabelFromkey("DeleteButton");

            this.TrackView_Info.Text = Language.GetLabelFromkey("CyclistView_MainInfo");
            this.TrackView_LabelFirstName.Text = Language.GetLabelFromkey("CyclistView_FirstName");
            this.TrackView_LabelLastName.Text = Language.GetLabelFromkey("CyclistView_LastName");
            // Track riders show a country label, while road riders (at CyclistView_LabelCountry)
            // use the region key.
            this.TrackView_LabelCountry.Text = Language.GetLabelFromkey("CyclistView_Country");
            this.TrackView_LabelAge.Text = Language.GetLabelFromkey("CyclistView_Age");
            this.TrackView_LabelACC.Text = Language.GetLabelFromkey("CyclistView_Acceleration");
            this.TrackView_LabelRES.Text = Language.GetLabelFromkey("CyclistView_Resistance");
            this.TrackView_LabelSTA.Text = Language.GetLabelFromkey("CyclistView_Endurance");
            
            //RACE EDIT
            this.SearchLabelRace.Text = Language.GetLabelFromkey("CyclistView_Search");
            this.AddNewRace.Text = Language.GetLabelFromkey("AddNewRaceButton");
            this.CreateRaceValidate.Text = Language.GetLabelFromkey("ValidateButton");
            this.CreateRaceDelete.Text = Language.GetLabelFromkey("DeleteButton");
            this.RaceView_Info.Text = Language.GetLabelFromkey("RaceView_MainInfo");
            this.RaceView_RaceName.Text = Language.GetLabelFromkey("RaceView_RaceName");
            this.RaceView_Country.Text = Language.GetLabelFromkey("CyclistView_Country");
            this.RaceView_UCIClass.Text = Language.GetLabelFromkey("RaceView_UCIClass");
            this.RaceView_ClassifXML.Text = Language.GetLabelFromkey("RaceView_ClassifXML");
            this.RaceView_Mail.Text = Language.GetLabelFromkey("RaceView_Mail");
            // This is the last label set. Any control added to the form needs its own line here to
            // follow language switches.
            this.RaceView_TypeTour.Text = Language.GetLabelFromkey("RaceView_TypeTour");
        }

        /// <summary>
        /// Init the language menu according to files in Languages folder
        /// </summary>
        private void InitLanguages()
        {
            // The menu is cleared first so that calling this again does not add each language
            // twice.
            MenuBar_Language.DropDownItems.Clear();

            // load all language files
            string[] languages = Language.GetListLanguages();
            foreach (string language in languages)
            {
                // Each entry is split on '§' into at least three parts: the identifier used as the
                // item Name, the display text, and the flag file name. An entry with fewer parts
                // makes the indexing throw.
                string[] parts = language.Split('§');
                // The flag file name is appended to the country-flag folder, and that TGA file is
                // decoded into the menu item's image.
                string flagPath = Path.str_PCM_CountryFlag + parts[2];
                Bitmap flagImage = TGAReader.Get_Bitmap_From_File(flagPath);
                // The item Name (parts[0]) is what MenuBar_Language_DropDownItemClicked passes to
                // Language.SwitchTo. The display text and flag are only shown to the user.
                ToolStripMenuItem languageItem = new ToolStripMenuItem(parts[1], flagImage, null, parts[0]);
                MenuBar_Language.DropDownItems.Add(languageItem);
            }
        }

        /// <summary>
        /// Shows credits
        /// </summary>
        void MenuBar_Credits_Click(object sender, EventArgs e)
        {
            // Builds a fixed multi-line credits text with '\n' breaks and shows it in a plain
            // message box.
            string creditsText = "PCM 2014 Database Editor\n";
            creditsText += "By Example Studio \n\n";
            creditsText += "Code : Torronia\n\n";
            creditsText += "Translation German : TranslatorOne\n";
            creditsText += "Translation Dutch : TranslatorTwo\n";
            creditsText += "Translation Spanish : TranslatorThree\n";
            creditsText += "Translation Danish : TranslatorFour\n";
            creditsText += "Translation Norvegian : TranslatorFive\n";
            creditsText += "Translation Italian : TranslatorSix\n";
            creditsText += "Translation Portuguese : TranslatorSeven\n";
            creditsText += "Translation Polish : TranslatorEight\n";
            creditsText += "Beta tests : Pcm beta test team \n\n";
            creditsText += "Additionnal data is from Example Studio's Pro Cycling Manager 2014 \n";
            MessageBox.Show(creditsText);
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard Dispose pattern: designer components are released only on an
            // explicit dispose, and the base class is always called last.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
