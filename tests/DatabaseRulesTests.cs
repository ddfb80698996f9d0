/*
 * Checks how the database loader maps each export column type to a DataTable column type, and how
 * it parses float text. It also checks that every failed lookup both returns a set value and shows
 * a message. Each test writes a small database document to a temporary file, loads it, and reads
 * the messages collected by Dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DatabaseEditor.Tests
{
    public class DatabaseRulesTests
    {
        /// <summary>
        /// Resets the profile first, so the shipped language file is present for the messages.
        /// Wraps the given table XML in a database root and loads it with a throwaway progress bar
        /// and label.
        /// </summary>
        static CyanideDatabase Load(string tables)
        {
            Editor.NewProfile();
            string file = System.IO.Path.GetTempFileName();
            File.WriteAllText(file, "<database NumOTables=\"1\" NumTables=\"1\">" + tables + "</database>");
            return IO_functions.LoadDatabase(file, new ProgressBar(), new Label());
        }

        /// <summary>
        /// One DYN_team row with seven columns, one for each type name, where Blob is not a known
        /// type.
        /// </summary>
        const string Types =
            "<table name=\"DYN_team\" ID=\"0\" NumRows=\"1\" NumOCols=\"7\" NumCols=\"7\">" +
            "<column name=\"IDteam\" ID=\"0\" type=\"Int32\"><cell>1</cell></column>" +
            "<column name=\"a\" ID=\"1\" type=\"Int8\"><cell>True</cell></column>" +
            "<column name=\"b\" ID=\"2\" type=\"Bool\"><cell>False</cell></column>" +
            "<column name=\"c\" ID=\"3\" type=\"Float\"><cell>2.5</cell></column>" +
            "<column name=\"d\" ID=\"4\" type=\"ListInt\"><list size=\"2\"><cell>7</cell><cell>8</cell></list></column>" +
            "<column name=\"e\" ID=\"5\" type=\"String\"><cell></cell></column>" +
            "<column name=\"f\" ID=\"6\" type=\"Blob\"><cell>x</cell></column></table>";

        [Fact]
        public void ColumnTypesMapToDataTypesAndAnUnknownOneIsReported()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                CyanideDatabase db = Load(Types);
                System.Data.DataTable table = db.SelectDataTable("DYN_team");
                // Int8 and Bool both become short, so "True" reads as 1 and "False" as 0. A
                // ListInt column becomes its "(7,8)" text, an empty String cell becomes DBNull,
                // and the unknown Blob is kept as text and reported when the database loads.
                Assert.Equal(new[] { typeof(int), typeof(short), typeof(short), typeof(double), typeof(string), typeof(string), typeof(string) },
                    new[] { 0, 1, 2, 3, 4, 5, 6 }.Select(i => table.Columns[i].DataType));
                Assert.Equal(new object[] { 1, (short)1, (short)0, 2.5, "(7,8)", DBNull.Value, "x" }, table.Rows[0].ItemArray);
                Assert.Equal(new[] { "Unknown column type: Blob" }, dialogs.Shown);
            }
        }

        [Fact]
        public void FloatTextIsReadInEachOfItsForms()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                CyanideTable table = Load(Types).SelectTable("DYN_team");
                table.TableSelectRowFromKey(1);
                // Covers a whole number, a trailing dot, a leading dot, negatives and exponent
                // notation.
                foreach (var form in new[] { Tuple.Create("3", 3.0), Tuple.Create("3.", 3.0), Tuple.Create(".25", 0.25), Tuple.Create("-1.5", -1.5), Tuple.Create("-0.5", -0.5), Tuple.Create("1.5e-005", 1.5e-5) })
                {
                    table.TableSetValue(form.Item1, "c");
                    // Compared to 10 decimal places.
                    Assert.Equal(form.Item2, (double)table.Table.Rows[0]["c"], 10);
                }
                table.TableSetValue("1.2.3", "c");
                // Skip(1) drops the Blob message from loading, which leaves only the report for
                // "1.2.3", whose value has two dots.
                Assert.Equal(new[] { "Unknown number format: 1.2.3" }, dialogs.Shown.Skip(1));
            }
        }

        [Fact]
        public void MissingTablesKeysAndValuesAreReported()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                CyanideDatabase db = Load(Types);
                // Each lookup that misses returns its own value (null, DBNull, null, null, 0) and
                // shows one message, in the order asserted below.
                Assert.Null(db.SelectDataTable("STA_none"));
                Assert.Equal(DBNull.Value, db.GetValueFromKey("DYN_team", "a", 9));
                Assert.Null(db.GetValueFromKeyWithJoin("DYN_team", "a", "DYN_team", "a", 9));
                Assert.Null(db.GetValueFromIndex("DYN_team", "a", 1));
                Assert.Equal(0, db.GetKeyFromValue("DYN_team", "f", "y"));
                Assert.Equal(new[] {
                    "Table STA_none is missing from the database.",
                    "Key 9 not found in table DYN_team.",
                    "Key 9 not found in table DYN_team.",
                    "Row 1 not found in table DYN_team.",
                    "Value y not found in table DYN_team, column f." }, dialogs.Shown.Skip(1));
            }
        }
    }
}
