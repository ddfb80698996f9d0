/*
 * Defines the file locations the editor uses and the in-memory model of a loaded database. Path
 * builds all locations once in static field initializers from two roots: the parent of the running
 * executable's folder, and a fixed subfolder of the user's personal folder. CyanideDatabase holds
 * the CyanideTable array; each table wraps a DataTable keyed on its first column plus
 * CyanideColumn metadata. Lookups search by table name and show a localized message before
 * returning a default when nothing matches. CyanideTable edits rows through one shared
 * LastCreatedRow, so a row must be created or selected before values are set.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DatabaseEditor
{
    /// <summary>
    /// Inside this namespace the name Path refers to this class rather than System.IO.Path.
    /// </summary>
    class Path
    {
        /// <summary>
        /// DirectoryInfo.FullName has no trailing separator, so home-based paths begin with a
        /// backslash, while GetMyDocDir already ends with one.
        /// </summary>
        public static string str_PCM_OFFICIALDB_DIRECTORY=GetHomeDirectory()+@"\Database\";
        public static string str_PCM_CUSTOMDB_DIRECTORY=GetMyDocDir() +@"Mod\Database\";
        /// <summary>
        /// Ends with a separator, so OpenDatabaseFromCDB can append the database name directly.
        /// </summary>
        public static string str_EXPORT_DIRECTORY = GetMyDocDir() + @"Mod\Database\Exports\";
        public static string str_EXPORTER_FILE = GetHomeDirectory() + @"\DatabaseEditor\DatabaseXML.exe";
        public static string str_LANG_FILE = GetMyDocDir() + @"Config\lang.xml";
        public static string str_PCM_TGA_cyclist_photo = GetHomeDirectory() + @"\Gui\cyclist_photo\";
        public static string str_PCM_TGA_equipment_photo = GetHomeDirectory() + @"\Gui\equipment_photo\";
        public static string str_PCM_MiniMaillot_photo = GetHomeDirectory() + @"\Gui\team_shirt\";
        public static string str_PCM_CountryFlag = GetHomeDirectory() + @"\Gui\country_flags\";
        public static string str_PCM_TeamLogo_photo = GetHomeDirectory() + @"\Gui\team\logo\";
        public static string str_PCM_Classifications = GetHomeDirectory() + @"\Xml\Classifications\";
        public static string str_PCM_Stages = GetHomeDirectory() + @"\CM_Stages\";

        /// <summary>
        /// Returns the parent of the folder that holds the running assembly. For
        /// C:\Game\DatabaseEditor\Editor.exe this is C:\Game, so str_EXPORTER_FILE points back into
        /// the executable's own folder.
        /// </summary>
        private static string GetHomeDirectory()
        {
            System.IO.DirectoryInfo homeDir = System.IO.Directory.GetParent(System.Reflection.Assembly.GetExecutingAssembly().Location).Parent;
            return homeDir.FullName;
        }
        /// <summary>
        /// The name starts after the last '\' or '/'; with neither, LastIndexOfAny returns -1 and
        /// the whole string is kept. Without the extension, the last four characters are dropped,
        /// which assumes a dot plus three letters.
        /// For "C:\x\Custom.cdb" (slash at 4, length 15) the result is Substring(5, 10) =
        /// "Custom.cdb" or Substring(5, 6) = "Custom".
        /// </summary>
        public static string ExtractFileNameFromPath(string path, bool withextension)
        {
            int LastSlashPosition = path.LastIndexOfAny(new char[] { '\\', '/' });
            if (withextension)
            {
                return path.Substring(LastSlashPosition + 1, path.Length - 1 - LastSlashPosition);
            }
            else
            {
                return path.Substring(LastSlashPosition + 1, path.Length - 5 - LastSlashPosition);
            }
        }

        /// <summary>
        /// Tells whether the personal-folder root that the custom database, export and language
        /// paths are built on exists.
        /// </summary>
        public static bool CheckMyDocs()
        {
            return Directory.Exists(GetMyDocDir());
        }

        /// <summary>
        /// Folder of your DB
        /// </summary>
        private static string GetMyDocDir()
        {
            // SpecialFolder.Personal is the user's Documents folder.
            string myDocDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            myDocDir += @"\Pro Cycling Manager 2014\";
            return myDocDir;
        }
        /// <summary>
        /// Creates the custom database folder if needed and seeds Custom.cdb from
        /// OfficialRelease.cdb only when Custom.cdb is absent, so an existing custom file is left
        /// as it is. If the official file is missing too, only a message is shown.
        /// </summary>
        public static void CopyOfficialRelease()
        {
            string CDBpath = str_PCM_CUSTOMDB_DIRECTORY + "Custom.cdb";
            if (!DirectoryExists(str_PCM_CUSTOMDB_DIRECTORY))
            {
                Directory.CreateDirectory(str_PCM_CUSTOMDB_DIRECTORY);
            }
            if (!File.Exists(CDBpath))
            {
                string officialCDB = str_PCM_OFFICIALDB_DIRECTORY + "OfficialRelease.cdb";
                if (File.Exists(officialCDB))
                {
                    File.Copy(officialCDB, CDBpath);
                }
                else
                    System.Windows.Forms.MessageBox.Show("Missing " + officialCDB);
            }
        }

        /// <summary>
        /// These wrappers call the System.IO methods directly; unqualified File and Directory
        /// resolve to System.IO here.
        /// </summary>
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static string GetParent(string path)
        {
            return Directory.GetParent(path).ToString();
        }

        /// <summary>
        /// extension is passed as a search pattern, so callers give a form such as "*.cdb".
        /// </summary>
        public static string[] GetFiles(string path, string extension)
        {
            return Directory.GetFiles(path, extension);
        }
        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }
    }

    public class CyanideDatabase
    {
        /// <summary>
        /// Both counts come from the XML attributes; the Tables array itself is sized and filled by
        /// LoadDatabase.
        /// </summary>
        private int NumOriginalTables;
        private int NumTables;
        public CyanideTable[] Tables;

        public CyanideDatabase(int _NumOriginalTables, int _NumTables) {
            NumOriginalTables = _NumOriginalTables;
            NumTables = _NumTables;
        }

        /// <summary>
        /// Linear search with an exact name match; the first match wins, and a missing name shows a
        /// message and returns null.
        /// </summary>
        public System.Data.DataTable SelectDataTable(string tablename) {
            foreach (CyanideTable table in Tables) {
                if (table.GetTableName() == tablename) {
                    return table.Table;
                }
            }
            Language.MsgBox("Database_MissingTable", tablename);
            return null;
        }
        public CyanideTable SelectTable(string tablename)
        {
            foreach (CyanideTable table in Tables)
            {
                if (table.GetTableName() == tablename)
                {
                    return table;
                }
            }
            Language.MsgBox("Database_MissingTable", tablename);
            return null;
        }
        public int GetAttributeONumTable() { return NumOriginalTables; }
        public int GetAttributeNumTable() { return NumTables; }
        /// <summary>
        /// Rows.Find searches the primary key, the first column, so key is a key value rather than
        /// a row position. A missing key shows a message and returns DBNull.
        /// </summary>
        public object GetValueFromKey(string tablename, string columnname, int key) {
            System.Data.DataRow row = SelectDataTable(tablename).Rows.Find(key);
            if (row == null)
            {
                Language.MsgBox("Database_KeyNotFound", key, tablename);
                return System.DBNull.Value;
            }
            return row[columnname];
        }
        /// <summary>
        /// Finds the row with key in tablename, reads fieldname as the key of a row in
        /// jointablename, and returns that row's joinfieldname. If row 5's fieldname holds 12, the
        /// result comes from the jointablename row with key 12. The unboxing cast requires
        /// fieldname to hold an Int16, which GetXMLType gives to Int16, Int8 and Bool columns.
        /// </summary>
        public object GetValueFromKeyWithJoin(string jointablename, string joinfieldname, string tablename, string fieldname, int key)
        {
            System.Data.DataRow row = SelectDataTable(tablename).Rows.Find(key);
            if (row == null)
            {
                Language.MsgBox("Database_KeyNotFound", key, tablename);
                return null;
            }
            int value = (short)row[fieldname];
            return GetValueFromKey(jointablename,joinfieldname, value);
        }
        /// <summary>
        /// index is the row's position in Rows, not its key; an index at or beyond the row count
        /// shows a message and returns null.
        /// </summary>
        public object GetValueFromIndex(string tablename, string fieldname, int index)
        {
            if (index >= SelectDataTable(tablename).Rows.Count)
            {
                Language.MsgBox("Database_IndexNotFound", index, tablename);
                return null;
            }
            return SelectDataTable(tablename).Rows[index][fieldname];
        }
        /// <summary>
        /// Compares each row's text for fieldname with value and returns the first column of the
        /// first match parsed as int; with no match, a message is shown and 0 is returned.
        /// </summary>
        public int GetKeyFromValue(string tablename, string fieldname, string value) {
            System.Data.DataTable table = SelectDataTable(tablename);
            foreach (System.Data.DataRow row in table.Rows) {
                if (row[fieldname].ToString().Equals(value)) {
                    return int.Parse(row[0].ToString());
                }
            }
            Language.MsgBox("Database_ValueNotFound", value, tablename, fieldname);
            return 0;
        }
        /// <summary>
        /// Same search as GetKeyFromValue, but returns the row's position; with no match, a message
        /// is shown and 0 is returned.
        /// </summary>
        public int GetIndexFromValue(string tablename, string fieldname, string value)
        {
            int index = 0;
            System.Data.DataTable table = SelectDataTable(tablename);
            int numRow = table.Rows.Count;
            for (; index < numRow; index++)
            {
                if (table.Rows[index][fieldname].ToString().Equals(value))
                {
                    return index;
                }
            }
            Language.MsgBox("Database_ValueNotFound", value, tablename, fieldname);
            return 0;
        }
        /// <summary>
        /// The starting year is read from the first row of GAM_config.
        /// </summary>
        public int GetStartingYear()
        {
            return int.Parse(GetValueFromIndex("GAM_config", "game_i_starting_year", 0).ToString());
        }
    }

    public class CyanideTable {
        private string TableName;
        private int TableID;
        private int NumOriginalColumns;
        private int NumColumns;
        public CyanideColumn[] Columns;
        /// <summary>
        /// Stays null until InitTable runs.
        /// </summary>
        public System.Data.DataTable Table;
        /// <summary>
        /// The row that TableSetValue, TableSetNewPrimaryKey, TableInitValues and GetCurrentKey
        /// work on. TableInitRow sets it to a new detached row, and TableSelectRowFromKey sets it
        /// to an existing row, or null if the key is absent.
        /// </summary>
        private System.Data.DataRow LastCreatedRow;

        /// <summary>
        /// Only pre-sizes Columns; the DataTable is created later by InitTable.
        /// </summary>
        public CyanideTable(string _TableName, int _TableID, int _NumOriginalColumns, int _NumColumns, int _NumRows) {
            TableName = _TableName;
            TableID = _TableID;
            NumOriginalColumns = _NumOriginalColumns;
            NumColumns = _NumColumns;
            Columns = new CyanideColumn[NumColumns];
        }
        /// <summary>
        /// Counts the DataTable's current rows, not the row count given to the constructor.
        /// </summary>
        public int GetNumRows() { return Table.Rows.Count; }
        public int GetNumCols() { return NumColumns; }
        public int GetNumOCols() { return NumOriginalColumns; }
        public string GetTableName() { return TableName; }
        public int GetTableId() { return TableID; }
        public void InitTable(string _name)
        {
            Table = new System.Data.DataTable(_name);
        }

        /// <summary>
        /// Requires at least one column and makes the first one the key.
        /// </summary>
        public void TableAddPrimaryKey()
        {
            System.Data.DataColumn[] pkeys = new System.Data.DataColumn[1];
            pkeys[0] = Table.Columns[0];
            Table.PrimaryKey = pkeys;
        }
        /// <summary>
        /// NewRow gives a row with the table's schema that is not in Rows until TableAddRow adds
        /// it.
        /// </summary>
        public void TableInitRow()
        {
            LastCreatedRow = Table.NewRow();
        }
        public void TableSelectRowFromKey(int Key)
        {
            LastCreatedRow = Table.Rows.Find(Key);
        }
        /// <summary>
        /// Adding a row whose first-column value is already present throws a ConstraintException.
        /// </summary>
        public void TableAddRow()
        {
            Table.Rows.Add(LastCreatedRow);
        }
        public int GetCurrentKey() { 
            return int.Parse(LastCreatedRow[0].ToString()); 
        }

        /// <summary>
        /// Looks the row up by primary key; a missing key shows a message and changes nothing.
        /// </summary>
        public void TableRemoveRow(int Key)
        {
            System.Data.DataRow rowToDelete = Table.Rows.Find(Key);
            if (rowToDelete != null)
            {
                Table.Rows.Remove(rowToDelete);
            }
            else
            {
                Language.MsgBox("Database_KeyNotFound", Key, Table.TableName);
            }
            
        }

        /// <summary>
        /// Picks the smallest unused key from 1 upward: with keys 1, 2 and 4 it chooses 3. The text
        /// is converted to the column's type on assignment.
        /// </summary>
        public void TableSetNewPrimaryKey(string colname) {
            int keyValue = 1;//On iterera sur les valeurs possibles pour le nouvelle clé primaire
            while (Table.Rows.Find(keyValue) != null) { keyValue++; }
            LastCreatedRow[colname] = keyValue.ToString();
        }
        public void TableSetValue(string value, int icol) { 
            string name = Table.Columns[icol].ColumnName;
            TableSetValue(value, name);
        }
        /// <summary>
        /// An empty value becomes DBNull. Double columns are parsed by splitting on '.', "True" and
        /// "False" become 1 and 0 for the Int16-backed Bool columns, and any other text is
        /// converted to the column type by the DataRow.
        /// </summary>
        public void TableSetValue(string value, string colname)
        {
            var columntype = Table.Columns[colname].DataType;
            if (value == "")
            {
                LastCreatedRow[colname] = System.DBNull.Value;
            }
            else if (columntype == System.Type.GetType("System.Double"))
            {
                string[] parts = value.Split('.');
                // "3" and "3." both take the whole-number path and give 3.
                if (parts.Length == 1 && parts[0] != ""
                    || parts.Length == 2 && parts[1] == "")
                {
                    LastCreatedRow[colname] = double.Parse(parts[0]);
                }
                else if (parts.Length == 2 && parts[1] != "")
                {
                    if (parts[0] == "")
                    {
                        // ".25" has no whole part and gives 25 / 10^2 = 0.25.
                        LastCreatedRow[colname] = double.Parse(parts[1]) / Math.Pow(10, parts[1].Length);
                    }
                    else
                    {
                        int minpow = 0;
                        // "1.5e-005" keeps its fraction digits "5" and divides by 10^5 at the end.
                        string digits = parts[1];
                        if (parts[1].Contains("e-00"))
                        {
                            // Only the exponent's last digit is read, so this covers exponents
                            // written as e-001 to e-009.
                            minpow = int.Parse(parts[1][parts[1].Length - 1].ToString());
                            digits = parts[1].Substring(0, parts[1].IndexOf('e'));
                        }
                        double number = 0;
                        double fraction = double.Parse(digits) / Math.Pow(10, digits.Length);
                        // The fraction takes the whole part's sign: "-1.5" gives -1 + -0.5 = -1.5.
                        if (parts[0][0] == '-')
                            fraction *= -1;
                        number = double.Parse(parts[0]) + fraction;
                        number /= Math.Pow(10, minpow);
                        if (parts[0][0] == '-' && number > 0)
                            number *= -1;
                        LastCreatedRow[colname] = number;
                    }
                }
                else
                {
                    // Text that splits into more than two parts, such as "1.2.3", shows a message
                    // and leaves the cell unchanged.
                    Language.MsgBox("UnknownFloatFormat",value);
                }
            }
            else if (value == "True")
            {
                LastCreatedRow[colname] = "1";
            }
            else if (value == "False")
            {
                LastCreatedRow[colname] = "0";
            }
            else
            {
                LastCreatedRow[colname] = value;
            }
        }
        /// <summary>
        /// Gives a new row default values: "0" for every Int, Float and Bool type, and "()" (the
        /// empty-list form) for list types. Columns of other types are not touched.
        /// </summary>
        public void TableInitValues() {
            foreach (CyanideColumn column in Columns)
            {
                if (column.GetColumnType().StartsWith("Int") || column.GetColumnType().StartsWith("Float") || column.GetColumnType().StartsWith("Bool"))
                {
                    LastCreatedRow[column.GetColumnName()] = "0";
                }
                else if (column.GetColumnType().StartsWith("List"))
                {
                    LastCreatedRow[column.GetColumnName()] = "()";
                }
            }
        }
        /// <summary>
        /// Matches rows by comparing the filter column's text with key's text, so key 7 matches a
        /// cell "7". Returns the texts of columnreturn in row order, or an empty array.
        /// </summary>
        public string[] GetArray_FilterByColumn(string columnfilter, int key,string columnreturn)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            for (int i = 0; i < GetNumRows(); i++)
            {
                if (Table.Rows[i][columnfilter].ToString() == key.ToString())
                {
                    list.Add(Table.Rows[i][columnreturn].ToString());
                }
            }
            return (string[])list.ToArray(typeof(string));
        }
        /// <summary>
        /// Like GetArray_FilterByColumn, but each returned value is parsed as int, so columnreturn
        /// must hold integer text in every matching row.
        /// </summary>
        public int[] GetKeyArray_FilterByColumn(string columnfilter, int key, string columnreturn)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            for (int i = 0; i < GetNumRows(); i++)
            {
                if (Table.Rows[i][columnfilter].ToString() == key.ToString())
                {
                    list.Add(int.Parse(Table.Rows[i][columnreturn].ToString()));
                }
            }
            return (int[])list.ToArray(typeof(int));
        }
    }

    /// <summary>
    /// Keeps the type name as written in the XML, such as "ListInt", while the DataTable column
    /// carries the mapped .NET type.
    /// </summary>
    public class CyanideColumn{
        private string ColumnName;
        private int ColumnID;
        private string ColumnType;//Int8,Int16,Int32,Float,Bool,ListInt,ListFloat
        public CyanideColumn() { }
        public CyanideColumn(string _ColumnName, int _ColumnID, string _ColumnType) {
            ColumnName = _ColumnName;
            ColumnID = _ColumnID;
            ColumnType = _ColumnType;
        }
        public string GetColumnName() { return ColumnName; }
        public int GetColumnId() { return ColumnID; }
        public string GetColumnType() { return ColumnType; }
    }
}
