/*
 * Converts a .cdb database to XML and back through an external converter process, loads that XML
 * into in-memory tables, and writes edited tables back into the same XML. OpenDatabaseFromCDB
 * produces export.xml in a per-database folder, LoadDatabase turns it into a CyanideDatabase,
 * SaveDatabase rebuilds export.xml in that folder from the in-memory data, and ExportDatabaseToCdb
 * runs the converter the other way. In the XML each table holds column elements, and each column
 * holds one cell or list per row, so row i is rebuilt from the i-th child of every column.
 * TagEditorDatabase writes an MD5 hex digest of cyclist data into one fixed cell.
 */
using System;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace DatabaseEditor
{
    /// <summary>
    /// Holds only static members and keeps no state between calls; each method reads or writes its
    /// files itself.
    /// </summary>
    class IO_functions
    {
        #region Database functions
        /// <summary>
        /// Returns the path of the export.xml to load. For "C:\db\Custom.cdb" the folder is
        /// str_EXPORT_DIRECTORY + "Custom". If that export already exists, answering Yes re-exports
        /// into the same folder, No then Yes exports into a new numbered folder, and No twice
        /// returns the existing file without running the converter.
        /// </summary>
        public static string OpenDatabaseFromCDB(string _strFilename)
        {
            /* We have to export the cdb to xml. */
            string dbName = Path.ExtractFileNameFromPath(_strFilename, false);
            /* We will put the xml into a folder. */
            string dbXmlDir = Path.str_EXPORT_DIRECTORY + dbName;
            // SaveDatabase reads and writes this same fixed file name, so the folder returned here
            // is the directory it later expects.
            string dbXmlFile = dbXmlDir + "\\export.xml";
            /* We have to check if some other export.xml always exist into the folder. */
            if (Path.FileExists(dbXmlFile))
            {
                DialogResult overwrite = Language.OptionMsgBox("OverWriteCDB", MessageBoxButtons.YesNo, dbXmlFile);
                if (overwrite == DialogResult.No)
                {
                    /* We want to save the new export, do we create a new directory ? */
                    DialogResult newVersion = Language.OptionMsgBox("VersionCDB", MessageBoxButtons.YesNo, dbXmlFile);
                    // Answering No here returns the existing export untouched, so the converter
                    // does not run.
                    if (newVersion == DialogResult.Yes)
                    {
                        /* We create a new directory. Does it exist ? */
                        int version = 1;
                        // The first free suffix wins: if Custom_V1 and Custom_V2 already exist,
                        // the loop stops at Custom_V3.
                        string saveDir = dbXmlDir + "_V" + version.ToString();
                        while (Path.DirectoryExists(saveDir))
                        {
                            version++;
                            saveDir = dbXmlDir + "_V" + version.ToString();
                        }
                        dbXmlDir = saveDir;
                        dbXmlFile = dbXmlDir + "\\export.xml";
                    }
                    else return dbXmlFile;
                }
            }
            /* Create new folder */
            Path.CreateDirectory(dbXmlDir);

            // Both paths are quoted so that spaces survive as single arguments; -ToXML selects the
            // .cdb-to-XML direction, and ExportDatabaseToCdb passes -FromXML instead.
            string args = string.Format(" -input \"{0}\" -output \"{1}\" -ToXML"
                     , _strFilename, dbXmlFile);
            ProcessStartInfo pinfo = new ProcessStartInfo(Path.str_EXPORTER_FILE, args);
            pinfo.WindowStyle = ProcessWindowStyle.Hidden;
            Process converter = Process.Start(pinfo);
            // Spins until the converter exits, so the file is fully written before the caller
            // loads it; the calling thread stays busy until then.
            do { } while (!converter.HasExited);
            converter.Dispose();
            return dbXmlFile;
        }

        /// <summary>
        /// Parses the export file into a CyanideDatabase whose tables are DataTables keyed on their
        /// first column, updating the progress bar per table and the label per row.
        /// </summary>
        public static CyanideDatabase LoadDatabase(string _ExportFile, ProgressBar WaitBar, Label WaitLabel)
        {
            XmlDocument XMLdoc = new XmlDocument();
            XMLdoc.Load(_ExportFile);
            String XMLpath = Const.db;
            XmlNodeList XMLnode = XMLdoc.SelectNodes(XMLpath);
            // Exactly one database node is expected; for zero or several, a message is shown and
            // parsing goes on with the first match.
            if (XMLnode.Count != 1)
            {
                if (XMLnode.Count == 0)
                {
                    Language.MsgBox("XMLnodb");
                }
                else
                {
                    Language.MsgBox("XMLtoomanydb", XMLnode.Count);
                }
            }
            //Parsing
            XmlNode databaseXML = XMLnode.Item(0);
            int NumOriginalTables = int.Parse(databaseXML.Attributes[Const.db_NumOTables].InnerXml);
            int NumTables = int.Parse(databaseXML.Attributes[Const.db_NumTables].InnerXml);
            CyanideDatabase CurrentDatabase = new CyanideDatabase(NumOriginalTables, NumTables);
            // The loop below fills one slot per child node of the database element, so the
            // NumTables attribute must be at least the number of table nodes.
            CyanideTable[] tables = new CyanideTable[NumTables];
            XMLnode = databaseXML.ChildNodes;
            int tableIndex = 0;
            WaitBar.Minimum = 0;
            // The bar's maximum is the table count, and Value is set before each table is parsed,
            // so it shows how many tables are finished.
            WaitBar.Maximum = XMLnode.Count;
            
            foreach (XmlNode table in XMLnode)
            {
                WaitBar.Value = tableIndex;

                string tableName = table.Attributes[Const.table_name].InnerXml;
                int tableID = int.Parse(table.Attributes[Const.table_id].InnerXml);
                int tableNumRows = int.Parse(table.Attributes[Const.table_NumRows].InnerXml);
                int tableNumOCols = int.Parse(table.Attributes[Const.table_NumOCols].InnerXml);
                int tableNumCols = int.Parse(table.Attributes[Const.table_NumCols].InnerXml);
                // Tables for which exportTable is false keep their columns but get no rows;
                // SaveDatabase copies those tables straight from the source XML instead.
                bool hasValues = Const.exportTable(tableName);
                tables[tableIndex] = new CyanideTable(tableName, tableID, tableNumOCols, tableNumCols, tableNumRows);
                // InitTable creates the DataTable, so it must run before any column is added.
                tables[tableIndex].InitTable(tableName);
                
                CyanideColumn[] columns = new CyanideColumn[tableNumCols];
                int iCol = 0;
                foreach (XmlNode col in table.ChildNodes)
                {
                    string colname = col.Attributes.GetNamedItem(Const.column_name).Value;
                    int colID = int.Parse(col.Attributes.GetNamedItem(Const.column_ID).Value);
                    string colType = col.Attributes.GetNamedItem(Const.column_type).Value;
                    // The DataTable column gets the .NET type chosen by GetXMLType, while the
                    // CyanideColumn below keeps the original type name that later picks the list
                    // and float handling.
                    tables[tableIndex].Table.Columns.Add(colname, GetXMLType(colType));
                    columns[iCol] = new CyanideColumn(colname, colID, colType);
                    iCol++;
                }
                // The first column becomes the primary key, which Rows.Find relies on; a repeated
                // value in that column makes TableAddRow throw a ConstraintException.
                tables[tableIndex].TableAddPrimaryKey();
                
                //On ajoute les lignes du tableau à partir des cells du table.
                if (hasValues)
                {
                    // Rows are rebuilt column by column: the value for row i, column j is the i-th
                    // child of the j-th column node.
                    for (int i = 0; i < tableNumRows; i++)
                    {
                        WaitLabel.Text = String.Format("{0} -row {1}/{2}", tableName, i + 1, tableNumRows);
                        WaitLabel.Update();
                        // TableInitRow, TableSetValue and TableAddRow share LastCreatedRow, so
                        // they must run in this order for each row.
                        tables[tableIndex].TableInitRow();
                        for (int j = 0; j < tableNumCols; j++)
                        {
                            // List children are joined into a parenthesised text: values 3 and 7
                            // give "(3,7)", and a list with no children gives "()".
                            if (columns[j].GetColumnType().Equals("ListInt") || columns[j].GetColumnType().Equals("ListFloat"))
                            {
                                XmlNode list = table.ChildNodes[j].ChildNodes[i];
                                string listValues="(";
                                foreach (XmlNode listvalue in list.ChildNodes)
                                {
                                    if (listvalue != list.FirstChild)
                                    {
                                        listValues += ",";
                                    }
                                    listValues += listvalue.InnerText;
                                }
                                listValues += ")";
                                tables[tableIndex].TableSetValue(listValues, j);
                            }
                            else
                            {
                                XmlNode cell = table.ChildNodes[j].ChildNodes[i];
                                tables[tableIndex].TableSetValue(cell.InnerText, j);
                            }   
                        }
                        tables[tableIndex].TableAddRow();
                    }
                }
                // Replaces the array pre-sized by the constructor with the column metadata read
                // here, in XML order.
                tables[tableIndex].Columns = columns;
                tableIndex++;
            }
            CurrentDatabase.Tables= tables;
            return CurrentDatabase;
        }

        /// <summary>
        /// Rebuilds export.xml in directory. The existing file gives the root element and the table
        /// order. Exported tables are regenerated from the in-memory data; all others are copied
        /// from the source unchanged. The result overwrites the file it was read from.
        /// </summary>
        public static string SaveDatabase(CyanideDatabase DB, string directory, ProgressBar WaitBar, Label WaitLabel)
        {
            XmlDocument XMLdoc = new XmlDocument();
            XmlDocument XMLdocSource = new XmlDocument();
            string sourceXml=directory + @"\export.xml";
            XMLdocSource.Load(sourceXml);
            // A shallow import copies the root element and its attributes but none of its
            // children, which are added table by table below.
            XmlNode toImport = XMLdoc.ImportNode(XMLdocSource.FirstChild, false);
            XMLdoc.AppendChild(toImport);
            toImport = XMLdocSource.FirstChild;
            XmlNode DatabaseXML = XMLdoc.FirstChild;
            WaitBar.Minimum = 0;
            WaitBar.Maximum = toImport.ChildNodes.Count;
            for (int tableNum = 0; tableNum < toImport.ChildNodes.Count; tableNum++)
            {
                //Création du noeud table
                XmlNode importedNode = XMLdoc.ImportNode(toImport.ChildNodes.Item(tableNum), false);
                WaitBar.Value = tableNum;
                //Création des attributs name, ID, NumOCols, NumCols, NumRows
                string tableName = importedNode.Attributes[Const.table_name].Value;
                // Uses the same test as LoadDatabase, so only tables that were loaded with rows
                // are regenerated from memory.
                if (Const.exportTable(tableName))
                {
                    CyanideTable tableDB = DB.SelectTable(tableName);
                    XmlElement tableXML = XMLdoc.CreateElement(Const.table);
                    XmlAttribute attribute_name = XMLdoc.CreateAttribute(Const.table_name);
                    attribute_name.Value = tableDB.GetTableName();
                    tableXML.SetAttributeNode(attribute_name);
                    XmlAttribute attribute_ID = XMLdoc.CreateAttribute(Const.table_id);
                    attribute_ID.Value = tableDB.GetTableId().ToString();
                    tableXML.SetAttributeNode(attribute_ID);
                    XmlAttribute attribute_NumOCols = XMLdoc.CreateAttribute(Const.table_NumOCols);
                    attribute_NumOCols.Value = tableDB.GetNumOCols().ToString();
                    tableXML.SetAttributeNode(attribute_NumOCols);
                    XmlAttribute attribute_NumCols = XMLdoc.CreateAttribute(Const.table_NumCols);
                    attribute_NumCols.Value = tableDB.GetNumCols().ToString();
                    tableXML.SetAttributeNode(attribute_NumCols);
                    // NumRows comes from the current DataTable, so rows added or removed in the
                    // editor are reflected in the attribute.
                    int numRows = tableDB.Table.Rows.Count;
                    XmlAttribute attribute_NumRows = XMLdoc.CreateAttribute(Const.table_NumRows);
                    attribute_NumRows.Value = numRows.ToString();
                    tableXML.SetAttributeNode(attribute_NumRows);
                    //Création du noeud column
                    foreach (CyanideColumn column in tableDB.Columns)
                    {
                        XmlElement columnXML = XMLdoc.CreateElement(Const.column);
                        XmlAttribute column_name = XMLdoc.CreateAttribute(Const.column_name);
                        column_name.Value = column.GetColumnName();
                        columnXML.SetAttributeNode(column_name);
                        XmlAttribute column_ID = XMLdoc.CreateAttribute(Const.column_ID);
                        column_ID.Value = column.GetColumnId().ToString();
                        columnXML.SetAttributeNode(column_ID);
                        XmlAttribute column_type = XMLdoc.CreateAttribute(Const.column_type);
                        column_type.Value = column.GetColumnType();
                        columnXML.SetAttributeNode(column_type);
                        WaitLabel.Text = String.Format("{0}_{1}", attribute_name.Value, column_name.Value);
                        WaitLabel.Update();
                        // Each column element receives one child per row, in DataTable row order,
                        // which mirrors how LoadDatabase reads them back.
                        for (int numrow = 0; numrow < numRows; numrow++)
                        {
                            //Création des cell
                            string rowValue = DB.GetValueFromIndex(attribute_name.Value, column_name.Value, numrow).ToString();
                            XmlElement rowValueXML;
                            // A double printed with a comma as decimal separator, such as "1,5",
                            // is written as "1.5".
                            if (column_type.Value.Equals("Float"))
                            {
                                rowValueXML = XMLdoc.CreateElement(Const.cell);
                                rowValueXML.InnerText = GetFloatValue(rowValue);
                            }
                            else if (column_type.Value.Contains("ListInt") || column_type.Value.Contains("ListFloat"))
                            {
                                rowValueXML = XMLdoc.CreateElement(Const.list);
                                // Strips the surrounding parentheses: "(3,7)" becomes "3,7", and
                                // "()" becomes "", which is written as a list of size 0 with no
                                // cells.
                                rowValue = rowValue.Substring(1, rowValue.Length - 2);
                                if (rowValue == "")
                                {
                                    XmlAttribute list_size = XMLdoc.CreateAttribute(Const.list_size);
                                    list_size.Value = "0";
                                    rowValueXML.SetAttributeNode(list_size);
                                }
                                else
                                {
                                    // "3,7" becomes two cell children and a size attribute of "2".
                                    string[] values = rowValue.Split(',');
                                    foreach (string value in values)
                                    {
                                        XmlElement cell = XMLdoc.CreateElement(Const.cell);
                                        cell.InnerText = value;
                                        rowValueXML.InsertAfter(cell, rowValueXML.LastChild);
                                    }
                                    XmlAttribute list_size = XMLdoc.CreateAttribute(Const.list_size);
                                    list_size.Value = values.Length.ToString();
                                    rowValueXML.SetAttributeNode(list_size);
                                }
                            }
                            else
                            {
                                // Other types are written as their text; a DBNull value prints as
                                // "", giving an empty cell.
                                rowValueXML = XMLdoc.CreateElement(Const.cell);
                                rowValueXML.InnerText = rowValue;
                            }
                            // When the column has no children yet, LastChild is null and
                            // InsertAfter puts the node first, so the cells end up in row order.
                            columnXML.InsertAfter(rowValueXML, columnXML.LastChild);

                        }
                        tableXML.InsertAfter(columnXML, tableXML.LastChild);

                    }
                    DatabaseXML.InsertAfter(tableXML, DatabaseXML.LastChild);
                }
                else
                {
                    // The shallow copy is appended first and its children are deep-imported
                    // afterwards.
                    DatabaseXML.AppendChild(importedNode);
                    importedNode = toImport.ChildNodes.Item(tableNum);
                    // Each iteration appends exactly one table node, so the table just appended
                    // sits at the same index as tableNum.
                    XmlNode currentElement = DatabaseXML.ChildNodes.Item(tableNum);
                    foreach (XmlNode childnode in importedNode.ChildNodes)
                    {
                        XmlNode cloned = XMLdoc.ImportNode(childnode, true);
                        currentElement.AppendChild(cloned);
                    }
                }
                
            }
            //On enregistre le document dans un XML
            string save = directory + @"\export.xml";
            // Overwrites the source export.xml that was loaded at the start.
            XMLdoc.Save(save);
            return save;
        }


        /// <summary>
        /// Runs the converter in the XML-to-.cdb direction, waits for it to exit, then shows the
        /// success message.
        /// </summary>
        public static void ExportDatabaseToCdb(string Fromfile, string Tofile)
        {
            string args = string.Format(" -input \"{0}\" -output \"{1}\" -FromXML"
                     ,Fromfile , Tofile);
            ProcessStartInfo pinfo = new ProcessStartInfo(Path.str_EXPORTER_FILE, args);
            pinfo.WindowStyle=ProcessWindowStyle.Hidden;
            Process converter = Process.Start(pinfo);
            do { } while (!converter.HasExited);
            converter.Dispose();
            Language.MsgBox("ExportXML-CDBOK");
        }
        #endregion

        #region utils
        /// <summary>
        /// Names that match a System type resolve directly, so "Int16" gives System.Int16.
        /// Otherwise Int8 and Bool map to Int16, which is why TableSetValue stores booleans as 1 or
        /// 0, and Float maps to Double. List types stay strings in "(a,b)" form, and any other name
        /// shows a message and falls back to String.
        /// </summary>
        private static Type GetXMLType(string typename)
        {
            Type type = Type.GetType(String.Format("System.{0}", typename));
            if (type != null)
                return type;
            else
            {
                if (typename == "Int8")
                    return Type.GetType("System.Int16");
                if (typename == "Float")
                    return Type.GetType("System.Double");
                if (typename == "Bool")
                    return Type.GetType("System.Int16");
                if (typename == "ListInt")
                    return Type.GetType("System.String");
                if (typename == "ListFloat")
                    return Type.GetType("System.String");
                Language.MsgBox("UnknownTypeInCol", typename);
                return Type.GetType("System.String");
            }

        }
        /// <summary>
        /// Swaps a comma decimal separator for a dot so the XML always uses a dot: "0,25" becomes
        /// "0.25".
        /// </summary>
        private static string GetFloatValue(string nombre)
        {
            nombre = nombre.Replace(',', '.'); 
            return nombre;
        }
        #endregion

        #region specialmods
        //Modifications pour le Pcm
        public static void TagEditorDatabase(CyanideDatabase DB)
        {
            // Builds one string from every DYN_cyclist row, hashes it with MD5 and stores the hex
            // digest in a fixed cell of STA_UCI_class.
            MD5 md5 = MD5.Create();
            System.Data.DataTable CyclistsTable = DB.SelectDataTable("DYN_cyclist");
            string CyclistDataString = "";
            //On construit une chaine contenant la valeur montagne et le nom de tous les cyclistes
            foreach (System.Data.DataRow row in CyclistsTable.Rows)
            {
                //On ajoute dans l'ordre la valeur montagne et le nom
                string cyclistname = row["gene_sz_firstlastname"].ToString();
                string mountain = row["charac_i_mountain"].ToString();
                // For each row, in table order, the mountain value and then the name are appended
                // with no separator.
                CyclistDataString += mountain + cyclistname;
            }
            //On signe de notre nom le fichier
            CyclistDataString += "EDITOR";
            //On encode la chaine et on calcul le hash
            byte[] data = System.Text.Encoding.UTF8.GetBytes(CyclistDataString);
            // MD5 yields 16 bytes; with "x2" each byte becomes two lowercase hex digits, so the
            // stored text is 32 characters long.
            byte[] hash = md5.ComputeHash(data);
            string hashInHex = "";
            //On convertit le hash en une suite de chiffres et lettres pour le stocker dans le tableau
            for (int i = 0; i < hash.Length; i++)
            {
                hashInHex += hash[i].ToString("x2");
            }
            CyanideTable UCItable = DB.SelectTable("STA_UCI_class");
            // Selects an existing row by key, so the value is written into that row in place and
            // no TableAddRow is needed.
            UCItable.TableSelectRowFromKey(Const.markRow);
            UCItable.TableSetValue(hashInHex, Const.markField);
        }

        #endregion
    }
}
