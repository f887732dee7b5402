/*
 * Copies a center's local exam data from the SQLite database to the online MySQL server. It first
 * reads the ids of that center's students whose resultid is 0 on one MySQL connection, then makes
 * two passes over that list. The first pass reads each student's local rows with one StringTable
 * query and runs one online command per row; the second pass does the same with a second query and
 * command. Each local read opens its own SQLite connection through Database.GetConnection. No
 * transaction wraps the passes, so rows written before an exception stay written.
 */
using System;
using System.Data.SQLite;
using App.Text;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

public static class SyncHelper
{
    /// <summary>
    /// Read once, when the class is first used. If the "online" entry is missing, the type
    /// initializer throws, and the catch below never sees that exception.
    /// </summary>
    private static string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["online"].ConnectionString;

    public static void PushResultsToOnline(string centerCode)
    {
        try
        {
            using (var onlineConn = new MySqlConnection(connStr))
            {
                onlineConn.Open();

                string selectNewStudents = "SELECT studentid FROM students WHERE resultid = 0 AND centerid = @centerid;";
                // The whole id list is collected and its reader closed before either pass starts.
                // MySqlConnection allows no other command while a data reader is open on it, and
                // both passes reuse onlineConn.
                System.Collections.Generic.List<string> newStudents = new System.Collections.Generic.List<string>();
                
                using (var cmdSelectNew = new MySqlCommand(selectNewStudents, onlineConn))
                {
                    cmdSelectNew.Parameters.AddWithValue("@centerid", centerCode);
                    using (var readerNew = cmdSelectNew.ExecuteReader())
                    {
                        while (readerNew.Read())
                        {
                            newStudents.Add(readerNew["studentid"].ToString());
                        }
                    }
                }

                // First pass. A student whose local query returns no rows is skipped without
                // error.
                foreach (string sid in newStudents)
                {
                    // A new SQLite connection is opened and disposed for each student, so no local
                    // connection outlives one iteration.
                    using (var sqliteConn = Database.GetConnection())
                    {
                        sqliteConn.Open();
                        using (var cmdGet = new SQLiteCommand(StringTable.GetString15(), sqliteConn))
                        {
                            cmdGet.Parameters.AddWithValue("@studentid", sid);
                            using (var readerStudents = cmdGet.ExecuteReader())
                            {
                                while (readerStudents.Read())
                                {
                                    // This runs on onlineConn while the SQLite reader is still
                                    // open, which is allowed because that reader belongs to a
                                    // different connection.
                                    using (var updateCmd = new MySqlCommand(StringTable.GetString17(), onlineConn))
                                    {
                                        // @centerid is bound from the local row's column, not from
                                        // the centerCode argument.
                                        updateCmd.Parameters.AddWithValue("@centerid", readerStudents[StringTable.GetString18()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString19(), readerStudents[StringTable.GetString20()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString21(), readerStudents[StringTable.GetString22()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString23(), readerStudents[StringTable.GetString24()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString25(), readerStudents[StringTable.GetString26()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString27(), readerStudents[StringTable.GetString28()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString29(), readerStudents[StringTable.GetString30()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString31(), readerStudents[StringTable.GetString32()]);
                                        // The student id is bound from the local row, not from the
                                        // loop variable.
                                        updateCmd.Parameters.AddWithValue("@studentid", readerStudents["studentid"]);
                                        updateCmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }

                // Second pass, with the same structure as the first. It reuses the parameter and
                // column names from GetString18 to GetString26 and from GetString31 to
                // GetString32. It takes the names from GetString35 to GetString38 where the first
                // pass used GetString27 to GetString30.
                foreach (string sid in newStudents)
                {
                    using (var sqliteConn = Database.GetConnection())
                    {
                        sqliteConn.Open();
                        using (var cmdGet = new SQLiteCommand(StringTable.GetString33(), sqliteConn))
                        {
                            cmdGet.Parameters.AddWithValue("@studentid", sid);
                            using (var readerResults = cmdGet.ExecuteReader())
                            {
                                while (readerResults.Read())
                                {
                                    using (var updateCmd = new MySqlCommand(StringTable.GetString34(), onlineConn))
                                    {
                                        updateCmd.Parameters.AddWithValue("@centerid", readerResults[StringTable.GetString18()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString19(), readerResults[StringTable.GetString20()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString21(), readerResults[StringTable.GetString22()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString23(), readerResults[StringTable.GetString24()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString25(), readerResults[StringTable.GetString26()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString35(), readerResults[StringTable.GetString36()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString37(), readerResults[StringTable.GetString38()]);
                                        updateCmd.Parameters.AddWithValue(StringTable.GetString31(), readerResults[StringTable.GetString32()]);
                                        updateCmd.Parameters.AddWithValue("@studentid", readerResults["studentid"]);
                                        updateCmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure, including one from opening either connection, ends both passes. The
            // exception message is shown and the method returns normally, so a caller cannot tell
            // success from failure.
            MessageBox.Show("Lỗi đẩy kết quả: " + ex.Message);
        }
    }
}
