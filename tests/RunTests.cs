/*
 * Runs whole test sequences against the tester program. Connected links COM3, opens it and returns
 * the App, with the tester arguments setting the device under test. The tester judges each step
 * from its data file and these arguments, so expected readings follow from them; for example, an
 * ACW reading is the set voltage divided by the insulation resistance. Each test reads a pattern,
 * sets a serial number, starts a run, and checks the result grid, the CSV files under Data and the
 * log lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class RunTests
{
    /// <summary>
    /// Captured once, when the class is first used.
    /// </summary>
    static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

    static App Connected(string testerArgs = "", string arg = "")
    {
        var app = new App(arg);
        app.Link(testerArgs: testerArgs);
        app.Open();
        return app;
    }

    /// <summary>
    /// Joins the cell values of row r from column from onwards, separated by '|'. Null cells give
    /// empty text, so an empty row becomes a string of bars.
    /// </summary>
    static string Row(DataGridView grid, int r, int from = 1) =>
        string.Join("|", Enumerable.Range(from, grid.ColumnCount - from).Select(c => grid[c, r].Value));

    /// <summary>Serial number "SN" + three digits from <paramref name="value"/>, set with the Set button.</summary>
    static void Serial(App app, int value)
    {
        app.Get<TextBox>("SrialNo_Top_txt").Text = "SN";
        app.Get<NumericUpDown>("NumDigits_nud").Value = 3;
        app.Get<NumericUpDown>("NumValue_nud").Value = value;
        app.Tab(1);
        app.Click("SrialNoSet_bt");
    }

    static string[] Lines(string file) => File.ReadAllLines(file, App.SJIS);

    [Fact]
    public void ReadPattern_FillsThePatternGrid_TheNameAndTheResultSettings()
    {
        using (var app = Connected())
        {
            app.ReadPattern(1);
            var grid = app.Grid("TestPattern_dgv");
            Assert.Equal("SAFETY-3", app.Get<Label>("TestPatternName_txt").Text);
            Assert.Equal("1", app.Get<Label>("PatternNum_lbl").Text);
            // Each row is one manual step of pattern 1 as read from the tester; runs of bars are
            // columns left empty.
            Assert.Equal("001||ACW-1|ACW|1.500|[kV]|0.000|5.000|0.000|[mA]|1.0|0.5|60|2.000||Stop|Off|Stop|Off|On||HLxxxxxx|xxxxxxxx||", Row(grid, 0));
            Assert.Equal("002||IR-1|IR|500|[V]|0|0|100|[MΩ]|1.0|0.0|||||Off|Cont|Off|||xxxxxxxx|Hxxxxxxx||", Row(grid, 1));
            Assert.Equal("003||GB-1|GB|25.0|[A]|0.0|100.0|0.0|[mΩ]|1.0|0.0|50||||Off|Cont|On|||xxxxxxxx|xxxxxxxx||", Row(grid, 2));
            // Pattern 1 has three steps, so row 3 stays blank.
            Assert.Equal("", Row(grid, 3).Trim('|'));
            Assert.Equal("2|||||||||IR|1.0|500|0|0|100", Row(app.Grid("MeasResult_dgv"), 1, 0));
            Assert.EndsWith("( No. 1 ) SAFETY-3", app.Get<ListBox>("TestInfoData_lst").Items.Cast<string>().Last());
        }
    }

    [Fact]
    public void ReadPattern_TakesAReplyOfZeros_AndClearsThePatternWhenTheTesterStopsAnswering()
    {
        // This is the tester's data file. Pattern 1 is one GB step with maxhold 0; pattern 2
        // refers to step 9, which the file lacks.
        using (var app = new App("", dir => File.WriteAllText(Path.Combine(dir, "memory.txt"),
            "IDN STW-9903,TS000123,V2.01\nSCAN 0,0,0,0\nAUTO 1 ZERO 5\nAUTO 2 LOST 5 9\n" +
            "MANU 5 mode=GB set=25 high=100 low=0 ramp=0 time=1 maxhold=0 name=GB-0\n")))
        {
            app.Link(testerArgs: "memory.txt");
            app.Open();
            app.ReadPattern(1);
            var grid = app.Grid("TestPattern_dgv");
            // A zero in a reply is expected to show as 0 rather than be treated as missing.
            Assert.Equal("0", grid["TES_UHOLD", 0].Value);
            Assert.True(app.Get<Button>("StartMeas_bt").Enabled);

            // The stand-in has no manual step 9, so it stops answering in the middle of pattern 2.
            var box = app.Answer(DialogResult.OK);
            app.ReadPattern(2);
            // The error box text contains the Japanese word checked here. The pattern grid is
            // cleared, Start is disabled and the tab control is usable again.
            Assert.Contains("エラー", box());
            Assert.Null(grid["TES_NO", 0].Value);
            Assert.False(app.Get<Button>("StartMeas_bt").Enabled);
            Assert.True(app.Get<TabControl>("MainControl_tab").Enabled);
        }
    }

    [Fact]
    public void Run_EndsPass_FillsTheResultGrid_AndSavesTheCsvAsSet()
    {
        using (var app = Connected())
        {
            app.Click("Dsc_SaveAll_rd");
            app.Click("Dff_YMD_rd");
            app.Click("Dfn_Serial_rd");
            app.Click("Dfn_S_Judge_chk");
            app.Click("SaveedSetValue_chk");
            app.Click("SaveedTestCond_chk");
            app.Click("IncTestEnd_rd");
            app.Get<TextBox>("LotNo_txt").Text = "L7";
            app.Get<TextBox>("Info_1_txt").Text = "X.Y";
            app.Click("Info_AddData_chk");
            app.ReadPattern(1);
            Serial(app, 1);
            Assert.True(app.Get<Button>("StartMeas_bt").Enabled);

            app.Click("StartMeas_bt");
            Assert.True(App.Until(() => app.Get<Label>("ScheduledTime_lbl").Text != "", 3));
            // Pattern 1 takes ramp plus time per step: ACW 0.5 + 1.0, IR 0 + 1.0 and GB 0 + 1.0,
            // 3.5 s in all, which the scheduled time must show as 3 to 6 seconds.
            Assert.Matches(@"^00:00:0[3-6]$", app.Get<Label>("ScheduledTime_lbl").Text);
            Assert.True(App.Until(() => app.Get<Label>("MeasJudge_lbl").Text != "TEST", 30));
            Assert.Equal("PASS", app.Get<Label>("MeasJudge_lbl").Text);
            var result = app.Grid("MeasResult_dgv");
            // With the default 500 Mohm, ACW reads 1.5 kV / 500 = 0.003 mA. Only the first 34
            // characters, the measured part of the row, are compared.
            Assert.Equal("1|ACW|PASS|1.500|kV|0.003|mA|1.0|T", Row(result, 0, 0).Substring(0, 34));
            Assert.Equal("3|GB|PASS|25.0|A|50.0|mohm|1.0|T|GB|1.0|25.0|0.0|100.0|0.0", Row(result, 2, 0));
            // Increase-at-end moves the serial from SN001 to SN002 after the run, while the file
            // keeps SN001, the serial the run used.
            Assert.Equal("SN002", app.Get<TextBox>("SrialNo_Fix_txt").Text);

            // The Data/<yyyyMMdd>/ folder comes from the YMD date folder option, and the name from
            // the serial plus the judgment.
            string file = Path.Combine(app.Dir, "Data", Today, "SN001_PASS.csv");
            Assert.Equal("SN001_PASS.csv", app.Get<Label>("DataSaveFileName_lbl").Text);
            string[] lines = Lines(file);
            Assert.Matches(@"^STW-9903,PASS,\d{8},\d{6},SN001,L7,X\.Y$", lines[0]);
            Assert.Equal("Step,#,Name,Mode,Seting,,REF,High,Low,,Time,Ramp,Freq,ARC,Arc,Pass,Fail,Hold,Grd,Scan-1,Scan-2", lines[1]);
            Assert.Equal("1,001,ACW-1,ACW,1.500,[kV],0.000,5.000,0.000,[mA],1.0,0.5,60,2.000,Stop,Off,Stop,Off,On,HLxxxxxx,xxxxxxxx", lines[2]);
            Assert.Equal("$", lines[5]);
            Assert.Equal("Step,M-Mode,Judge,M-Volt,Unit,Meas,Unit,M-Time,R/T,S-Mode,S-Time,Seting,Ref,High,Low", lines[6]);
            Assert.Equal("2,IR,PASS,500,V,500.0,Mohm,1.0,T,IR,1.0,500,0,0,100", lines[8]);
            Assert.Equal(10, lines.Length);
        }
    }

    [Fact]
    public void Run_FailsWithAFailingDut_SavePassOnlyWritesNothing_AndIncreaseByPassKeepsTheSerial()
    {
        // With --ir 50, ACW reads 1.5 / 50 = 0.030 mA, within 0 to 5 mA, so it passes. IR reads 50
        // Mohm, below its low limit of 100, so it fails. Its fail mode Cont lets GB still run and
        // pass.
        using (var app = Connected("--ir 50"))
        {
            app.Click("Dsc_SavePass_rd");
            app.Click("IncPass_rd");
            app.ReadPattern(1);
            Serial(app, 1);
            Assert.Equal("FAIL", app.Run());
            var result = app.Grid("MeasResult_dgv");
            Assert.Equal("1|ACW|PASS|1.500|kV|0.030|mA|1.0|T", Row(result, 0, 0).Substring(0, 34));
            Assert.Equal("2|IR|FAIL|500|V|50.0|Mohm|1.0|T", Row(result, 1, 0).Substring(0, 31));
            Assert.Equal("PASS", result["MES_JUDGE", 2].Value);
            Assert.Equal("SN001", app.Get<TextBox>("SrialNo_Fix_txt").Text);
            // Save-pass-only writes no CSV after a FAIL, and increase-on-pass keeps SN001.
            Assert.Empty(Directory.GetFiles(Path.Combine(app.Dir, "Data"), "*", SearchOption.AllDirectories));
            Assert.Contains("<< FAIL >>", app.File("log/logTes_" + DateTime.Now.ToString("yyMMdd") + ".txt"));
        }
    }

    [Fact]
    public void OneFile_AppendsARowPerRun_WithUnmeasuredText_AndTheRepeatCountStartsTheNextRun()
    {
        // With --ir 0.2, ACW reads 1.5 / 0.2 = 7.5 mA, above its 5 mA high limit, and its fail
        // mode Stop ends each run after step 1. The -t argument shows the repeat count.
        using (var app = Connected("--ir 0.2", "-t"))
        {
            app.Click("Dsc_SaveAll_rd");
            app.Click("Dfn_O_Lot_chk");
            app.Get<TextBox>("LotNo_txt").Text = "L7";
            app.Get<TextBox>("DataUnMeas_txt").Text = "N/A";
            app.Click("IncTestEnd_rd");
            app.ReadPattern(1);
            Serial(app, 1);
            app.Get<NumericUpDown>("RepeatCnt_nud").Value = 2;
            Assert.Equal("FAIL", app.Run());
            // Rows after step 1 get no measured values.
            Assert.Equal("", Row(app.Grid("MeasResult_dgv"), 1).Substring(0, 8).Trim('|'));
            // A repeat count of 2 starts one more run by itself. With increase-at-end the serial
            // reaches SN003 after that run, and the count drops to 0.
            Assert.True(App.Until(() => app.Get<TextBox>("SrialNo_Fix_txt").Text == "SN003", 40), "no second run");
            Assert.Equal(0, app.Get<NumericUpDown>("RepeatCnt_nud").Value);

            string csv = Directory.GetFiles(Path.Combine(app.Dir, "Data"), "L7-*.csv").Single();
            string[] lines = Lines(csv);
            Assert.Equal("3,2,SAFETY-3,STW-9903,S1,S2,,", lines[0]);
            Assert.Equal("Dver_101,L7", lines[1]);
            Assert.Equal("$", lines[19]);
            Assert.StartsWith("Serial,Judge-All,Date,Time,Judge-1,M-Volt,Meas,M-Time,R/T,Judge-2,", lines[20]);
            // Steps 2 and 3 were not measured, so their three value fields hold the unmeasured
            // text N/A, and their judgment and R/T fields are empty.
            Assert.Matches(@"^SN001,FAIL,\d{8},\d{6},FAIL,1\.500,7\.500,1\.0,T,,N/A,N/A,N/A,,,N/A,N/A,N/A,$", lines[21]);
            Assert.StartsWith("SN002,FAIL,", lines[22]);
            // The file has 23 lines: the header block up to the $ line, the column row and one row
            // per run.
            Assert.Equal(23, lines.Length);

            // The file is open in another program, so the row cannot be added: the user is told.
            using (File.Open(csv, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Answer is armed before the run so its timer can dismiss the box while the
                // read-only handle is still held.
                var box = app.Answer(DialogResult.OK);
                Assert.Equal("FAIL", app.Run());
                Assert.NotNull(box());
            }
            // After the handle closes, the log names the file and its line count is still 23.
            Assert.Contains(Path.GetFileName(csv), app.Get<ListBox>("TestInfoData_lst").Items.Cast<string>().Last());
            Assert.Equal(23, Lines(csv).Length);
        }
    }

    [Fact]
    public void Stop_EndsARun()
    {
        using (var app = Connected())
        {
            app.ReadPattern(1);
            app.Click("StartMeas_bt");
            // One second into the run, the ACW step, 1.5 s long, is still under way.
            App.Pump(1000);
            app.Click("StopMeas_bt");
            Assert.True(App.Until(() => app.Get<Label>("MeasJudge_lbl").Text != "TEST", 10));
            Assert.Equal("FAIL", app.Get<Label>("MeasJudge_lbl").Text);
            // The stop command reaches the tester as logged, with a leading space.
            Assert.Contains(" FUNCtion:TEST OFF", app.Received);
            // Step 3 never ran, so it has no judgment; the log gets a line ending in the Japanese
            // stop text.
            Assert.Null(app.Grid("MeasResult_dgv")["MES_JUDGE", 2].Value);
            Assert.Contains(app.Get<ListBox>("TestInfoData_lst").Items.Cast<string>(), l => l.EndsWith("キー操作で停止"));
        }
    }

    [Fact]
    public void Continue_GoesOnAfterAPassHold()
    {
        using (var app = Connected())
        {
            app.ReadPattern(2);
            app.Click("StartMeas_bt");
            var go = app.Get<Button>("Continue_bt");
            // Pattern 2 holds after a passing step and shows Continue. For 1.5 s the run stays in
            // TEST and step 2 has no judgment, which shows the hold waits for the user.
            Assert.True(App.Until(() => go.Visible, 10), "no hold");
            App.Pump(1500);
            Assert.Equal("TEST", app.Get<Label>("MeasJudge_lbl").Text);
            Assert.Null(app.Grid("MeasResult_dgv")["MES_JUDGE", 1].Value);
            app.Click("Continue_bt");
            Assert.False(go.Visible);
            Assert.True(App.Until(() => app.Get<Label>("MeasJudge_lbl").Text != "TEST", 10));
            Assert.Equal("PASS", app.Get<Label>("MeasJudge_lbl").Text);
            Assert.Equal("PASS", app.Grid("MeasResult_dgv")["MES_JUDGE", 1].Value);
        }
    }

    [Fact]
    public void InterLock_StopsTheRun()
    {
        // With --interlock, the tester never starts a run and answers every measurement query with
        // InterLock. The form is expected to show InterLock STOP and log a query error.
        using (var app = Connected("--interlock"))
        {
            app.ReadPattern(1);
            Assert.Equal("InterLock STOP", app.Run());
            Assert.EndsWith("Query Err :InterLock", app.Get<ListBox>("ComErrData_lst").Items.Cast<string>().Last());
        }
    }

    [Fact]
    public void Start_IsGatedByTheSerialLength_ChecksTheDataFolder_AndEnterStartsWhenSet()
    {
        using (var app = Connected())
        {
            app.Click("Dsc_SaveAll_rd");
            // SN001 has 5 characters, so a required length of 6 keeps Start disabled and 5 enables
            // it.
            app.Get<NumericUpDown>("SerialNo_FixChar_nud").Value = 6;
            app.Click("EnterKey_Start_chk");
            app.ReadPattern(1);
            Serial(app, 1);
            Assert.False(app.Get<Button>("StartMeas_bt").Enabled);
            app.Tab(0);
            app.Get<NumericUpDown>("SerialNo_FixChar_nud").Value = 5;
            app.Get<TextBox>("SaveFolderName_txt").Text = Path.Combine(app.Dir, "missing");
            Serial(app, 1);
            Assert.True(app.Get<Button>("StartMeas_bt").Enabled);

            // A missing save folder is expected to stop Start with a message box and leave the
            // judgment label empty.
            var box = app.Answer(DialogResult.OK);
            app.Click("StartMeas_bt");
            Assert.NotNull(box());
            Assert.Equal("", app.Get<Label>("MeasJudge_lbl").Text);

            app.Tab(0);
            app.Click("Set_DefautFileName_bt");
            app.Click("Dsc_SaveAll_rd");
            app.Click("EnterKey_Start_chk");
            Serial(app, 1);
            var serial = app.Get<TextBox>("SrialNo_Fix_txt");
            // Once the folder is valid again, Enter in the serial box is expected to start the
            // run.
            App.Enter(serial);
            Assert.True(App.Until(() => app.Get<Label>("MeasJudge_lbl").Text == "TEST", 5), "Enter did not start");
        }
    }
}
