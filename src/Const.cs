/*
 * Holds the names the editor reads and writes in export.xml and in the language file. It also
 * holds database keys, champion bit flags, game rules, defaults for new records, and regex checks,
 * each paired with the text shown when its check fails. Every member is a constant or static
 * readonly, so the class holds no state that changes. exportTable is its one method and picks, by
 * exact table name, which tables are loaded with their rows.
 */
namespace DatabaseEditor
{
    /// <summary>
    /// Names of the export.xml and language file schemas, database keys, rules and defaults.
    /// </summary>
    static class Const
    {
        // export.xml
        public const string db = "/database";
        /// <summary>
        /// The count attributes on the root element of the database.
        /// </summary>
        public const string db_NumOTables = "NumOTables";
        public const string db_NumTables = "NumTables";
        public const string table = "table";
        /// <summary>
        /// table_name and column_name are the same attribute name; the element it is read from
        /// tells them apart.
        /// </summary>
        public const string table_name = "name";
        public const string table_id = "ID";
        public const string table_NumRows = "NumRows";
        public const string table_NumOCols = "NumOCols";
        public const string table_NumCols = "NumCols";
        public const string column = "column";
        public const string column_name = "name";
        public const string column_ID = "ID";
        public const string column_type = "type";
        public const string cell = "cell";
        /// <summary>
        /// A list column holds a list element with a size attribute and one cell per item, e.g.
        /// size="2" with cells 7 and 8, which the tests read back as the text "(7,8)".
        /// </summary>
        public const string list = "list";
        public const string list_size = "size";

        /// <summary>
        /// Tables loaded with their rows; the others are kept as they are on save.
        /// </summary>
        public static bool exportTable(string tablename)
        {
            // Builds the array on each call and uses Array.IndexOf, so a match is exact and
            // case-sensitive: "dyn_cyclist" gives false. A table missing from the list, such as
            // STA_stage, is written back on save with its text unchanged.
            return System.Array.IndexOf(new string[] {
                "DYN_cyclist", "DYN_team", "DYN_sponsor", "DYN_track_cyclist", "DYN_national_team", "DYN_brand_contract",
                "STA_race", "STA_country", "STA_region", "STA_UCI_class", "STA_cyclist_state", "STA_type_tour", "STA_brand", "GAM_config"
            }, tablename) >= 0;
        }

        // lang.xml
        public const string head = "config";
        /// <summary>
        /// Element and attribute names of lang.xml, under the root named by head.
        /// </summary>
        public const string lang = "lang";
        public const string languages = "languages";
        public const string language = "language";
        public const string languageshort = "short";
        public const string flag = "flag";
        public const string forumlink = "forumlink";
        public const string labels = "label";
        public const string msgbox = "msgbox";
        public const string constname = "name";

        // Calendars: combo index i is key i + 1; the "-" after them is key 0.
        public static readonly string[] Calendars = { "World", "Europe", "America", "Asia", "Africa", "Oceania", "Continental" };
        /// <summary>
        /// Must equal Calendars.Length; e.g. "Continental" is combo index 6 and so key 7.
        /// </summary>
        public const int iNumCalendars = 7;

        // gene_i_champion_bit
        public const int NatChBit = 1;
        public const int NatChTTBit = 2;
        public const int WorldChBit = 4;
        public const int WorldChTTBit = 8;
        public const int NatChOldBit = 16;
        public const int NatChTTOldBit = 32;
        public const int WorldChOldBit = 64;
        public const int WorldChTTOldBit = 128;

        // DYN_team fkIDdivision
        public const string STA_division_CyaToptour = "1";
        public const string STA_division_ContiPro = "2";
        public const string STA_division_Conti = "3";

        // STA_brand fkIDbrand_type
        public const int FrameID = 1;
        public const int WheelID = 2;
        public const int GearID = 3;

