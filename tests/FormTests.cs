/*
 * Drives Form1 and Success through a live Windows Forms message loop with xUnit. Find looks
 * controls up by name, and PumpUntil pumps messages until a condition holds or ten seconds pass.
 * Boxes closes message boxes from a timer while recording their texts. Tests run one at a time
 * because they all share Application.OpenForms and the one message loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Text;
using CBTClientB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Form1 as Program builds it, on the display that DISPLAY names.
public class FormTests
{
    /// <summary>
    /// Single fails the test when no control, or more than one control, has that name.
    /// </summary>
    static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Gives up quietly after ten seconds, and the caller's assertions then report the failure.
    /// </summary>
    static void PumpUntil(Func<bool> done)
    {
        DateTime until = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    // Runs act, closing each message box as it opens, and returns the boxes' texts in order.
    static List<string> Boxes(Action act)
    {
        List<string> seen = new List<string>();
        using (var closer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            closer.Tick += (s, e) =>
            {
                // The list is copied first because closing a box changes OpenForms. The text comes
                // from a private field of the box's form.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    seen.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
            // A modal box blocks act until the timer, ticking inside the box's own message loop,
            // closes it.
            act();
        }
        return seen;
    }

    static Form1 ShownOnline()
    {
        // Returns once the status label has any text, or after ten seconds.
        Form1 form = new Form1();
        form.Show();
        PumpUntil(() => form.StatusText != "");
        return form;
    }

    /// <summary>
    /// Subclassing gives the test access to the protected ProcessCmdKey, and a blank Message goes
    /// with the keys.
    /// </summary>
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
        using (Form1 form = ShownOnline())
        {
            Assert.Equal(StringTable.GetString51(), Find<Label>(form, "statusLabel").Text);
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
            // Plain Tab is not consumed, so focus can still move between controls.
            Assert.False(form.Press(Keys.Tab));
        }
    }

    [Fact]
    public void TheTwoIdBoxesTurnUpperCaseOnceTypedIn()
    {
        using (Form1 form = new Form1())
        {
            foreach (string name in new[] { "admissionNoTextBox", "computerIdTextBox" })
            {
                TextBox box = Find<TextBox>(form, name);
                // The boxes start in normal casing and switch to upper once text is set.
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
        // The same instance, not an equal copy, travels through Success.
        Assert.Same(logo, success.LogoImage);

        Find<Button>(success, "backButton").PerformClick();
        // Single proves the back button opened exactly one new Form1.
        Form1 back = Application.OpenForms.OfType<Form1>().Single(f => f != form);
        Assert.Equal("C042", Find<TextBox>(back, "centreRefInput").Text);
        Assert.Equal("Ada", back.NameText);
        Assert.Same(logo, Find<PictureBox>(back, "logoPictureBox").Image);
        // Shown clipped round.
        Assert.NotNull(Find<PictureBox>(back, "logoPictureBox").Region);

        // Three forms are live, so they are disposed by hand rather than with using.
        back.Dispose();
        success.Dispose();
        form.Dispose();
    }

    [Fact]
    public void ChoosingAnAnswerBeforeAnyQuestionIsLoadedChangesNothing()
    {
        using (Form1 form = ShownOnline())
        {
            foreach (string name in new[] { "optionOneRadio", "optionTwoRadio", "optionThreeRadio", "optionFourRadio" })
                Find<RadioButton>(form, name).Checked = true;
            // Choosing an option creates no page button.
            Assert.Empty(Find<Control>(form, "buttonPanel").Controls);
        }
    }

    [Fact]
    public void LeavingTwiceKeepsOneIdleTimerRunning()
    {
        using (Form1 form = ShownOnline())
        {
            Find<CheckBox>(form, "confirmCheckBox").Checked = true;
            Button leave = Find<Button>(form, "leaveButton");
            FieldInfo timer = typeof(Form1).GetField("idleTimer", BindingFlags.NonPublic | BindingFlags.Instance);

            Assert.Equal(new[] { StringTable.GetString227() }, Boxes(leave.PerformClick));
            // Kept so the test can check that the second click stops this timer and puts a new,
            // running one in the field.
            var first = (System.Windows.Forms.Timer)timer.GetValue(form);
            Boxes(leave.PerformClick);
            Assert.False(first.Enabled);
            Assert.True(((System.Windows.Forms.Timer)timer.GetValue(form)).Enabled);
        }
    }

    [Fact]
    public void SaveWithoutACountOrACentreIsRefusedBeforeTheLocalStoreIsTouched()
    {
        using (Form1 form = ShownOnline())
        {
            Find<TabControl>(form, "mainTabs").SelectedIndex = 0;
            Button save = Find<Button>(form, "saveButton");
            // The count is checked first: with no count, only the first refusal shows.
            Assert.Equal(new[] { StringTable.GetString154() }, Boxes(save.PerformClick));

            // With a count but an empty centre reference, the second refusal shows instead.
            Find<Label>(form, "codeCountLabel").Text = "3";
            Assert.Equal(new[] { StringTable.GetString156() }, Boxes(save.PerformClick));
        }
    }
}
