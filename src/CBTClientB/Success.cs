using System;
using System.Drawing;
using System.Windows.Forms;

namespace CBTClientB
{
    // Shows what Form1 hands it. The back button opens a new Form1 with the same values.
    public partial class Success : Form
    {
        public Success()
        {
            InitializeComponent();
        }

        public string CentreRefId { get; set; }
        public string NameText { get; set; }
        public string SessionText { get; set; }
        public string SchoolN { get; set; }
        public string SchoolName { get; set; }
        public Image LogoImage { get; set; }
        public string StatusText { get; set; }

        private void Success_Load(object sender, EventArgs e)
        {
            infoLabel.Text = string.Join(Environment.NewLine, CentreRefId, NameText, SessionText, SchoolN, SchoolName, StatusText);
            logoPictureBox.Image = LogoImage;
        }

        private void OnBackClick(object sender, EventArgs e)
        {
            Hide();
            Form1 form = new Form1
            {
                CentreRefId = this.CentreRefId,
                NameText = this.NameText,
                SessionText = this.SessionText,
                SchoolN = this.SchoolN,
                SchoolName = this.SchoolName,
                LogoImage = this.LogoImage,
                StatusText = this.StatusText,
                openedFromSuccess = true
            };
            form.Show();
        }

        // The Form1 that opened this one is only hidden, so closing this window ends the program.
        private void Success_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
