using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Text;

namespace CBTClientB
{
    // One shared instance whose methods serve as the row selectors and page-button handlers.
    public sealed class DelegateCache
    {
        public static readonly DelegateCache Instance = new DelegateCache();

        public string GetNameField(DataRow row) => row[StringTable.GetString127()]?.ToString();

        public bool HasValueInColumn(DataRow row) => !string.IsNullOrEmpty(row[StringTable.GetString134()]?.ToString());

        // An answered (green) button keeps its colour while the mouse passes over it.
        public void HighlightButton(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.BackColor != Color.Green)
                button.BackColor = Color.LightBlue;
        }

        public void ResetButtonColor(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.BackColor == Color.LightBlue)
                button.BackColor = SystemColors.Control;
        }
    }
}
