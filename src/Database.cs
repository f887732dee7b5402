using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

public static class Database
{
    /// <summary>
    /// Returns the connection string for the per-user cbt.db. On first use it creates the folder
    /// and seeds the file from the first copy found under the application folder.
    /// </summary>
    public static string GetConnectionString()
    {
        string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CBTClientB", "Database");
        if (!Directory.Exists(appData))
        {
            Directory.CreateDirectory(appData);
        }

        string dbPath = Path.Combine(appData, "cbt.db");
        // Seeding runs only when the file is missing, so an existing local database is never
        // replaced. If seeding fails, the user is told, but the string is still returned; opening
        // it then fails instead of creating an empty file, so the next call seeds again.
        if (!File.Exists(dbPath))
        {
            try
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                // Checked in order, and the first existing file wins.
                string[] possiblePaths = {
                    Path.Combine(baseDir, "RegisterPage", "Database", "cbt.db"),
                    Path.Combine(baseDir, "Database", "cbt.db"),
                    Path.Combine(baseDir, "cbt.db")
                };

                string sourcePath = null;
                foreach (var path in possiblePaths)
                {
                    if (File.Exists(path))
                    {
                        sourcePath = path;
                        break;
                    }
                }

                if (sourcePath != null)
                {
                    File.Copy(sourcePath, dbPath, true);
                }
                else
                {
                    MessageBox.Show($"Không tìm thấy file cơ sở dữ liệu gốc (cbt.db) để tự khởi tạo. Đã thử: {string.Join(", ", possiblePaths)}", "Lỗi Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi tạo cơ sở dữ liệu ban đầu: {ex.Message}", "Lỗi Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        return $"Data Source={dbPath};Version=3;FailIfMissing=True;";
    }

    public static SQLiteConnection GetConnection()
    {
        return new SQLiteConnection(GetConnectionString());
    }
}
