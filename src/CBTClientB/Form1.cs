/*
 * Runs a Windows Forms exam client that reads candidate, profile and question data from a MySQL
 * server and keeps a local copy in SQLite. SearchRecords loads a candidate's rows and then a
 * second result into the shared dataTable. From there recordIndex, ShowRecord, the page buttons
 * and the four option handlers all read and write that one table. Choosing an option writes an
 * answer code and a 0 or 1 score into the current row, turns its page button green and refreshes
 * the progress bar. isShowingRecord is raised while ShowRecord fills the controls, so the option
 * handlers ignore checks made by loading. OnSaveClick and OnSyncClick act only for two statusLabel
 * texts; one clears a local table and copies rows from MySQL, the other imports rows unless SQLite
 * already reports some for the centre reference.
 */
using System;
using System.Data;
using System.Data.SQLite;
using MySql.Data.MySqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using App.Text;

namespace CBTClientB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs a scalar query for the centre reference and stores the result in codeCountLabel. A
        /// positive count shows it with the reference, and zero ends the application.
        /// </summary>
        private void CheckCodeExists(string centreRef)
        {
            // Every MySQL method here builds its connection from this same StringTable entry and
            // opens a new connection per call.
            using (MySqlConnection conn = new MySqlConnection(StringTable.GetString40()))
            {
                try
                {
                    conn.Open();
                    string query = StringTable.GetString97();
                    using (MySqlCommand cmd = new MySqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue(StringTable.GetString98(), centreRef);

                        int result = Convert.ToInt32(cmd.ExecuteScalar());
                        // The count is kept in codeCountLabel.Text. OnSaveClick later parses it from
                        // there and treats 0 or unparsable text as no records.
                        codeCountLabel.Text = result.ToString();

                        if (result > 0)
                        {
                            MessageBox.Show(StringTable.GetString99() + result + StringTable.GetString100() + centreRef);
                        }
                        else
                        {
                            MessageBox.Show(StringTable.GetString101());
                            // Application.Exit returns normally, so this method and its caller
                            // finish running before the forms close.
                            System.Windows.Forms.Application.Exit();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On failure, codeCountLabel keeps its previous text.
                    MessageBox.Show(StringTable.GetString102() + ex.Message);
                }
            }
        }


        private void OnPlaceholderClick(object sender, EventArgs e) { }


        /// <summary>
        /// Needs both the admission number and the centre reference. It runs two queries on one
        /// connection, and the second query's column list is built from the first query's rows.
        /// </summary>
        private void SearchRecords()
        {
            string admissionNo = admissionNoTextBox.Text.Trim();
            string centreRef = centreRefInput.Text.Trim();

            if (string.IsNullOrEmpty(admissionNo) || string.IsNullOrEmpty(centreRef))
            {
                MessageBox.Show(StringTable.GetString103());
                return;
            }

            using (MySqlConnection mainConn = new MySqlConnection(StringTable.GetString40()))
            {
                try
                {
                    mainConn.Open();

                    // The first query takes the admission number and the centre reference as
                    // parameters, and its rows fill counter.Table, which later feeds the labels
                    // and the per-name messages.
                    using (MySqlCommand cmd = new MySqlCommand(StringTable.GetString104(), mainConn))
                    {
                        cmd.Parameters.AddWithValue(StringTable.GetString105(), admissionNo);
                        cmd.Parameters.AddWithValue(StringTable.GetString98(), centreRef);

                        using (MySqlDataAdapter sda = new MySqlDataAdapter(cmd))
                        {
                            RecordCounter counter = new RecordCounter();
                            counter.Table = new DataTable();
                            sda.Fill(counter.Table);

                            // With no records, the first grid and the labels are reset and the
                            // second query is skipped. dataTable and recordsGrid keep what the last
                            // search loaded.
                            if (counter.Table.Rows.Count == 0)
                            {
                                MessageBox.Show(StringTable.GetString106());
                                historyGrid.DataSource = null;
                                subjectsLabel.Text = StringTable.GetString107();
                                searchStatusLabel.Text = StringTable.GetString108();
                                return;
                            }

                            historyGrid.DataSource = counter.Table;
                            // Each row is passed through DelegateCache.Instance.GetNameField, and
                            // duplicates are dropped, so the list holds each value once.
                            List<string> uniqueNames = counter.Table.AsEnumerable()
                                .Select(DelegateCache.Instance.GetNameField)
                                .Distinct()
                                .ToList();

                            // Each distinct name adds one fragment, made of StringTable pieces
                            // around the escaped name and a 1-based position. With two names the
                            // loop runs twice and writes the positions 1 and 2. A null name is
                            // escaped as an empty string.
                            string columns = StringTable.GetString107();
                            for (int i = 0; i < uniqueNames.Count; i++)
                            {
                                columns += $"{StringTable.GetString109()}{MySqlHelper.EscapeString(uniqueNames[i] ?? string.Empty)}{StringTable.GetString110()}{i + 1}{StringTable.GetString111()}";
                            }

                            // The query text is GetString112, then the built columns, then
                            // GetString113. Its shape therefore changes with the number of
                            // distinct names. Only the admission number and the centre reference
                            // go in as parameters.
                            using (MySqlCommand cmdLog = new MySqlCommand(StringTable.GetString112() + columns + StringTable.GetString113(), mainConn))
                            {
                                cmdLog.Parameters.AddWithValue(StringTable.GetString105(), admissionNo);
                                cmdLog.Parameters.AddWithValue(StringTable.GetString98(), centreRef);

                                using (MySqlDataAdapter sdaLog = new MySqlDataAdapter(cmdLog))
                                {
                                    // Clear removes the rows but keeps the columns, and Fill adds
                                    // any columns it has not seen. Columns from an earlier search
                                    // therefore stay in dataTable.
                                    dataTable.Clear();
                                    sdaLog.Fill(dataTable);
                                    recordsGrid.DataSource = dataTable;
                                }
                            }

                            // The first row is used because at least one row exists here. The same
                            // column feeds both minutesLabel and examLengthLabel, with a suffix
                            // added for the latter.
                            DataRow firstRow = counter.Table.Rows[0];
                            admissionNoLabel.Text = firstRow[StringTable.GetString14()].ToString();
                            minutesLabel.Text = firstRow[StringTable.GetString114()].ToString();
                            examLengthLabel.Text = firstRow[StringTable.GetString114()].ToString() + StringTable.GetString115();
                            resolutionLabel.Text = firstRow[StringTable.GetString116()].ToString();
                            searchStatusLabel.Text = StringTable.GetString117();

                            // BuildCountMessage is called once per distinct name, and the results
                            // are joined with GetString120.
                            IEnumerable<string> counts = uniqueNames.Select(counter.BuildCountMessage);
                            // For example, 3 distinct names over 40 rows put 3 and then 40 into
                            // the text, followed by the joined per-name messages.
                            subjectsLabel.Text = $"{StringTable.GetString118()}{uniqueNames.Count}{StringTable.GetString119()}{counter.Table.Rows.Count}{StringTable.GetString5()}"
                                + string.Join(StringTable.GetString120(), counts);

                            // The index is reset to 0 and the buttons rebuilt when the second query
                            // returned rows. With none, BuildPageButtons only clears the old buttons.
                            if (dataTable.Rows.Count > 0)
                            {
                                recordIndex = 0;
                                ShowRecord(recordIndex);
                                BuildPageButtons();
                            }
                            else BuildPageButtons();
                            // StartExam and the switch to the fourth tab run whether or not the
                            // second query returned rows.
                            StartExam();
                            mainTabs.SelectedIndex = 3;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.GetString121() + ex.Message);
                }
            }
        }

        /// <summary>
        /// contactCaptionLabel is filled by LoadProfile, so this query uses the contact from the
        /// last profile that was found. Both values are trimmed and must be non-empty.
        /// </summary>
        private void LoadGridData()
        {
            string centreRef = centreRefInput.Text.Trim();
            string contact = contactCaptionLabel.Text.Trim();

            if (string.IsNullOrEmpty(centreRef) || string.IsNullOrEmpty(contact))
            {
                MessageBox.Show(StringTable.GetString122());
                return;
            }

            using (MySqlConnection mainConn = new MySqlConnection(StringTable.GetString40()))
            {
                try
                {
                    mainConn.Open();

                    using (MySqlCommand cmdTable = new MySqlCommand(StringTable.GetString123(), mainConn))
                    {
                        cmdTable.Parameters.AddWithValue(StringTable.GetString98(), centreRef);
                        cmdTable.Parameters.AddWithValue(StringTable.GetString124(), contact);

                        using (MySqlDataAdapter sdaTable = new MySqlDataAdapter(cmdTable))
                        {
                            DataTable tableData = new DataTable();
                            sdaTable.Fill(tableData);

                            if (tableData.Rows.Count > 0)
                            {
                                resultsGrid.DataSource = tableData;
                                resultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                                // lookupLabel shows the number of rows returned. The not-found
                                // branch writes the same StringTable entry that SearchRecords and
                                // LoadProfile use for their not-found states.
                                this.lookupLabel.Text = tableData.Rows.Count.ToString();
                            }
                            else
                            {
                                resultsGrid.DataSource = null;
                                lookupLabel.Text = StringTable.GetString108();
                                MessageBox.Show(StringTable.GetString125());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.GetString126() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Fills the question controls from the given row of dataTable and silently ignores an
        /// index outside the table.
        /// </summary>
        private void ShowRecord(int index)
        {
            if (index < 0 || index >= dataTable.Rows.Count)
                return;

            // While this flag is true, the option handlers return at once. The Checked changes
            // below are therefore not recorded as answers.
            isShowingRecord = true;
            DataRow row = dataTable.Rows[index];
            // A database null arrives as DBNull, whose ToString is empty, so such a field shows as
            // empty text. The ?? fallback applies only to a real null.
            subjectLabel.Text = row[StringTable.GetString127()]?.ToString().ToUpper() ?? StringTable.GetString107();
            questionTextBox.Text = row[StringTable.GetString128()]?.ToString().ToUpper() ?? StringTable.GetString107();
            optionOneRadio.Text = row[StringTable.GetString129()]?.ToString() ?? StringTable.GetString107();
            optionTwoRadio.Text = row[StringTable.GetString130()]?.ToString() ?? StringTable.GetString107();
            optionThreeRadio.Text = row[StringTable.GetString131()]?.ToString() ?? StringTable.GetString107();
            optionFourRadio.Text = row[StringTable.GetString132()]?.ToString() ?? StringTable.GetString107();

            try
            {
                // A DBNull becomes null, and a value that is not a byte array also becomes null
                // through the as cast.
                byte[] imageBytes = row[StringTable.GetString133()] != DBNull.Value
                    ? row[StringTable.GetString133()] as byte[]
                    : null;

                // A null or zero-length array clears the picture instead of trying to decode it.
                if (imageBytes != null && imageBytes.Length != 0)
                {
                    // The stream stays open, as an image may read it for as long as it lives.
                    questionPictureBox.Image = Image.FromStream(new MemoryStream(imageBytes));
                }
                else
                {
                    questionPictureBox.Image = null;
                }
            }
            catch
            {
                // Any failure while decoding the image also clears the picture rather than
                // stopping the display of the question.
                questionPictureBox.Image = null;
            }

            // All four options are cleared first, so a row with no stored answer shows none
            // selected.
            optionFourRadio.Checked = false;
            optionThreeRadio.Checked = false;
            optionTwoRadio.Checked = false;
            optionOneRadio.Checked = false;

            // The stored answer is trimmed and upper-cased, then compared with the four fixed
            // codes that the option handlers write. A value that matches none leaves every option
            // clear.
            string selected = row[StringTable.GetString134()]?.ToString()?.Trim().ToUpper();
            if (!string.IsNullOrEmpty(selected))
            {
                if (selected == StringTable.GetString135()) optionOneRadio.Checked = true;
                else if (selected == StringTable.GetString136()) optionTwoRadio.Checked = true;
                else if (selected == StringTable.GetString137()) optionThreeRadio.Checked = true;
                else if (selected == StringTable.GetString138()) optionFourRadio.Checked = true;
            }

            // The label is 1-based: index 0 shows the prefix followed by 1.
            recordNumberLabel.Text = $"{StringTable.GetString139()}{index + 1}";
            isShowingRecord = false;
        }

        private void BuildPageButtons()
        {
            // Old buttons are disposed and removed before the row count is checked, so an empty
            // table leaves the panel empty. Layout is suspended for the additions and resumed on
            // both exits.
            foreach (Control old in buttonPanel.Controls.Cast<Control>().ToList()) old.Dispose();
            buttonPanel.Controls.Clear();
            buttonPanel.SuspendLayout();
            buttonPanel.WrapContents = true;
            buttonPanel.AutoScroll = true;

            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                buttonPanel.ResumeLayout();
                MessageBox.Show(StringTable.GetString140());
                return;
            }

            int total = dataTable.Rows.Count;
            // One button is made per row. Its text is 1-based and its Tag holds the 0-based row
            // index, which MarkPageButton later compares. For example, 30 rows give buttons 1 to
            // 30 with Tags 0 to 29.
            for (int i = 1; i <= total; i++)
            {
                int index = i - 1;
                Button button = new Button
                {
                    Text = i.ToString(),
                    Name = StringTable.GetString141() + i.ToString(),
                    Tag = index,
                    Width = 35,
                    Height = 35,
                    Margin = new Padding(6),
                    BackColor = SystemColors.Control,
                    ForeColor = Color.Black
                };

                // A row whose answer column is non-empty starts green, so buttons rebuilt after
                // answering keep the answered look.
                if (!string.IsNullOrEmpty(dataTable.Rows[index][StringTable.GetString134()]?.ToString()))
                {
                    button.BackColor = Color.Green;
                    button.ForeColor = Color.White;
                }

                button.Click += OnButtonClick;
                button.MouseEnter += DelegateCache.Instance.HighlightButton;
                button.MouseLeave += DelegateCache.Instance.ResetButtonColor;
                buttonPanel.Controls.Add(button);
            }

            buttonPanel.ResumeLayout();
            // Progress is refreshed only when buttons were built; the empty-table exit above
            // returns before this.
            UpdateProgress();
        }

        /// <summary>
        /// Redisplays the row at recordIndex, and OnNextClick uses it after moving.
        /// </summary>
        private void RefreshCurrentRecord()
        {
            if (recordIndex < 0 || recordIndex >= dataTable.Rows.Count)
                return;

            // ShowRecord has already set the option from the stored code. All four are cleared
            // again here, before the text-based pass below.
            ShowRecord(recordIndex);
            optionOneRadio.Checked = false;
            optionTwoRadio.Checked = false;
            optionThreeRadio.Checked = false;
            optionFourRadio.Checked = false;

            // This second pass runs after ShowRecord has finished. It compares the stored value
            // with the option text as shown, exact and case-sensitive, rather than with the fixed
            // codes. isShowingRecord is already false here, so the handlers' flag check no longer
            // stops them.
            string selected = dataTable.Rows[recordIndex][StringTable.GetString134()]?.ToString();
            if (!string.IsNullOrEmpty(selected))
            {
                if (optionOneRadio.Text == selected) optionOneRadio.Checked = true;
                else if (optionTwoRadio.Text == selected) optionTwoRadio.Checked = true;
                else if (optionThreeRadio.Text == selected) optionThreeRadio.Checked = true;
                else if (optionFourRadio.Text == selected) optionFourRadio.Checked = true;
            }

            // The same 1-based label text that ShowRecord wrote is written again.
            recordNumberLabel.Text = $"{StringTable.GetString139()}{recordIndex + 1}";
        }

        /// <summary>
        /// Counts the rows accepted by DelegateCache.Instance.HasValueInColumn and shows them
        /// against the total row count.
        /// </summary>
        private void UpdateProgress()
        {
            int totalRows = dataTable.Rows.Count;
            int answeredCount = dataTable.AsEnumerable()
                .Count(DelegateCache.Instance.HasValueInColumn);

            progressBar.Minimum = 0;
            // Maximum is set before Value because a ProgressBar rejects a Value outside Minimum to
            // Maximum. With 40 rows and 12 answered, the bar is set to 12 of 40. An empty table
            // gives 0 of 0.
            progressBar.Maximum = totalRows;
            progressBar.Value = answeredCount;

            progressLabel.Text = answeredCount + StringTable.GetString142() + totalRows + StringTable.GetString143();
        }

        /// <summary>
        /// Looks up one profile by file name and file path. It fills the profile labels and
        /// pictures, then appends a generated code to hintLabel.
        /// </summary>
        private void LoadProfile()
        {
            string fileName = fileNameTextBox.Text.Trim();
            string filePath = filePathTextBox.Text.Trim();

            // A value of only white space counts as missing here. The other input checks in this
            // form use IsNullOrEmpty after Trim.
            if (string.IsNullOrWhiteSpace(fileName) || string.IsNullOrWhiteSpace(filePath))
            {
                MessageBox.Show(StringTable.GetString144(), StringTable.GetString145(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                profileStatusLabel.Text = StringTable.GetString108();
                return;
            }

            using (MySqlConnection conn = new MySqlConnection(StringTable.GetString40()))
            {
                // This method has no try block, so a connection or query failure goes to the
                // caller, and homeButton is not disabled.
                conn.Open();
                using (MySqlCommand cmd = new MySqlCommand(StringTable.GetString146(), conn))
                {
                    cmd.Parameters.AddWithValue(StringTable.GetString19(), fileName);
                    cmd.Parameters.AddWithValue(StringTable.GetString84(), filePath);

                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Only the first row that the reader returns is used.
                        if (reader.Read())
                        {
                            computerIdLabel.Text = reader[StringTable.GetString20()].ToString();
                            // The same column is shown in both nameLabel and statusCaptionLabel.
                            nameLabel.Text = reader[StringTable.GetString66()].ToString();
                            versionLabel.Text = reader[StringTable.GetString24()].ToString();
                            statusCaptionLabel.Text = reader[StringTable.GetString66()].ToString();
                            contactCaptionLabel.Text = reader[StringTable.GetString147()].ToString();

                            if (reader[StringTable.GetString148()] != DBNull.Value)
                            {
                                // Both pictures are decoded from the same bytes, each from its own
                                // stream, which stays open for as long as the image lives.
                                byte[] picture = (byte[])reader[StringTable.GetString148()];
                                avatarPictureBox.Image = Image.FromStream(new MemoryStream(picture));
                                thumbnailPictureBox.Image = Image.FromStream(new MemoryStream(picture));
                                profileStatusLabel.Text = StringTable.GetString117();
                            }
                            else
                            {
                                avatarPictureBox.Image = null;
                                thumbnailPictureBox.Image = null;
                                profileStatusLabel.Text = StringTable.GetString117();
                            }

                            // A code is generated only when a profile row was found, and each
                            // successful load appends another code.
                            GenerateCode();
                        }
                        else
                        {
                            profileStatusLabel.Text = StringTable.GetString108();
                            MessageBox.Show(StringTable.GetString149(), StringTable.GetString150(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            // Runs after both the found and the not-found branches.
            homeButton.Enabled = false;
        }

        /// <summary>
        /// Appends four random digits and two random capital letters to the current hintLabel text.
        /// </summary>
        private void GenerateCode()
        {
            string prefix = hintLabel.Text.Trim();
            // The upper bound of GetInt32 is exclusive, so the digits range from 1000 to 9998.
            string digits = RandomNumberGenerator.GetInt32(1000, 9999).ToString();
            string letters = StringTable.GetString107();

            for (int i = 0; i < 2; i++)
            {
                // The codes 65 to 90 are the characters A to Z. For example, draws of 4821, 81 and
                // 84 append 4821QT to the prefix.
                letters += (char)RandomNumberGenerator.GetInt32(65, 91);
            }

            // The prefix is the label's current text, so every call makes the text longer rather
            // than replacing the earlier code.
            hintLabel.Text = prefix + digits + letters;
        }

        /// <summary>
        /// Acts only when statusLabel holds one of two StringTable texts; with any other text the
        /// click does nothing.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            if (statusLabel.Text == StringTable.GetString51())
            {
                // codeCountLabel holds the count from CheckCodeExists, and text that cannot be parsed
                // counts as 0.
                if ((int.TryParse(codeCountLabel.Text, out int count) ? count : 0) == 0)
                {
                    MessageBox.Show(StringTable.GetString154(), StringTable.GetString155(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string centreRef = centreRefInput.Text.Trim();
                // With an empty centre reference nothing is deleted and the error message below is
                // shown.
                if (!string.IsNullOrEmpty(centreRef))
                {
                    using (SQLiteConnection conn = Database.GetConnection())
                    {
                        try
                        {
                            // The local delete runs only once both checks above have passed, just
                            // before the sync.
                            conn.Open();
                            // The delete command takes no parameters, so what it removes does not
                            // depend on the centre reference.
                            using (SQLiteCommand cmd = new SQLiteCommand(StringTable.GetString151(), conn))
                            {
                                int deleted = cmd.ExecuteNonQuery();
                                MessageBox.Show(deleted + StringTable.GetString152());
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(StringTable.GetString153() + ex.Message);
                        }
                    }

                    // The sync runs even when the delete failed, because that catch only shows a
                    // message.
                    SyncFromMySql(centreRef);
                    // Returning here skips the error message that is meant for an empty centre
                    // reference.
                    return;
                }

                MessageBox.Show(StringTable.GetString156(), StringTable.GetString145(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (statusLabel.Text == StringTable.GetString78())
            {
                MessageBox.Show(StringTable.GetString157(), StringTable.GetString145(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the rows returned for the centre reference from MySQL into SQLite, inserting them
        /// one by one over both open connections.
        /// </summary>
        private void SyncFromMySql(string centreRef)
        {
            using (MySqlConnection mysqlConn = new MySqlConnection(StringTable.GetString40()))
            using (SQLiteConnection sqliteConn = Database.GetConnection())
            {
                try
                {
                    mysqlConn.Open();
                    sqliteConn.Open();

                    using (MySqlCommand cmd = new MySqlCommand(StringTable.GetString158(), mysqlConn))
                    {
                        cmd.Parameters.AddWithValue(StringTable.GetString65(), centreRef);

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Columns 0 to 4 and 6 are read by position, so the query's column
                                // order must match. GetString throws on a database null, and the
                                // catch then ends the copy.
                                long id = reader.GetInt64(0);
                                string column1 = reader.GetString(1);
                                string column2 = reader.GetString(2);
                                string column3 = reader.GetString(3);
                                string column4 = reader.GetString(4);
                                // The image is the only column read by name, and a DBNull value
                                // becomes null through the as cast.
                                byte[] image = reader[StringTable.GetString148()] as byte[];
                                string column6 = reader.GetString(6);

                                using (SQLiteCommand insert = new SQLiteCommand(StringTable.GetString159(), sqliteConn))
                                {
                                    insert.Parameters.AddWithValue(StringTable.GetString160(), id);
                                    insert.Parameters.AddWithValue(StringTable.GetString65(), column1);
                                    insert.Parameters.AddWithValue(StringTable.GetString161(), column2);
                                    insert.Parameters.AddWithValue(StringTable.GetString162(), column3);
                                    insert.Parameters.AddWithValue(StringTable.GetString163(), column4);
                                    // A missing image is stored as an empty array rather than as a
                                    // null.
                                    insert.Parameters.AddWithValue(StringTable.GetString164(), image ?? new byte[0]);
                                    insert.Parameters.AddWithValue(StringTable.GetString165(), column6);
                                    // Each row is inserted on its own with no transaction, so rows
                                    // inserted before a failure stay in SQLite.
                                    insert.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    MessageBox.Show(StringTable.GetString166());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.GetString167() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Uses the same two statusLabel texts as OnSaveClick. The first starts the import, and the
        /// second shows the same error.
        /// </summary>
        private void OnSyncClick(object sender, EventArgs e)
        {
            if (statusLabel.Text == StringTable.GetString51())
            {
                ImportFromMySql();
            }
            else if (statusLabel.Text == StringTable.GetString78())
            {
                MessageBox.Show(StringTable.GetString157(), StringTable.GetString145(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imports the centre reference's rows from MySQL into SQLite unless SQLite already reports
        /// rows for it.
        /// </summary>
        private void ImportFromMySql()
        {
            string centreRef = centreRefInput.Text.Trim();

            using (SQLiteConnection conn = Database.GetConnection())
            {
                // This local check runs outside any try block, so its failures go to the caller.
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(StringTable.GetString168(), conn))
                {
                    cmd.Parameters.AddWithValue(StringTable.GetString13(), centreRef);
                    // SQLite returns integer results as a 64-bit value, hence the cast to long.
                    // Any count above zero stops the import before MySQL is contacted.
                    if ((long)cmd.ExecuteScalar() > 0L)
                    {
                        MessageBox.Show(StringTable.GetString169());
                        return;
                    }
                }
            }

            using (MySqlConnection mysqlConn = new MySqlConnection(StringTable.GetString40()))
            {
                try
                {
                    mysqlConn.Open();
                    using (MySqlCommand cmd = new MySqlCommand(StringTable.GetString170(), mysqlConn))
                    {
                        cmd.Parameters.AddWithValue(StringTable.GetString98(), centreRef);

                        using (MySqlDataAdapter sda = new MySqlDataAdapter(cmd))
                        {
                            DataTable rows = new DataTable();
                            sda.Fill(rows);

                            // An empty result only shows a message, and SQLite is left unchanged.
                            if (rows.Rows.Count > 0)
                            {
                                SaveRowsToSQLite(rows);
                            }
                            else
                            {
                                MessageBox.Show(StringTable.GetString171());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.GetString172() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Inserts each row that is not already present. Presence is decided by a count query on
        /// three of the row's fields.
        /// </summary>
        private void SaveRowsToSQLite(DataTable rows)
        {
            using (SQLiteConnection conn = Database.GetConnection())
            {
                conn.Open();

                foreach (DataRow row in rows.Rows)
                {
                    using (SQLiteCommand check = new SQLiteCommand(StringTable.GetString173(), conn))
                    {
                        check.Parameters.AddWithValue(StringTable.GetString16(), row[StringTable.GetString14()]);
                        check.Parameters.AddWithValue(StringTable.GetString174(), row[StringTable.GetString128()]);
                        check.Parameters.AddWithValue(StringTable.GetString175(), row[StringTable.GetString129()]);

                        // A positive count skips the row without recording or reporting the skip.
                        if ((long)check.ExecuteScalar() > 0L)
                            continue;
                    }

                    using (SQLiteCommand insert = new SQLiteCommand(StringTable.GetString176(), conn))
                    {
                        insert.Parameters.AddWithValue(StringTable.GetString13(), row[StringTable.GetString18()]);
                        insert.Parameters.AddWithValue(StringTable.GetString16(), row[StringTable.GetString14()]);
                        insert.Parameters.AddWithValue(StringTable.GetString177(), row[StringTable.GetString116()]);
                        insert.Parameters.AddWithValue(StringTable.GetString178(), row[StringTable.GetString127()]);
                        insert.Parameters.AddWithValue(StringTable.GetString174(), row[StringTable.GetString128()]);
                        insert.Parameters.AddWithValue(StringTable.GetString175(), row[StringTable.GetString129()]);
                        insert.Parameters.AddWithValue(StringTable.GetString179(), row[StringTable.GetString130()]);
                        insert.Parameters.AddWithValue(StringTable.GetString180(), row[StringTable.GetString131()]);
                        insert.Parameters.AddWithValue(StringTable.GetString181(), row[StringTable.GetString132()]);
                        insert.Parameters.AddWithValue(StringTable.GetString182(), row[StringTable.GetString183()]);
                        // These two parameters take the same StringTable entry rather than values
                        // from the row.
                        insert.Parameters.AddWithValue(StringTable.GetString184(), StringTable.GetString107());
                        insert.Parameters.AddWithValue(StringTable.GetString185(), StringTable.GetString107());
                        insert.Parameters.AddWithValue(StringTable.GetString186(), row[StringTable.GetString133()]);
                        insert.Parameters.AddWithValue(StringTable.GetString187(), row[StringTable.GetString114()]);
                        insert.ExecuteNonQuery();
                    }
                }

                // The completion message appears even when every row was skipped as a duplicate.
                MessageBox.Show(StringTable.GetString188());
            }
        }

        private void OnOptionOneChecked(object sender, EventArgs e)
        {
            if (isShowingRecord || !optionOneRadio.Checked || recordIndex >= dataTable.Rows.Count)
                return;

            // This writes the fixed code for this option, then stores 1 in the score column when
            // it equals the row's key column and 0 otherwise. Choosing another option later
            // overwrites both, so a row holds one answer and one score. The !Checked guard ignores
            // calls made while this radio is being cleared, and the row check a choice made while
            // no question is loaded.
            dataTable.Rows[recordIndex][StringTable.GetString134()] = StringTable.GetString135();
            // A DBNull key column gives an empty string here, which matches no option code and so
            // gives a score of 0.
            string correct = dataTable.Rows[recordIndex][StringTable.GetString183()].ToString();
            dataTable.Rows[recordIndex][StringTable.GetString189()] = correct == StringTable.GetString135() ? 1 : 0;
            MarkPageButton(recordIndex);
            UpdateProgress();
        }

        /// <summary>
        /// Works the same way as the handler for the first option, but writes and compares the
        /// second fixed code.
        /// </summary>
        private void OnOptionTwoChecked(object sender, EventArgs e)
        {
            if (isShowingRecord || !optionTwoRadio.Checked || recordIndex >= dataTable.Rows.Count)
                return;

            dataTable.Rows[recordIndex][StringTable.GetString134()] = StringTable.GetString136();
            string correct = dataTable.Rows[recordIndex][StringTable.GetString183()].ToString();
            dataTable.Rows[recordIndex][StringTable.GetString189()] = correct == StringTable.GetString136() ? 1 : 0;
            MarkPageButton(recordIndex);
            UpdateProgress();
        }

        /// <summary>
        /// Works the same way as the handler for the first option, but writes and compares the
        /// third fixed code.
        /// </summary>
        private void OnOptionThreeChecked(object sender, EventArgs e)
        {
            if (isShowingRecord || !optionThreeRadio.Checked || recordIndex >= dataTable.Rows.Count)
                return;

            dataTable.Rows[recordIndex][StringTable.GetString134()] = StringTable.GetString137();
            string correct = dataTable.Rows[recordIndex][StringTable.GetString183()].ToString();
            dataTable.Rows[recordIndex][StringTable.GetString189()] = correct == StringTable.GetString137() ? 1 : 0;
            MarkPageButton(recordIndex);
            UpdateProgress();
        }

        /// <summary>
        /// Works the same way as the handler for the first option, but writes and compares the
        /// fourth fixed code.
        /// </summary>
        private void OnOptionFourChecked(object sender, EventArgs e)
        {
            if (isShowingRecord || !optionFourRadio.Checked || recordIndex >= dataTable.Rows.Count)
                return;

            dataTable.Rows[recordIndex][StringTable.GetString134()] = StringTable.GetString138();
            string correct = dataTable.Rows[recordIndex][StringTable.GetString183()].ToString();
            dataTable.Rows[recordIndex][StringTable.GetString189()] = correct == StringTable.GetString138() ? 1 : 0;
            MarkPageButton(recordIndex);
            UpdateProgress();
        }

        /// <summary>
        /// Turns green the first button whose Tag equals the index and then stops. The cast expects
        /// every button in the panel to carry an int Tag, as BuildPageButtons sets. Nothing here
        /// turns a button back.
        /// </summary>
        private void MarkPageButton(int index)
        {
            foreach (Control control in buttonPanel.Controls)
            {
                Button button = control as Button;
                if (button != null && (int)button.Tag == index)
                {
                    button.BackColor = Color.Green;
                    button.ForeColor = Color.White;
                    return;
                }
            }
        }

        /// <summary>
        /// Returning true consumes the key before the focused control sees it. Left and Right would
        /// otherwise move the check between the answer radio buttons and so change the recorded
        /// answer; in a text box they still move the caret. Ctrl+Tab, Ctrl+Shift+Tab and
        /// Ctrl+PageUp/PageDown would switch pages of the tab control. All other keys get the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData == Keys.Left || keyData == Keys.Right) && !(ActiveControl is TextBoxBase))
                return true;

            if (keyData == (Keys.Control | Keys.Tab) || keyData == (Keys.Control | Keys.Shift | Keys.Tab))
                return true;

            if (keyData == (Keys.Control | Keys.PageUp) || keyData == (Keys.Control | Keys.PageDown))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Does nothing when no table is loaded or it has no rows.
        /// </summary>
        private void OnNextClick(object sender, EventArgs e)
        {
            if (dataTable == null || dataTable.Rows.Count == 0)
                return;

            // At the last row a message is shown instead of moving. ButtonState runs in both
            // cases.
            if (recordIndex < dataTable.Rows.Count - 1)
            {
                recordIndex++;
                // RefreshCurrentRecord is used rather than ShowRecord, so the option is also
                // matched against the option text.
                RefreshCurrentRecord();
            }
            else
            {
                MessageBox.Show(StringTable.GetString190());
            }

            ButtonState();
        }
    }
}
