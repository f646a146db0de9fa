/*
 * Drives the main form through its controls with no tester connected, and checks what each user
 * action is expected to show or write. Each test builds an App. The App gives the form a fresh
 * temporary working directory, can seed files there before the form starts, and deletes the
 * directory on dispose. Settings and both log lists round-trip through stw-atd.stg and
 * log/sys*.txt: they are read when the form starts and written by the End button. The tests read
 * files back as Shift-JIS.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using STW_AutoTestData;
using Xunit;

public class FormTests
{
    [Fact]
    public void Start_LoadsSettingsAndLists_DeletesOldLogs_AndDashTShowsRepeatCount()
    {
        // This log is dated eleven days back and is expected to be deleted at start, while the one
        // dated ten days back survives, so the age cut-off falls between those two days.
        string old = "log/logTes_" + DateTime.Now.AddDays(-11).ToString("yyMMdd") + ".txt";
        string kept = "log/logErr_" + DateTime.Now.AddDays(-10).ToString("yyMMdd") + ".txt";
        // The "-t" argument makes the repeat-count box visible on the Measure tab; the second App,
        // started without it, checks that the box stays hidden.
        using (var app = new App("-t", dir =>
        {
            Directory.CreateDirectory(Path.Combine(dir, "log"));
            // Each settings line is a key followed by comma-separated values. IF1 is expected to
            // put everything after its first comma, "a,b", into one text box, and DLS,1 to select
            // save-all.
            File.WriteAllText(Path.Combine(dir, "stw-atd.stg"), "LNT,LOT-7\r\nDLS,1\r\nDS1,1\r\nIF1,a,b\r\n", App.SJIS);
            File.WriteAllText(Path.Combine(dir, "log/sysTes.txt"), "opened\r\n", App.SJIS);
            File.WriteAllText(Path.Combine(dir, "log/sysErr.txt"), "lost\r\n", App.SJIS);
            File.WriteAllText(Path.Combine(dir, old), "");
            File.WriteAllText(Path.Combine(dir, kept), "");
        }))
        {
            Assert.Equal(0, app.Get<TabControl>("MainControl_tab").SelectedIndex);
            Assert.Equal(new[] { "Setting", "Measure", "System Information" },
                new[] { "MainControl_Set_tab", "MainControl_Meas_tab", "MainControl_SysInf_tab" }.Select(n => app.Get<TabPage>(n).Text));
            Assert.Equal("LOT-7", app.Get<TextBox>("LotNo_txt").Text);
            Assert.True(app.Get<RadioButton>("Dsc_SaveAll_rd").Checked);
            Assert.Equal("a,b", app.Get<TextBox>("Info_1_txt").Text);
            // The two log lists are filled from log/sysTes.txt and log/sysErr.txt, one item per
            // line.
            Assert.Equal("opened", app.Get<ListBox>("TestInfoData_lst").Items[0]);
            Assert.Equal("lost", app.Get<ListBox>("ComErrData_lst").Items[0]);
            Assert.False(File.Exists(Path.Combine(app.Dir, old)));
            Assert.True(File.Exists(Path.Combine(app.Dir, kept)));
            app.Tab(1);
            Assert.True(app.Get<NumericUpDown>("RepeatCnt_nud").Visible);
        }
        using (var app = new App())
        {
            app.Tab(1);
            Assert.False(app.Get<NumericUpDown>("RepeatCnt_nud").Visible);
        }
    }

    [Fact]
    public void ClearDisplay_EmptiesPatternAndResultGrids_KeepingStepNumbers()
    {
        using (var app = new App())
        {
            app.Tab(1);
            var pattern = app.Get<DataGridView>("TestPattern_dgv");
            var result = app.Get<DataGridView>("MeasResult_dgv");
            // Values are put into the grids directly so the clear button has something to remove.
            pattern["TES_NO", 0].Value = "001";
            result["MES_JUDGE", 0].Value = "PASS";
            app.Get<Label>("TestPatternName_txt").Text = "P1";
            app.Click("ClearDisplay_bt");
            Assert.Null(pattern["TES_NO", 0].Value);
            Assert.Null(result["MES_JUDGE", 0].Value);
            Assert.Equal("", app.Get<Label>("TestPatternName_txt").Text);
            // Column 0 holds the step number, which clearing must leave in place.
            Assert.Equal("1", pattern[0, 0].Value);
        }
    }

    [Fact]
    public void SerialNumber_SetAddAndDelete_ZeroPadAndWrapAround()
    {
        using (var app = new App())
        {
            // The serial is prefix, then counter zero-padded to NumDigits, then suffix, so with 3
            // digits the value 998 shows as AB998-Z.
            app.Get<TextBox>("SrialNo_Top_txt").Text = "AB";
            app.Get<TextBox>("SrialNo_End_txt").Text = "-Z";
            app.Get<NumericUpDown>("NumDigits_nud").Value = 3;
            app.Click("IncTestEnd_rd");
            app.Get<NumericUpDown>("NumValue_nud").Value = 998;
            app.Tab(1);
            var serial = app.Get<TextBox>("SrialNo_Fix_txt");
            app.Click("SrialNoSet_bt");
            Assert.Equal("AB998-Z", serial.Text);
            app.Click("SrialNoAdd_bt");
            Assert.Equal("AB999-Z", serial.Text);
            // Three digits hold at most 999, so adding one to 999 wraps to 000, and deleting from
            // 000 wraps back to 999.
            app.Click("SrialNoAdd_bt");
            Assert.Equal("AB000-Z", serial.Text);
            app.Click("SrialNoDel_bt");
            Assert.Equal("AB999-Z", serial.Text);
            // The expected result going from 999 to 997 shows a step of 2, the value just put in
            // NumValue_nud, not the 5 in IncValue_nud.
            app.Get<NumericUpDown>("IncValue_nud").Value = 5;
            app.Get<NumericUpDown>("NumValue_nud").Value = 2;
            app.Click("SrialNoDel_bt");
            Assert.Equal("AB997-Z", serial.Text);
        }
    }

    [Fact]
    public void SettingTab_DefaultButton_Examples_AndFolderChecks()
    {
        using (var app = new App())
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            app.Get<TextBox>("FileHeader_txt").Text = "H";
            app.Get<TextBox>("SaveFolderName_txt").Text = "elsewhere";
            // The date-folder example follows the chosen format, here yyyyMMdd, checked against
            // today's date.
            app.Click("Dff_YMD_rd");
            Assert.Equal(day, app.Get<Label>("Dff_Example_lbl").Text);
            app.Click("Dfn_Serial_rd");
            app.Click("Dfn_S_Judge_chk");
            // With serial naming and the serial-judge box ticked, the example is header, bracketed
            // serial label text, then PASS; the date-judge box is expected to be disabled.
            Assert.Equal("H_[" + app.Get<Label>("SrialNo_lbl").Text + "]_PASS.csv", app.Get<Label>("Dfn_Example_lbl").Text);
            Assert.False(app.Get<CheckBox>("Dfn_D_Judge_chk").Enabled);

            // The default button is expected to reset the header, the folder (Data under the
            // working directory, joined with a backslash), one-file naming and both examples.
            app.Click("Set_DefautFileName_bt");
            Assert.Equal("", app.Get<TextBox>("FileHeader_txt").Text);
            Assert.Equal(app.Dir + @"\Data", app.Get<TextBox>("SaveFolderName_txt").Text);
            Assert.True(app.Get<RadioButton>("Dfn_OneFile_rd").Checked);
            Assert.Equal("", app.Get<Label>("Dff_Example_lbl").Text);
            Assert.Matches(@"^\d{8}_\d{6}\.csv$", app.Get<Label>("Dfn_Example_lbl").Text);

            var folder = app.Get<TextBox>("SaveFolderName_txt");
            // A trailing backslash is expected to be dropped when focus leaves the folder box;
            // Pump lets the focus events run first.
            folder.Text = app.Dir + @"\Data\";
            folder.Focus();
            app.Get<TextBox>("FileHeader_txt").Focus();
            App.Pump();
            Assert.Equal(app.Dir + @"\Data", folder.Text);

            // Enter with a folder that does not exist is expected to raise a message box, which
            // Answer, armed beforehand, dismisses with OK.
            folder.Text = app.Dir + @"\missing";
            var box = app.Answer(DialogResult.OK);
            App.Enter(folder);
            Assert.NotNull(box());
        }
    }

    [Fact]
    public void Language_SwitchesPanelTexts()
    {
        using (var app = new App())
        {
            // Index 0 gives the Japanese texts, which are the start-up default here, and index 1
            // gives the English ones; switching back must restore the Japanese.
            var combo = app.Get<ComboBox>("LanguageSelect_cmb");
            Assert.Equal("設  定", app.Get<TabPage>("MainControl_Set_tab").Text);
            combo.SelectedIndex = 1;
            App.Pump();
            Assert.Equal("Setting", app.Get<TabPage>("MainControl_Set_tab").Text);
            Assert.Equal("Clear Display", app.Get<Button>("ClearDisplay_bt").Text);
            combo.SelectedIndex = 0;
            App.Pump();
            Assert.Equal("表示クリア", app.Get<Button>("ClearDisplay_bt").Text);
        }
    }

    [Fact]
    public void JudgmentValueDisplay_ShowsAndHidesTheSettingColumns()
    {
        using (var app = new App())
        {
            app.Tab(1);
            var grid = app.Get<DataGridView>("MeasResult_dgv");
            var check = app.Get<CheckBox>("MeasResultView_chk");
            // Setting Checked in code shows the setting columns. The click that follows unticks
            // the box, hiding MES_HIGH but not the measured column MES_RT.
            check.Checked = true;
            Assert.True(grid.Columns["MES_HIGH"].Visible);
            app.Click("MeasResultView_chk");
            Assert.False(grid.Columns["MES_HIGH"].Visible);
            Assert.True(grid.Columns["MES_RT"].Visible);
        }
    }

    [Fact]
    public void End_SavesSettingsAndLists_WhichANewStartReadsBack_AndClearButtonsEmptyTheLists()
    {
        using (var app = new App("", dir =>
        {
            Directory.CreateDirectory(Path.Combine(dir, "log"));
            File.WriteAllText(Path.Combine(dir, "log/sysTes.txt"), "one\r\ntwo\r\n");
            File.WriteAllText(Path.Combine(dir, "log/sysErr.txt"), "bad\r\n");
        }))
        {
            // The lot number holds a comma and Japanese characters, which checks that the LNT line
            // keeps the whole text after its first comma.
            app.Get<TextBox>("LotNo_txt").Text = "ロット9,A";
            app.Click("Dff_Y_M_D_rd");
            app.Get<ComboBox>("LanguageSelect_cmb").SelectedIndex = 1;
            app.Tab(2);
            // Only the error list is cleared before End, so sysErr.txt is expected to be empty and
            // sysTes.txt to keep both lines.
            app.Click("ComErrClear_bt");
            Assert.Empty(app.Get<ListBox>("ComErrData_lst").Items);
            app.Tab(0);
            app.Click("EndApplication_bt");
            Assert.True(app.Form.IsDisposed);
            Assert.Contains("LNT,ロット9,A", app.File("stw-atd.stg"));
            Assert.Equal(new[] { "one", "two" }, app.File("log/sysTes.txt").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal("", app.File("log/sysErr.txt"));

            // Start builds a new form in the same directory, so the new form reads back what End
            // saved.
            app.Start();
            Assert.Equal("ロット9,A", app.Get<TextBox>("LotNo_txt").Text);
            Assert.True(app.Get<RadioButton>("Dff_Y_M_D_rd").Checked);
            Assert.Equal("Setting", app.Get<TabPage>("MainControl_Set_tab").Text);
            Assert.Equal(2, app.Get<ListBox>("TestInfoData_lst").Items.Count);
            app.Tab(2);
            app.Click("TestInfoClear_bt");
            Assert.Empty(app.Get<ListBox>("TestInfoData_lst").Items);
        }
    }

    [Fact]
    public void ConnectionType_ChoosesTheBaudRateList_AndEndKeepsIt()
    {
        using (var app = new App())
        {
            var rates = app.Get<ListBox>("RateConnect_lst");
            // RS-232C enables the baud-rate list with 9600 selected. Index 2 is 38400, which End
            // stores as CBR,38400 alongside CIR,1.
            app.Click("Rs232cConnect_rd");
            Assert.True(rates.Enabled);
            Assert.Equal("  9600", rates.SelectedItem);
            rates.SelectedIndex = 2;
            app.Click("EndApplication_bt");
            Assert.Contains("CIR,1", app.File("stw-atd.stg"));
            Assert.Contains("CBR,38400", app.File("stw-atd.stg"));
            app.Start();
            Assert.True(app.Get<RadioButton>("Rs232cConnect_rd").Checked);
            Assert.Equal(" 38400", app.Get<ListBox>("RateConnect_lst").SelectedItem);
            // USB disables the list, and End then stores 115200 whatever the list showed.
            app.Click("UsbConnect_rd");
            Assert.False(app.Get<ListBox>("RateConnect_lst").Enabled);
            app.Click("EndApplication_bt");
            Assert.Contains("CBR,115200", app.File("stw-atd.stg"));
        }
    }
}