        // STA_type_tour CONSTANT
        public const string TypeTour_CLAS_PLONLY = "CLAS_PLONLY";
        public const string TypeTour_CLAS_PLVAL = "CLAS_PLVAL";
        public const string TypeTour_CLAS_VAL = "CLAS_VAL";
        public const string TypeTour_CLAS_MO = "CLAS_MO";
        public const string TypeTour_CLAS_ROUBAIX = "CLAS_ROUBAIX";
        public const string TypeTour_CLAS_RVV = "CLAS_RVV";
        public const string TypeTour_CLAS_TTT = "CLAS_TTT";
        public const string TypeTour_GRAND_TOUR = "GRAND_TOUR";
        public const string TypeTour_PETITS_TOURS_MO_TT = "PETITS_TOURS_MO_TT";
        public const string TypeTour_PETITS_TOURS_MO_NOTT = "PETITS_TOURS_MO_NOTT";
        public const string TypeTour_PETITS_TOURS_VAL_TT = "PETITS_TOURS_VAL_TT";
        public const string TypeTour_PETITS_TOURS_VAL_NOTT = "PETITS_TOURS_VAL_NOTT";
        public const string TypeTour_PETITS_TOURS_PL_VAL = "PETITS_TOURS_PL_VAL";
        public const string TypeTour_PETITS_TOURS_PL_TT = "PETITS_TOURS_PL_TT";
        public const string TypeTour_PETITS_TOURS_PL_NOTT = "PETITS_TOURS_PL_NOTT";
        public const string TypeTour_PETITS_TOURS_NORD = "PETITS_TOURS_NORD";

        // Rider type keys
        public const string TypeRiderTour = "1";
        public const string TypeRiderSprint = "2";
        public const string TypeRiderArdennais = "3";
        public const string TypeRiderFlandrien = "4";

        // Rules
        public const int MinProTourTeam = 18;
        public const int MaxProTourTeam = 20;
        public const int MinTrackRiders = 5;
        public const int LOOSER_TEAM = 24;
        public const int UCIClass_MaxIdWTCT = 6;
        /// <summary>
        /// static readonly rather than const, because joining an int onto a string is not a
        /// constant expression. The values are "IDteam &lt;&gt; 24" and "fkIDUCI_class &lt; 6", so
        /// a race whose class key is 2 passes and one whose class key is 6 does not.
        /// </summary>
        public static readonly string filterteam = "IDteam <> " + LOOSER_TEAM;
        public static readonly string filterracenonat = "fkIDUCI_class < " + UCIClass_MaxIdWTCT;

        // Mark written by TagEditorDatabase into STA_UCI_class
        public const int markRow = 1;
        public const string markField = "gene_sz_name";

        // GUI
        public const int SizeScroll = 20;
        /// <summary>
        /// Added to the end of a jersey file name.
        /// </summary>
        public const string JerseySuffix = "_small";

        // Defaults
        public const int defaultRider_carac = 60;
        public const int defaultRider_potentiel = 4;
        public const int defaultRider_size = 180;
        public const int defaultRider_Declineage = 30;
        public const int defaultRider_LimitMin = 50;
        public const int defaultRider_region = 1;
        public const int defaultRider_country = 1;
        public const string defaultCyclist_bonusfitness = "(0,0)";
        public const string defaultTrackRider_age = "22";
        public const string defaultTrackRider_carac = "6";
        public const string defaultTeam_JerseyAbbreviation = "NEW";
        public const string defaultRace_Class = "C1";
        public const string defaultRace_Classif = "classif_oneday.xml";
        public const string defaultRace_isactive = "1";
        public const string defaultRace_list_teams = "()";

        // Syntax checks and their descriptions for the RegexWrongEntry message
        public const string regex_firstlastname = @"^\p{L}[\p{L} '.-]*$";
        public const string expected_firstlastname = "letters, spaces, ' . -, starting with a letter";
        public const string regex_teamname = @"^[\p{L}0-9][\p{L}0-9 '&.-]*$";
        public const string expected_teamname = "letters, digits, spaces, ' & . -, starting with a letter or digit";
        /// <summary>
        /// Exactly three characters, so the default "NEW" passes and "NE" or "new" fail.
        /// </summary>
        public const string regex_teamabb = "^[A-Z0-9]{3}$";
        public const string expected_teamabb = "three capital letters or digits";
        /// <summary>
        /// Lowercase only and at least one dot: "team.com" passes, "Team.com" and "team" fail.
        /// </summary>
        public const string regex_mailsuffix = @"^[a-z0-9-]+(\.[a-z0-9-]+)+$";
        public const string expected_mailsuffix = "a domain such as team.com";
        public const string regex_mailadress = @"^[A-Za-z0-9._-]+@[a-z0-9-]+(\.[a-z0-9-]+)+$";
        public const string expected_mailadress = "an address such as race@organiser.com";
        public const string regex_racestagename = @"^[\p{L}0-9][\p{L}0-9 '.-]*$";
        public const string expected_racestagename = "letters, digits, spaces, ' . -, starting with a letter or digit";
    }
}
