namespace CBTClientB
{
    partial class Success
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Location = new System.Drawing.Point(20, 20);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(100, 100);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Location = new System.Drawing.Point(140, 20);
            this.infoLabel.Name = "infoLabel";
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(20, 140);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(90, 25);
            this.backButton.Text = "Back";
            this.backButton.Click += new System.EventHandler(this.OnBackClick);
            // 
            // Success
            // 
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.backButton);
            this.Name = "Success";
            this.Text = "CBT";
            this.Load += new System.EventHandler(this.Success_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Success_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Button backButton;
    }
}
