/*
 * Main window of the database editor. The constructor checks for a profile through
 * Path.CheckMyDocs and builds the controls, and Main_Load then either closes the application or
 * sets up languages and calendar combos. Opening a CDB file converts it through IO_functions and
 * hands the resulting XML path to the XML-open handler, so both open paths end in the same state.
 * That handler fills m_DatabaseClient and m_Working_Directory, binds every grid to a table of the
 * loaded database, fills the UCI class combo and enables the save menus. The save handlers need
 * that load first, because they read m_DatabaseClient and m_Working_Directory.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

namespace DatabaseEditor
{
	public partial class Main : Form
	{
		// ==============
		// OBJETS MARQUE 
		// ==============
		/// <summary>
		/// Group box used to wait for loading data
		/// </summary>
		private GroupBox WaitFrame;
		/// <summary>
		/// Passed with WaitLabel to IO_functions.LoadDatabase and SaveDatabase, which receive them
		/// while WaitFrame is shown around each call.
		/// </summary>
		private ProgressBar WaitBar;
		private Label WaitLabel;

		/// <summary>
		/// Bound to the DYN_team table with Const.filterteam applied, and TeamViewFilter is bound
		/// to the same table, so the team tab lists only rows that pass that filter.
		/// </summary>
		private BindingSource TeamViewbindingSource;

		private System.Windows.Forms.DataGridView ChooseNation;

		private System.Windows.Forms.ToolStripMenuItem françaisToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem españolToolStripMenuItem;

		/// <summary>
		///  Menu
		/// </summary>
		private ToolStrip Menubar;
		private System.Windows.Forms.ToolStripDropDownButton MenuBar_File;
		private System.Windows.Forms.ToolStripMenuItem MenuBar_file_OpenCDB;
		private System.Windows.Forms.ToolStripMenuItem MenuBar_file_OpenXML;
		private System.Windows.Forms.ToolStripMenuItem MenuBar_file_SaveXML;
		private System.Windows.Forms.ToolStripMenuItem MenuBar_file_Quit;
		private System.Windows.Forms.ToolStripDropDownButton MenuBar_Language;

		private DataGridView ChooseNationalTeam;
		private DataGridView ChooseRoadTeam;
		/// <summary>
		/// Holds a Copy of DYN_team, so ChooseRoadTeam has its own table and default view, and the
		/// filter set on the team tab's view does not hide rows here.
		/// </summary>
		private BindingSource RoadTeamBindingSource;

		private OpenFileDialog ChangeJersey;
		private OpenFileDialog ChangeTeamLogo;
		private System.Windows.Forms.ToolStripMenuItem MenuBar_file_SaveCDB;
		private SaveFileDialog DialBox_SaveCDB;
		private TabPage RaceTab;
		private TabPage TeamTab;
		private Button CreateNewTeam;
		private DataGridView TeamViewFilter;
		private Label SearchLabelTeam;
		private TextBox SearchTextTeam;
		private GroupBox TeamView_Info;
		private Label HiddenTeamLogo;
		private PictureBox TeamEdit_PhotoLogo;
		private PictureBox TeamEdit_PhotoMaillot;
		private Button CreateTeamDelete;
		private Label TeamEdit_jersey_abbreviation;
		private MaskedTextBox TeamEdit_ID;
		private MaskedTextBox TeamEdit_CountryId;
		private GroupBox TeamView_Option;
		private ComboBox TeamView_Calendar2;
		private ComboBox TeamView_Calendar1;
		private Label TeamView_Calendars;
		private Label TeamEdit_Country;
		private Label TeamView_Pays_label;
		private Button CreateTeamValidate;
		private GroupBox TeamView_Equipment;
		private ComboBox TeamEdit_ComboGear;
		private ComboBox TeamEdit_ComboWheel;
		private ComboBox TeamEdit_ComboFrame;
		private TextBox TeamEdit_mail;
		private Label TeamView_Mail_label;
		private TextBox TeamEdit_manG;
		private Label TeamView_ManG_label;
		private TextBox TeamEdit_shortname;
		private TextBox TeamEdit_abbr;
		private TextBox TeamEdit_name;
		private Label TeamView_ShortNom_label;
		private Label TeamView_Abb_label;
		private Label TeamView_Nom_label;
		private TabPage TrackTab;
		private GroupBox TrackView_Info;
		private PictureBox TrackEdit_photo;
		private Label TrackEdit_TGAphoto;
		private NumericUpDown TrackEdit_Age;
		private Label TrackView_LabelFirstName;
		private NumericUpDown TrackEdit_Acc;
		private TextBox TrackEdit_Surname;
		private NumericUpDown TrackEdit_Res;
		private Label TrackView_LabelLastName;
		private NumericUpDown TrackEdit_Sta;
		private MaskedTextBox TrackEdit_ID;
		private MaskedTextBox TrackEdit_Name;
		private Label TrackView_LabelCountry;
		private MaskedTextBox TrackEdit_CountryId;
		private Label TrackView_LabelAge;
		private Label TrackEdit_Country;
		private Label TrackView_LabelACC;
		private Label TrackView_LabelRES;
		private Label TrackView_LabelSTA;
		private Button CreateTrackRiderDelete;
		private Button CreateTrackRiderValidate;
		private Button AddNewTrackRider;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem openCDBToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openXMLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveXMLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
		private System.Windows.Forms.OpenFileDialog Dialbox_OpenCDB;
		private System.Windows.Forms.OpenFileDialog Dialbox_OpenXML;
		private System.Windows.Forms.OpenFileDialog ChangeTgaPhoto;
		private DataGridView TrackViewFilter;
		private Label SearchLabelTrack;
		private TextBox SearchTextTrack;
		private TabPage CyclistTab;
		private Button CreateRiderDelete;
		private Button CreateRiderValidate;
		private Button AddNewRider;
		private DataGridView CyclistViewFilter;
		private Label SearchLabelCyclist;
		private TabControl CreateRiderTab;
		private TabPage CreateRiderInfoMin;
		private NumericUpDown RiderEdit_ACC;
		private NumericUpDown RiderEdit_SPR;
		private NumericUpDown RiderEdit_BAR;
		private NumericUpDown RiderEdit_PAV;
		private NumericUpDown RiderEdit_REC;
		private NumericUpDown RiderEdit_RES;
		private NumericUpDown RiderEdit_END;
		private NumericUpDown RiderEdit_CLM;
		private NumericUpDown RiderEdit_DES;
		private NumericUpDown RiderEdit_VAL;
		private NumericUpDown RiderEdit_MON;
		private NumericUpDown RiderEdit_PLA;
		private MaskedTextBox RiderEdit_Id;
		private MaskedTextBox RiderEdit_Name;
		private MaskedTextBox RiderEdit_CountryId;
		private MaskedTextBox RiderEdit_TeamId;
		private NumericUpDown RiderEdit_Potentiel;
		private Label RiderEdit_Country;
		private Label RiderEdit_Team;
		private DateTimePicker RiderEdit_BirthDay;
		private Label CyclistView_LabelPotentiel;
		private Label CyclistView_LabelPL;
		private Label CyclistView_LabelACC;
		private Label CyclistView_LabelMO;
		private Label CyclistView_LabelEND;
		private Label CyclistView_LabelRES;
		private Label CyclistView_LabelREC;
		private Label CyclistView_LabelSPR;
		private Label CyclistView_LabelPAV;
		private Label CyclistView_LabelVAL;
		private Label CyclistView_LabelBAR;
		private Label CyclistView_LabelDES;
		private Label CyclistView_LabelTT;
		private Label CyclistView_LabelFirstName;
		private Label CyclistView_LabelBirthday;
		private Label CyclistView_LabelCountry;
		private Label CyclistView_LabelTeam;
		private Label CyclistView_LabelLastName;
		private TextBox RiderEdit_Surname;
		private TabPage CreateRiderOptionnal;
		private PictureBox RiderEdit_Photo;
		private NumericUpDown RiderEdit_LimitACC;
		private NumericUpDown RiderEdit_LimitSPR;
		private NumericUpDown RiderEdit_LimitBAR;
		private NumericUpDown RiderEdit_LimitPAV;
		private NumericUpDown RiderEdit_LimitREC;
		private NumericUpDown RiderEdit_LimitRES;
		private NumericUpDown RiderEdit_LimitEND;
		private NumericUpDown RiderEdit_LimitCLM;
		private NumericUpDown RiderEdit_LimitDES;
		private NumericUpDown RiderEdit_LimitVAL;
		private NumericUpDown RiderEdit_LimitMON;
		private NumericUpDown RiderEdit_LimitPLA;
		private NumericUpDown RiderEdit_AgeDecline;
		private NumericUpDown RiderEdit_taille;
		private CheckBox RiderEdit_WorldChOld;
		private CheckBox RiderEdit_NatChOld;
		private CheckBox RiderEdit_WorldChTT;
		private CheckBox RiderEdit_WorldCh;
		private CheckBox RiderEdit_NatChTT;
		private CheckBox RiderEdit_NatCh;
		private CheckBox RiderEdit_WillRetire;
		private Label CyclistView_AgeDecline;
		private Label RiderEdit_TGAphoto;
		private TextBox SearchTextCyclist;
		private TabControl MainTab;
		private GroupBox RaceView_Info;
		private Label RaceView_RaceName;
		private Label RaceView_ClassifXML;
		private Label RaceView_Country;
		private MaskedTextBox RaceEditID;
		private MaskedTextBox RaceEditName;
		private MaskedTextBox RaceEditCountryID;
		private Label RaceEditCountry;
		private Label RaceEditClassifXML;
		private Button CreateRaceDelete;
		private Button CreateRaceValidate;
		private Button AddNewRace;
		private DataGridView RaceViewFilter;
		private Label SearchLabelRace;
		private TextBox SearchTextRace;
		private TextBox RaceEditOrganisateurs;
		private Label RaceView_Mail;
		private ComboBox RaceEditComboUCIClass;
		private Label RaceView_UCIClass;
		private Label RaceView_TypeTour;
		private ComboBox RaceEditComboTypeTour;
		/// <summary>
		/// Bound to STA_race with Const.filterracenonat, and RaceViewFilter shows that filtered
		/// default view, the same way as the team tab.
		/// </summary>
		private BindingSource RoadRaceBindingSource;
		private MaskedTextBox RaceEditfkIDUCIClass;
		private OpenFileDialog DialBoxChangeClassifXML;
		private BindingSource StageListBindingSource;
		private OpenFileDialog DialBoxChangeStageXML;
		private CheckBox RiderEdit_LabelLimitMON;
		private CheckBox RiderEdit_LabelLimitPLA;
		private CheckBox RiderEdit_LabelLimitACC;
		private CheckBox RiderEdit_LabelLimitSPR;
		private CheckBox RiderEdit_LabelLimitBAR;
		private CheckBox RiderEdit_LabelLimitPAV;
		private CheckBox RiderEdit_LabelLimitREC;
		private CheckBox RiderEdit_LabelLimitRES;
		private CheckBox RiderEdit_LabelLimitEND;
		private CheckBox RiderEdit_LabelLimitCLM;
		private CheckBox RiderEdit_LabelLimitDES;
		private CheckBox RiderEdit_LabelLimitVAL;
		private ToolStripLabel MenuBar_Credits;
		private NumericUpDown RiderEdit_PRL;
		private Label CyclistView_LabelPRL;
		private CheckBox RiderEdit_LabelLimitPRL;
		private NumericUpDown RiderEdit_LimitPRL;
		private CheckBox RiderEdit_LabelTaille;
		private CheckBox RiderEdit_LabelPoids;
		private NumericUpDown RiderEdit_poids;
		private CheckBox RiderEdit_WorldChTTOld;
		private CheckBox RiderEdit_NatChTTOld;
		private DataGridView ChooseRegion;
		private RadioButton TeamEdit_DivisionCT;
		private RadioButton TeamEdit_DivisionCTPro;
		private RadioButton TeamEdit_DivisionPT;
		private ComboBox TeamView_Calendar3;
		private Label TeamEdit_LabelGear;
		private Label TeamEdit_LabelWheel;
		private Label TeamEdit_LabelFrame;

		/// <summary>
		/// Importing databases
		/// </summary>
		private IO_functions m_ImportCDB;

		/// <summary>
		/// user's working directory
		/// </summary>
		public string m_Working_Directory = null;

		/// <summary>
		/// Null until an XML database is loaded in Dialbox_OpenXML_FileOk, and each load replaces
		/// it. Every grid, the UCI class combo and both save handlers read from it.
		/// </summary>
		public CyanideDatabase m_DatabaseClient = null;

		/// <summary>
		/// Used when a jersey, logo or rider photo is changed. See PictureChanger form.
		/// </summary>
		public PictureBox m_CurrentEditedPhoto;
		/// <summary>
		/// Like m_CurrentEditedPhoto, it is reset to null in Main_Load, so no edit target exists
		/// when the window first appears.
		/// </summary>
		public Label m_CurrentEditedLabel;
		public MaskedTextBox m_CurrentEditedLabelId;

		/// <summary>
		/// Set in the constructor, before the controls exist. It is acted on in Main_Load, where
		/// the message box can be shown and the application closed.
		/// </summary>
		private bool KillApplication;

		private System.ComponentModel.IContainer components;

		// ==================
		// CONSTRUCTEUR MAIN
		// ==================
		/// <summary>
		/// Initialise toutes l'interface graphique.
		/// </summary>
		public Main()
		{
			// True when Path.CheckMyDocs returns false, which means the check failed.
			KillApplication = !Path.CheckMyDocs();

			// Importing databases instance
			m_ImportCDB = new IO_functions();

			// Creates the controls. Every later handler here uses them, so they must exist before
			// Main_Load runs.
			InitializeComponent();
		}

		private void Main_Load(object sender, EventArgs e)
		{
			// The return stops the languages, menus and combos from being set up once
			// Application.Exit has been requested.
			if (KillApplication)
			{
				MessageBox.Show(@"Please launch pcm before launching the editor. You need a profile");
				Application.Exit();
				return;
			}

			InitLanguages();

			// Without the export directory there is nothing to open as XML, so that menu item
			// starts disabled. A later load enables it again.
			if (!Path.DirectoryExists(Path.str_EXPORT_DIRECTORY))
			{
				MenuBar_file_OpenXML.Enabled = false;
			}

			m_CurrentEditedPhoto = null;
			m_CurrentEditedLabel = null;
			m_CurrentEditedLabelId = null;

			InitComboboxes();
			InitGui();
		}

		private void InitEquipment(int _nbequipments)
		{
		}

		// =============================
		// INIT DIVERS TRUCS
		// =============================
		private void InitComboboxes()
		{
			// Clearing first means that a second call rebuilds the lists instead of adding the
			// calendars twice.
			TeamView_Calendar1.Items.Clear();
			TeamView_Calendar2.Items.Clear();
			TeamView_Calendar3.Items.Clear();

			TeamView_Calendar1.Items.AddRange(Const.Calendars);
			TeamView_Calendar2.Items.AddRange(Const.Calendars);
			// Only the second and third calendar combos get the trailing "-" entry, so the first
			// calendar combo can hold only a real calendar. With three entries in Const.Calendars,
			// "-" sits at index 3 in both lists.
			TeamView_Calendar2.Items.Add("-");			
			TeamView_Calendar3.Items.AddRange(Const.Calendars);
			TeamView_Calendar3.Items.Add("-");
		}

		// =========================================
		// EVENEMENTS LIES A LA BARRE DE MENU 
		// Partie IO
		// =========================================
		private void MenuBar_file_OpenCDB_Click(object sender, EventArgs e)
		{
			// Path.CopyOfficialRelease runs every time, before the dialog opens on the custom
			// database directory.
			Path.CopyOfficialRelease();
			Dialbox_OpenCDB.InitialDirectory = Path.str_PCM_CUSTOMDB_DIRECTORY;
			// The file is read only in Dialbox_OpenCDB_FileOk, which fires when the user confirms
			// a file. Cancelling leaves the current database untouched.
			Dialbox_OpenCDB.ShowDialog();
		}

		private void MenuBar_file_OpenXML_Click(object sender, EventArgs e)
		{
			Dialbox_OpenXML.InitialDirectory = Path.str_EXPORT_DIRECTORY;
			Dialbox_OpenXML.ShowDialog();
		}

		private void MenuBar_file_SaveXML_Click(object sender, EventArgs e)
		{
			WaitFrame.Visible = true;
			// The save runs on the UI thread. WaitFrame stays visible until SaveDatabase returns,
			// and the success message follows it.
			IO_functions.SaveDatabase(m_DatabaseClient, m_Working_Directory, WaitBar, WaitLabel);
			WaitFrame.Visible = false;
			Language.MsgBox("XMLSaveSuccess");
		}

		private void MenuBar_file_SaveCDB_Click(object sender, EventArgs e)
		{
			DialBox_SaveCDB.InitialDirectory = Path.str_PCM_CUSTOMDB_DIRECTORY;
			DialBox_SaveCDB.ShowDialog();
		}

		private void MenuBar_file_Quit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void Dialbox_OpenCDB_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string lpszDB = Dialbox_OpenCDB.FileName;
			// OpenDatabaseFromCDB returns the path of the XML export made from the chosen CDB, and
			// that path becomes the file the XML loader reads.
			string strDBimportExportPath = IO_functions.OpenDatabaseFromCDB(lpszDB);

			// finaly, set the openXml button as clickable
			this.openXMLToolStripMenuItem.Enabled = true;

			// for the moment, opening database definitively means open last DB exported in xml
			Dialbox_OpenXML.FileName = strDBimportExportPath;
			// Calls the XML handler directly instead of opening its dialog, so the CDB route runs
			// the same binding and menu setup as the XML route.
			Dialbox_OpenXML_FileOk(sender, e);
		}

		private void Dialbox_OpenXML_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The parent folder of the chosen XML becomes the working directory that both save
			// handlers pass to IO_functions.SaveDatabase.
			m_Working_Directory = Path.GetParent(Dialbox_OpenXML.FileName);

			WaitFrame.Visible = true;
			// Replaces any database loaded before. The grids below are then re-bound to the new
			// tables.
			m_DatabaseClient = IO_functions.LoadDatabase(Dialbox_OpenXML.FileName, WaitBar, WaitLabel);
			WaitFrame.Visible = false;
			// Makes MainTab visible only after the load has finished, so the tabs never show
			// without data.
			EnableControls();

			// INIT GRILLES ET BINDINGSOURCE

			CyclistViewFilter.DataSource = m_DatabaseClient.SelectDataTable("DYN_cyclist");
			InitDataGrid(CyclistViewFilter);

			RoadTeamBindingSource.DataSource = m_DatabaseClient.SelectDataTable("DYN_team").Copy();
			ChooseRoadTeam.DataSource = RoadTeamBindingSource.DataSource;
			InitDataGrid(ChooseRoadTeam);

			TeamViewbindingSource.DataSource = m_DatabaseClient.SelectDataTable("DYN_team");
			// The filter is applied to the binding source, whose list is the table's default view.
			// The grid, bound to the table, shows that same view, so it lists the filtered rows.
			TeamViewbindingSource.Filter = Const.filterteam;
			TeamViewFilter.DataSource = TeamViewbindingSource.DataSource;
			InitDataGrid(TeamViewFilter);

			TrackViewFilter.DataSource = m_DatabaseClient.SelectDataTable("DYN_track_cyclist");
			InitDataGrid(TrackViewFilter);

			RoadRaceBindingSource.DataSource = m_DatabaseClient.SelectDataTable("STA_race");
			RoadRaceBindingSource.Filter = Const.filterracenonat;
			RaceViewFilter.DataSource = RoadRaceBindingSource.DataSource;
			InitDataGrid(RaceViewFilter);

			ChooseNation.DataSource = m_DatabaseClient.SelectDataTable("STA_country");
			InitDataGrid(ChooseNation);

			ChooseRegion.DataSource = m_DatabaseClient.SelectDataTable("STA_region");
			InitDataGrid(ChooseRegion);

			ChooseNationalTeam.DataSource = m_DatabaseClient.SelectDataTable("DYN_national_team");
			InitDataGrid(ChooseNationalTeam);

			// INIT COMBOBOX
			RaceEditComboUCIClass.Items.Clear();
			// Goes through every row of STA_UCI_class and adds the CONSTANT text of each class
			// whose IDUCI_class is below Const.UCIClass_MaxIdWTCT. If that limit were 5, ids 1 to
			// 4 would be listed and 5 would not. The combo order follows the table's row order, so
			// a combo index need not equal a class id. A non-numeric id makes int.Parse throw.
			int lenUCIClass = m_DatabaseClient.SelectTable("STA_UCI_class").GetNumRows();
			for (int i = 0; i < lenUCIClass; i++)
			{
				int val = int.Parse(m_DatabaseClient.GetValueFromIndex("STA_UCI_class", "IDUCI_class", i).ToString());
				if (val < Const.UCIClass_MaxIdWTCT) 
				{
					RaceEditComboUCIClass.Items.Add(m_DatabaseClient.GetValueFromIndex("STA_UCI_class", "CONSTANT", i).ToString());
				}
			}

			// ACTIVATE MENU
			MenuBar_file_SaveCDB.Enabled = true;
			// Both save menus become usable here, once m_DatabaseClient and m_Working_Directory
			// have been set by a load.
			MenuBar_file_SaveXML.Enabled = true;
			MenuBar_file_OpenXML.Enabled = true;
		}

		/// <summary>
		/// Tagging happens before saving, so the tag goes into the XML that is written and then
		/// converted.
		/// </summary>
		private void DialBox_SaveCDB_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// TAG CYCLIST AS EDITOR
			IO_functions.TagEditorDatabase(m_DatabaseClient);

			WaitFrame.Visible = true;
			// SaveDatabase returns the path of the XML it wrote, and ExportDatabaseToCdb turns
			// that file into the CDB the user named in the dialog.
			string newFile = IO_functions.SaveDatabase(m_DatabaseClient, m_Working_Directory, WaitBar, WaitLabel);
			WaitFrame.Visible = false;
			IO_functions.ExportDatabaseToCdb(newFile, DialBox_SaveCDB.FileName);
		}

		private void EnableControls()
		{
			MainTab.Visible = true;
			// A second Save XML item is enabled here, apart from MenuBar_file_SaveXML, which
			// Dialbox_OpenXML_FileOk enables itself.
			saveXMLToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Each known grid is sorted ascending on one column and has its new-row line turned off.
		/// All its columns are hidden except that one, which is stretched across the grid. A grid
		/// matching none of the cases gets only its handle created. The bound table must contain
		/// the named column, because Columns[...] gives null otherwise and the Sort and Visible
		/// calls fail.
		/// </summary>
		private void InitDataGrid(DataGridView datagrid)
		{
			// Mono shows again the columns hidden before a grid's handle exists, so it is made first.
			IntPtr handle = datagrid.Handle;
			// Cyclist and track-cyclist tables share the gene_sz_lastname column, so one branch
			// serves both grids.
			if (datagrid == CyclistViewFilter || datagrid == TrackViewFilter)
			{
				datagrid.Sort(datagrid.Columns["gene_sz_lastname"], System.ComponentModel.ListSortDirection.Ascending);
				datagrid.AllowUserToAddRows = false;
				foreach (DataGridViewColumn col in datagrid.Columns)
				{
					col.Visible = false;
				}
				datagrid.Columns["gene_sz_lastname"].Visible = true;
				// AJUSTEMENT DE LARGEUR
				datagrid.Columns["gene_sz_lastname"].Width = datagrid.Width - Const.SizeScroll;
			}
			else
			{
				#region DataGridOther		
				// Teams are listed by gene_sz_name. This is the filtered team view bound above.
				if (datagrid == TeamViewFilter)
				{
					datagrid.Sort(datagrid.Columns["gene_sz_name"], System.ComponentModel.ListSortDirection.Ascending);
					datagrid.AllowUserToAddRows = false;
					foreach (DataGridViewColumn col in datagrid.Columns)
					{
						col.Visible = false;
					}
					datagrid.Columns["gene_sz_name"].Visible = true;
					// AJUSTEMENT DE LARGEUR
					datagrid.Columns["gene_sz_name"].Width = datagrid.Width - Const.SizeScroll;
				}
				else if (datagrid == RaceViewFilter)
				{
					// Races are sorted and shown by gene_sz_race_name.
					datagrid.Sort(datagrid.Columns["gene_sz_race_name"], System.ComponentModel.ListSortDirection.Ascending);
					datagrid.AllowUserToAddRows = false;
					foreach (DataGridViewColumn col in datagrid.Columns)
					{
						col.Visible = false;
					}
					datagrid.Columns["gene_sz_race_name"].Visible = true;
					// AJUSTEMENT DE LARGEUR
					datagrid.Columns["gene_sz_race_name"].Width = datagrid.Width - Const.SizeScroll;
				}
				else if (datagrid == ChooseNation)
				{
					// Countries are listed by their CONSTANT column.
					datagrid.Sort(datagrid.Columns["CONSTANT"], System.ComponentModel.ListSortDirection.Ascending);
					datagrid.AllowUserToAddRows = false;
					foreach (DataGridViewColumn col in datagrid.Columns)
					{
						col.Visible = false;
					}
					datagrid.Columns["CONSTANT"].Visible = true;
					// AJUSTEMENT DE LARGEUR
					datagrid.Columns["CONSTANT"].Width = datagrid.Width - Const.SizeScroll;
				}
				else if (datagrid == ChooseRegion)
				{
					// Regions use the same CONSTANT column layout as countries.
					datagrid.Sort(datagrid.Columns["CONSTANT"], System.ComponentModel.ListSortDirection.Ascending);
					datagrid.AllowUserToAddRows = false;
					foreach (DataGridViewColumn col in datagrid.Columns)
					{
						col.Visible = false;
					}
					datagrid.Columns["CONSTANT"].Visible = true;
					// AJUSTEMENT DE LARGEUR
					datagrid.Columns["CONSTANT"].Width = datagrid.Width - Const.SizeScroll;
				}
				else if (datagrid == ChooseRoadTeam)
				{
					// This grid works on the copied team table, so its sort does not change the
					// order in the team tab.
					datagrid.Sort(datagrid.Columns["gene_sz_name"], System.ComponentModel.ListSortDirection.Ascending);
					datagrid.AllowUserToAddRows = false;
					foreach (DataGridViewColumn col in datagrid.Columns)
					{
						col.Visible = false;
					}
					datagrid.Columns["gene_sz_name"].Visible = true;
					// AJUSTEMENT DE LARGEUR
					datagrid.Columns["gene_sz_name"].Width = datagrid.Width - Const.SizeScroll;
				}
				else if (datagrid == ChooseNationalTeam)
				{
					// National teams are listed by gene_sz_name, like road teams.
					datagrid.Sort(datagrid.Columns["gene_sz_name"], System.ComponentModel.ListSortDirection.Ascending);
					datagrid.AllowUserToAddRows = false;
					foreach (DataGridViewColumn col in datagrid.Columns)
					{
						col.Visible = false;
					}
					datagrid.Columns["gene_sz_name"].Visible = true;
					// AJUSTEMENT DE LARGEUR
					datagrid.Columns["gene_sz_name"].Width = datagrid.Width - Const.SizeScroll;
				}
				#endregion
			}
		}

		// ==============================
		// FORMAT / SYNTAX CHECKING
		// ==============================
		private bool TryRegex(string candidatestring, string regex)
		{
			// A new Regex is built from the pattern on each call. IsMatch succeeds on a match
			// anywhere in the string unless the pattern itself is anchored with ^ and $. An
			// invalid pattern throws here.
			Regex check_regex = new Regex(regex);
			return check_regex.IsMatch(candidatestring);
		}
	}
}
