/*
 * xUnit tests that drive the Setting form through its controls and the static flags on Program.
 * Each test shows a Setting, clicks buttons or toggles boxes, and checks the forms and flags that
 * result. Modal dialogs raised during a click are answered by Answer's timer. Dispose then
 * disposes every open form and resets the flags, so each test starts from the same state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GardaRo;
using Xunit;

public class SettingTests : IDisposable
{
    private Timer answering;

    public void Dispose()
    {
        if (answering != null)
        {
            answering.Dispose();
        }
        // The list is copied first because disposing a form removes it from Application.OpenForms
        // while the loop runs.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
        // These values match the initial values declared in Program, so a flag changed by one test
        // does not leak into the next.
        Program._operatingsystemedge = Program._internetbrowsinghistory = Program._windowsexplorer = true;
        Program._systemexplorer = Program._recyclebin = true;
        Program._registryfile = false;
    }

    static Setting ShowSetting()
    {
        Setting setting = new Setting();
        setting.Show();
        // DoEvents lets queued window messages run before the test reads the form's state.
        Application.DoEvents();
        return setting;
    }

    static T Find<T>(Form form, string name) where T : Control
    {
        // Searches child controls recursively and throws IndexOutOfRangeException when no control
        // has that name.
        return (T)form.Controls.Find(name, true)[0];
    }

    static void Click(Form form, string name)
    {
        Find<Button>(form, name).PerformClick();
    }

    // Answers the modal forms that open while a click runs, in turn, each once it shows. Each
    // answer is posted, so that a dialog it opens does not run inside the timer's tick.
    void Answer(params Action<Form>[] answers)
    {
        int next = 0;
        Form last = null;
        answering = new Timer { Interval = 200 };
        answering.Tick += (s, e) =>
        {
            // The most recently opened modal form is taken to be the one now waiting for an
            // answer.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            // Skipping the form answered last keeps one dialog from being answered twice across
            // ticks. Once every answer is used, later dialogs are left alone.
            if (form == null || form == last || next == answers.Length)
            {
                return;
            }
            last = form;
            form.BeginInvoke(answers[next++], form);
        };
        answering.Start();
    }

    // The text of a message box: Mono's MessageBox is a form that keeps it in a field.
    static string MessageText(Form box)
    {
        return string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
    }

    [Fact]
    public void LoadShowsTheFlagsAndHighlightsSetting()
    {
        Program._recyclebin = false;
        Program._registryfile = true;
        Setting setting = ShowSetting();
        Assert.False(setting.rb.Checked);
        Assert.True(setting.rf.Checked);
        Assert.True(setting.me.Checked);
        Assert.Equal(Color.FromArgb(0, 192, 0), Find<Button>(setting, "btnSetting").BackColor);
        Assert.Equal(Color.FromArgb(205, 200, 177), Find<Button>(setting, "btnregister").BackColor);
    }

    [Fact]
    public void EveryChangedBoxSurvivesIntoANewSetting()
    {
        string[] boxes = { "me", "ib", "we", "se", "rb", "rf" };
        Setting first = ShowSetting();
        foreach (string box in boxes)
        {
            Find<CheckBox>(first, box).Checked = !Find<CheckBox>(first, box).Checked;
        }
        Assert.False(Program._operatingsystemedge);
        Assert.True(Program._registryfile);
        Setting next = ShowSetting();
        foreach (string box in boxes)
        {
            Assert.Equal(Find<CheckBox>(first, box).Checked, Find<CheckBox>(next, box).Checked);
        }
    }

    [Fact]
    public void MinimiseButtonMinimises()
    {
        Setting setting = ShowSetting();
        Click(setting, "btnMinimize");
        // Polls up to 20 times, 100 ms apart, which is about two seconds, because minimising may
        // not take effect at once.
        for (int i = 0; i < 20 && setting.WindowState != FormWindowState.Minimized; i++)
        {
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
        }
        Assert.Equal(FormWindowState.Minimized, setting.WindowState);
    }

    [Fact]
    public void CloseAnsweredNoLeavesTheScreenOpen()
    {
        Setting setting = ShowSetting();
        string asked = null;
        // Answer has to be armed before the click, because the click blocks in the modal message
        // box until it is answered.
        Answer(box => { asked = MessageText(box); box.DialogResult = DialogResult.No; });
        Click(setting, "btnClose");
        Assert.Contains("Are you sure", asked);
        Assert.True(setting.Visible);
        Assert.Contains(setting, Application.OpenForms.Cast<Form>());
    }

    [Fact]
    public void EachScreenHidesSettingAndClosingItClosesSetting()
    {
        foreach (var pair in new[] { Tuple.Create("btnOverView", typeof(OverView)), Tuple.Create("btnScan", typeof(Scan)), Tuple.Create("btnUpdate", typeof(Update)) })
        {
            Setting setting = ShowSetting();
            Click(setting, pair.Item1);
            Form screen = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == pair.Item2);
            Assert.True(screen.Visible);
            Assert.False(setting.Visible);
            screen.Close();
            // Closing the opened screen is expected to dispose the hidden Setting, so each pass
            // shows a new one.
            Assert.True(setting.IsDisposed);
        }
    }

    [Fact]
    public void FooterIsHiddenWhenNoLicenceServerAnswers()
    {
        Setting setting = ShowSetting();
        // With no server granting a key, GetRemainingDate_New returns -1, and these checks expect
        // both footer labels to be hidden.
        Assert.False(Find<Label>(setting, "lblRemainingDaysCaption").Visible);
        Assert.False(Find<Label>(setting, "lblRemainingDays").Visible);
    }

    [Fact]
    public void RegisterWithARefusedKeyTellsTheUserAndOpensAFreshSetting()
    {
        Program._recyclebin = false;
        Setting setting = ShowSetting();
        string told = null;
        // The first answer fills in and submits the popup. The second reads and dismisses the
        // refusal message that follows.
        Answer(popup => { ((SerialKey)popup).txtKey.Text = "KEY-1"; Click(popup, "btnRegister"); },
               box => { told = MessageText(box); box.DialogResult = DialogResult.OK; });
        Click(setting, "btnregister");
        Assert.Contains("not accepted", told);
        Assert.False(setting.Visible);
        Setting fresh = Application.OpenForms.OfType<Setting>().Single(f => f != setting);
        Assert.True(fresh.Visible);
        // rb mirrors _recyclebin, which was set false above, showing that the fresh Setting reads
        // the static flags.
        Assert.False(fresh.rb.Checked);
    }

    [Fact]
    public void RegisterWithAnEmptyKeyTellsTheUserAndKeepsThePopupOpen()
    {
        Setting setting = ShowSetting();
        string told = null;
        bool popupStayed = false;
        // Three dialogs in turn: the popup, the empty-key warning, then the same popup again,
        // which counts as new because the form answered last was the warning.
        Answer(popup => Click(popup, "btnRegister"),
               box => { told = MessageText(box); box.DialogResult = DialogResult.OK; },
               popup => { popupStayed = popup is SerialKey; popup.DialogResult = DialogResult.Cancel; });
        Click(setting, "btnregister");
        Assert.Contains("enter your serial key", told);
        Assert.True(popupStayed);
        Assert.True(Application.OpenForms.OfType<Setting>().Single(f => f != setting).Visible);
    }
}
