/*
 * Holds the exam form's state and its small members: properties that pass values straight to and
 * from its controls, which Success reads and writes back when it reopens a form, handlers for the
 * code check and the page buttons, a row insert into the local SQLite store, a network check, and
 * the camera loop. The camera loop runs on a worker thread while StopCameraFeedback runs
 * elsewhere. The two share isCapturing and take the same lock on videoCapture. The scoring helpers
 * read a subject column and a score column from a DataRow, turning unreadable scores into zero.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using AForge.Vision.Motion;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using App.Text;

namespace CBTClientB
{
    public partial class Form1 : Form
    {
        // The exam rows. It exists before the first search, which clears it before filling it.
        private DataTable dataTable = new DataTable();
        /// <summary>
        /// Position of the shown record. OnButtonClick sets it from a page button before
        /// RefreshCurrentRecord and ButtonState run.
        /// </summary>
        private int recordIndex;
        private bool isShowingRecord;
        private TimeSpan remainingTime;
        private System.Windows.Forms.Timer examTimer;
        private System.Windows.Forms.Timer idleTimer;
        private DateTime lastActivityTime;
        private VideoCapture videoCapture;
        private VideoWriter videoWriter;
        /// <summary>
        /// StopCameraFeedback writes this, and the CaptureFrames loop reads it on another thread;
        /// volatile makes the loop see the change instead of a cached value.
        /// </summary>
        private volatile bool isCapturing;
        private MotionDetector motionDetector;
        /// <summary>
        /// Success sets this to true when its back button builds a new form.
        /// </summary>
        internal bool openedFromSuccess;

        public Form1()
        {
            InitializeComponent();
        }

        public string CentreRefId
        {
            get { return centreRefInput.Text; }
            set { centreRefInput.Text = value; }
        }

        /// <summary>
        /// Unlike its neighbours, NameText and SchoolN hold plain values and are not tied to any
        /// control.
        /// </summary>
        public string NameText { get; set; }

        public string SessionText
        {
            get { return sessionLabel.Text; }
            set { sessionLabel.Text = value; }
        }

        public string SchoolN { get; set; }

        public string SchoolName
        {
            get { return schoolLabel.Text; }
            set { schoolLabel.Text = value; }
        }

        public Image LogoImage
        {
            get { return logoPictureBox.Image; }
            set { logoPictureBox.Image = value; }
        }

        public string StatusText
        {
            get { return statusLabel.Text; }
            set { statusLabel.Text = value; }
        }

        private void OnCheckCodeClick(object sender, EventArgs e)
        {
            CheckCodeExists(centreRefInput.Text.Trim());
        }

        // Moves to the record whose index the page button's Tag holds.
        private void OnButtonClick(object sender, EventArgs e)
        {
            // An unboxing cast: a Tag that is not a boxed int throws here, before the index
            // changes.
            recordIndex = (int)((Button)sender).Tag;
            RefreshCurrentRecord();
            ButtonState();
        }

        /// <summary>
        /// Records in the local store that this candidate has started on this computer.
        /// </summary>
        private void SaveToDbTemp()
        {
            try
            {
                using (var con = Database.GetConnection())
                {
                    con.Open();
                    using (var cmd = new SQLiteCommand("INSERT INTO temp (centerid, studentid, computerid) VALUES (@centerid, @studentid, @computerid);", con))
                    {
                        cmd.Parameters.AddWithValue("@centerid", centreRefInput.Text.Trim());
                        cmd.Parameters.AddWithValue("@studentid", admissionNoTextBox.Text.Trim());
                        cmd.Parameters.AddWithValue("@computerid", computerIdLabel.Text.Trim());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including opening the connection, ends as a message box and is not
                // rethrown.
                MessageBox.Show(StringTable.GetString218() + ex.Message);
            }
        }

        // Checks the connection off the UI thread and shows the result in statusLabel.
        private async void RunMonitorAsync()
        {
            // The await resumes on the UI thread, so the label can be set directly afterwards.
            bool online = await Task.Run(() => NetworkHelper.HasInternet());
            statusLabel.Text = online ? StringTable.GetString51() : StringTable.GetString78();
        }

        // Runs on a worker thread. The lock keeps StopCameraFeedback from releasing the camera
        // or the writer while a frame is in use.
        private void CaptureFrames()
        {
            using (Mat frame = new Mat())
            {
                while (isCapturing)
                {
                    lock (videoCapture)
                    {
                        // Because isCapturing is checked again inside the lock, the loop reads no
                        // more frames once StopCameraFeedback has released the devices. A failed
                        // read or an empty frame just starts the next pass.
                        if (!isCapturing || !videoCapture.Read(frame) || frame.Empty())
                            continue;

                        videoWriter?.Write(frame);
                        UpdatePictureBox(cameraPictureBox, BitmapConverter.ToBitmap(frame));
                    }
                }
            }
        }

        private void StopCameraFeedback()
        {
            // Cleared before the lock is taken, so the worker's next pass sees false and skips
            // reading.
            isCapturing = false;
            if (videoCapture == null)
                return;

            lock (videoCapture)
            {
                videoWriter?.Release();
                videoCapture.Release();
            }
        }

        private static string SanitizeFileName(string name)
        {
            // Each invalid character becomes an underscore, so "a//b" gives "a__b".
            return string.Join("_", name.Split(Path.GetInvalidFileNameChars()));
        }

        private void ApplyCircularImages()
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                // Uses the box's size at this moment; the clip does not follow later resizes.
                path.AddEllipse(0, 0, logoPictureBox.Width, logoPictureBox.Height);
                logoPictureBox.Region = new Region(path);
            }
        }

        // Scoring for SaveSubjectResults: the subject column and the score column.
        private string GetTrimmedName(DataRow row) => row[StringTable.GetString127()]?.ToString().Trim();

        private bool IsNotEmpty(string name) => !string.IsNullOrEmpty(name);

        private bool MatchesKey(DataRow row, string subject) => GetTrimmedName(row) == subject;

        /// <summary>
        /// A null or non-integer value scores 0: "7" gives 7, while "7.5" or an empty cell gives 0.
        /// </summary>
        private int GetQuantity(DataRow row) => int.TryParse(row[StringTable.GetString189()]?.ToString(), out int score) ? score : 0;

        /// <summary>
        /// Same test as MatchesKey, but it reads the column directly.
        /// </summary>
        private bool MatchesName(DataRow row, string subject) => row[StringTable.GetString127()]?.ToString().Trim() == subject;

        private int GetQuantityAlt(DataRow row) => int.TryParse(row[StringTable.GetString189()]?.ToString(), out int score) ? score : 0;

        // Scoring for SaveResultSummary, kept apart from the pair above.
        private string GetTrimmedText(DataRow row) => row[StringTable.GetString127()]?.ToString().Trim();

        private bool IsNotEmptyString(string code) => !string.IsNullOrEmpty(code);

        private bool MatchesCode(DataRow row, string code) => GetTrimmedText(row) == code;

        private int GetQuantityFallback(DataRow row) => int.TryParse(row[StringTable.GetString189()]?.ToString(), out int score) ? score : 0;
    }
}
