using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace DatabaseEditor
{
    public partial class Main : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        // note: généré avec le designer
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.openCDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.Dialbox_OpenCDB = new System.Windows.Forms.OpenFileDialog();
            this.Dialbox_OpenXML = new System.Windows.Forms.OpenFileDialog();
            this.ChangeTgaPhoto = new System.Windows.Forms.OpenFileDialog();
            this.WaitFrame = new System.Windows.Forms.GroupBox();
            this.WaitBar = new System.Windows.Forms.ProgressBar();
            this.WaitLabel = new System.Windows.Forms.Label();
            this.ChooseNation = new System.Windows.Forms.DataGridView();
            this.françaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.españolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menubar = new System.Windows.Forms.ToolStrip();
            this.MenuBar_File = new System.Windows.Forms.ToolStripDropDownButton();
            this.MenuBar_file_OpenCDB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBar_file_OpenXML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBar_file_SaveXML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBar_file_SaveCDB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBar_file_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBar_Language = new System.Windows.Forms.ToolStripDropDownButton();
            this.MenuBar_Credits = new System.Windows.Forms.ToolStripLabel();
            this.TeamViewbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ChooseNationalTeam = new System.Windows.Forms.DataGridView();
            this.ChooseRoadTeam = new System.Windows.Forms.DataGridView();
            this.RoadTeamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ChangeJersey = new System.Windows.Forms.OpenFileDialog();
            this.ChangeTeamLogo = new System.Windows.Forms.OpenFileDialog();
            this.DialBox_SaveCDB = new System.Windows.Forms.SaveFileDialog();
            this.RaceTab = new System.Windows.Forms.TabPage();
            this.RaceView_Info = new System.Windows.Forms.GroupBox();
            this.RaceEditfkIDUCIClass = new System.Windows.Forms.MaskedTextBox();
            this.RaceView_TypeTour = new System.Windows.Forms.Label();
            this.RaceEditComboTypeTour = new System.Windows.Forms.ComboBox();
            this.RaceEditOrganisateurs = new System.Windows.Forms.TextBox();
            this.RaceView_Mail = new System.Windows.Forms.Label();
            this.RaceEditComboUCIClass = new System.Windows.Forms.ComboBox();
            this.RaceView_UCIClass = new System.Windows.Forms.Label();
            this.RaceView_RaceName = new System.Windows.Forms.Label();
            this.RaceView_ClassifXML = new System.Windows.Forms.Label();
            this.RaceView_Country = new System.Windows.Forms.Label();
            this.RaceEditID = new System.Windows.Forms.MaskedTextBox();
            this.RaceEditName = new System.Windows.Forms.MaskedTextBox();
            this.RaceEditCountryID = new System.Windows.Forms.MaskedTextBox();
            this.RaceEditCountry = new System.Windows.Forms.Label();
            this.RaceEditClassifXML = new System.Windows.Forms.Label();
            this.CreateRaceDelete = new System.Windows.Forms.Button();
            this.CreateRaceValidate = new System.Windows.Forms.Button();
            this.AddNewRace = new System.Windows.Forms.Button();
            this.RaceViewFilter = new System.Windows.Forms.DataGridView();
            this.SearchLabelRace = new System.Windows.Forms.Label();
            this.SearchTextRace = new System.Windows.Forms.TextBox();
            this.TeamTab = new System.Windows.Forms.TabPage();
            this.TeamView_Equipment = new System.Windows.Forms.GroupBox();
            this.TeamEdit_LabelGear = new System.Windows.Forms.Label();
            this.TeamEdit_LabelWheel = new System.Windows.Forms.Label();
            this.TeamEdit_LabelFrame = new System.Windows.Forms.Label();
            this.TeamEdit_ComboGear = new System.Windows.Forms.ComboBox();
            this.TeamEdit_ComboWheel = new System.Windows.Forms.ComboBox();
            this.TeamEdit_ComboFrame = new System.Windows.Forms.ComboBox();
            this.CreateNewTeam = new System.Windows.Forms.Button();
            this.TeamViewFilter = new System.Windows.Forms.DataGridView();
            this.SearchLabelTeam = new System.Windows.Forms.Label();
            this.SearchTextTeam = new System.Windows.Forms.TextBox();
            this.CreateTeamDelete = new System.Windows.Forms.Button();
            this.TeamView_Info = new System.Windows.Forms.GroupBox();
            this.TeamEdit_DivisionCT = new System.Windows.Forms.RadioButton();
            this.TeamEdit_DivisionCTPro = new System.Windows.Forms.RadioButton();
            this.TeamEdit_DivisionPT = new System.Windows.Forms.RadioButton();
            this.TeamEdit_PhotoLogo = new System.Windows.Forms.PictureBox();
            this.TeamEdit_PhotoMaillot = new System.Windows.Forms.PictureBox();
            this.TeamEdit_jersey_abbreviation = new System.Windows.Forms.Label();
            this.TeamEdit_Country = new System.Windows.Forms.Label();
            this.TeamView_Pays_label = new System.Windows.Forms.Label();
            this.TeamEdit_mail = new System.Windows.Forms.TextBox();
            this.TeamView_Mail_label = new System.Windows.Forms.Label();
            this.TeamEdit_manG = new System.Windows.Forms.TextBox();
            this.TeamView_ManG_label = new System.Windows.Forms.Label();
            this.TeamEdit_shortname = new System.Windows.Forms.TextBox();
            this.TeamEdit_abbr = new System.Windows.Forms.TextBox();
            this.TeamEdit_name = new System.Windows.Forms.TextBox();
            this.TeamView_ShortNom_label = new System.Windows.Forms.Label();
            this.TeamView_Abb_label = new System.Windows.Forms.Label();
            this.TeamView_Nom_label = new System.Windows.Forms.Label();
            this.CreateTeamValidate = new System.Windows.Forms.Button();
            this.TeamView_Option = new System.Windows.Forms.GroupBox();
            this.TeamView_Calendar3 = new System.Windows.Forms.ComboBox();
            this.TeamView_Calendar2 = new System.Windows.Forms.ComboBox();
            this.HiddenTeamLogo = new System.Windows.Forms.Label();
            this.TeamView_Calendar1 = new System.Windows.Forms.ComboBox();
            this.TeamView_Calendars = new System.Windows.Forms.Label();
            this.TeamEdit_CountryId = new System.Windows.Forms.MaskedTextBox();
            this.TeamEdit_ID = new System.Windows.Forms.MaskedTextBox();
            this.TrackTab = new System.Windows.Forms.TabPage();
            this.TrackView_Info = new System.Windows.Forms.GroupBox();
            this.TrackEdit_photo = new System.Windows.Forms.PictureBox();
            this.TrackEdit_TGAphoto = new System.Windows.Forms.Label();
            this.TrackEdit_Age = new System.Windows.Forms.NumericUpDown();
            this.TrackView_LabelFirstName = new System.Windows.Forms.Label();
            this.TrackEdit_Acc = new System.Windows.Forms.NumericUpDown();
            this.TrackEdit_Surname = new System.Windows.Forms.TextBox();
            this.TrackEdit_Res = new System.Windows.Forms.NumericUpDown();
            this.TrackView_LabelLastName = new System.Windows.Forms.Label();
            this.TrackEdit_Sta = new System.Windows.Forms.NumericUpDown();
            this.TrackEdit_ID = new System.Windows.Forms.MaskedTextBox();
            this.TrackEdit_Name = new System.Windows.Forms.MaskedTextBox();
            this.TrackView_LabelCountry = new System.Windows.Forms.Label();
            this.TrackEdit_CountryId = new System.Windows.Forms.MaskedTextBox();
            this.TrackView_LabelAge = new System.Windows.Forms.Label();
            this.TrackEdit_Country = new System.Windows.Forms.Label();
            this.TrackView_LabelACC = new System.Windows.Forms.Label();
            this.TrackView_LabelRES = new System.Windows.Forms.Label();
            this.TrackView_LabelSTA = new System.Windows.Forms.Label();
            this.CreateTrackRiderDelete = new System.Windows.Forms.Button();
            this.CreateTrackRiderValidate = new System.Windows.Forms.Button();
            this.AddNewTrackRider = new System.Windows.Forms.Button();
            this.TrackViewFilter = new System.Windows.Forms.DataGridView();
            this.SearchLabelTrack = new System.Windows.Forms.Label();
            this.SearchTextTrack = new System.Windows.Forms.TextBox();
            this.CyclistTab = new System.Windows.Forms.TabPage();
            this.ChooseRegion = new System.Windows.Forms.DataGridView();
            this.CreateRiderDelete = new System.Windows.Forms.Button();
            this.CreateRiderValidate = new System.Windows.Forms.Button();
            this.AddNewRider = new System.Windows.Forms.Button();
            this.CyclistViewFilter = new System.Windows.Forms.DataGridView();
            this.SearchLabelCyclist = new System.Windows.Forms.Label();
            this.CreateRiderTab = new System.Windows.Forms.TabControl();
            this.CreateRiderInfoMin = new System.Windows.Forms.TabPage();
            this.RiderEdit_PRL = new System.Windows.Forms.NumericUpDown();
            this.CyclistView_LabelPRL = new System.Windows.Forms.Label();
            this.RiderEdit_ACC = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_SPR = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_BAR = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_PAV = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_REC = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_RES = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_END = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_Photo = new System.Windows.Forms.PictureBox();
            this.RiderEdit_TGAphoto = new System.Windows.Forms.Label();
            this.RiderEdit_CLM = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_DES = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_VAL = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_MON = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_PLA = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_Id = new System.Windows.Forms.MaskedTextBox();
            this.RiderEdit_Name = new System.Windows.Forms.MaskedTextBox();
            this.RiderEdit_CountryId = new System.Windows.Forms.MaskedTextBox();
            this.RiderEdit_TeamId = new System.Windows.Forms.MaskedTextBox();
            this.RiderEdit_Potentiel = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_Country = new System.Windows.Forms.Label();
            this.RiderEdit_Team = new System.Windows.Forms.Label();
            this.RiderEdit_BirthDay = new System.Windows.Forms.DateTimePicker();
            this.CyclistView_LabelPotentiel = new System.Windows.Forms.Label();
            this.CyclistView_LabelPL = new System.Windows.Forms.Label();
            this.CyclistView_LabelACC = new System.Windows.Forms.Label();
            this.CyclistView_LabelMO = new System.Windows.Forms.Label();
            this.CyclistView_LabelEND = new System.Windows.Forms.Label();
            this.CyclistView_LabelRES = new System.Windows.Forms.Label();
            this.CyclistView_LabelREC = new System.Windows.Forms.Label();
            this.CyclistView_LabelSPR = new System.Windows.Forms.Label();
            this.CyclistView_LabelPAV = new System.Windows.Forms.Label();
            this.CyclistView_LabelVAL = new System.Windows.Forms.Label();
            this.CyclistView_LabelBAR = new System.Windows.Forms.Label();
            this.CyclistView_LabelDES = new System.Windows.Forms.Label();
            this.CyclistView_LabelTT = new System.Windows.Forms.Label();
            this.CyclistView_LabelFirstName = new System.Windows.Forms.Label();
            this.CyclistView_LabelBirthday = new System.Windows.Forms.Label();
            this.CyclistView_LabelCountry = new System.Windows.Forms.Label();
            this.CyclistView_LabelTeam = new System.Windows.Forms.Label();
            this.CyclistView_LabelLastName = new System.Windows.Forms.Label();
            this.RiderEdit_Surname = new System.Windows.Forms.TextBox();
            this.CreateRiderOptionnal = new System.Windows.Forms.TabPage();
            this.RiderEdit_WorldChTTOld = new System.Windows.Forms.CheckBox();
            this.RiderEdit_NatChTTOld = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelPoids = new System.Windows.Forms.CheckBox();
            this.RiderEdit_poids = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LabelTaille = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitPRL = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LimitPRL = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LabelLimitACC = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitSPR = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitBAR = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitPAV = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitREC = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitRES = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitEND = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitCLM = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitDES = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitVAL = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitMON = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LabelLimitPLA = new System.Windows.Forms.CheckBox();
            this.RiderEdit_LimitACC = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitSPR = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitBAR = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitPAV = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitREC = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitRES = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitEND = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitCLM = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitDES = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitVAL = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitMON = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_LimitPLA = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_AgeDecline = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_taille = new System.Windows.Forms.NumericUpDown();
            this.RiderEdit_WorldChOld = new System.Windows.Forms.CheckBox();
            this.RiderEdit_NatChOld = new System.Windows.Forms.CheckBox();
            this.RiderEdit_WorldChTT = new System.Windows.Forms.CheckBox();
            this.RiderEdit_WorldCh = new System.Windows.Forms.CheckBox();
            this.RiderEdit_NatChTT = new System.Windows.Forms.CheckBox();
            this.RiderEdit_NatCh = new System.Windows.Forms.CheckBox();
            this.RiderEdit_WillRetire = new System.Windows.Forms.CheckBox();
            this.CyclistView_AgeDecline = new System.Windows.Forms.Label();
            this.SearchTextCyclist = new System.Windows.Forms.TextBox();
            this.MainTab = new System.Windows.Forms.TabControl();
            this.RoadRaceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DialBoxChangeClassifXML = new System.Windows.Forms.OpenFileDialog();
            this.StageListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DialBoxChangeStageXML = new System.Windows.Forms.OpenFileDialog();
            this.WaitFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChooseNation)).BeginInit();
            this.Menubar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeamViewbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChooseNationalTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChooseRoadTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoadTeamBindingSource)).BeginInit();
            this.RaceTab.SuspendLayout();
            this.RaceView_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RaceViewFilter)).BeginInit();
            this.TeamTab.SuspendLayout();
            this.TeamView_Equipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeamViewFilter)).BeginInit();
            this.TeamView_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeamEdit_PhotoLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeamEdit_PhotoMaillot)).BeginInit();
            this.TeamView_Option.SuspendLayout();
            this.TrackTab.SuspendLayout();
            this.TrackView_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_photo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_Age)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_Acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_Res)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_Sta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackViewFilter)).BeginInit();
            this.CyclistTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChooseRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CyclistViewFilter)).BeginInit();
            this.CreateRiderTab.SuspendLayout();
            this.CreateRiderInfoMin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_PRL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_ACC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_SPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_BAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_PAV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_REC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_RES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_END)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_Photo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_CLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_DES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_VAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_MON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_PLA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_Potentiel)).BeginInit();
            this.CreateRiderOptionnal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_poids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitPRL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitACC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitSPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitBAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitPAV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitREC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitRES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitEND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitCLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitDES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitMON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitPLA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_AgeDecline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_taille)).BeginInit();
            this.MainTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoadRaceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StageListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(62, 22);
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // openCDBToolStripMenuItem
            // 
            this.openCDBToolStripMenuItem.Name = "openCDBToolStripMenuItem";
            this.openCDBToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // openXMLToolStripMenuItem
            // 
            this.openXMLToolStripMenuItem.Name = "openXMLToolStripMenuItem";
            this.openXMLToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // saveXMLToolStripMenuItem
            // 
            this.saveXMLToolStripMenuItem.Name = "saveXMLToolStripMenuItem";
            this.saveXMLToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(23, 23);
            // 
            // Dialbox_OpenCDB
            // 
            this.Dialbox_OpenCDB.Filter = "CDB files|*.cdb";
            this.Dialbox_OpenCDB.RestoreDirectory = true;
            this.Dialbox_OpenCDB.ShowHelp = true;
            this.Dialbox_OpenCDB.Tag = "*.cdb";
            this.Dialbox_OpenCDB.FileOk += new System.ComponentModel.CancelEventHandler(this.Dialbox_OpenCDB_FileOk);
            // 
            // Dialbox_OpenXML
            // 
            this.Dialbox_OpenXML.Filter = "XML export files|export.xml";
            this.Dialbox_OpenXML.RestoreDirectory = true;
            this.Dialbox_OpenXML.ShowHelp = true;
            this.Dialbox_OpenXML.Tag = "*.xml";
            this.Dialbox_OpenXML.FileOk += new System.ComponentModel.CancelEventHandler(this.Dialbox_OpenXML_FileOk);
            // 
            // ChangeTgaPhoto
            // 
            this.ChangeTgaPhoto.FileName = "ChangeTgaPhoto";
            this.ChangeTgaPhoto.Filter = "TGA cyclist photo|*.tga";
            this.ChangeTgaPhoto.RestoreDirectory = true;
            this.ChangeTgaPhoto.FileOk += new System.ComponentModel.CancelEventHandler(this.ChangeTgaPhoto_FileOk);
            // 
            // WaitFrame
            // 
            this.WaitFrame.BackColor = System.Drawing.Color.Silver;
            this.WaitFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.WaitFrame.Controls.Add(this.WaitBar);
            this.WaitFrame.Controls.Add(this.WaitLabel);
            this.WaitFrame.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WaitFrame.Location = new System.Drawing.Point(102, 600);
            this.WaitFrame.Name = "WaitFrame";
            this.WaitFrame.Size = new System.Drawing.Size(820, 71);
            this.WaitFrame.TabIndex = 2;
            this.WaitFrame.TabStop = false;
            this.WaitFrame.Visible = false;
            // 
            // WaitBar
            // 
            this.WaitBar.Location = new System.Drawing.Point(10, 21);
            this.WaitBar.Name = "WaitBar";
            this.WaitBar.Size = new System.Drawing.Size(800, 15);
            this.WaitBar.TabIndex = 1;
            // 
            // WaitLabel
            // 
            this.WaitLabel.Location = new System.Drawing.Point(118, 43);
            this.WaitLabel.Name = "WaitLabel";
            this.WaitLabel.Size = new System.Drawing.Size(581, 21);
            this.WaitLabel.TabIndex = 0;
            this.WaitLabel.Text = "label3";
            this.WaitLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ChooseNation
            // 
            this.ChooseNation.AllowUserToAddRows = false;
            this.ChooseNation.AllowUserToDeleteRows = false;
            this.ChooseNation.AllowUserToOrderColumns = true;
            this.ChooseNation.AllowUserToResizeColumns = false;
            this.ChooseNation.AllowUserToResizeRows = false;
            this.ChooseNation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ChooseNation.ColumnHeadersVisible = false;
            this.ChooseNation.Location = new System.Drawing.Point(1005, 243);
            this.ChooseNation.Name = "ChooseNation";
            this.ChooseNation.RowHeadersVisible = false;
            this.ChooseNation.Size = new System.Drawing.Size(64, 337);
            this.ChooseNation.TabIndex = 3;
            this.ChooseNation.Visible = false;
            this.ChooseNation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChooseNation_MouseUp);
            // 
            // françaisToolStripMenuItem
            // 
            this.françaisToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.françaisToolStripMenuItem.Name = "françaisToolStripMenuItem";
            this.françaisToolStripMenuItem.Size = new System.Drawing.Size(161, 24);
            this.françaisToolStripMenuItem.Text = "Français";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(161, 24);
            this.englishToolStripMenuItem.Text = "English";
            // 
            // españolToolStripMenuItem
            // 
            this.españolToolStripMenuItem.Name = "españolToolStripMenuItem";
            this.españolToolStripMenuItem.Size = new System.Drawing.Size(161, 24);
            this.españolToolStripMenuItem.Text = "Español";
            // 
            // Menubar
            // 
            this.Menubar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBar_File,
            this.MenuBar_Language,
            this.MenuBar_Credits});
            this.Menubar.Location = new System.Drawing.Point(0, 0);
            this.Menubar.Name = "Menubar";
            this.Menubar.Size = new System.Drawing.Size(1014, 25);
            this.Menubar.TabIndex = 4;
            this.Menubar.Text = "toolStrip1";
            // 
            // MenuBar_File
            // 
            this.MenuBar_File.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MenuBar_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBar_file_OpenCDB,
            this.MenuBar_file_OpenXML,
            this.MenuBar_file_SaveXML,
            this.MenuBar_file_SaveCDB,
            this.MenuBar_file_Quit});
            this.MenuBar_File.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MenuBar_File.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuBar_File.Name = "MenuBar_File";
            this.MenuBar_File.ShowDropDownArrow = false;
            this.MenuBar_File.Size = new System.Drawing.Size(29, 22);
            this.MenuBar_File.Text = "File";
            this.MenuBar_File.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // MenuBar_file_OpenCDB
            // 
            this.MenuBar_file_OpenCDB.Name = "MenuBar_file_OpenCDB";
            this.MenuBar_file_OpenCDB.Size = new System.Drawing.Size(130, 22);
            this.MenuBar_file_OpenCDB.Text = "Open CDB";
            this.MenuBar_file_OpenCDB.Click += new System.EventHandler(this.MenuBar_file_OpenCDB_Click);
            // 
            // MenuBar_file_OpenXML
            // 
            this.MenuBar_file_OpenXML.Name = "MenuBar_file_OpenXML";
            this.MenuBar_file_OpenXML.Size = new System.Drawing.Size(130, 22);
            this.MenuBar_file_OpenXML.Text = "Open XML";
            this.MenuBar_file_OpenXML.Click += new System.EventHandler(this.MenuBar_file_OpenXML_Click);
            // 
            // MenuBar_file_SaveXML
            // 
            this.MenuBar_file_SaveXML.Enabled = false;
            this.MenuBar_file_SaveXML.Name = "MenuBar_file_SaveXML";
            this.MenuBar_file_SaveXML.Size = new System.Drawing.Size(130, 22);
            this.MenuBar_file_SaveXML.Text = "Save XML";
            this.MenuBar_file_SaveXML.Click += new System.EventHandler(this.MenuBar_file_SaveXML_Click);
            // 
            // MenuBar_file_SaveCDB
            // 
            this.MenuBar_file_SaveCDB.Enabled = false;
            this.MenuBar_file_SaveCDB.Name = "MenuBar_file_SaveCDB";
            this.MenuBar_file_SaveCDB.Size = new System.Drawing.Size(130, 22);
            this.MenuBar_file_SaveCDB.Text = "Save CDB";
            this.MenuBar_file_SaveCDB.Click += new System.EventHandler(this.MenuBar_file_SaveCDB_Click);
            // 
            // MenuBar_file_Quit
            // 
            this.MenuBar_file_Quit.Name = "MenuBar_file_Quit";
            this.MenuBar_file_Quit.Size = new System.Drawing.Size(130, 22);
            this.MenuBar_file_Quit.Text = "Quit";
            this.MenuBar_file_Quit.Click += new System.EventHandler(this.MenuBar_file_Quit_Click);
            // 
            // MenuBar_Language
            // 
            this.MenuBar_Language.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MenuBar_Language.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuBar_Language.Name = "MenuBar_Language";
            this.MenuBar_Language.Size = new System.Drawing.Size(69, 22);
            this.MenuBar_Language.Text = "language";
            this.MenuBar_Language.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuBar_Language_DropDownItemClicked);
            // 
            // MenuBar_Credits
            // 
            this.MenuBar_Credits.Name = "MenuBar_Credits";
            this.MenuBar_Credits.Size = new System.Drawing.Size(44, 22);
            this.MenuBar_Credits.Text = "Credits";
            this.MenuBar_Credits.Click += new System.EventHandler(this.MenuBar_Credits_Click);
            // 
            // ChooseNationalTeam
            // 
            this.ChooseNationalTeam.AllowUserToAddRows = false;
            this.ChooseNationalTeam.AllowUserToDeleteRows = false;
            this.ChooseNationalTeam.AllowUserToOrderColumns = true;
            this.ChooseNationalTeam.AllowUserToResizeColumns = false;
            this.ChooseNationalTeam.AllowUserToResizeRows = false;
            this.ChooseNationalTeam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ChooseNationalTeam.ColumnHeadersVisible = false;
            this.ChooseNationalTeam.Location = new System.Drawing.Point(1007, 52);
            this.ChooseNationalTeam.Name = "ChooseNationalTeam";
            this.ChooseNationalTeam.RowHeadersVisible = false;
            this.ChooseNationalTeam.Size = new System.Drawing.Size(135, 337);
            this.ChooseNationalTeam.TabIndex = 5;
            this.ChooseNationalTeam.Visible = false;
            this.ChooseNationalTeam.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChooseNationalTeam_MouseUp);
            // 
            // ChooseRoadTeam
            // 
            this.ChooseRoadTeam.AllowUserToAddRows = false;
            this.ChooseRoadTeam.AllowUserToDeleteRows = false;
            this.ChooseRoadTeam.AllowUserToOrderColumns = true;
            this.ChooseRoadTeam.AllowUserToResizeColumns = false;
            this.ChooseRoadTeam.AllowUserToResizeRows = false;
            this.ChooseRoadTeam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ChooseRoadTeam.ColumnHeadersVisible = false;
            this.ChooseRoadTeam.Location = new System.Drawing.Point(1007, 422);
            this.ChooseRoadTeam.Name = "ChooseRoadTeam";
            this.ChooseRoadTeam.RowHeadersVisible = false;
            this.ChooseRoadTeam.Size = new System.Drawing.Size(230, 337);
            this.ChooseRoadTeam.TabIndex = 6;
            this.ChooseRoadTeam.Visible = false;
            this.ChooseRoadTeam.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChooseRoadTeam_MouseUp);
            // 
            // ChangeJersey
            // 
            this.ChangeJersey.FileName = "ChangeJersey";
            this.ChangeJersey.Filter = "Minimaillots(tga, dds)|*.tga;*.dds";
            this.ChangeJersey.RestoreDirectory = true;
            this.ChangeJersey.FileOk += new System.ComponentModel.CancelEventHandler(this.ChangeJersey_FileOk);
            // 
            // ChangeTeamLogo
            // 
            this.ChangeTeamLogo.Filter = "TGA files|*.tga";
            // 
            // DialBox_SaveCDB
            // 
            this.DialBox_SaveCDB.DefaultExt = "*.cdb";
            this.DialBox_SaveCDB.Filter = "CDB files|*.cdb";
            this.DialBox_SaveCDB.FileOk += new System.ComponentModel.CancelEventHandler(this.DialBox_SaveCDB_FileOk);
            // 
            // RaceTab
            // 
            this.RaceTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RaceTab.Controls.Add(this.RaceView_Info);
            this.RaceTab.Controls.Add(this.CreateRaceDelete);
            this.RaceTab.Controls.Add(this.CreateRaceValidate);
            this.RaceTab.Controls.Add(this.AddNewRace);
            this.RaceTab.Controls.Add(this.RaceViewFilter);
            this.RaceTab.Controls.Add(this.SearchLabelRace);
            this.RaceTab.Controls.Add(this.SearchTextRace);
            this.RaceTab.Location = new System.Drawing.Point(4, 22);
            this.RaceTab.Name = "RaceTab";
            this.RaceTab.Padding = new System.Windows.Forms.Padding(3);
            this.RaceTab.Size = new System.Drawing.Size(992, 674);
            this.RaceTab.TabIndex = 3;
            this.RaceTab.Text = "RaceView";
            this.RaceTab.UseVisualStyleBackColor = true;
            // 
            // RaceView_Info
            // 
            this.RaceView_Info.Controls.Add(this.RaceEditfkIDUCIClass);
            this.RaceView_Info.Controls.Add(this.RaceView_TypeTour);
            this.RaceView_Info.Controls.Add(this.RaceEditComboTypeTour);
            this.RaceView_Info.Controls.Add(this.RaceEditOrganisateurs);
            this.RaceView_Info.Controls.Add(this.RaceView_Mail);
            this.RaceView_Info.Controls.Add(this.RaceEditComboUCIClass);
            this.RaceView_Info.Controls.Add(this.RaceView_UCIClass);
            this.RaceView_Info.Controls.Add(this.RaceView_RaceName);
            this.RaceView_Info.Controls.Add(this.RaceView_ClassifXML);
            this.RaceView_Info.Controls.Add(this.RaceView_Country);
            this.RaceView_Info.Controls.Add(this.RaceEditID);
            this.RaceView_Info.Controls.Add(this.RaceEditName);
            this.RaceView_Info.Controls.Add(this.RaceEditCountryID);
            this.RaceView_Info.Controls.Add(this.RaceEditCountry);
            this.RaceView_Info.Controls.Add(this.RaceEditClassifXML);
            this.RaceView_Info.Location = new System.Drawing.Point(248, 8);
            this.RaceView_Info.Name = "RaceView_Info";
            this.RaceView_Info.Size = new System.Drawing.Size(736, 628);
            this.RaceView_Info.TabIndex = 180;
            this.RaceView_Info.TabStop = false;
            this.RaceView_Info.Text = "groupBox1";
            // 
            // RaceEditfkIDUCIClass
            // 
            this.RaceEditfkIDUCIClass.Location = new System.Drawing.Point(207, 19);
            this.RaceEditfkIDUCIClass.Name = "RaceEditfkIDUCIClass";
            this.RaceEditfkIDUCIClass.Size = new System.Drawing.Size(63, 20);
            this.RaceEditfkIDUCIClass.TabIndex = 180;
            this.RaceEditfkIDUCIClass.Text = "HiddenClassId";
            this.RaceEditfkIDUCIClass.Visible = false;
            // 
            // RaceView_TypeTour
            // 
            this.RaceView_TypeTour.Location = new System.Drawing.Point(8, 229);
            this.RaceView_TypeTour.Name = "RaceView_TypeTour";
            this.RaceView_TypeTour.Size = new System.Drawing.Size(121, 20);
            this.RaceView_TypeTour.TabIndex = 179;
            this.RaceView_TypeTour.Text = "Typetour";
            this.RaceView_TypeTour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RaceEditComboTypeTour
            // 
            this.RaceEditComboTypeTour.FormattingEnabled = true;
            this.RaceEditComboTypeTour.Location = new System.Drawing.Point(155, 229);
            this.RaceEditComboTypeTour.Name = "RaceEditComboTypeTour";
            this.RaceEditComboTypeTour.Size = new System.Drawing.Size(169, 21);
            this.RaceEditComboTypeTour.TabIndex = 9;
            // 
            // RaceEditOrganisateurs
            // 
            this.RaceEditOrganisateurs.Location = new System.Drawing.Point(155, 204);
            this.RaceEditOrganisateurs.Name = "RaceEditOrganisateurs";
            this.RaceEditOrganisateurs.Size = new System.Drawing.Size(169, 20);
            this.RaceEditOrganisateurs.TabIndex = 8;
            // 
            // RaceView_Mail
            // 
            this.RaceView_Mail.Location = new System.Drawing.Point(8, 204);
            this.RaceView_Mail.Name = "RaceView_Mail";
            this.RaceView_Mail.Size = new System.Drawing.Size(136, 20);
            this.RaceView_Mail.TabIndex = 175;
            this.RaceView_Mail.Text = "Mail organisateurs";
            this.RaceView_Mail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RaceEditComboUCIClass
            // 
            this.RaceEditComboUCIClass.FormattingEnabled = true;
            this.RaceEditComboUCIClass.Location = new System.Drawing.Point(8, 130);
            this.RaceEditComboUCIClass.Name = "RaceEditComboUCIClass";
            this.RaceEditComboUCIClass.Size = new System.Drawing.Size(190, 21);
            this.RaceEditComboUCIClass.TabIndex = 3;
            this.RaceEditComboUCIClass.SelectedIndexChanged += new System.EventHandler(this.RaceEditComboUCIClass_SelectedIndexChanged);
            // 
            // RaceView_UCIClass
            // 
            this.RaceView_UCIClass.Location = new System.Drawing.Point(8, 110);
            this.RaceView_UCIClass.Name = "RaceView_UCIClass";
            this.RaceView_UCIClass.Size = new System.Drawing.Size(193, 20);
            this.RaceView_UCIClass.TabIndex = 170;
            this.RaceView_UCIClass.Text = "UCIClass";
            this.RaceView_UCIClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RaceView_RaceName
            // 
            this.RaceView_RaceName.Location = new System.Drawing.Point(8, 20);
            this.RaceView_RaceName.Name = "RaceView_RaceName";
            this.RaceView_RaceName.Size = new System.Drawing.Size(271, 20);
            this.RaceView_RaceName.TabIndex = 145;
            this.RaceView_RaceName.Text = "RaceName";
            this.RaceView_RaceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RaceView_ClassifXML
            // 
            this.RaceView_ClassifXML.Location = new System.Drawing.Point(204, 110);
            this.RaceView_ClassifXML.Name = "RaceView_ClassifXML";
            this.RaceView_ClassifXML.Size = new System.Drawing.Size(115, 20);
            this.RaceView_ClassifXML.TabIndex = 151;
            this.RaceView_ClassifXML.Text = "ClassifXML";
            this.RaceView_ClassifXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RaceView_Country
            // 
            this.RaceView_Country.Location = new System.Drawing.Point(8, 65);
            this.RaceView_Country.Name = "RaceView_Country";
            this.RaceView_Country.Size = new System.Drawing.Size(260, 20);
            this.RaceView_Country.TabIndex = 150;
            this.RaceView_Country.Text = "Country";
            this.RaceView_Country.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RaceEditID
            // 
            this.RaceEditID.Location = new System.Drawing.Point(70, 19);
            this.RaceEditID.Name = "RaceEditID";
            this.RaceEditID.Size = new System.Drawing.Size(100, 20);
            this.RaceEditID.TabIndex = 167;
            this.RaceEditID.Text = "HiddenRaceId";
            this.RaceEditID.Visible = false;
            // 
            // RaceEditName
            // 
            this.RaceEditName.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.RaceEditName.Location = new System.Drawing.Point(8, 40);
            this.RaceEditName.Name = "RaceEditName";
            this.RaceEditName.Size = new System.Drawing.Size(316, 20);
            this.RaceEditName.TabIndex = 1;
            this.RaceEditName.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // RaceEditCountryID
            // 
            this.RaceEditCountryID.Location = new System.Drawing.Point(124, 19);
            this.RaceEditCountryID.Name = "RaceEditCountryID";
            this.RaceEditCountryID.Size = new System.Drawing.Size(100, 20);
            this.RaceEditCountryID.TabIndex = 166;
            this.RaceEditCountryID.Text = "HiddenCountryId";
            this.RaceEditCountryID.Visible = false;
            // 
            // RaceEditCountry
            // 
            this.RaceEditCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RaceEditCountry.Location = new System.Drawing.Point(8, 85);
            this.RaceEditCountry.Name = "RaceEditCountry";
            this.RaceEditCountry.Size = new System.Drawing.Size(139, 18);
            this.RaceEditCountry.TabIndex = 2;
            this.RaceEditCountry.Click += new System.EventHandler(this.RaceEditCountry_Click);
            // 
            // RaceEditClassifXML
            // 
            this.RaceEditClassifXML.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RaceEditClassifXML.Location = new System.Drawing.Point(204, 130);
            this.RaceEditClassifXML.Name = "RaceEditClassifXML";
            this.RaceEditClassifXML.Size = new System.Drawing.Size(120, 21);
            this.RaceEditClassifXML.TabIndex = 4;
            this.RaceEditClassifXML.Click += new System.EventHandler(this.RaceEditClassifXML_Click);
            // 
            // CreateRaceDelete
            // 
            this.CreateRaceDelete.Location = new System.Drawing.Point(330, 644);
            this.CreateRaceDelete.Name = "CreateRaceDelete";
            this.CreateRaceDelete.Size = new System.Drawing.Size(120, 22);
            this.CreateRaceDelete.TabIndex = 12;
            this.CreateRaceDelete.Text = "suppr";
            this.CreateRaceDelete.UseVisualStyleBackColor = true;
            this.CreateRaceDelete.Click += new System.EventHandler(this.CreateRaceDelete_Click);
            // 
            // CreateRaceValidate
            // 
            this.CreateRaceValidate.Location = new System.Drawing.Point(458, 644);
            this.CreateRaceValidate.Name = "CreateRaceValidate";
            this.CreateRaceValidate.Size = new System.Drawing.Size(120, 22);
            this.CreateRaceValidate.TabIndex = 13;
            this.CreateRaceValidate.Text = "Valider";
            this.CreateRaceValidate.UseVisualStyleBackColor = true;
            this.CreateRaceValidate.Click += new System.EventHandler(this.CreateRaceValidate_Click);
            // 
            // AddNewRace
            // 
            this.AddNewRace.Location = new System.Drawing.Point(120, 644);
            this.AddNewRace.Name = "AddNewRace";
            this.AddNewRace.Size = new System.Drawing.Size(120, 22);
            this.AddNewRace.TabIndex = 2;
            this.AddNewRace.Text = "Ajouter Course";
            this.AddNewRace.UseVisualStyleBackColor = true;
            this.AddNewRace.Click += new System.EventHandler(this.AddNewRace_Click);
            // 
            // RaceViewFilter
            // 
            this.RaceViewFilter.AllowUserToAddRows = false;
            this.RaceViewFilter.AllowUserToDeleteRows = false;
            this.RaceViewFilter.AllowUserToResizeColumns = false;
            this.RaceViewFilter.AllowUserToResizeRows = false;
            this.RaceViewFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RaceViewFilter.ColumnHeadersVisible = false;
            this.RaceViewFilter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.RaceViewFilter.Location = new System.Drawing.Point(8, 36);
            this.RaceViewFilter.Name = "RaceViewFilter";
            this.RaceViewFilter.RowHeadersVisible = false;
            this.RaceViewFilter.RowTemplate.Height = 19;
            this.RaceViewFilter.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.RaceViewFilter.Size = new System.Drawing.Size(232, 600);
            this.RaceViewFilter.TabIndex = 1;
            this.RaceViewFilter.CurrentCellChanged += new System.EventHandler(this.RaceViewFilter_CurrentCellChanged);
            // 
            // SearchLabelRace
            // 
            this.SearchLabelRace.Location = new System.Drawing.Point(8, 8);
            this.SearchLabelRace.Name = "SearchLabelRace";
            this.SearchLabelRace.Size = new System.Drawing.Size(60, 20);
            this.SearchLabelRace.TabIndex = 75;
            this.SearchLabelRace.Text = "Recherche";
            // 
            // SearchTextRace
            // 
            this.SearchTextRace.Location = new System.Drawing.Point(120, 8);
            this.SearchTextRace.Name = "SearchTextRace";
            this.SearchTextRace.Size = new System.Drawing.Size(120, 20);
            this.SearchTextRace.TabIndex = 0;
            this.SearchTextRace.TextChanged += new System.EventHandler(this.SearchTextRace_TextChanged);
            // 
            // TeamTab
            // 
            this.TeamTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TeamTab.Controls.Add(this.TeamView_Equipment);
            this.TeamTab.Controls.Add(this.CreateNewTeam);
            this.TeamTab.Controls.Add(this.TeamViewFilter);
            this.TeamTab.Controls.Add(this.SearchLabelTeam);
            this.TeamTab.Controls.Add(this.SearchTextTeam);
            this.TeamTab.Controls.Add(this.CreateTeamDelete);
            this.TeamTab.Controls.Add(this.TeamView_Info);
            this.TeamTab.Controls.Add(this.CreateTeamValidate);
            this.TeamTab.Controls.Add(this.TeamView_Option);
            this.TeamTab.Location = new System.Drawing.Point(4, 22);
            this.TeamTab.Name = "TeamTab";
            this.TeamTab.Padding = new System.Windows.Forms.Padding(3);
            this.TeamTab.Size = new System.Drawing.Size(992, 674);
            this.TeamTab.TabIndex = 2;
            this.TeamTab.Text = "TeamView";
            this.TeamTab.UseVisualStyleBackColor = true;
            // 
            // TeamView_Equipment
            // 
            this.TeamView_Equipment.Controls.Add(this.TeamEdit_LabelGear);
            this.TeamView_Equipment.Controls.Add(this.TeamEdit_LabelWheel);
            this.TeamView_Equipment.Controls.Add(this.TeamEdit_LabelFrame);
            this.TeamView_Equipment.Controls.Add(this.TeamEdit_ComboGear);
            this.TeamView_Equipment.Controls.Add(this.TeamEdit_ComboWheel);
            this.TeamView_Equipment.Controls.Add(this.TeamEdit_ComboFrame);
            this.TeamView_Equipment.Location = new System.Drawing.Point(248, 343);
            this.TeamView_Equipment.Name = "TeamView_Equipment";
            this.TeamView_Equipment.Size = new System.Drawing.Size(736, 293);
            this.TeamView_Equipment.TabIndex = 63;
            this.TeamView_Equipment.TabStop = false;
            this.TeamView_Equipment.Text = "Team Equipment";
            // 
            // TeamEdit_LabelGear
            // 
            this.TeamEdit_LabelGear.Location = new System.Drawing.Point(492, 21);
            this.TeamEdit_LabelGear.Name = "TeamEdit_LabelGear";
            this.TeamEdit_LabelGear.Size = new System.Drawing.Size(236, 17);
            this.TeamEdit_LabelGear.TabIndex = 138;
            this.TeamEdit_LabelGear.Text = "TeamEdit_LabelGear";
            this.TeamEdit_LabelGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamEdit_LabelWheel
            // 
            this.TeamEdit_LabelWheel.Location = new System.Drawing.Point(250, 21);
            this.TeamEdit_LabelWheel.Name = "TeamEdit_LabelWheel";
            this.TeamEdit_LabelWheel.Size = new System.Drawing.Size(236, 17);
            this.TeamEdit_LabelWheel.TabIndex = 137;
            this.TeamEdit_LabelWheel.Text = "TeamEdit_LabelWheel";
            this.TeamEdit_LabelWheel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamEdit_LabelFrame
            // 
            this.TeamEdit_LabelFrame.Location = new System.Drawing.Point(8, 21);
            this.TeamEdit_LabelFrame.Name = "TeamEdit_LabelFrame";
            this.TeamEdit_LabelFrame.Size = new System.Drawing.Size(236, 17);
            this.TeamEdit_LabelFrame.TabIndex = 136;
            this.TeamEdit_LabelFrame.Text = "TeamEdit_LabelFrame";
            this.TeamEdit_LabelFrame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamEdit_ComboGear
            // 
            this.TeamEdit_ComboGear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TeamEdit_ComboGear.FormattingEnabled = true;
            this.TeamEdit_ComboGear.Location = new System.Drawing.Point(492, 41);
            this.TeamEdit_ComboGear.Name = "TeamEdit_ComboGear";
            this.TeamEdit_ComboGear.Size = new System.Drawing.Size(236, 21);
            this.TeamEdit_ComboGear.TabIndex = 20;
            // 
            // TeamEdit_ComboWheel
            // 
            this.TeamEdit_ComboWheel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TeamEdit_ComboWheel.FormattingEnabled = true;
            this.TeamEdit_ComboWheel.Location = new System.Drawing.Point(250, 41);
            this.TeamEdit_ComboWheel.Name = "TeamEdit_ComboWheel";
            this.TeamEdit_ComboWheel.Size = new System.Drawing.Size(236, 21);
            this.TeamEdit_ComboWheel.TabIndex = 19;
            // 
            // TeamEdit_ComboFrame
            // 
            this.TeamEdit_ComboFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TeamEdit_ComboFrame.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TeamEdit_ComboFrame.FormattingEnabled = true;
            this.TeamEdit_ComboFrame.Location = new System.Drawing.Point(8, 41);
            this.TeamEdit_ComboFrame.Name = "TeamEdit_ComboFrame";
            this.TeamEdit_ComboFrame.Size = new System.Drawing.Size(236, 21);
            this.TeamEdit_ComboFrame.TabIndex = 18;
            // 
            // CreateNewTeam
            // 
            this.CreateNewTeam.Location = new System.Drawing.Point(120, 644);
            this.CreateNewTeam.Name = "CreateNewTeam";
            this.CreateNewTeam.Size = new System.Drawing.Size(120, 22);
            this.CreateNewTeam.TabIndex = 2;
            this.CreateNewTeam.Text = "Ajouter Team";
            this.CreateNewTeam.UseVisualStyleBackColor = true;
            this.CreateNewTeam.Click += new System.EventHandler(this.CreateNewTeam_Click);
            // 
            // TeamViewFilter
            // 
            this.TeamViewFilter.AllowUserToAddRows = false;
            this.TeamViewFilter.AllowUserToDeleteRows = false;
            this.TeamViewFilter.AllowUserToResizeColumns = false;
            this.TeamViewFilter.AllowUserToResizeRows = false;
            this.TeamViewFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TeamViewFilter.ColumnHeadersVisible = false;
            this.TeamViewFilter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.TeamViewFilter.Location = new System.Drawing.Point(8, 36);
            this.TeamViewFilter.Name = "TeamViewFilter";
            this.TeamViewFilter.RowHeadersVisible = false;
            this.TeamViewFilter.RowTemplate.Height = 19;
            this.TeamViewFilter.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TeamViewFilter.Size = new System.Drawing.Size(232, 600);
            this.TeamViewFilter.TabIndex = 1;
            this.TeamViewFilter.CurrentCellChanged += new System.EventHandler(this.TeamViewFilter_CurrentCellChanged);
            // 
            // SearchLabelTeam
            // 
            this.SearchLabelTeam.Location = new System.Drawing.Point(8, 8);
            this.SearchLabelTeam.Name = "SearchLabelTeam";
            this.SearchLabelTeam.Size = new System.Drawing.Size(60, 20);
            this.SearchLabelTeam.TabIndex = 64;
            this.SearchLabelTeam.Text = "Recherche";
            // 
            // SearchTextTeam
            // 
            this.SearchTextTeam.Location = new System.Drawing.Point(120, 8);
            this.SearchTextTeam.Name = "SearchTextTeam";
            this.SearchTextTeam.Size = new System.Drawing.Size(120, 20);
            this.SearchTextTeam.TabIndex = 0;
            this.SearchTextTeam.TextChanged += new System.EventHandler(this.SearchTextTeam_TextChanged);
            // 
            // CreateTeamDelete
            // 
            this.CreateTeamDelete.Location = new System.Drawing.Point(736, 644);
            this.CreateTeamDelete.Name = "CreateTeamDelete";
            this.CreateTeamDelete.Size = new System.Drawing.Size(120, 22);
            this.CreateTeamDelete.TabIndex = 21;
            this.CreateTeamDelete.Text = "21";
            this.CreateTeamDelete.UseVisualStyleBackColor = true;
            this.CreateTeamDelete.Click += new System.EventHandler(this.CreateTeamDelete_Click);
            // 
            // TeamView_Info
            // 
            this.TeamView_Info.Controls.Add(this.TeamEdit_DivisionCT);
            this.TeamView_Info.Controls.Add(this.TeamEdit_DivisionCTPro);
            this.TeamView_Info.Controls.Add(this.TeamEdit_DivisionPT);
            this.TeamView_Info.Controls.Add(this.TeamEdit_PhotoLogo);
            this.TeamView_Info.Controls.Add(this.TeamEdit_PhotoMaillot);
            this.TeamView_Info.Controls.Add(this.TeamEdit_jersey_abbreviation);
            this.TeamView_Info.Controls.Add(this.TeamEdit_Country);
            this.TeamView_Info.Controls.Add(this.TeamView_Pays_label);
            this.TeamView_Info.Controls.Add(this.TeamEdit_mail);
            this.TeamView_Info.Controls.Add(this.TeamView_Mail_label);
            this.TeamView_Info.Controls.Add(this.TeamEdit_manG);
            this.TeamView_Info.Controls.Add(this.TeamView_ManG_label);
            this.TeamView_Info.Controls.Add(this.TeamEdit_shortname);
            this.TeamView_Info.Controls.Add(this.TeamEdit_abbr);
            this.TeamView_Info.Controls.Add(this.TeamEdit_name);
            this.TeamView_Info.Controls.Add(this.TeamView_ShortNom_label);
            this.TeamView_Info.Controls.Add(this.TeamView_Abb_label);
            this.TeamView_Info.Controls.Add(this.TeamView_Nom_label);
            this.TeamView_Info.Location = new System.Drawing.Point(248, 8);
            this.TeamView_Info.Name = "TeamView_Info";
            this.TeamView_Info.Size = new System.Drawing.Size(332, 335);
            this.TeamView_Info.TabIndex = 60;
            this.TeamView_Info.TabStop = false;
            this.TeamView_Info.Text = "Team Info";
            // 
            // TeamEdit_DivisionCT
            // 
            this.TeamEdit_DivisionCT.AutoSize = true;
            this.TeamEdit_DivisionCT.Location = new System.Drawing.Point(169, 296);
            this.TeamEdit_DivisionCT.Name = "TeamEdit_DivisionCT";
            this.TeamEdit_DivisionCT.Size = new System.Drawing.Size(49, 17);
            this.TeamEdit_DivisionCT.TabIndex = 161;
            this.TeamEdit_DivisionCT.TabStop = true;
            this.TeamEdit_DivisionCT.Text = "Conti";
            this.TeamEdit_DivisionCT.UseVisualStyleBackColor = true;
            // 
            // TeamEdit_DivisionCTPro
            // 
            this.TeamEdit_DivisionCTPro.AutoSize = true;
            this.TeamEdit_DivisionCTPro.Location = new System.Drawing.Point(87, 296);
            this.TeamEdit_DivisionCTPro.Name = "TeamEdit_DivisionCTPro";
            this.TeamEdit_DivisionCTPro.Size = new System.Drawing.Size(65, 17);
            this.TeamEdit_DivisionCTPro.TabIndex = 160;
            this.TeamEdit_DivisionCTPro.TabStop = true;
            this.TeamEdit_DivisionCTPro.Text = "ContiPro";
            this.TeamEdit_DivisionCTPro.UseVisualStyleBackColor = true;
            // 
            // TeamEdit_DivisionPT
            // 
            this.TeamEdit_DivisionPT.AutoSize = true;
            this.TeamEdit_DivisionPT.Location = new System.Drawing.Point(6, 296);
            this.TeamEdit_DivisionPT.Name = "TeamEdit_DivisionPT";
            this.TeamEdit_DivisionPT.Size = new System.Drawing.Size(75, 17);
            this.TeamEdit_DivisionPT.TabIndex = 159;
            this.TeamEdit_DivisionPT.TabStop = true;
            this.TeamEdit_DivisionPT.Text = "WorldTour";
            this.TeamEdit_DivisionPT.UseVisualStyleBackColor = true;
            // 
            // TeamEdit_PhotoLogo
            // 
            this.TeamEdit_PhotoLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TeamEdit_PhotoLogo.Location = new System.Drawing.Point(224, 65);
            this.TeamEdit_PhotoLogo.Name = "TeamEdit_PhotoLogo";
            this.TeamEdit_PhotoLogo.Size = new System.Drawing.Size(100, 40);
            this.TeamEdit_PhotoLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.TeamEdit_PhotoLogo.TabIndex = 158;
            this.TeamEdit_PhotoLogo.TabStop = false;
            // 
            // TeamEdit_PhotoMaillot
            // 
            this.TeamEdit_PhotoMaillot.Location = new System.Drawing.Point(224, 207);
            this.TeamEdit_PhotoMaillot.Name = "TeamEdit_PhotoMaillot";
            this.TeamEdit_PhotoMaillot.Size = new System.Drawing.Size(100, 100);
            this.TeamEdit_PhotoMaillot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.TeamEdit_PhotoMaillot.TabIndex = 157;
            this.TeamEdit_PhotoMaillot.TabStop = false;
            this.TeamEdit_PhotoMaillot.Click += new System.EventHandler(this.TeamEdit_PhotoMaillot_Click);
            // 
            // TeamEdit_jersey_abbreviation
            // 
            this.TeamEdit_jersey_abbreviation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TeamEdit_jersey_abbreviation.Location = new System.Drawing.Point(224, 307);
            this.TeamEdit_jersey_abbreviation.Name = "TeamEdit_jersey_abbreviation";
            this.TeamEdit_jersey_abbreviation.Size = new System.Drawing.Size(100, 20);
            this.TeamEdit_jersey_abbreviation.TabIndex = 9;
            this.TeamEdit_jersey_abbreviation.Text = "label3";
            this.TeamEdit_jersey_abbreviation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TeamEdit_jersey_abbreviation.Click += new System.EventHandler(this.TeamEdit_jersey_abbreviation_Click);
            // 
            // TeamEdit_Country
            // 
            this.TeamEdit_Country.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TeamEdit_Country.Location = new System.Drawing.Point(8, 175);
            this.TeamEdit_Country.Name = "TeamEdit_Country";
            this.TeamEdit_Country.Size = new System.Drawing.Size(62, 18);
            this.TeamEdit_Country.TabIndex = 4;
            this.TeamEdit_Country.Text = "label3";
            this.TeamEdit_Country.Click += new System.EventHandler(this.TeamEdit_Country_Click);
            // 
            // TeamView_Pays_label
            // 
            this.TeamView_Pays_label.Location = new System.Drawing.Point(8, 155);
            this.TeamView_Pays_label.Name = "TeamView_Pays_label";
            this.TeamView_Pays_label.Size = new System.Drawing.Size(154, 20);
            this.TeamView_Pays_label.TabIndex = 72;
            this.TeamView_Pays_label.Text = "fkIDofficial_country";
            this.TeamView_Pays_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamEdit_mail
            // 
            this.TeamEdit_mail.Location = new System.Drawing.Point(8, 265);
            this.TeamEdit_mail.Name = "TeamEdit_mail";
            this.TeamEdit_mail.Size = new System.Drawing.Size(150, 20);
            this.TeamEdit_mail.TabIndex = 7;
            // 
            // TeamView_Mail_label
            // 
            this.TeamView_Mail_label.Location = new System.Drawing.Point(8, 245);
            this.TeamView_Mail_label.Name = "TeamView_Mail_label";
            this.TeamView_Mail_label.Size = new System.Drawing.Size(163, 19);
            this.TeamView_Mail_label.TabIndex = 20;
            this.TeamView_Mail_label.Text = "gene_sz_suffixeMail";
            this.TeamView_Mail_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamEdit_manG
            // 
            this.TeamEdit_manG.Location = new System.Drawing.Point(8, 220);
            this.TeamEdit_manG.Name = "TeamEdit_manG";
            this.TeamEdit_manG.Size = new System.Drawing.Size(150, 20);
            this.TeamEdit_manG.TabIndex = 6;
            // 
            // TeamView_ManG_label
            // 
            this.TeamView_ManG_label.Location = new System.Drawing.Point(8, 200);
            this.TeamView_ManG_label.Name = "TeamView_ManG_label";
            this.TeamView_ManG_label.Size = new System.Drawing.Size(172, 15);
            this.TeamView_ManG_label.TabIndex = 18;
            this.TeamView_ManG_label.Text = "gene_sz_manager_general";
            this.TeamView_ManG_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamEdit_shortname
            // 
            this.TeamEdit_shortname.Location = new System.Drawing.Point(8, 130);
            this.TeamEdit_shortname.Name = "TeamEdit_shortname";
            this.TeamEdit_shortname.Size = new System.Drawing.Size(150, 20);
            this.TeamEdit_shortname.TabIndex = 3;
            // 
            // TeamEdit_abbr
            // 
            this.TeamEdit_abbr.Location = new System.Drawing.Point(8, 85);
            this.TeamEdit_abbr.Name = "TeamEdit_abbr";
            this.TeamEdit_abbr.Size = new System.Drawing.Size(40, 20);
            this.TeamEdit_abbr.TabIndex = 2;
            this.TeamEdit_abbr.TextChanged += new System.EventHandler(this.TeamEdit_abbr_TextChanged);
            // 
            // TeamEdit_name
            // 
            this.TeamEdit_name.Location = new System.Drawing.Point(8, 40);
            this.TeamEdit_name.Name = "TeamEdit_name";
            this.TeamEdit_name.Size = new System.Drawing.Size(316, 20);
            this.TeamEdit_name.TabIndex = 1;
            // 
            // TeamView_ShortNom_label
            // 
            this.TeamView_ShortNom_label.Location = new System.Drawing.Point(8, 110);
            this.TeamView_ShortNom_label.Name = "TeamView_ShortNom_label";
            this.TeamView_ShortNom_label.Size = new System.Drawing.Size(316, 15);
            this.TeamView_ShortNom_label.TabIndex = 2;
            this.TeamView_ShortNom_label.Text = "gene_sz_shortname";
            this.TeamView_ShortNom_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamView_Abb_label
            // 
            this.TeamView_Abb_label.Location = new System.Drawing.Point(8, 65);
            this.TeamView_Abb_label.Name = "TeamView_Abb_label";
            this.TeamView_Abb_label.Size = new System.Drawing.Size(211, 18);
            this.TeamView_Abb_label.TabIndex = 1;
            this.TeamView_Abb_label.Text = "gene_sz_abbreviation";
            this.TeamView_Abb_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamView_Nom_label
            // 
            this.TeamView_Nom_label.Location = new System.Drawing.Point(8, 20);
            this.TeamView_Nom_label.Name = "TeamView_Nom_label";
            this.TeamView_Nom_label.Size = new System.Drawing.Size(316, 20);
            this.TeamView_Nom_label.TabIndex = 0;
            this.TeamView_Nom_label.Text = "gene_sz_name";
            this.TeamView_Nom_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CreateTeamValidate
            // 
            this.CreateTeamValidate.Location = new System.Drawing.Point(864, 644);
            this.CreateTeamValidate.Name = "CreateTeamValidate";
            this.CreateTeamValidate.Size = new System.Drawing.Size(120, 22);
            this.CreateTeamValidate.TabIndex = 22;
            this.CreateTeamValidate.Text = "22";
            this.CreateTeamValidate.UseVisualStyleBackColor = true;
            this.CreateTeamValidate.Click += new System.EventHandler(this.CreateTeamValidate_Click);
            // 
            // TeamView_Option
            // 
            this.TeamView_Option.Controls.Add(this.TeamView_Calendar3);
            this.TeamView_Option.Controls.Add(this.TeamView_Calendar2);
            this.TeamView_Option.Controls.Add(this.HiddenTeamLogo);
            this.TeamView_Option.Controls.Add(this.TeamView_Calendar1);
            this.TeamView_Option.Controls.Add(this.TeamView_Calendars);
            this.TeamView_Option.Controls.Add(this.TeamEdit_CountryId);
            this.TeamView_Option.Controls.Add(this.TeamEdit_ID);
            this.TeamView_Option.Location = new System.Drawing.Point(579, 8);
            this.TeamView_Option.Name = "TeamView_Option";
            this.TeamView_Option.Size = new System.Drawing.Size(404, 335);
            this.TeamView_Option.TabIndex = 62;
            this.TeamView_Option.TabStop = false;
            this.TeamView_Option.Text = "Team Preferences";
            // 
            // TeamView_Calendar3
            // 
            this.TeamView_Calendar3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TeamView_Calendar3.FormattingEnabled = true;
            this.TeamView_Calendar3.Location = new System.Drawing.Point(6, 65);
            this.TeamView_Calendar3.Name = "TeamView_Calendar3";
            this.TeamView_Calendar3.Size = new System.Drawing.Size(190, 21);
            this.TeamView_Calendar3.TabIndex = 136;
            // 
            // TeamView_Calendar2
            // 
            this.TeamView_Calendar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TeamView_Calendar2.FormattingEnabled = true;
            this.TeamView_Calendar2.Location = new System.Drawing.Point(204, 39);
            this.TeamView_Calendar2.Name = "TeamView_Calendar2";
            this.TeamView_Calendar2.Size = new System.Drawing.Size(190, 21);
            this.TeamView_Calendar2.TabIndex = 17;
            // 
            // HiddenTeamLogo
            // 
            this.HiddenTeamLogo.Location = new System.Drawing.Point(65, 276);
            this.HiddenTeamLogo.Name = "HiddenTeamLogo";
            this.HiddenTeamLogo.Size = new System.Drawing.Size(69, 23);
            this.HiddenTeamLogo.TabIndex = 0;
            this.HiddenTeamLogo.Text = "hiddenteamlogo";
            this.HiddenTeamLogo.Visible = false;
            // 
            // TeamView_Calendar1
            // 
            this.TeamView_Calendar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TeamView_Calendar1.FormattingEnabled = true;
            this.TeamView_Calendar1.Location = new System.Drawing.Point(6, 39);
            this.TeamView_Calendar1.Name = "TeamView_Calendar1";
            this.TeamView_Calendar1.Size = new System.Drawing.Size(190, 21);
            this.TeamView_Calendar1.TabIndex = 16;
            // 
            // TeamView_Calendars
            // 
            this.TeamView_Calendars.Location = new System.Drawing.Point(6, 19);
            this.TeamView_Calendars.Name = "TeamView_Calendars";
            this.TeamView_Calendars.Size = new System.Drawing.Size(176, 17);
            this.TeamView_Calendars.TabIndex = 135;
            this.TeamView_Calendars.Text = "TeamView_Calendars";
            this.TeamView_Calendars.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TeamEdit_CountryId
            // 
            this.TeamEdit_CountryId.Location = new System.Drawing.Point(11, 247);
            this.TeamEdit_CountryId.Name = "TeamEdit_CountryId";
            this.TeamEdit_CountryId.Size = new System.Drawing.Size(106, 20);
            this.TeamEdit_CountryId.TabIndex = 126;
            this.TeamEdit_CountryId.Text = "HiddenCountryId";
            this.TeamEdit_CountryId.Visible = false;
            // 
            // TeamEdit_ID
            // 
            this.TeamEdit_ID.Location = new System.Drawing.Point(130, 273);
            this.TeamEdit_ID.Name = "TeamEdit_ID";
            this.TeamEdit_ID.Size = new System.Drawing.Size(78, 20);
            this.TeamEdit_ID.TabIndex = 129;
            this.TeamEdit_ID.Text = "HiddenTeamId";
            this.TeamEdit_ID.Visible = false;
            // 
            // TrackTab
            // 
            this.TrackTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TrackTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TrackTab.Controls.Add(this.TrackView_Info);
            this.TrackTab.Controls.Add(this.CreateTrackRiderDelete);
            this.TrackTab.Controls.Add(this.CreateTrackRiderValidate);
            this.TrackTab.Controls.Add(this.AddNewTrackRider);
            this.TrackTab.Controls.Add(this.TrackViewFilter);
            this.TrackTab.Controls.Add(this.SearchLabelTrack);
            this.TrackTab.Controls.Add(this.SearchTextTrack);
            this.TrackTab.Location = new System.Drawing.Point(4, 22);
            this.TrackTab.Name = "TrackTab";
            this.TrackTab.Size = new System.Drawing.Size(992, 674);
            this.TrackTab.TabIndex = 8;
            this.TrackTab.Text = "Piste";
            this.TrackTab.UseVisualStyleBackColor = true;
            // 
            // TrackView_Info
            // 
            this.TrackView_Info.Controls.Add(this.TrackEdit_photo);
            this.TrackView_Info.Controls.Add(this.TrackEdit_TGAphoto);
            this.TrackView_Info.Controls.Add(this.TrackEdit_Age);
            this.TrackView_Info.Controls.Add(this.TrackView_LabelFirstName);
            this.TrackView_Info.Controls.Add(this.TrackEdit_Acc);
            this.TrackView_Info.Controls.Add(this.TrackEdit_Surname);
            this.TrackView_Info.Controls.Add(this.TrackEdit_Res);
            this.TrackView_Info.Controls.Add(this.TrackView_LabelLastName);
            this.TrackView_Info.Controls.Add(this.TrackEdit_Sta);
            this.TrackView_Info.Controls.Add(this.TrackEdit_ID);
            this.TrackView_Info.Controls.Add(this.TrackEdit_Name);
            this.TrackView_Info.Controls.Add(this.TrackView_LabelCountry);
            this.TrackView_Info.Controls.Add(this.TrackEdit_CountryId);
            this.TrackView_Info.Controls.Add(this.TrackView_LabelAge);
            this.TrackView_Info.Controls.Add(this.TrackEdit_Country);
            this.TrackView_Info.Controls.Add(this.TrackView_LabelACC);
            this.TrackView_Info.Controls.Add(this.TrackView_LabelRES);
            this.TrackView_Info.Controls.Add(this.TrackView_LabelSTA);
            this.TrackView_Info.Location = new System.Drawing.Point(248, 8);
            this.TrackView_Info.Name = "TrackView_Info";
            this.TrackView_Info.Size = new System.Drawing.Size(332, 628);
            this.TrackView_Info.TabIndex = 156;
            this.TrackView_Info.TabStop = false;
            this.TrackView_Info.Text = "Infos";
            // 
            // TrackEdit_photo
            // 
            this.TrackEdit_photo.Location = new System.Drawing.Point(250, 84);
            this.TrackEdit_photo.Name = "TrackEdit_photo";
            this.TrackEdit_photo.Size = new System.Drawing.Size(64, 64);
            this.TrackEdit_photo.TabIndex = 158;
            this.TrackEdit_photo.TabStop = false;
            this.TrackEdit_photo.Click += new System.EventHandler(this.TrackEdit_photo_Click);
            // 
            // TrackEdit_TGAphoto
            // 
            this.TrackEdit_TGAphoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TrackEdit_TGAphoto.Location = new System.Drawing.Point(240, 156);
            this.TrackEdit_TGAphoto.Name = "TrackEdit_TGAphoto";
            this.TrackEdit_TGAphoto.Size = new System.Drawing.Size(84, 19);
            this.TrackEdit_TGAphoto.TabIndex = 8;
            this.TrackEdit_TGAphoto.Text = "TGA Photo";
            this.TrackEdit_TGAphoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TrackEdit_TGAphoto.Click += new System.EventHandler(this.TrackEdit_TGAphoto_Click);
            // 
            // TrackEdit_Age
            // 
            this.TrackEdit_Age.Location = new System.Drawing.Point(122, 108);
            this.TrackEdit_Age.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.TrackEdit_Age.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.TrackEdit_Age.Name = "TrackEdit_Age";
            this.TrackEdit_Age.Size = new System.Drawing.Size(40, 20);
            this.TrackEdit_Age.TabIndex = 4;
            this.TrackEdit_Age.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // TrackView_LabelFirstName
            // 
            this.TrackView_LabelFirstName.AutoSize = true;
            this.TrackView_LabelFirstName.Location = new System.Drawing.Point(8, 20);
            this.TrackView_LabelFirstName.Name = "TrackView_LabelFirstName";
            this.TrackView_LabelFirstName.Size = new System.Drawing.Size(35, 13);
            this.TrackView_LabelFirstName.TabIndex = 140;
            this.TrackView_LabelFirstName.Text = "Name";
            // 
            // TrackEdit_Acc
            // 
            this.TrackEdit_Acc.Location = new System.Drawing.Point(122, 164);
            this.TrackEdit_Acc.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TrackEdit_Acc.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TrackEdit_Acc.Name = "TrackEdit_Acc";
            this.TrackEdit_Acc.Size = new System.Drawing.Size(40, 20);
            this.TrackEdit_Acc.TabIndex = 6;
            this.TrackEdit_Acc.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // TrackEdit_Surname
            // 
            this.TrackEdit_Surname.Location = new System.Drawing.Point(170, 36);
            this.TrackEdit_Surname.Name = "TrackEdit_Surname";
            this.TrackEdit_Surname.Size = new System.Drawing.Size(154, 20);
            this.TrackEdit_Surname.TabIndex = 2;
            // 
            // TrackEdit_Res
            // 
            this.TrackEdit_Res.Location = new System.Drawing.Point(122, 136);
            this.TrackEdit_Res.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TrackEdit_Res.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TrackEdit_Res.Name = "TrackEdit_Res";
            this.TrackEdit_Res.Size = new System.Drawing.Size(40, 20);
            this.TrackEdit_Res.TabIndex = 5;
            this.TrackEdit_Res.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // TrackView_LabelLastName
            // 
            this.TrackView_LabelLastName.AutoSize = true;
            this.TrackView_LabelLastName.Location = new System.Drawing.Point(170, 20);
            this.TrackView_LabelLastName.Name = "TrackView_LabelLastName";
            this.TrackView_LabelLastName.Size = new System.Drawing.Size(49, 13);
            this.TrackView_LabelLastName.TabIndex = 141;
            this.TrackView_LabelLastName.Text = "Surname";
            // 
            // TrackEdit_Sta
            // 
            this.TrackEdit_Sta.Location = new System.Drawing.Point(121, 192);
            this.TrackEdit_Sta.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TrackEdit_Sta.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TrackEdit_Sta.Name = "TrackEdit_Sta";
            this.TrackEdit_Sta.Size = new System.Drawing.Size(40, 20);
            this.TrackEdit_Sta.TabIndex = 7;
            this.TrackEdit_Sta.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // TrackEdit_ID
            // 
            this.TrackEdit_ID.Location = new System.Drawing.Point(46, 324);
            this.TrackEdit_ID.Name = "TrackEdit_ID";
            this.TrackEdit_ID.Size = new System.Drawing.Size(100, 20);
            this.TrackEdit_ID.TabIndex = 152;
            this.TrackEdit_ID.Text = "HiddenRiderId";
            this.TrackEdit_ID.Visible = false;
            // 
            // TrackEdit_Name
            // 
            this.TrackEdit_Name.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.TrackEdit_Name.Location = new System.Drawing.Point(8, 36);
            this.TrackEdit_Name.Name = "TrackEdit_Name";
            this.TrackEdit_Name.Size = new System.Drawing.Size(154, 20);
            this.TrackEdit_Name.TabIndex = 1;
            this.TrackEdit_Name.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // TrackView_LabelCountry
            // 
            this.TrackView_LabelCountry.AutoSize = true;
            this.TrackView_LabelCountry.Location = new System.Drawing.Point(8, 64);
            this.TrackView_LabelCountry.Name = "TrackView_LabelCountry";
            this.TrackView_LabelCountry.Size = new System.Drawing.Size(43, 13);
            this.TrackView_LabelCountry.TabIndex = 145;
            this.TrackView_LabelCountry.Text = "Country";
            // 
            // TrackEdit_CountryId
            // 
            this.TrackEdit_CountryId.Location = new System.Drawing.Point(46, 350);
            this.TrackEdit_CountryId.Name = "TrackEdit_CountryId";
            this.TrackEdit_CountryId.Size = new System.Drawing.Size(100, 20);
            this.TrackEdit_CountryId.TabIndex = 151;
            this.TrackEdit_CountryId.Text = "HiddenCountryId";
            this.TrackEdit_CountryId.Visible = false;
            // 
            // TrackView_LabelAge
            // 
            this.TrackView_LabelAge.Location = new System.Drawing.Point(8, 108);
            this.TrackView_LabelAge.Name = "TrackView_LabelAge";
            this.TrackView_LabelAge.Size = new System.Drawing.Size(108, 20);
            this.TrackView_LabelAge.TabIndex = 142;
            this.TrackView_LabelAge.Text = "Age";
            this.TrackView_LabelAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TrackEdit_Country
            // 
            this.TrackEdit_Country.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TrackEdit_Country.Location = new System.Drawing.Point(8, 80);
            this.TrackEdit_Country.Name = "TrackEdit_Country";
            this.TrackEdit_Country.Size = new System.Drawing.Size(154, 18);
            this.TrackEdit_Country.TabIndex = 3;
            this.TrackEdit_Country.Click += new System.EventHandler(this.TrackEdit_Country_Click);
            // 
            // TrackView_LabelACC
            // 
            this.TrackView_LabelACC.Location = new System.Drawing.Point(8, 164);
            this.TrackView_LabelACC.Name = "TrackView_LabelACC";
            this.TrackView_LabelACC.Size = new System.Drawing.Size(105, 20);
            this.TrackView_LabelACC.TabIndex = 149;
            this.TrackView_LabelACC.Text = "ACC";
            this.TrackView_LabelACC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TrackView_LabelRES
            // 
            this.TrackView_LabelRES.Location = new System.Drawing.Point(10, 136);
            this.TrackView_LabelRES.Name = "TrackView_LabelRES";
            this.TrackView_LabelRES.Size = new System.Drawing.Size(106, 20);
            this.TrackView_LabelRES.TabIndex = 148;
            this.TrackView_LabelRES.Text = "RES";
            this.TrackView_LabelRES.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TrackView_LabelSTA
            // 
            this.TrackView_LabelSTA.Location = new System.Drawing.Point(8, 192);
            this.TrackView_LabelSTA.Name = "TrackView_LabelSTA";
            this.TrackView_LabelSTA.Size = new System.Drawing.Size(105, 20);
            this.TrackView_LabelSTA.TabIndex = 147;
            this.TrackView_LabelSTA.Text = "STA";
            this.TrackView_LabelSTA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CreateTrackRiderDelete
            // 
            this.CreateTrackRiderDelete.Location = new System.Drawing.Point(330, 644);
            this.CreateTrackRiderDelete.Name = "CreateTrackRiderDelete";
            this.CreateTrackRiderDelete.Size = new System.Drawing.Size(120, 22);
            this.CreateTrackRiderDelete.TabIndex = 9;
            this.CreateTrackRiderDelete.Text = "suppr";
            this.CreateTrackRiderDelete.UseVisualStyleBackColor = true;
            this.CreateTrackRiderDelete.Click += new System.EventHandler(this.CreateTrackRiderDelete_Click);
            // 
            // CreateTrackRiderValidate
            // 
            this.CreateTrackRiderValidate.Location = new System.Drawing.Point(458, 644);
            this.CreateTrackRiderValidate.Name = "CreateTrackRiderValidate";
            this.CreateTrackRiderValidate.Size = new System.Drawing.Size(120, 22);
            this.CreateTrackRiderValidate.TabIndex = 10;
            this.CreateTrackRiderValidate.Text = "Valider";
            this.CreateTrackRiderValidate.UseVisualStyleBackColor = true;
            this.CreateTrackRiderValidate.Click += new System.EventHandler(this.CreateTrackRiderValidate_Click);
            // 
            // AddNewTrackRider
            // 
            this.AddNewTrackRider.Location = new System.Drawing.Point(120, 644);
            this.AddNewTrackRider.Name = "AddNewTrackRider";
            this.AddNewTrackRider.Size = new System.Drawing.Size(120, 22);
            this.AddNewTrackRider.TabIndex = 2;
            this.AddNewTrackRider.Text = "Ajouter Cycliste";
            this.AddNewTrackRider.UseVisualStyleBackColor = true;
            this.AddNewTrackRider.Click += new System.EventHandler(this.AddNewTrackRider_Click);
            // 
            // TrackViewFilter
            // 
            this.TrackViewFilter.AllowUserToAddRows = false;
            this.TrackViewFilter.AllowUserToDeleteRows = false;
            this.TrackViewFilter.AllowUserToResizeColumns = false;
            this.TrackViewFilter.AllowUserToResizeRows = false;
            this.TrackViewFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TrackViewFilter.ColumnHeadersVisible = false;
            this.TrackViewFilter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.TrackViewFilter.Location = new System.Drawing.Point(8, 36);
            this.TrackViewFilter.Name = "TrackViewFilter";
            this.TrackViewFilter.RowHeadersVisible = false;
            this.TrackViewFilter.RowTemplate.Height = 19;
            this.TrackViewFilter.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TrackViewFilter.Size = new System.Drawing.Size(232, 600);
            this.TrackViewFilter.TabIndex = 1;
            this.TrackViewFilter.CurrentCellChanged += new System.EventHandler(this.TrackViewFilter_CurrentCellChanged);
            // 
            // SearchLabelTrack
            // 
            this.SearchLabelTrack.Location = new System.Drawing.Point(8, 8);
            this.SearchLabelTrack.Name = "SearchLabelTrack";
            this.SearchLabelTrack.Size = new System.Drawing.Size(60, 20);
            this.SearchLabelTrack.TabIndex = 75;
            this.SearchLabelTrack.Text = "Recherche";
            // 
            // SearchTextTrack
            // 
            this.SearchTextTrack.Location = new System.Drawing.Point(120, 8);
            this.SearchTextTrack.Name = "SearchTextTrack";
            this.SearchTextTrack.Size = new System.Drawing.Size(120, 20);
            this.SearchTextTrack.TabIndex = 0;
            this.SearchTextTrack.TextChanged += new System.EventHandler(this.SearchTextTrack_TextChanged);
            // 
            // CyclistTab
            // 
            this.CyclistTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CyclistTab.Controls.Add(this.ChooseRegion);
            this.CyclistTab.Controls.Add(this.CreateRiderDelete);
            this.CyclistTab.Controls.Add(this.CreateRiderValidate);
            this.CyclistTab.Controls.Add(this.AddNewRider);
            this.CyclistTab.Controls.Add(this.CyclistViewFilter);
            this.CyclistTab.Controls.Add(this.SearchLabelCyclist);
            this.CyclistTab.Controls.Add(this.CreateRiderTab);
            this.CyclistTab.Controls.Add(this.SearchTextCyclist);
            this.CyclistTab.Location = new System.Drawing.Point(4, 22);
            this.CyclistTab.Name = "CyclistTab";
            this.CyclistTab.Size = new System.Drawing.Size(992, 674);
            this.CyclistTab.TabIndex = 6;
            this.CyclistTab.Text = "CyclistView";
            this.CyclistTab.UseVisualStyleBackColor = true;
            // 
            // ChooseRegion
            // 
            this.ChooseRegion.AllowUserToAddRows = false;
            this.ChooseRegion.AllowUserToDeleteRows = false;
            this.ChooseRegion.AllowUserToOrderColumns = true;
            this.ChooseRegion.AllowUserToResizeColumns = false;
            this.ChooseRegion.AllowUserToResizeRows = false;
            this.ChooseRegion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ChooseRegion.ColumnHeadersVisible = false;
            this.ChooseRegion.Location = new System.Drawing.Point(872, 163);
            this.ChooseRegion.Name = "ChooseRegion";
            this.ChooseRegion.RowHeadersVisible = false;
            this.ChooseRegion.Size = new System.Drawing.Size(200, 337);
            this.ChooseRegion.TabIndex = 7;
            this.ChooseRegion.Visible = false;
            this.ChooseRegion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChooseRegion_MouseUp);
            // 
            // CreateRiderDelete
            // 
            this.CreateRiderDelete.Location = new System.Drawing.Point(330, 644);
            this.CreateRiderDelete.Name = "CreateRiderDelete";
            this.CreateRiderDelete.Size = new System.Drawing.Size(120, 22);
            this.CreateRiderDelete.TabIndex = 51;
            this.CreateRiderDelete.Text = "suppr";
            this.CreateRiderDelete.UseVisualStyleBackColor = true;
            this.CreateRiderDelete.Click += new System.EventHandler(this.CreateRiderDelete_Click);
            // 
            // CreateRiderValidate
            // 
            this.CreateRiderValidate.Location = new System.Drawing.Point(458, 644);
            this.CreateRiderValidate.Name = "CreateRiderValidate";
            this.CreateRiderValidate.Size = new System.Drawing.Size(120, 22);
            this.CreateRiderValidate.TabIndex = 52;
            this.CreateRiderValidate.Text = "Valider";
            this.CreateRiderValidate.UseVisualStyleBackColor = true;
            this.CreateRiderValidate.Click += new System.EventHandler(this.CreateRiderValidate_Click);
            // 
            // AddNewRider
            // 
            this.AddNewRider.Location = new System.Drawing.Point(120, 644);
            this.AddNewRider.Name = "AddNewRider";
            this.AddNewRider.Size = new System.Drawing.Size(120, 22);
            this.AddNewRider.TabIndex = 2;
            this.AddNewRider.Text = "Ajouter Cycliste";
            this.AddNewRider.UseVisualStyleBackColor = true;
            this.AddNewRider.Click += new System.EventHandler(this.AddNewRider_Click);
            // 
            // CyclistViewFilter
            // 
            this.CyclistViewFilter.AllowUserToAddRows = false;
            this.CyclistViewFilter.AllowUserToDeleteRows = false;
            this.CyclistViewFilter.AllowUserToResizeColumns = false;
            this.CyclistViewFilter.AllowUserToResizeRows = false;
            this.CyclistViewFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CyclistViewFilter.ColumnHeadersVisible = false;
            this.CyclistViewFilter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.CyclistViewFilter.Location = new System.Drawing.Point(8, 36);
            this.CyclistViewFilter.Name = "CyclistViewFilter";
            this.CyclistViewFilter.RowHeadersVisible = false;
            this.CyclistViewFilter.RowTemplate.Height = 19;
            this.CyclistViewFilter.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CyclistViewFilter.Size = new System.Drawing.Size(232, 600);
            this.CyclistViewFilter.TabIndex = 1;
            this.CyclistViewFilter.CurrentCellChanged += new System.EventHandler(this.CyclistViewFilter_CurrentCellChanged);
            // 
            // SearchLabelCyclist
            // 
            this.SearchLabelCyclist.Location = new System.Drawing.Point(8, 8);
            this.SearchLabelCyclist.Name = "SearchLabelCyclist";
            this.SearchLabelCyclist.Size = new System.Drawing.Size(60, 20);
            this.SearchLabelCyclist.TabIndex = 63;
            this.SearchLabelCyclist.Text = "Recherche";
            // 
            // CreateRiderTab
            // 
            this.CreateRiderTab.Controls.Add(this.CreateRiderInfoMin);
            this.CreateRiderTab.Controls.Add(this.CreateRiderOptionnal);
            this.CreateRiderTab.Location = new System.Drawing.Point(248, 8);
            this.CreateRiderTab.Name = "CreateRiderTab";
            this.CreateRiderTab.SelectedIndex = 0;
            this.CreateRiderTab.Size = new System.Drawing.Size(332, 628);
            this.CreateRiderTab.TabIndex = 71;
            // 
            // CreateRiderInfoMin
            // 
            this.CreateRiderInfoMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_PRL);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelPRL);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_ACC);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_SPR);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_BAR);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_PAV);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_REC);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_RES);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_END);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_Photo);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_TGAphoto);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_CLM);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_DES);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_VAL);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_MON);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_PLA);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_Id);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_Name);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_CountryId);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_TeamId);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_Potentiel);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_Country);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_Team);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_BirthDay);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelPotentiel);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelPL);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelACC);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelMO);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelEND);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelRES);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelREC);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelSPR);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelPAV);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelVAL);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelBAR);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelDES);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelTT);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelFirstName);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelBirthday);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelCountry);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelTeam);
            this.CreateRiderInfoMin.Controls.Add(this.CyclistView_LabelLastName);
            this.CreateRiderInfoMin.Controls.Add(this.RiderEdit_Surname);
            this.CreateRiderInfoMin.Location = new System.Drawing.Point(4, 22);
            this.CreateRiderInfoMin.Name = "CreateRiderInfoMin";
            this.CreateRiderInfoMin.Padding = new System.Windows.Forms.Padding(3);
            this.CreateRiderInfoMin.Size = new System.Drawing.Size(324, 602);
            this.CreateRiderInfoMin.TabIndex = 0;
            this.CreateRiderInfoMin.Text = "Infos min";
            // 
            // RiderEdit_PRL
            // 
            this.RiderEdit_PRL.Location = new System.Drawing.Point(120, 352);
            this.RiderEdit_PRL.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_PRL.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_PRL.Name = "RiderEdit_PRL";
            this.RiderEdit_PRL.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_PRL.TabIndex = 157;
            this.RiderEdit_PRL.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // CyclistView_LabelPRL
            // 
            this.CyclistView_LabelPRL.Location = new System.Drawing.Point(6, 352);
            this.CyclistView_LabelPRL.Name = "CyclistView_LabelPRL";
            this.CyclistView_LabelPRL.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelPRL.TabIndex = 158;
            this.CyclistView_LabelPRL.Text = "ACE";
            this.CyclistView_LabelPRL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RiderEdit_ACC
            // 
            this.RiderEdit_ACC.Location = new System.Drawing.Point(274, 327);
            this.RiderEdit_ACC.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_ACC.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_ACC.Name = "RiderEdit_ACC";
            this.RiderEdit_ACC.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_ACC.TabIndex = 19;
            this.RiderEdit_ACC.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_SPR
            // 
            this.RiderEdit_SPR.Location = new System.Drawing.Point(274, 302);
            this.RiderEdit_SPR.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_SPR.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_SPR.Name = "RiderEdit_SPR";
            this.RiderEdit_SPR.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_SPR.TabIndex = 18;
            this.RiderEdit_SPR.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_BAR
            // 
            this.RiderEdit_BAR.Location = new System.Drawing.Point(274, 277);
            this.RiderEdit_BAR.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_BAR.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_BAR.Name = "RiderEdit_BAR";
            this.RiderEdit_BAR.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_BAR.TabIndex = 17;
            this.RiderEdit_BAR.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_PAV
            // 
            this.RiderEdit_PAV.Location = new System.Drawing.Point(274, 252);
            this.RiderEdit_PAV.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_PAV.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_PAV.Name = "RiderEdit_PAV";
            this.RiderEdit_PAV.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_PAV.TabIndex = 16;
            this.RiderEdit_PAV.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_REC
            // 
            this.RiderEdit_REC.Location = new System.Drawing.Point(274, 227);
            this.RiderEdit_REC.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_REC.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_REC.Name = "RiderEdit_REC";
            this.RiderEdit_REC.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_REC.TabIndex = 15;
            this.RiderEdit_REC.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_RES
            // 
            this.RiderEdit_RES.Location = new System.Drawing.Point(274, 202);
            this.RiderEdit_RES.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_RES.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_RES.Name = "RiderEdit_RES";
            this.RiderEdit_RES.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_RES.TabIndex = 14;
            this.RiderEdit_RES.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_END
            // 
            this.RiderEdit_END.Location = new System.Drawing.Point(120, 327);
            this.RiderEdit_END.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_END.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_END.Name = "RiderEdit_END";
            this.RiderEdit_END.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_END.TabIndex = 13;
            this.RiderEdit_END.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_Photo
            // 
            this.RiderEdit_Photo.Location = new System.Drawing.Point(240, 88);
            this.RiderEdit_Photo.Name = "RiderEdit_Photo";
            this.RiderEdit_Photo.Size = new System.Drawing.Size(64, 64);
            this.RiderEdit_Photo.TabIndex = 156;
            this.RiderEdit_Photo.TabStop = false;
            this.RiderEdit_Photo.Click += new System.EventHandler(this.RiderEdit_Photo_Click);
            // 
            // RiderEdit_TGAphoto
            // 
            this.RiderEdit_TGAphoto.BackColor = System.Drawing.Color.White;
            this.RiderEdit_TGAphoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RiderEdit_TGAphoto.Location = new System.Drawing.Point(230, 160);
            this.RiderEdit_TGAphoto.Name = "RiderEdit_TGAphoto";
            this.RiderEdit_TGAphoto.Size = new System.Drawing.Size(84, 20);
            this.RiderEdit_TGAphoto.TabIndex = 6;
            this.RiderEdit_TGAphoto.Text = "TGA Photo";
            this.RiderEdit_TGAphoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RiderEdit_TGAphoto.Click += new System.EventHandler(this.RiderEdit_TGAphoto_Click);
            // 
            // RiderEdit_CLM
            // 
            this.RiderEdit_CLM.Location = new System.Drawing.Point(120, 302);
            this.RiderEdit_CLM.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_CLM.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_CLM.Name = "RiderEdit_CLM";
            this.RiderEdit_CLM.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_CLM.TabIndex = 12;
            this.RiderEdit_CLM.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_DES
            // 
            this.RiderEdit_DES.Location = new System.Drawing.Point(120, 277);
            this.RiderEdit_DES.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_DES.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_DES.Name = "RiderEdit_DES";
            this.RiderEdit_DES.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_DES.TabIndex = 11;
            this.RiderEdit_DES.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_VAL
            // 
            this.RiderEdit_VAL.Location = new System.Drawing.Point(120, 252);
            this.RiderEdit_VAL.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_VAL.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_VAL.Name = "RiderEdit_VAL";
            this.RiderEdit_VAL.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_VAL.TabIndex = 10;
            this.RiderEdit_VAL.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_MON
            // 
            this.RiderEdit_MON.Location = new System.Drawing.Point(120, 227);
            this.RiderEdit_MON.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_MON.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_MON.Name = "RiderEdit_MON";
            this.RiderEdit_MON.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_MON.TabIndex = 9;
            this.RiderEdit_MON.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_PLA
            // 
            this.RiderEdit_PLA.Location = new System.Drawing.Point(120, 202);
            this.RiderEdit_PLA.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_PLA.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_PLA.Name = "RiderEdit_PLA";
            this.RiderEdit_PLA.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_PLA.TabIndex = 8;
            this.RiderEdit_PLA.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_Id
            // 
            this.RiderEdit_Id.Location = new System.Drawing.Point(31, 381);
            this.RiderEdit_Id.Name = "RiderEdit_Id";
            this.RiderEdit_Id.Size = new System.Drawing.Size(100, 20);
            this.RiderEdit_Id.TabIndex = 126;
            this.RiderEdit_Id.Text = "HiddenRiderId";
            this.RiderEdit_Id.Visible = false;
            // 
            // RiderEdit_Name
            // 
            this.RiderEdit_Name.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.RiderEdit_Name.Location = new System.Drawing.Point(6, 16);
            this.RiderEdit_Name.Name = "RiderEdit_Name";
            this.RiderEdit_Name.Size = new System.Drawing.Size(154, 20);
            this.RiderEdit_Name.TabIndex = 1;
            this.RiderEdit_Name.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // RiderEdit_CountryId
            // 
            this.RiderEdit_CountryId.Location = new System.Drawing.Point(31, 433);
            this.RiderEdit_CountryId.Name = "RiderEdit_CountryId";
            this.RiderEdit_CountryId.Size = new System.Drawing.Size(100, 20);
            this.RiderEdit_CountryId.TabIndex = 124;
            this.RiderEdit_CountryId.Text = "HiddenCountryId";
            this.RiderEdit_CountryId.Visible = false;
            // 
            // RiderEdit_TeamId
            // 
            this.RiderEdit_TeamId.Location = new System.Drawing.Point(31, 407);
            this.RiderEdit_TeamId.Name = "RiderEdit_TeamId";
            this.RiderEdit_TeamId.Size = new System.Drawing.Size(100, 20);
            this.RiderEdit_TeamId.TabIndex = 123;
            this.RiderEdit_TeamId.Text = "HiddenTeamId";
            this.RiderEdit_TeamId.Visible = false;
            // 
            // RiderEdit_Potentiel
            // 
            this.RiderEdit_Potentiel.Location = new System.Drawing.Point(120, 177);
            this.RiderEdit_Potentiel.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.RiderEdit_Potentiel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RiderEdit_Potentiel.Name = "RiderEdit_Potentiel";
            this.RiderEdit_Potentiel.Size = new System.Drawing.Size(41, 20);
            this.RiderEdit_Potentiel.TabIndex = 7;
            this.RiderEdit_Potentiel.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // RiderEdit_Country
            // 
            this.RiderEdit_Country.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RiderEdit_Country.Location = new System.Drawing.Point(6, 104);
            this.RiderEdit_Country.Name = "RiderEdit_Country";
            this.RiderEdit_Country.Size = new System.Drawing.Size(154, 20);
            this.RiderEdit_Country.TabIndex = 4;
            this.RiderEdit_Country.Text = "label3";
            this.RiderEdit_Country.Click += new System.EventHandler(this.RiderEdit_Country_Click);
            // 
            // RiderEdit_Team
            // 
            this.RiderEdit_Team.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RiderEdit_Team.Location = new System.Drawing.Point(6, 60);
            this.RiderEdit_Team.Name = "RiderEdit_Team";
            this.RiderEdit_Team.Size = new System.Drawing.Size(308, 20);
            this.RiderEdit_Team.TabIndex = 3;
            this.RiderEdit_Team.Text = "label2";
            this.RiderEdit_Team.Click += new System.EventHandler(this.RiderEdit_Team_Click);
            // 
            // RiderEdit_BirthDay
            // 
            this.RiderEdit_BirthDay.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RiderEdit_BirthDay.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.RiderEdit_BirthDay.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.RiderEdit_BirthDay.CustomFormat = "d MMMM yyyy";
            this.RiderEdit_BirthDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.RiderEdit_BirthDay.Location = new System.Drawing.Point(6, 148);
            this.RiderEdit_BirthDay.MaxDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.RiderEdit_BirthDay.MinDate = new System.DateTime(1960, 1, 1, 0, 0, 0, 0);
            this.RiderEdit_BirthDay.Name = "RiderEdit_BirthDay";
            this.RiderEdit_BirthDay.ShowUpDown = true;
            this.RiderEdit_BirthDay.Size = new System.Drawing.Size(154, 20);
            this.RiderEdit_BirthDay.TabIndex = 5;
            this.RiderEdit_BirthDay.Value = new System.DateTime(1980, 1, 12, 0, 0, 0, 0);
            // 
            // CyclistView_LabelPotentiel
            // 
            this.CyclistView_LabelPotentiel.Location = new System.Drawing.Point(6, 177);
            this.CyclistView_LabelPotentiel.Name = "CyclistView_LabelPotentiel";
            this.CyclistView_LabelPotentiel.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelPotentiel.TabIndex = 118;
            this.CyclistView_LabelPotentiel.Text = "value_i_potentiel";
            this.CyclistView_LabelPotentiel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelPL
            // 
            this.CyclistView_LabelPL.Location = new System.Drawing.Point(6, 202);
            this.CyclistView_LabelPL.Name = "CyclistView_LabelPL";
            this.CyclistView_LabelPL.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelPL.TabIndex = 106;
            this.CyclistView_LabelPL.Text = "PL";
            this.CyclistView_LabelPL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelACC
            // 
            this.CyclistView_LabelACC.Location = new System.Drawing.Point(168, 327);
            this.CyclistView_LabelACC.Name = "CyclistView_LabelACC";
            this.CyclistView_LabelACC.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelACC.TabIndex = 117;
            this.CyclistView_LabelACC.Text = "ACE";
            this.CyclistView_LabelACC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelMO
            // 
            this.CyclistView_LabelMO.Location = new System.Drawing.Point(6, 227);
            this.CyclistView_LabelMO.Name = "CyclistView_LabelMO";
            this.CyclistView_LabelMO.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelMO.TabIndex = 107;
            this.CyclistView_LabelMO.Text = "MO";
            this.CyclistView_LabelMO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelEND
            // 
            this.CyclistView_LabelEND.Location = new System.Drawing.Point(6, 327);
            this.CyclistView_LabelEND.Name = "CyclistView_LabelEND";
            this.CyclistView_LabelEND.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelEND.TabIndex = 111;
            this.CyclistView_LabelEND.Text = "STA";
            this.CyclistView_LabelEND.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelRES
            // 
            this.CyclistView_LabelRES.Location = new System.Drawing.Point(168, 202);
            this.CyclistView_LabelRES.Name = "CyclistView_LabelRES";
            this.CyclistView_LabelRES.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelRES.TabIndex = 113;
            this.CyclistView_LabelRES.Text = "RES";
            this.CyclistView_LabelRES.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelREC
            // 
            this.CyclistView_LabelREC.Location = new System.Drawing.Point(168, 227);
            this.CyclistView_LabelREC.Name = "CyclistView_LabelREC";
            this.CyclistView_LabelREC.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelREC.TabIndex = 114;
            this.CyclistView_LabelREC.Text = "REC";
            this.CyclistView_LabelREC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelSPR
            // 
            this.CyclistView_LabelSPR.Location = new System.Drawing.Point(168, 302);
            this.CyclistView_LabelSPR.Name = "CyclistView_LabelSPR";
            this.CyclistView_LabelSPR.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelSPR.TabIndex = 116;
            this.CyclistView_LabelSPR.Text = "SPR";
            this.CyclistView_LabelSPR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelPAV
            // 
            this.CyclistView_LabelPAV.Location = new System.Drawing.Point(168, 252);
            this.CyclistView_LabelPAV.Name = "CyclistView_LabelPAV";
            this.CyclistView_LabelPAV.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelPAV.TabIndex = 115;
            this.CyclistView_LabelPAV.Text = "COB";
            this.CyclistView_LabelPAV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelVAL
            // 
            this.CyclistView_LabelVAL.Location = new System.Drawing.Point(6, 252);
            this.CyclistView_LabelVAL.Name = "CyclistView_LabelVAL";
            this.CyclistView_LabelVAL.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelVAL.TabIndex = 108;
            this.CyclistView_LabelVAL.Text = "HIL";
            this.CyclistView_LabelVAL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelBAR
            // 
            this.CyclistView_LabelBAR.Location = new System.Drawing.Point(168, 277);
            this.CyclistView_LabelBAR.Name = "CyclistView_LabelBAR";
            this.CyclistView_LabelBAR.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelBAR.TabIndex = 112;
            this.CyclistView_LabelBAR.Text = "FTR";
            this.CyclistView_LabelBAR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelDES
            // 
            this.CyclistView_LabelDES.Location = new System.Drawing.Point(6, 277);
            this.CyclistView_LabelDES.Name = "CyclistView_LabelDES";
            this.CyclistView_LabelDES.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelDES.TabIndex = 109;
            this.CyclistView_LabelDES.Text = "DH";
            this.CyclistView_LabelDES.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelTT
            // 
            this.CyclistView_LabelTT.Location = new System.Drawing.Point(6, 302);
            this.CyclistView_LabelTT.Name = "CyclistView_LabelTT";
            this.CyclistView_LabelTT.Size = new System.Drawing.Size(106, 20);
            this.CyclistView_LabelTT.TabIndex = 110;
            this.CyclistView_LabelTT.Text = "TT";
            this.CyclistView_LabelTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelFirstName
            // 
            this.CyclistView_LabelFirstName.Location = new System.Drawing.Point(6, 0);
            this.CyclistView_LabelFirstName.Name = "CyclistView_LabelFirstName";
            this.CyclistView_LabelFirstName.Size = new System.Drawing.Size(154, 13);
            this.CyclistView_LabelFirstName.TabIndex = 87;
            this.CyclistView_LabelFirstName.Text = "Name";
            this.CyclistView_LabelFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelBirthday
            // 
            this.CyclistView_LabelBirthday.Location = new System.Drawing.Point(6, 132);
            this.CyclistView_LabelBirthday.Name = "CyclistView_LabelBirthday";
            this.CyclistView_LabelBirthday.Size = new System.Drawing.Size(154, 13);
            this.CyclistView_LabelBirthday.TabIndex = 101;
            this.CyclistView_LabelBirthday.Text = "BirthDay";
            this.CyclistView_LabelBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelCountry
            // 
            this.CyclistView_LabelCountry.Location = new System.Drawing.Point(6, 88);
            this.CyclistView_LabelCountry.Name = "CyclistView_LabelCountry";
            this.CyclistView_LabelCountry.Size = new System.Drawing.Size(154, 16);
            this.CyclistView_LabelCountry.TabIndex = 104;
            this.CyclistView_LabelCountry.Text = "Country";
            this.CyclistView_LabelCountry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelTeam
            // 
            this.CyclistView_LabelTeam.Location = new System.Drawing.Point(6, 44);
            this.CyclistView_LabelTeam.Name = "CyclistView_LabelTeam";
            this.CyclistView_LabelTeam.Size = new System.Drawing.Size(154, 16);
            this.CyclistView_LabelTeam.TabIndex = 105;
            this.CyclistView_LabelTeam.Text = "Team";
            this.CyclistView_LabelTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CyclistView_LabelLastName
            // 
            this.CyclistView_LabelLastName.Location = new System.Drawing.Point(168, 0);
            this.CyclistView_LabelLastName.Name = "CyclistView_LabelLastName";
            this.CyclistView_LabelLastName.Size = new System.Drawing.Size(146, 13);
            this.CyclistView_LabelLastName.TabIndex = 100;
            this.CyclistView_LabelLastName.Text = "Surname";
            this.CyclistView_LabelLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RiderEdit_Surname
            // 
            this.RiderEdit_Surname.Location = new System.Drawing.Point(168, 16);
            this.RiderEdit_Surname.Name = "RiderEdit_Surname";
            this.RiderEdit_Surname.Size = new System.Drawing.Size(146, 20);
            this.RiderEdit_Surname.TabIndex = 2;
            // 
            // CreateRiderOptionnal
            // 
            this.CreateRiderOptionnal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_WorldChTTOld);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_NatChTTOld);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelPoids);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_poids);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelTaille);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitPRL);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitPRL);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitACC);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitSPR);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitBAR);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitPAV);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitREC);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitRES);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitEND);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitCLM);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitDES);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitVAL);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitMON);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LabelLimitPLA);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitACC);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitSPR);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitBAR);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitPAV);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitREC);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitRES);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitEND);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitCLM);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitDES);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitVAL);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitMON);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_LimitPLA);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_AgeDecline);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_taille);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_WorldChOld);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_NatChOld);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_WorldChTT);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_WorldCh);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_NatChTT);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_NatCh);
            this.CreateRiderOptionnal.Controls.Add(this.RiderEdit_WillRetire);
            this.CreateRiderOptionnal.Controls.Add(this.CyclistView_AgeDecline);
            this.CreateRiderOptionnal.Location = new System.Drawing.Point(4, 22);
            this.CreateRiderOptionnal.Name = "CreateRiderOptionnal";
            this.CreateRiderOptionnal.Padding = new System.Windows.Forms.Padding(3);
            this.CreateRiderOptionnal.Size = new System.Drawing.Size(324, 602);
            this.CreateRiderOptionnal.TabIndex = 1;
            this.CreateRiderOptionnal.Text = "options";
            // 
            // RiderEdit_WorldChTTOld
            // 
            this.RiderEdit_WorldChTTOld.AutoSize = true;
            this.RiderEdit_WorldChTTOld.Location = new System.Drawing.Point(8, 228);
            this.RiderEdit_WorldChTTOld.Name = "RiderEdit_WorldChTTOld";
            this.RiderEdit_WorldChTTOld.Size = new System.Drawing.Size(175, 17);
            this.RiderEdit_WorldChTTOld.TabIndex = 130;
            this.RiderEdit_WorldChTTOld.Text = "(caché)World Former Champion";
            this.RiderEdit_WorldChTTOld.UseVisualStyleBackColor = true;
            // 
            // RiderEdit_NatChTTOld
            // 
            this.RiderEdit_NatChTTOld.AutoSize = true;
            this.RiderEdit_NatChTTOld.Location = new System.Drawing.Point(8, 184);
            this.RiderEdit_NatChTTOld.Name = "RiderEdit_NatChTTOld";
            this.RiderEdit_NatChTTOld.Size = new System.Drawing.Size(186, 17);
            this.RiderEdit_NatChTTOld.TabIndex = 129;
            this.RiderEdit_NatChTTOld.Text = "(caché)National Former Champion";
            this.RiderEdit_NatChTTOld.UseVisualStyleBackColor = true;
            // 
            // RiderEdit_LabelPoids
            // 
            this.RiderEdit_LabelPoids.Location = new System.Drawing.Point(8, 30);
            this.RiderEdit_LabelPoids.Name = "RiderEdit_LabelPoids";
            this.RiderEdit_LabelPoids.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelPoids.TabIndex = 128;
            this.RiderEdit_LabelPoids.Text = "checkBox1";
            this.RiderEdit_LabelPoids.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelPoids.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelPoids_CheckedChanged);
            // 
            // RiderEdit_poids
            // 
            this.RiderEdit_poids.Location = new System.Drawing.Point(263, 30);
            this.RiderEdit_poids.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.RiderEdit_poids.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_poids.Name = "RiderEdit_poids";
            this.RiderEdit_poids.Size = new System.Drawing.Size(53, 20);
            this.RiderEdit_poids.TabIndex = 127;
            this.RiderEdit_poids.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // RiderEdit_LabelTaille
            // 
            this.RiderEdit_LabelTaille.Location = new System.Drawing.Point(8, 8);
            this.RiderEdit_LabelTaille.Name = "RiderEdit_LabelTaille";
            this.RiderEdit_LabelTaille.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelTaille.TabIndex = 126;
            this.RiderEdit_LabelTaille.Text = "checkBox1";
            this.RiderEdit_LabelTaille.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelTaille.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelTaille_CheckedChanged);
            // 
            // RiderEdit_LabelLimitPRL
            // 
            this.RiderEdit_LabelLimitPRL.Location = new System.Drawing.Point(8, 536);
            this.RiderEdit_LabelLimitPRL.Name = "RiderEdit_LabelLimitPRL";
            this.RiderEdit_LabelLimitPRL.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitPRL.TabIndex = 124;
            this.RiderEdit_LabelLimitPRL.Text = "checkBox10";
            this.RiderEdit_LabelLimitPRL.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitPRL.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitPRL_CheckedChanged);
            // 
            // RiderEdit_LimitPRL
            // 
            this.RiderEdit_LimitPRL.Location = new System.Drawing.Point(276, 536);
            this.RiderEdit_LimitPRL.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitPRL.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitPRL.Name = "RiderEdit_LimitPRL";
            this.RiderEdit_LimitPRL.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitPRL.TabIndex = 125;
            this.RiderEdit_LimitPRL.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LabelLimitACC
            // 
            this.RiderEdit_LabelLimitACC.Location = new System.Drawing.Point(8, 514);
            this.RiderEdit_LabelLimitACC.Name = "RiderEdit_LabelLimitACC";
            this.RiderEdit_LabelLimitACC.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitACC.TabIndex = 49;
            this.RiderEdit_LabelLimitACC.Text = "checkBox10";
            this.RiderEdit_LabelLimitACC.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitACC.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitACC_CheckedChanged);
            // 
            // RiderEdit_LabelLimitSPR
            // 
            this.RiderEdit_LabelLimitSPR.Location = new System.Drawing.Point(8, 492);
            this.RiderEdit_LabelLimitSPR.Name = "RiderEdit_LabelLimitSPR";
            this.RiderEdit_LabelLimitSPR.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitSPR.TabIndex = 47;
            this.RiderEdit_LabelLimitSPR.Text = "checkBox11";
            this.RiderEdit_LabelLimitSPR.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitSPR.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitSPR_CheckedChanged);
            // 
            // RiderEdit_LabelLimitBAR
            // 
            this.RiderEdit_LabelLimitBAR.Location = new System.Drawing.Point(8, 470);
            this.RiderEdit_LabelLimitBAR.Name = "RiderEdit_LabelLimitBAR";
            this.RiderEdit_LabelLimitBAR.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitBAR.TabIndex = 45;
            this.RiderEdit_LabelLimitBAR.Text = "checkBox12";
            this.RiderEdit_LabelLimitBAR.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitBAR.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitBAR_CheckedChanged);
            // 
            // RiderEdit_LabelLimitPAV
            // 
            this.RiderEdit_LabelLimitPAV.Location = new System.Drawing.Point(8, 448);
            this.RiderEdit_LabelLimitPAV.Name = "RiderEdit_LabelLimitPAV";
            this.RiderEdit_LabelLimitPAV.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitPAV.TabIndex = 43;
            this.RiderEdit_LabelLimitPAV.Text = "checkBox7";
            this.RiderEdit_LabelLimitPAV.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitPAV.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitPAV_CheckedChanged);
            // 
            // RiderEdit_LabelLimitREC
            // 
            this.RiderEdit_LabelLimitREC.Location = new System.Drawing.Point(8, 426);
            this.RiderEdit_LabelLimitREC.Name = "RiderEdit_LabelLimitREC";
            this.RiderEdit_LabelLimitREC.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitREC.TabIndex = 41;
            this.RiderEdit_LabelLimitREC.Text = "checkBox8";
            this.RiderEdit_LabelLimitREC.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitREC.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitREC_CheckedChanged);
            // 
            // RiderEdit_LabelLimitRES
            // 
            this.RiderEdit_LabelLimitRES.Location = new System.Drawing.Point(8, 404);
            this.RiderEdit_LabelLimitRES.Name = "RiderEdit_LabelLimitRES";
            this.RiderEdit_LabelLimitRES.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitRES.TabIndex = 39;
            this.RiderEdit_LabelLimitRES.Text = "checkBox9";
            this.RiderEdit_LabelLimitRES.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitRES.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitRES_CheckedChanged);
            // 
            // RiderEdit_LabelLimitEND
            // 
            this.RiderEdit_LabelLimitEND.Location = new System.Drawing.Point(8, 382);
            this.RiderEdit_LabelLimitEND.Name = "RiderEdit_LabelLimitEND";
            this.RiderEdit_LabelLimitEND.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitEND.TabIndex = 37;
            this.RiderEdit_LabelLimitEND.Text = "checkBox4";
            this.RiderEdit_LabelLimitEND.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitEND.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitEND_CheckedChanged);
            // 
            // RiderEdit_LabelLimitCLM
            // 
            this.RiderEdit_LabelLimitCLM.Location = new System.Drawing.Point(8, 360);
            this.RiderEdit_LabelLimitCLM.Name = "RiderEdit_LabelLimitCLM";
            this.RiderEdit_LabelLimitCLM.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitCLM.TabIndex = 35;
            this.RiderEdit_LabelLimitCLM.Text = "checkBox5";
            this.RiderEdit_LabelLimitCLM.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitCLM.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitCLM_CheckedChanged);
            // 
            // RiderEdit_LabelLimitDES
            // 
            this.RiderEdit_LabelLimitDES.Location = new System.Drawing.Point(8, 338);
            this.RiderEdit_LabelLimitDES.Name = "RiderEdit_LabelLimitDES";
            this.RiderEdit_LabelLimitDES.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitDES.TabIndex = 33;
            this.RiderEdit_LabelLimitDES.Text = "checkBox6";
            this.RiderEdit_LabelLimitDES.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitDES.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitDES_CheckedChanged);
            // 
            // RiderEdit_LabelLimitVAL
            // 
            this.RiderEdit_LabelLimitVAL.Location = new System.Drawing.Point(8, 316);
            this.RiderEdit_LabelLimitVAL.Name = "RiderEdit_LabelLimitVAL";
            this.RiderEdit_LabelLimitVAL.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitVAL.TabIndex = 31;
            this.RiderEdit_LabelLimitVAL.Text = "checkBox3";
            this.RiderEdit_LabelLimitVAL.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitVAL.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitVAL_CheckedChanged);
            // 
            // RiderEdit_LabelLimitMON
            // 
            this.RiderEdit_LabelLimitMON.Location = new System.Drawing.Point(8, 294);
            this.RiderEdit_LabelLimitMON.Name = "RiderEdit_LabelLimitMON";
            this.RiderEdit_LabelLimitMON.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitMON.TabIndex = 29;
            this.RiderEdit_LabelLimitMON.Text = "checkBox2";
            this.RiderEdit_LabelLimitMON.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitMON.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitMON_CheckedChanged);
            // 
            // RiderEdit_LabelLimitPLA
            // 
            this.RiderEdit_LabelLimitPLA.Location = new System.Drawing.Point(8, 272);
            this.RiderEdit_LabelLimitPLA.Name = "RiderEdit_LabelLimitPLA";
            this.RiderEdit_LabelLimitPLA.Size = new System.Drawing.Size(250, 20);
            this.RiderEdit_LabelLimitPLA.TabIndex = 27;
            this.RiderEdit_LabelLimitPLA.Text = "checkBox1";
            this.RiderEdit_LabelLimitPLA.UseVisualStyleBackColor = true;
            this.RiderEdit_LabelLimitPLA.CheckedChanged += new System.EventHandler(this.RiderEdit_LabelLimitPLA_CheckedChanged);
            // 
            // RiderEdit_LimitACC
            // 
            this.RiderEdit_LimitACC.Location = new System.Drawing.Point(276, 514);
            this.RiderEdit_LimitACC.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitACC.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitACC.Name = "RiderEdit_LimitACC";
            this.RiderEdit_LimitACC.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitACC.TabIndex = 50;
            this.RiderEdit_LimitACC.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitSPR
            // 
            this.RiderEdit_LimitSPR.Location = new System.Drawing.Point(276, 492);
            this.RiderEdit_LimitSPR.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitSPR.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitSPR.Name = "RiderEdit_LimitSPR";
            this.RiderEdit_LimitSPR.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitSPR.TabIndex = 48;
            this.RiderEdit_LimitSPR.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitBAR
            // 
            this.RiderEdit_LimitBAR.Location = new System.Drawing.Point(276, 470);
            this.RiderEdit_LimitBAR.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitBAR.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitBAR.Name = "RiderEdit_LimitBAR";
            this.RiderEdit_LimitBAR.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitBAR.TabIndex = 46;
            this.RiderEdit_LimitBAR.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitPAV
            // 
            this.RiderEdit_LimitPAV.Location = new System.Drawing.Point(276, 448);
            this.RiderEdit_LimitPAV.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitPAV.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitPAV.Name = "RiderEdit_LimitPAV";
            this.RiderEdit_LimitPAV.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitPAV.TabIndex = 44;
            this.RiderEdit_LimitPAV.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitREC
            // 
            this.RiderEdit_LimitREC.Location = new System.Drawing.Point(276, 426);
            this.RiderEdit_LimitREC.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitREC.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitREC.Name = "RiderEdit_LimitREC";
            this.RiderEdit_LimitREC.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitREC.TabIndex = 42;
            this.RiderEdit_LimitREC.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitRES
            // 
            this.RiderEdit_LimitRES.Location = new System.Drawing.Point(276, 404);
            this.RiderEdit_LimitRES.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitRES.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitRES.Name = "RiderEdit_LimitRES";
            this.RiderEdit_LimitRES.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitRES.TabIndex = 40;
            this.RiderEdit_LimitRES.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitEND
            // 
            this.RiderEdit_LimitEND.Location = new System.Drawing.Point(276, 382);
            this.RiderEdit_LimitEND.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitEND.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitEND.Name = "RiderEdit_LimitEND";
            this.RiderEdit_LimitEND.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitEND.TabIndex = 38;
            this.RiderEdit_LimitEND.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitCLM
            // 
            this.RiderEdit_LimitCLM.Location = new System.Drawing.Point(276, 360);
            this.RiderEdit_LimitCLM.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitCLM.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitCLM.Name = "RiderEdit_LimitCLM";
            this.RiderEdit_LimitCLM.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitCLM.TabIndex = 36;
            this.RiderEdit_LimitCLM.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitDES
            // 
            this.RiderEdit_LimitDES.Location = new System.Drawing.Point(276, 338);
            this.RiderEdit_LimitDES.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitDES.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitDES.Name = "RiderEdit_LimitDES";
            this.RiderEdit_LimitDES.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitDES.TabIndex = 34;
            this.RiderEdit_LimitDES.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitVAL
            // 
            this.RiderEdit_LimitVAL.Location = new System.Drawing.Point(276, 316);
            this.RiderEdit_LimitVAL.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitVAL.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitVAL.Name = "RiderEdit_LimitVAL";
            this.RiderEdit_LimitVAL.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitVAL.TabIndex = 32;
            this.RiderEdit_LimitVAL.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitMON
            // 
            this.RiderEdit_LimitMON.Location = new System.Drawing.Point(276, 294);
            this.RiderEdit_LimitMON.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitMON.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitMON.Name = "RiderEdit_LimitMON";
            this.RiderEdit_LimitMON.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitMON.TabIndex = 30;
            this.RiderEdit_LimitMON.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_LimitPLA
            // 
            this.RiderEdit_LimitPLA.Location = new System.Drawing.Point(276, 272);
            this.RiderEdit_LimitPLA.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.RiderEdit_LimitPLA.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RiderEdit_LimitPLA.Name = "RiderEdit_LimitPLA";
            this.RiderEdit_LimitPLA.Size = new System.Drawing.Size(40, 20);
            this.RiderEdit_LimitPLA.TabIndex = 28;
            this.RiderEdit_LimitPLA.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // RiderEdit_AgeDecline
            // 
            this.RiderEdit_AgeDecline.Location = new System.Drawing.Point(263, 52);
            this.RiderEdit_AgeDecline.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.RiderEdit_AgeDecline.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.RiderEdit_AgeDecline.Name = "RiderEdit_AgeDecline";
            this.RiderEdit_AgeDecline.Size = new System.Drawing.Size(53, 20);
            this.RiderEdit_AgeDecline.TabIndex = 21;
            this.RiderEdit_AgeDecline.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // RiderEdit_taille
            // 
            this.RiderEdit_taille.Location = new System.Drawing.Point(263, 8);
            this.RiderEdit_taille.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.RiderEdit_taille.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.RiderEdit_taille.Name = "RiderEdit_taille";
            this.RiderEdit_taille.Size = new System.Drawing.Size(53, 20);
            this.RiderEdit_taille.TabIndex = 20;
            this.RiderEdit_taille.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // RiderEdit_WorldChOld
            // 
            this.RiderEdit_WorldChOld.AutoSize = true;
            this.RiderEdit_WorldChOld.Location = new System.Drawing.Point(8, 206);
            this.RiderEdit_WorldChOld.Name = "RiderEdit_WorldChOld";
            this.RiderEdit_WorldChOld.Size = new System.Drawing.Size(175, 17);
            this.RiderEdit_WorldChOld.TabIndex = 27;
            this.RiderEdit_WorldChOld.Text = "(caché)World Former Champion";
            this.RiderEdit_WorldChOld.UseVisualStyleBackColor = true;
            // 
            // RiderEdit_NatChOld
            // 
            this.RiderEdit_NatChOld.AutoSize = true;
            this.RiderEdit_NatChOld.Location = new System.Drawing.Point(8, 162);
            this.RiderEdit_NatChOld.Name = "RiderEdit_NatChOld";
            this.RiderEdit_NatChOld.Size = new System.Drawing.Size(186, 17);
            this.RiderEdit_NatChOld.TabIndex = 24;
            this.RiderEdit_NatChOld.Text = "(caché)National Former Champion";
            this.RiderEdit_NatChOld.UseVisualStyleBackColor = true;
            // 
            // RiderEdit_WorldChTT
            // 
            this.RiderEdit_WorldChTT.Location = new System.Drawing.Point(8, 140);
            this.RiderEdit_WorldChTT.Name = "RiderEdit_WorldChTT";
            this.RiderEdit_WorldChTT.Size = new System.Drawing.Size(300, 20);
            this.RiderEdit_WorldChTT.TabIndex = 25;
            this.RiderEdit_WorldChTT.Text = "World TT Champion";
            this.RiderEdit_WorldChTT.UseVisualStyleBackColor = true;
            // 
            // RiderEdit_WorldCh
            // 
            this.RiderEdit_WorldCh.Location = new System.Drawing.Point(8, 118);
            this.RiderEdit_WorldCh.Name = "RiderEdit_WorldCh";
            this.RiderEdit_WorldCh.Size = new System.Drawing.Size(300, 20);
            this.RiderEdit_WorldCh.TabIndex = 24;
            this.RiderEdit_WorldCh.Text = "World Champion";
            this.RiderEdit_WorldCh.UseVisualStyleBackColor = true;
            // 
            // RiderEdit_NatChTT
            // 
            this.RiderEdit_NatChTT.Location = new System.Drawing.Point(8, 96);
            this.RiderEdit_NatChTT.Name = "RiderEdit_NatChTT";
            this.RiderEdit_NatChTT.Size = new System.Drawing.Size(300, 20);
            this.RiderEdit_NatChTT.TabIndex = 23;
            this.RiderEdit_NatChTT.Text = "National TT Champion";
            this.RiderEdit_NatChTT.UseVisualStyleBackColor = true;
            // 
            // RiderEdit_NatCh
            // 
            this.RiderEdit_NatCh.Location = new System.Drawing.Point(8, 74);
            this.RiderEdit_NatCh.Name = "RiderEdit_NatCh";
            this.RiderEdit_NatCh.Size = new System.Drawing.Size(300, 20);
            this.RiderEdit_NatCh.TabIndex = 22;
            this.RiderEdit_NatCh.Text = "National Champion";
            this.RiderEdit_NatCh.UseVisualStyleBackColor = true;
            // 
            // RiderEdit_WillRetire
            // 
            this.RiderEdit_WillRetire.Location = new System.Drawing.Point(8, 250);
            this.RiderEdit_WillRetire.Name = "RiderEdit_WillRetire";
            this.RiderEdit_WillRetire.Size = new System.Drawing.Size(300, 20);
            this.RiderEdit_WillRetire.TabIndex = 26;
            this.RiderEdit_WillRetire.Text = "Prendra sa retraite en fin de saison";
            this.RiderEdit_WillRetire.UseVisualStyleBackColor = true;
            // 
            // CyclistView_AgeDecline
            // 
            this.CyclistView_AgeDecline.Location = new System.Drawing.Point(8, 52);
            this.CyclistView_AgeDecline.Name = "CyclistView_AgeDecline";
            this.CyclistView_AgeDecline.Size = new System.Drawing.Size(249, 20);
            this.CyclistView_AgeDecline.TabIndex = 122;
            this.CyclistView_AgeDecline.Text = "AgeDecline";
            this.CyclistView_AgeDecline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SearchTextCyclist
            // 
            this.SearchTextCyclist.Location = new System.Drawing.Point(120, 8);
            this.SearchTextCyclist.Name = "SearchTextCyclist";
            this.SearchTextCyclist.Size = new System.Drawing.Size(120, 20);
            this.SearchTextCyclist.TabIndex = 0;
            this.SearchTextCyclist.TextChanged += new System.EventHandler(this.SearchTextCyclist_TextChanged);
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.CyclistTab);
            this.MainTab.Controls.Add(this.TrackTab);
            this.MainTab.Controls.Add(this.TeamTab);
            this.MainTab.Controls.Add(this.RaceTab);
            this.MainTab.HotTrack = true;
            this.MainTab.Location = new System.Drawing.Point(5, 33);
            this.MainTab.Multiline = true;
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Size = new System.Drawing.Size(1000, 700);
            this.MainTab.TabIndex = 0;
            this.MainTab.Visible = false;
            this.MainTab.SelectedIndexChanged += new System.EventHandler(this.MainTab_SelectedIndexChanged);
            // 
            // DialBoxChangeClassifXML
            // 
            this.DialBoxChangeClassifXML.Filter = "XML Classification files|*.xml";
            this.DialBoxChangeClassifXML.FileOk += new System.ComponentModel.CancelEventHandler(this.DialBoxChangeClassifXML_FileOk);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 732);
            this.Controls.Add(this.WaitFrame);
            this.Controls.Add(this.ChooseRoadTeam);
            this.Controls.Add(this.ChooseNationalTeam);
            this.Controls.Add(this.Menubar);
            this.Controls.Add(this.ChooseNation);
            this.Controls.Add(this.MainTab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PCM Database Editor 2014";
            this.Load += new System.EventHandler(this.Main_Load);
            this.WaitFrame.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChooseNation)).EndInit();
            this.Menubar.ResumeLayout(false);
            this.Menubar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeamViewbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChooseNationalTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChooseRoadTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoadTeamBindingSource)).EndInit();
            this.RaceTab.ResumeLayout(false);
            this.RaceTab.PerformLayout();
            this.RaceView_Info.ResumeLayout(false);
            this.RaceView_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RaceViewFilter)).EndInit();
            this.TeamTab.ResumeLayout(false);
            this.TeamTab.PerformLayout();
            this.TeamView_Equipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TeamViewFilter)).EndInit();
            this.TeamView_Info.ResumeLayout(false);
            this.TeamView_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeamEdit_PhotoLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeamEdit_PhotoMaillot)).EndInit();
            this.TeamView_Option.ResumeLayout(false);
            this.TeamView_Option.PerformLayout();
            this.TrackTab.ResumeLayout(false);
            this.TrackTab.PerformLayout();
            this.TrackView_Info.ResumeLayout(false);
            this.TrackView_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_Age)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_Acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_Res)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackEdit_Sta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackViewFilter)).EndInit();
            this.CyclistTab.ResumeLayout(false);
            this.CyclistTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChooseRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CyclistViewFilter)).EndInit();
            this.CreateRiderTab.ResumeLayout(false);
            this.CreateRiderInfoMin.ResumeLayout(false);
            this.CreateRiderInfoMin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_PRL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_ACC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_SPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_BAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_PAV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_REC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_RES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_END)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_Photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_CLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_DES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_VAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_MON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_PLA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_Potentiel)).EndInit();
            this.CreateRiderOptionnal.ResumeLayout(false);
            this.CreateRiderOptionnal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_poids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitPRL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitACC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitSPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitBAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitPAV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitREC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitRES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitEND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitCLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitDES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitMON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_LimitPLA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_AgeDecline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiderEdit_taille)).EndInit();
            this.MainTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RoadRaceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StageListBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
