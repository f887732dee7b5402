using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Text;
using CBTClientB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Form1 as Program builds it, on the display that DISPLAY names.
public class FormTests
{
    static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true).Single();
    }

    static void PumpUntil(Func<bool> done)
    {
        DateTime until = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    class KeyProbe : Form1
    {
        public bool Press(Keys keys)
        {
            Message msg = new Message();
            return ProcessCmdKey(ref msg, keys);
        }
    }

    [Fact]
    public void StartShowsTheOnlineStatusWhenTheConfiguredHostAnswers()
    {
        using (Form1 form = new Form1())
        {
            form.Show();
            Label status = Find<Label>(form, "statusLabel");
            PumpUntil(() => status.Text != "");
            Assert.Equal(StringTable.GetString51(), status.Text);
            Assert.Equal(1, Find<TabControl>(form, "mainTabs").SelectedIndex);
        }
    }

    [Fact]
    public void ArrowAndPageSwitchingKeysAreConsumedAndOthersPass()
    {
        using (KeyProbe form = new KeyProbe())
        {
            Keys[] consumed = { Keys.Left, Keys.Right, Keys.Control | Keys.Tab, Keys.Control | Keys.Shift | Keys.Tab, Keys.Control | Keys.PageUp, Keys.Control | Keys.PageDown };
            Assert.All(consumed, keys => Assert.True(form.Press(keys)));
            Assert.False(form.Press(Keys.A));
            Assert.False(form.Press(Keys.Tab));
        }
    }

    [Fact]
    public void TheTwoIdBoxesTurnUpperCaseOnceTypedIn()
    {
        using (Form1 form = new Form1())
        {
            foreach (string name in new[] { "emailTextBox", "passwordTextBox" })
            {
                TextBox box = Find<TextBox>(form, name);
                Assert.Equal(CharacterCasing.Normal, box.CharacterCasing);
                box.Text = "a1";
                Assert.Equal(CharacterCasing.Upper, box.CharacterCasing);
            }
        }
    }

    [Fact]
    public void AboutShowsSuccessWithTheFormsValuesAndBackOpensAFormThatHoldsThemAgain()
    {
        Form1 form = new Form1();
        form.Show();
        Find<TextBox>(form, "centreRefInput").Text = "C042";
        Bitmap logo = new Bitmap(8, 8);
        form.LogoImage = logo;
        form.NameText = "Ada";

        Find<Button>(form, "aboutButton").PerformClick();
        Success success = Application.OpenForms.OfType<Success>().Single();
        Assert.False(form.Visible);
        Assert.Equal("C042", success.CentreRefId);
        Assert.Equal("Ada", success.NameText);
        Assert.Same(logo, success.LogoImage);

        Find<Button>(success, "backButton").PerformClick();
        Form1 back = Application.OpenForms.OfType<Form1>().Single(f => f != form);
        Assert.Equal("C042", Find<TextBox>(back, "centreRefInput").Text);
        Assert.Equal("Ada", back.NameText);
        Assert.Same(logo, Find<PictureBox>(back, "logoPictureBox").Image);
        // Shown clipped round.
        Assert.NotNull(Find<PictureBox>(back, "logoPictureBox").Region);

        back.Dispose();
        success.Dispose();
        form.Dispose();
    }
}
