/*
 * xUnit tests drive Form1 through a subclass that feeds it hotkey messages and resize-end and
 * closing events directly. They check the title, control visibility, Form_Size and files in
 * Support/Control beside the test assembly. Each test writes MasterIndex.txt first, because all
 * tests share that file and the setting.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using TrainingSW2014;
using TrainingSW2014.My;
using Xunit;

public class Form1Tests
{
    private static readonly string ControlFolder = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "Support", "Control");
    private static readonly string MasterIndexFile = Path.Combine(ControlFolder, "MasterIndex.txt");

    /// <summary>
    /// Exposes protected WndProc, OnResizeEnd and OnFormClosing, so tests raise them without a real
    /// key press, drag or close.
    /// </summary>
    private class TestForm : Form1
    {
        public void Hotkey(int id)
        {
            // 0x0312 is the Win32 WM_HOTKEY message, and its wParam carries the hotkey id, so
            // calling WndProc acts like pressing that key.
            Message m = Message.Create(Handle, 0x0312, new IntPtr(id), IntPtr.Zero);
            WndProc(ref m);
        }

        public void EndResize()
        {
            OnResizeEnd(EventArgs.Empty);
        }

        public void CloseBeforeTheCourseStarted()
        {
            // Raises closing on a form never shown, as if it closed before any lesson began.
            OnFormClosing(new FormClosingEventArgs(CloseReason.UserClosing, false));
        }

        public Control Find(string name)
        {
            return Controls.Find(name, true)[0];
        }
    }

    private static TestForm Open(int masterIndex)
    {
        // The index is zero-based: writing 2 makes the title read Lesson 3.
        File.WriteAllText(MasterIndexFile, masterIndex + "\n");
        File.Delete(Path.Combine(ControlFolder, "FormLocation.txt"));
        TestForm form = new TestForm();
        form.Show();
        return form;
    }

    [Fact]
    public void StartOpensAtSavedSizeWithPanelsHiddenAndTheSavedLesson()
    {
        MySettingsProperty.Settings.Form_Size = new Size(640, 480);
        using (TestForm form = Open(2))
        {
            Assert.Equal(new Size(640, 480), form.Size);
            Assert.False(form.Find("PurchaseButtonPanel").Visible);
            Assert.False(form.Find("RegisterButtonPanel").Visible);
            Assert.Equal(Dns.GetHostName(), typeof(Form1).GetField("ComputerName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            Assert.Equal("SolidWorks 2014 Lesson Player - Lesson 3 - Paused 0 s", form.Text);
            form.Close();
        }
    }

    [Fact]
    public void MovedWindowOpensWhereItWasLeft()
    {
        using (TestForm form = Open(0))
        {
            form.Location = new Point(123, 45);
            form.Close();
        }

        // A fresh Form1's location can come only from what the first form's close left, since Open
        // deleted FormLocation.txt.
        using (Form1 form = new Form1())
        {
            form.Show();
            Assert.Equal(new Point(123, 45), form.Location);
            form.Close();
        }
    }

    [Fact]
    public void CloseKeepsSizeAndLessonAndReleasesHotkeys()
    {
        IntPtr handle;
        using (TestForm form = Open(0))
        {
            handle = form.Handle;
            // While the form is open, registering id 300 again on its window is expected to fail.
            Assert.False(Form1.RegisterHotKey(handle, 300, 0, 0));
            form.Size = new Size(700, 500);
            // Id 200 moves to the next lesson, so index 0 becomes 1 and close must write 1.
            form.Hotkey(200);
            form.Close();
        }

        Assert.Equal(new Size(700, 500), MySettingsProperty.Settings.Form_Size);
        Assert.Equal("1", File.ReadAllLines(MasterIndexFile)[0]);
        for (int id = 100; id <= 500; id += 100)
        {
            // After close each id from 100 to 500 must already be released, so unregistering again
            // returns false.
            Assert.True(Form1.UnregisterHotKey(handle, id) == false, "hotkey " + id + " still held");
        }
    }

    [Fact]
    public void WindowClosedBeforeTheCourseStartedWritesNoIndex()
    {
        File.WriteAllText(MasterIndexFile, "4\n");
        using (TestForm form = new TestForm())
        {
            form.CloseBeforeTheCourseStarted();
        }

        Assert.Equal("4", File.ReadAllLines(MasterIndexFile)[0]);
    }

    [Fact]
    public void ResizeCentresShortcutPanelAndKeepsSize()
    {
        using (TestForm form = Open(0))
        {
            Control panel = form.Find("ShortCutKeyPanel");
            form.Size = new Size(1000, 650);
            form.EndResize();
            // Centred horizontally: a client width of 984 and a panel width of 300 would give Left
            // 342.
            Assert.Equal((form.ClientSize.Width - panel.Width) / 2, panel.Left);
            Assert.Equal(new Size(1000, 650), MySettingsProperty.Settings.Form_Size);
            form.Close();
        }
    }

    [Fact]
    public void HotkeysPlayStepAndChangeLessons()
    {
        using (TestForm form = Open(0))
        {
            // Expected mapping: 100 toggles play and pause, 200 next lesson, 300 lesson before,
            // 400 back 5 s, 500 on 5 s. At lesson 1, 300 stays put.
            form.Hotkey(300);
            Assert.EndsWith("Lesson 1 - Paused 0 s", form.Text);
            form.Hotkey(100);
            form.Hotkey(500);
            form.Hotkey(500);
            form.Hotkey(400);
            Assert.EndsWith("Lesson 1 - Playing 5 s", form.Text);
            form.Hotkey(400);
            form.Hotkey(400);
            // Two steps back from 5 s stop at 0 s instead of going negative.
            Assert.EndsWith("Lesson 1 - Playing 0 s", form.Text);
            form.Hotkey(500);
            form.Hotkey(200);
            Assert.EndsWith("Lesson 2 - Playing 0 s", form.Text);
            form.Hotkey(500);
            form.Hotkey(300);
            form.Hotkey(100);
            // From lesson 2 at 5 s, 300 returns to lesson 1 at 0 s, then 100 pauses.
            Assert.EndsWith("Lesson 1 - Paused 0 s", form.Text);
            form.Close();
        }
    }

    [Fact]
    public void ShortcutKeysButtonShowsAndHidesThePanel()
    {
        using (TestForm form = Open(0))
        {
            Button button = (Button)form.Find("ShortCutKeyButton");
            Control panel = form.Find("ShortCutKeyPanel");
            button.PerformClick();
            Assert.True(panel.Visible);
            button.PerformClick();
            Assert.False(panel.Visible);
            form.Close();
        }
    }
}
