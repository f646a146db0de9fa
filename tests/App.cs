using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using STW_AutoTestData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The real MainForm, started in a working directory of its own and driven through its controls.</summary>
sealed class App : IDisposable
{
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "stw-" + Guid.NewGuid().ToString("N"));
    public MainForm Form;
    public static readonly Encoding SJIS = Encoding.GetEncoding("shift_jis");

    public App(string arg = "", Action<string> prepare = null)
    {
        Directory.CreateDirectory(Dir);
        prepare?.Invoke(Dir);
        Directory.SetCurrentDirectory(Dir);
        Start(arg);
    }

    public void Start(string arg = "")
    {
        Form = new MainForm(arg);
        Form.Show();
        Pump(600);
    }

    public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

    public void Tab(int index) { Get<TabControl>("MainControl_tab").SelectedIndex = index; Pump(); }

    /// <summary>Clicks a button, radio button or check box as a user would: only when it can be reached.</summary>
    public void Click(string name)
    {
        var c = Get<ButtonBase>(name);
        if (c.Visible && c.Enabled)
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        Pump();
    }

    public string File(string name) => System.IO.File.ReadAllText(Path.Combine(Dir, name), App.SJIS);

    /// <summary>Presses Enter in a text box.</summary>
    public static void Enter(TextBox box)
    {
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
    }

    /// <summary>Lets the form's timer and events run for a while.</summary>
    public static void Pump(int ms = 50)
    {
        var end = DateTime.Now.AddMilliseconds(ms);
        do { Application.DoEvents(); System.Threading.Thread.Sleep(10); } while (DateTime.Now < end);
    }

    public static bool Until(Func<bool> done, int seconds)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!done()) { if (DateTime.Now > end) return false; Pump(); }
        return true;
    }

    /// <summary>Answers the next message box the form shows with the given button; returns its text.</summary>
    public Func<string> Answer(DialogResult result)
    {
        string text = null;
        var t = new Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible);
            if (box == null) return;
            t.Stop();
            text = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.Text;
            box.DialogResult = result;
        };
        t.Start();
        return () => text;
    }

    readonly List<Process> links = new List<Process>();
    public readonly List<string> Received = new List<string>();

    /// <summary>Links ./port to a pseudo-terminal whose other end is the given command, by default the tester stand-in.</summary>
    public void Link(string port = "COM3", string exec = null, string testerArgs = "")
    {
        exec = exec ?? ("mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tester.exe") + " " + testerArgs).Trim();
        var p = new Process { StartInfo = new ProcessStartInfo("socat", "pty,link=" + port + ",raw,echo=0 EXEC:\"" + exec + "\"")
            { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardError = true } };
        bool ready = exec.StartsWith("cat");
        p.ErrorDataReceived += (s, e) => { lock (Received) { if (e.Data == "tester ready") ready = true; else if (e.Data != null && e.Data.StartsWith("> ")) Received.Add(e.Data.Substring(2)); } };
        p.Start();
        p.BeginErrorReadLine();
        links.Add(p);
        Assert.True(Until(() => ready && System.IO.File.Exists(Path.Combine(Dir, port)), 20), "no link " + port);
    }

    /// <summary>Searches the ports and opens the one named, as a user would.</summary>
    public void Open(string port = "COM3")
    {
        Tab(0);
        Click("ComPortSearch_bt");
        var list = Get<ListBox>("ComPort_lst");
        list.SelectedIndex = list.FindString(port + " ");
        Click("ComPort_Open_bt");
    }

    /// <summary>Reads an auto test pattern on the Measure tab.</summary>
    public void ReadPattern(int no)
    {
        Tab(1);
        Get<NumericUpDown>("PatternNum_nud").Value = no;
        Click("ReadPattern_bt");
    }

    /// <summary>Clicks Start and waits for the judgment at the end of the run.</summary>
    public string Run()
    {
        Click("StartMeas_bt");
        var judge = Get<Label>("MeasJudge_lbl");
        Assert.Equal("TEST", judge.Text);
        Assert.True(Until(() => judge.Text != "TEST", 30), "the run did not end");
        return judge.Text;
    }

    public DataGridView Grid(string name) => Get<DataGridView>(name);

    public void Dispose()
    {
        foreach (var p in links) { try { p.Kill(); p.WaitForExit(); } catch (InvalidOperationException) { } }
        if (!Form.IsDisposed) Form.Dispose();
        Directory.SetCurrentDirectory(Path.GetTempPath());
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }
}
