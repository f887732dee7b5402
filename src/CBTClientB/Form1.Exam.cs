using NAudio.Wave;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using AForge.Vision.Motion;
using System.Drawing;
using System.Data;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Drawing.Imaging;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using MySql.Data.MySqlClient;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Management;
using System.Windows.Forms.VisualStyles;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using System.Net;
using App.Text;

namespace CBTClientB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Moves one record toward index 0 and redraws it; at index 0 it only shows a message.
        /// Button states are refreshed in both cases.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // This return also protects ButtonState, which reads dataTable.Rows.Count and would
            // throw on a null table.
            if (dataTable == null || dataTable.Rows.Count == 0) return;

            if (recordIndex > 0)
            {
                recordIndex--;
                RefreshCurrentRecord();
            }
            else
            {
                MessageBox.Show(StringTable.GetString191());
            }
            ButtonState();
        }


        // Enable or disable buttons depending on index
        private void ButtonState()
        {
            // Requires a non-null dataTable. With a single row both buttons end up disabled.
            backButton.Enabled = recordIndex > 0;
            nextButton.Enabled = recordIndex < dataTable.Rows.Count - 1;
        }

        // Validate Admission No & Computer ID
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!HasCamera())
            {
                MessageBox.Show(StringTable.GetString192(), StringTable.GetString193(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The checks run in order and each one stops at its own message, so only the first
            // unmet condition is reported.
            if (!autoSaveCheckBox.Checked)
            {
                MessageBox.Show(StringTable.GetString194(), StringTable.GetString195(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // admissionNoLabel is reset to this same string after an exam ends or is closed early.
            // This blocks a new start until something loads it again, as resultsGrid_CellClick does.
            if (admissionNoLabel.Text.Trim() == StringTable.GetString196())
            {
                MessageBox.Show(StringTable.GetString197(), StringTable.GetString198(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // returns true if match (invalid)
            if (ComputerIdExistsOnline(admissionNoTextBox.Text.Trim(), computerIdLabel.Text.Trim()))
            {
                // Also reached when the lookup throws, because ComputerIdExistsOnline returns true
                // from its catch.
                MessageBox.Show(StringTable.GetString199());
                return;
            }
            else
            {
                SaveToDbTemp();
                SearchRecords();
            }

        }

        /// <summary>
        /// Only enumerates DirectShow video inputs. Opening a listed device can still fail later in
        /// StartCamera.
        /// </summary>
        private bool HasCamera()
        {
            var devices = new AForge.Video.DirectShow.FilterInfoCollection(AForge.Video.DirectShow.FilterCategory.VideoInputDevice); return devices != null && devices.Count > 0;
        }
        /// <summary>
        /// Uses MySQL when InternetAvailable succeeds, otherwise local SQLite. Both branches share
        /// the same query text and parameter names, so a schema change must suit both engines.
        /// </summary>
        private bool ComputerIdExistsOnline(string admissionNo, string computerId)
        {
            try
            {
                if (InternetAvailable())
                {
                    using (MySqlConnection con = new MySqlConnection(StringTable.GetString40()))
                    {
                        con.Open();

                        using (MySqlCommand cmd = new MySqlCommand(StringTable.GetString200(), con))
                        {
                            cmd.Parameters.AddWithValue(StringTable.GetString16(), admissionNo);
                            cmd.Parameters.AddWithValue(StringTable.GetString19(), computerId);

                            // The unboxing cast needs the scalar to be a boxed long. Any other
                            // type, or a null result, throws into the catch, which treats it as a
                            // match.
                            return (long)cmd.ExecuteScalar() > 0;
                        }
                    }
                }
                else
                {
                    using (var con = Database.GetConnection())
                    {
                        con.Open();
                        using (var cmd = new SQLiteCommand(StringTable.GetString200(), con))
                        {
                            cmd.Parameters.AddWithValue(StringTable.GetString16(), admissionNo);
                            cmd.Parameters.AddWithValue(StringTable.GetString19(), computerId);
                            return (long)cmd.ExecuteScalar() > 0;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString201() + ex.Message);
                return true; // fail safe = reject login
            }
        }

        /// <summary>
        /// The exam length is read from minutesLabel in minutes. Text that does not parse stops here,
        /// before any timer exists.
        /// </summary>
        private void StartExam()
        {
            int mins;
            if (!int.TryParse(minutesLabel.Text.Trim(), out mins)) {
                MessageBox.Show(StringTable.GetString202());
                return;
            }
                
            // For example, "45" gives 00:45:00, which takes 2700 ticks to reach zero.
            remainingTime = TimeSpan.FromMinutes(mins);
            expiryLabel.Text = remainingTime.ToString(StringTable.GetString203());

            // ensure no previous timer
            if (examTimer != null)
            {
                // Stopping and unhooking before disposal means a repeated StartExam never leaves
                // two timers decrementing remainingTime.
                examTimer.Stop();
                examTimer.Tick -= ExamTimer_Tick;
                examTimer.Dispose();
                examTimer = null;
            }

            examTimer = new System.Windows.Forms.Timer();
            examTimer.Interval = 1000;
            examTimer.Tick += ExamTimer_Tick;
            confirmLabel.Text = StringTable.GetString204();
            examTimer.Start();
        }

        // Timer Tick
        private void ExamTimer_Tick(object sender, EventArgs e)
        {
            // The countdown counts ticks rather than wall-clock time, so a blocked UI thread
            // delays ticks and lengthens the exam. The else branch runs once, because it disposes
            // and clears the timer.
            if (remainingTime.TotalSeconds > 0)
            {
                remainingTime = remainingTime.Subtract(TimeSpan.FromSeconds(1));
                expiryLabel.Text = remainingTime.ToString(StringTable.GetString203());

                // Turns red from 00:02:00 remaining onward.
                expiryLabel.ForeColor = remainingTime.TotalMinutes <= 2 ? Color.Red : Color.White;
            }
            else
            {
                // stop timer safely
                if (examTimer != null)
                {
                    examTimer.Stop();
                    examTimer.Tick -= ExamTimer_Tick;
                    examTimer.Dispose();
                    examTimer = null;
                }

                // The camera is stopped before the modal message box, so recording does not
                // continue while the box is open.
                StopCameraFeedback();

                string name = nameLabel.Text.Trim();
                MessageBox.Show(
                    StringTable.GetString205() + name + StringTable.GetString206(),
                    StringTable.GetString207(),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );

                expiryLabel.ForeColor = Color.Black;
                expiryLabel.Text = StringTable.GetString208();
                confirmLabel.Text = StringTable.GetString209();
                // Both saves read admissionNoTextBox, computerIdLabel and other fields. They must run
                // before those fields are cleared below, or rows would be saved with the reset
                // values.
                SaveSubjectResults();
                SaveResultSummary();
                computerIdTextBox.Text = StringTable.GetString107();
                admissionNoTextBox.Text = StringTable.GetString107();
                admissionNoLabel.Text = StringTable.GetString196();
                minutesLabel.Text = StringTable.GetString196();
                StartIdleMonitor();
                mainTabs.SelectedIndex = 1;
                errorLabel.Visible = true;
                cancelButton.Visible = true;
            }

        }

        // Store the chosen option for the current record and mark its page button
        private void OnOptionChecked(object sender, EventArgs e)
        {
            // CheckedChanged fires for the option being cleared as well as the one being set. The
            // Checked test makes each choice write once.
            RadioButton option = sender as RadioButton;
            if (option == null || !option.Checked) return;

            if (dataTable == null || dataTable.Rows.Count == 0) return;

            if (recordIndex < 0 || recordIndex >= dataTable.Rows.Count) return;

            // The option's display text is stored as the answer, so changing a radio button's text
            // changes what gets saved.
            dataTable.Rows[recordIndex][StringTable.GetString134()] = option.Text;

            foreach (Control control in buttonPanel.Controls)
            {
                Button pageButton = control as Button;
                // Page buttons are matched by an int Tag equal to the record index. Controls
                // without such a tag are ignored, and a marked button is never reset here.
                if (pageButton != null && pageButton.Tag is int index && index == recordIndex)
                {
                    pageButton.BackColor = Color.Green;
                    pageButton.ForeColor = Color.White;
                }
            }
        }

        // Watch for user activity and sync results after a period of inactivity
        private void StartIdleMonitor()
        {
            // Form-level MouseMove and KeyPress do not fire for input that goes to child controls
            // (KeyPress also depends on KeyPreview). Activity over controls may therefore not
            // reset the idle clock. A repeated start replaces the handlers and the timer rather
            // than adding to them.
            MouseMove -= OnUserActivity;
            KeyPress -= OnUserActivity;
            idleTimer?.Dispose();
            MouseMove += OnUserActivity;
            KeyPress += OnUserActivity;
            idleTimer = new System.Windows.Forms.Timer();
            idleTimer.Interval = 1000;
            idleTimer.Tick += OnIdleTimerTick;
            idleTimer.Start();
            lastActivityTime = DateTime.Now;
        }

        private void OnUserActivity(object sender, EventArgs e)
        {
            lastActivityTime = DateTime.Now;
        }

        private void OnIdleTimerTick(object sender, EventArgs e)
        {
            // 180 seconds is three minutes without activity. Resetting lastActivityTime afterwards
            // spaces pushes at least 180 seconds apart while the user stays idle.
            if ((DateTime.Now - lastActivityTime).TotalSeconds >= 180)
            {
                SyncResultsOnIdle();
                lastActivityTime = DateTime.Now;
            }
        }

        private void SyncResultsOnIdle()
        {
            PushResultsOnline();
        }

        private void PushResultsOnline()
        {
            if (NetworkHelper.HasInternet())
            {
                string centreRef = centreRefInput.Text.Trim();
                // With an empty centre reference nothing is pushed, and this message reappears on
                // each idle period.
                if (string.IsNullOrEmpty(centreRef))
                {
                    MessageBox.Show(StringTable.GetString210());
                    return;
                }

                SyncHelper.PushResultsToOnline(centreRef);
                RunMonitorAsync();
                mainTabs.SelectedIndex = 1;
                confirmLabel.Text = StringTable.GetString211();
                return;
            }

            MessageBox.Show(StringTable.GetString212());
        }

        // Save one score row per subject
        private void SaveSubjectResults()
        {
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString213());
                return;
            }

            // Distinct compares the trimmed names ordinally, so names that differ only in case
            // become separate subjects.
            List<string> subjects = dataTable.AsEnumerable()
                .Select(GetTrimmedName)
                .Where(IsNotEmpty)
                .Distinct()
                .ToList();

            if (subjects.Count == 0)
            {
                MessageBox.Show(StringTable.GetString214());
                return;
            }

            string insertSql = StringTable.GetString215();

            try
            {
                if (InternetAvailable())
                {
                    using (MySqlConnection con = new MySqlConnection(StringTable.GetString40()))
                    {
                        con.Open();

                        // A positive count stops before any insert, so a repeat save for the same
                        // admissionNoTextBox and computerIdLabel values adds no rows. The success message
                        // is also skipped.
                        using (MySqlCommand check = new MySqlCommand(StringTable.GetString216(), con))
                        {
                            check.Parameters.AddWithValue(StringTable.GetString16(), admissionNoTextBox.Text.Trim());
                            check.Parameters.AddWithValue(StringTable.GetString19(), computerIdLabel.Text.Trim());
                            if ((long)check.ExecuteScalar() > 0)
                            {
                                MessageBox.Show(StringTable.GetString199());
                                return;
                            }
                        }

                        // Each subject is inserted on its own. An exception stops the loop at that
                        // subject, and rows already inserted stay.
                        foreach (string subject in subjects)
                        {
                            // The online branch scores with MatchesKey and GetQuantity, the local
                            // one with MatchesName and GetQuantityAlt. A scoring change has to be
                            // made in both pairs.
                            int score = dataTable.AsEnumerable()
                                .Where(row => MatchesKey(row, subject))
                                .Sum(row => GetQuantity(row));

                            using (MySqlCommand cmd = new MySqlCommand(insertSql, con))
                            {
                                cmd.Parameters.AddWithValue(StringTable.GetString13(), centreRefInput.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString19(), computerIdLabel.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString21(), statusCaptionLabel.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString23(), versionLabel.Text);
                                cmd.Parameters.AddWithValue(StringTable.GetString25(), hintLabel.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString27(), subject);
                                // The score is sent as text here, while SaveResultSummary sends
                                // its total as an int.
                                cmd.Parameters.AddWithValue(StringTable.GetString29(), score.ToString());
                                cmd.Parameters.AddWithValue(StringTable.GetString31(), sessionLabel.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString16(), admissionNoTextBox.Text.Trim());
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                else
                {
                    using (var con = Database.GetConnection())
                    {
                        con.Open();

                        using (var check = new SQLiteCommand(StringTable.GetString216(), con))
                        {
                            check.Parameters.AddWithValue(StringTable.GetString16(), admissionNoTextBox.Text.Trim());
                            check.Parameters.AddWithValue(StringTable.GetString19(), computerIdLabel.Text.Trim());
                            if ((long)check.ExecuteScalar() > 0)
                            {
                                MessageBox.Show(StringTable.GetString199());
                                return;
                            }
                        }

                        foreach (string subject in subjects)
                        {
                            int score = dataTable.AsEnumerable()
                                .Where(row => MatchesName(row, subject))
                                .Sum(row => GetQuantityAlt(row));

                            using (var cmd = new SQLiteCommand(insertSql, con))
                            {
                                cmd.Parameters.AddWithValue(StringTable.GetString13(), centreRefInput.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString19(), computerIdLabel.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString21(), statusCaptionLabel.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString23(), versionLabel.Text);
                                cmd.Parameters.AddWithValue(StringTable.GetString25(), hintLabel.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString27(), subject);
                                cmd.Parameters.AddWithValue(StringTable.GetString29(), score.ToString());
                                cmd.Parameters.AddWithValue(StringTable.GetString31(), sessionLabel.Text.Trim());
                                cmd.Parameters.AddWithValue(StringTable.GetString16(), admissionNoTextBox.Text.Trim());
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                MessageBox.Show(StringTable.GetString217());
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString218() + ex.Message);
            }
        }

        // Save a single row with the score breakdown and the total
        private void SaveResultSummary()
        {
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString213());
                return;
            }

            // Codes come from GetTrimmedText rather than GetTrimmedName, so they can differ from
            // the subject list used by SaveSubjectResults.
            List<string> codes = dataTable.AsEnumerable()
                .Select(GetTrimmedText)
                .Where(IsNotEmptyString)
                .Distinct()
                .ToList();

            if (codes.Count == 0)
            {
                MessageBox.Show(StringTable.GetString214());
                return;
            }

            int total = 0;
            List<string> parts = new List<string>();
            foreach (string code in codes)
            {
                // Enumerable.Sum over int is checked and throws OverflowException. This loop runs
                // before the try below, so such an exception is not caught in this method.
                int score = dataTable.AsEnumerable()
                    .Where(row => MatchesCode(row, code))
                    .Sum(row => GetQuantityFallback(row));
                total += score;
                // For example, a code "A" scoring 3 and "B" scoring 5 give the parts
                // "A"+separator+"3" and "B"+separator+"5", with a total of 8.
                parts.Add(code + StringTable.GetString219() + score);
            }
            string breakdown = string.Join(StringTable.GetString120(), parts);

            try
            {
                if (InternetAvailable())
                {
                    using (MySqlConnection con = new MySqlConnection(StringTable.GetString40()))
                    {
                        con.Open();

                        // This check uses its own query, so the summary row is skipped or written
                        // independently of the per-subject rows.
                        using (MySqlCommand check = new MySqlCommand(StringTable.GetString220(), con))
                        {
                            check.Parameters.AddWithValue(StringTable.GetString16(), admissionNoTextBox.Text.Trim());
                            check.Parameters.AddWithValue(StringTable.GetString19(), computerIdLabel.Text.Trim());
                            if ((long)check.ExecuteScalar() > 0)
                            {
                                MessageBox.Show(StringTable.GetString199());
                                return;
                            }
                        }

                        using (MySqlCommand cmd = new MySqlCommand(StringTable.GetString221(), con))
                        {
                            cmd.Parameters.AddWithValue(StringTable.GetString13(), centreRefInput.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString19(), computerIdLabel.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString21(), statusCaptionLabel.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString23(), versionLabel.Text);
                            cmd.Parameters.AddWithValue(StringTable.GetString25(), hintLabel.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString35(), breakdown);
                            cmd.Parameters.AddWithValue(StringTable.GetString37(), total);
                            cmd.Parameters.AddWithValue(StringTable.GetString31(), sessionLabel.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString16(), admissionNoTextBox.Text.Trim());
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    using (var con = Database.GetConnection())
                    {
                        con.Open();

                        using (var check = new SQLiteCommand(StringTable.GetString220(), con))
                        {
                            check.Parameters.AddWithValue(StringTable.GetString16(), admissionNoTextBox.Text.Trim());
                            check.Parameters.AddWithValue(StringTable.GetString19(), computerIdLabel.Text.Trim());
                            if ((long)check.ExecuteScalar() > 0)
                            {
                                MessageBox.Show(StringTable.GetString199());
                                return;
                            }
                        }

                        using (var cmd = new SQLiteCommand(StringTable.GetString221(), con))
                        {
                            cmd.Parameters.AddWithValue(StringTable.GetString13(), centreRefInput.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString19(), computerIdLabel.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString21(), statusCaptionLabel.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString23(), versionLabel.Text);
                            cmd.Parameters.AddWithValue(StringTable.GetString25(), hintLabel.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString35(), breakdown);
                            cmd.Parameters.AddWithValue(StringTable.GetString37(), total);
                            cmd.Parameters.AddWithValue(StringTable.GetString31(), sessionLabel.Text.Trim());
                            cmd.Parameters.AddWithValue(StringTable.GetString16(), admissionNoTextBox.Text.Trim());
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                MessageBox.Show(StringTable.GetString217());
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString218() + ex.Message);
            }
        }

        private void StartCamera()
        {
            // Opens device index 0 with any available backend. HasCamera only counted devices, so
            // this can still fail.
            videoCapture = new VideoCapture(0, VideoCaptureAPIs.ANY);
            if (!videoCapture.IsOpened())
            {
                MessageBox.Show(StringTable.GetString222());
                return;
            }

            // The flag is set before Task.Run so the capture task starts with it already true.
            isCapturing = true;
            Task.Run(() => CaptureFrames());
        }

        private void CreateCaptureWriter()
        {
            string computerId = computerIdLabel.Text.Trim();
            string name = nameLabel.Text.Trim();
            string version = versionLabel.Text.Trim();
            string admissionNo = admissionNoLabel.Text.Trim();

            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), StringTable.GetString223());
            Directory.CreateDirectory(folder);

            string separator = StringTable.GetString48();
            string fileName = SanitizeFileName(computerId) + separator
                + SanitizeFileName(name) + separator
                + SanitizeFileName(version) + separator
                + SanitizeFileName(admissionNo) + separator
                + DateTime.Now.ToString(StringTable.GetString49())
                + StringTable.GetString224();
            string path = Path.Combine(folder, fileName);

            // The writer is fixed to this frame size. OpenCV does not write frames of a different
            // size, so frames passed to it must match.
            int width = videoCapture.FrameWidth;
            int height = videoCapture.FrameHeight;
            // Playback is fixed at 20 fps. If the camera delivers fewer frames per second, the
            // recording plays back faster than real time.
            videoWriter = new VideoWriter(path, FourCC.XVID, 20, new OpenCvSharp.Size(width, height), true);
        }

        private void UpdatePictureBox(PictureBox target, Bitmap source)
        {
            // BeginInvoke returns at once and the clone happens later on the UI thread. The caller
            // must not dispose source before that runs.
            if (target.InvokeRequired)
            {
                target.BeginInvoke(new Action(() => UpdatePictureBox(target, source)));
                return;
            }

            // Disposing the old image releases its GDI handle. The clone gives the PictureBox its
            // own bitmap, independent of the caller's.
            target.Image?.Dispose();
            target.Image = (Bitmap)source.Clone();
        }

        /// <summary>
        /// This is a blocking request on the calling thread. A true result only means the address
        /// opened, so the database connection can still fail and relies on the callers' catch
        /// blocks.
        /// </summary>
        private bool InternetAvailable()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(StringTable.GetString225()))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            optionOneRadio.CheckedChanged += OnOptionChecked;
            optionTwoRadio.CheckedChanged += OnOptionChecked;
            optionThreeRadio.CheckedChanged += OnOptionChecked;
            optionFourRadio.CheckedChanged += OnOptionChecked;
            // With OwnerDrawFixed the control leaves header drawing to a DrawItem handler.
            mainTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
            mainTabs.SizeMode = TabSizeMode.Fixed;
            mainTabs.SelectedIndex = 1;
            RunMonitorAsync();

            if (openedFromSuccess)
            {
                ApplyCircularImages();
            }

            motionDetector = new MotionDetector(new TwoFramesDifferenceDetector(), new MotionAreaHighlighting());
        }

        private void InitializeImageGrid()
        {

        }

        private void btnSubmitExam_Click(object sender, EventArgs e)
        {
            // int.Parse throws if minutesLabel does not hold a whole number, and nothing here catches
            // it.
            int minutes = int.Parse(minutesLabel.Text);
            // Half the exam length, for example 30 minutes for a 60-minute exam.
            TimeSpan halfTime = TimeSpan.FromTicks(TimeSpan.FromMinutes(minutes).Ticks / 2);

            // The time used is the full length minus what remains. For a 60-minute exam with 40
            // minutes left, 20 minutes used is under 30, so closing is blocked. With 25 left, 35
            // used allows it.
            if (TimeSpan.FromMinutes(minutes) - remainingTime < halfTime)
            {
                MessageBox.Show(StringTable.GetString226());
                return; // block closing
            }

            StopCameraFeedback();
            mainTabs.SelectedIndex = 1;
            // The timer is only stopped, not disposed or cleared, unlike the path at expiry.
            examTimer?.Stop();
            expiryLabel.ForeColor = Color.Black;
            // As at expiry, saving must come before the fields are cleared below.
            SaveSubjectResults();
            SaveResultSummary();
            homeButton.Enabled = true;
            InitializeImageGrid();

            computerIdTextBox.Text = StringTable.GetString107();
            admissionNoTextBox.Text = StringTable.GetString107();
            admissionNoLabel.Text = StringTable.GetString196();
            minutesLabel.Text = StringTable.GetString196();
            StartIdleMonitor();
        }

        private void btnLeave_Click(object sender, EventArgs e)
        {
            // This message is shown on every click, before the consent check.
            MessageBox.Show(StringTable.GetString227(), StringTable.GetString228(), MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (!confirmCheckBox.Checked)
            {
                MessageBox.Show(StringTable.GetString229(), StringTable.GetString195(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (statusLabel.Text == StringTable.GetString51())
            {
                StartIdleMonitor();
                return;
            }

            if (statusLabel.Text == StringTable.GetString78())
            {
                MessageBox.Show(StringTable.GetString157(), StringTable.GetString145(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void RefreshBtn_Click(object sender, EventArgs e)
        {
            if (statusLabel.Text == StringTable.GetString51())
            {
                mainTabs.SelectedIndex = 1;
                return;
            }

            MessageBox.Show(StringTable.GetString230(), StringTable.GetString231(), MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        private void ComputerId_TextChanged(object sender, EventArgs e)
        {
            computerIdTextBox.CharacterCasing = CharacterCasing.Upper;
        }

        private void AdmissionId_TextChanged(object sender, EventArgs e)
        {
            admissionNoTextBox.CharacterCasing = CharacterCasing.Upper;
        }

        private void btnHome_Click(object sender, EventArgs e)
        { }

        private void pctLogo_Click(object sender, EventArgs e)
        { }

        private void aboutBtn_Click(object sender, EventArgs e)
        {
            // Hiding keeps this form alive, so its timers and camera capture keep running while
            // Success is shown.
            this.Hide();
            Success form = new Success
            {
                CentreRefId = this.CentreRefId,
                NameText = this.NameText,
                SessionText = this.SessionText,
                SchoolN = this.SchoolN,
                SchoolName = this.SchoolName,
                LogoImage = this.LogoImage,
                StatusText = this.StatusText
            };
            form.Show();

        }

        private void CheckConsent_Paint(object sender, PaintEventArgs e)
        {

        }

        private void resultsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which is ignored.
            if (e.RowIndex >= 0)
            {
                var row = resultsGrid.Rows[e.RowIndex];

                admissionNoTextBox.Text = row.Cells[StringTable.GetString14()].Value?.ToString();
                admissionNoLabel.Text = row.Cells[StringTable.GetString14()].Value?.ToString();
                resolutionLabel.Text = row.Cells[StringTable.GetString232()].Value?.ToString();
                // A null cell still produces the suffix alone, because null concatenates as empty.
                examLengthLabel.Text = row.Cells[StringTable.GetString114()].Value?.ToString() + StringTable.GetString115();
                subjectsLabel.Text = row.Cells[StringTable.GetString127()].Value?.ToString();
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (statusLabel.Text != StringTable.GetString51())
            {
                MessageBox.Show(StringTable.GetString233(), StringTable.GetString231(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (schoolLabel.Text == StringTable.GetString196())
            {
                MessageBox.Show(StringTable.GetString234(), StringTable.GetString235(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrWhiteSpace(fileNameTextBox.Text))
            {
                MessageBox.Show(StringTable.GetString236(), StringTable.GetString145(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fileNameTextBox.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(filePathTextBox.Text))
            {
                MessageBox.Show(StringTable.GetString237(), StringTable.GetString145(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                filePathTextBox.Focus();
                return;
            }

            LoadProfile();

            if (profileStatusLabel.Text == StringTable.GetString117())
            {
                StartCamera();        // uses defaults inside StartCamera
                // StartCamera has shown its message when the camera did not open.
                if (!videoCapture.IsOpened()) return;
                // Must follow StartCamera, because it reads the frame size from videoCapture.
                CreateCaptureWriter();
                LoadGridData();
                mainTabs.SelectedIndex = 2;
                return;
            }

            MessageBox.Show(StringTable.GetString238(), StringTable.GetString63(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


    }
}
