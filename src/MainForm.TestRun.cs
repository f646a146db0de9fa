/*
 * Reads an automatic test pattern from the instrument through serial text commands, runs the
 * measurement, and then judges, saves and numbers the result. ReadPattern_bt_Click asks
 * Get_StwAutoData for the list of manual step numbers. It then fills each TestPattern_dgv row
 * through Get_ManualData and Get_StwManuData, with Conv_StwQueryData normalising every reply, and
 * copies the row into MeasResult_dgv. StartMeas_bt_Click calls Set_TestStart, and each later call
 * to TestRun_Processing polls MeasureDataSet until the reading is complete. The members
 * s_MaxTestStep, s_TotalSeconds, s_ReadTime and s_MeasJudgeFlag are shared along this path, so a
 * pattern has to be read before a test is started.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;



namespace STW_AutoTestData
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Default button
        /// </summary>
        private void Set_DefautFileName_bt_Click(object sender, EventArgs e)
        {
            // Puts every file-naming, serial-number, information and save option back to its
            // default value, then refreshes the measurement buttons so their enabled state matches
            // the cleared fields.
            FileHeader_txt.Text = "";
            // The default save folder is named "Data" and is built under the process's current
            // directory, not the executable's folder, so it depends on how the program was
            // launched.
            SaveFolderName_txt.Text = FolderMakeManage(Directory.GetCurrentDirectory(), "Data");
            SaveedSetValue_chk.Checked = false;
            SaveedTestCond_chk.Checked = false;
            SaveedLineFix_chk.Checked = false;
            Dff_None_rd.Checked = true;
            Dfn_OneFile_rd.Checked = true;
            Dfn_D_Judge_chk.Checked = false;
            Dfn_S_Judge_chk.Checked = false;
            Dfn_D_Serial_chk.Checked = false;
            Dfn_S_DateTime_chk.Checked = false;
            Dfn_O_Lot_chk.Checked = false;
            LotNo_txt.Text = "";
            SrialNo_Top_txt.Text = "";
            SrialNo_End_txt.Text = "";
            SrialNo_Fix_txt.Text = "";
            PatternNum_nud.Value = 1;
            NumDigits_nud.Value = 6;
            NumValue_nud.Value = 0;
            IncValue_nud.Value = 1;
            DataUnMeas_txt.Text = "-1";
            IncTestEnd_rd.Checked = true;
            Dsc_NotSave_rd.Checked = true;
            SerialNo_FixChar_nud.Value = 0;
            EndTest_SerClr_chk.Checked = false;
            EnterKey_Start_chk.Checked = false;
            Info_1_txt.Text = "";
            Info_2_txt.Text = "";
            Info_3_txt.Text = "";
            Info_4_txt.Text = "";
            Info_AddData_chk.Checked = false;
            MeasResultView_chk.Checked = true;

            // Called last so that the button states are checked against all of the reset values at
            // once.
            Set_MeasButton();
        }

        /// <summary>
        /// Switching language
        /// </summary>
        private void LanguageSelect_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored index is used as the column of s_MsgData, so it picks the language of
            // every message shown after this point.
            s_LanguageSet = LanguageSelect_cmb.SelectedIndex;
            Set_PanelLanguage();
            Set_MeasButton();
        }

        /// <summary>
        /// Key pressed
        /// </summary>
        private void TextChange_KeyUp(object sender, KeyEventArgs e)
        {
            Set_MeasButton();
        }

        /// <summary>
        /// Specifying
        /// </summary>
        private void SpecifyingChange(object sender, EventArgs e)
        {
            Set_MeasButton();
        }

        /// <summary>
        /// When text in lot number box changes
        /// </summary>
        private void LotNo_txt_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the lot number, trimmed of surrounding spaces, onto the measurement screen
            // while the user types.
            Mes_LotNoTxt_lbl.Text = LotNo_txt.Text.Trim();
        }

        /// <summary>
        /// Get the folder format for the save data
        /// </summary>
        private string Get_DataFolderFormat(DateTime dt)
        {
            // Builds the date sub-path for saved data from whichever folder-format radio button is
            // checked, such as year and month, a backslash, then the day. When none of the five
            // listed buttons is checked, for example with the "none" option, an empty string is
            // returned and no date folder level is added.
            if (Dff_YM_D_rd.Checked)
            {	// yyyyMM\dd
                return (dt.ToString("yyyyMM") + @"\" + dt.ToString("dd"));
            }
            else if (Dff_Y_M_D_rd.Checked)
            {	// yyyy\MM\dd
                return (dt.ToString("yyyy") + @"\" + dt.ToString("MM") + @"\" + dt.ToString("dd"));
            }
            else if (Dff_Y_rd.Checked)
            {	// yyyy
                return (dt.ToString("yyyy"));
            }
            else if (Dff_YM_rd.Checked)
            {	// yyyyMM
                return (dt.ToString("yyyyMM"));
            }
            else if (Dff_YMD_rd.Checked)
            {	// yyyyMMdd
                return (dt.ToString("yyyyMMdd"));
            }
            return ("");
        }

        /// <summary>
        /// Key pressed
        /// </summary>
        private void FolderName_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control character 0x11 typed into the folder box toggles the visibility of the debug
            // check box.
            if (e.KeyChar == 0x11)
            {
                Debug_View_chk.Visible = (Debug_View_chk.Visible) ? false : true;
            }
            // Enter (0x0D) checks the typed folder straight away and only warns; it does not
            // create the folder.
            if (e.KeyChar == 0x0D)
            {
                SaveFolder_Check(SaveFolderName_txt.Text);
            }
        }

        /// <summary>
        /// Save leave folder name
        /// </summary>
        private void SaveFolderName_txt_Leave(object sender, EventArgs e)
        {
            // Strips a single trailing backslash when the box loses focus, so "C:\Data\" becomes
            // "C:\Data". An empty box gives ln = -1 and is left alone, and only one backslash is
            // removed.
            int ln = SaveFolderName_txt.Text.Length - 1;
            if (ln < 0)
            {
                return;
            }
            if (SaveFolderName_txt.Text.Substring(ln, 1) == @"\")
            {
                SaveFolderName_txt.Text = SaveFolderName_txt.Text.Substring(0, ln);
            }
        }

        /// <summary>
        /// Check the save folder
        /// </summary>
        private void SaveFolder_Check(string msg)
        {
            if (Directory.Exists(msg) == false)
            {
                System.Windows.Forms.MessageBox.Show
                    ("There is not folder.", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Button clicked
        /// </summary>
        private void ClearDisplay_bt_Click(object sender, EventArgs e)
        {
            // Clears the pattern and its results, then re-evaluates the buttons, which depend on
            // the now empty pattern number.
            Clear_AutoTestPattern();
            Set_MeasButton();
        }

        /// <summary>
        /// Clear data grid
        /// </summary>
        private void Clear_AutoTestPattern()
        {
            // Column 0 of TestPattern_dgv is left as it is, while every column of MeasResult_dgv
            // is cleared. The loop indexes MeasResult_dgv with TestPattern_dgv's row count, so
            // both grids must have at least that many rows.
            PatternNum_lbl.Text = "";
            TestPatternName_txt.Text = "";
            TestNum_lbl.Text = "";
            ResultSerialNum_lbl.Text = "";
            for (int row = 0; row < TestPattern_dgv.RowCount; row++)
            {
                for (int col = 1; col < TestPattern_dgv.Columns.Count; col++)
                {
                    TestPattern_dgv.Rows[row].Cells[col].Value = null;
                }
                for (int col = 0; col < MeasResult_dgv.Columns.Count; col++)
                {
                    MeasResult_dgv.Rows[row].Cells[col].Value = null;
                }
            }
            // -1 puts the judgement box back into its cleared state, unlike 0 (running), 1 (pass)
            // and 2 (fail), which are used elsewhere in this file.
            Set_MeasJudgeBox(-1);
        }

        /// <summary>
        /// Display Read Pattern button clicked
        /// </summary>
        private void ReadPattern_bt_Click(object sender, EventArgs e)
        {
            // The tab control stays disabled for the whole read so the user cannot start a test on
            // a half-filled pattern.
            MainControl_tab.Enabled = false;
            RepeatCnt_nud.Value = 0;
            DataSaveFileName_lbl.Text = "";
            Clear_AutoTestPattern();
            s_MaxTestStep = 0;
            s_TotalSeconds = 0;
            int readptn = (int)PatternNum_nud.Value;

            // Any running test is switched off first, followed by a short pause, before the
            // pattern is queried.
            Set_SerialData("FUNCtion:TEST OFF");
            Thread.Sleep(150);

            if (Get_StwAutoData(readptn))
            {
                // Counts the steps as the rows before the first empty TES_NO cell; this count
                // bounds every later loop over the pattern.
                while (s_MaxTestStep < TestPattern_dgv.RowCount)
                {
                    if (Get_GridViewStr("TES_NO", s_MaxTestStep, TestPattern_dgv) == "")
                    {
                        break;
                    }
                    s_MaxTestStep++;
                }
                Set_FastScheduledView();
                double tm = 0;
                for (int testno = 0; testno < s_MaxTestStep; testno++)
                {
                    Set_StateBarValue(testno + 1, s_MaxTestStep);
                    // A step that cannot be read ends the reading and clears the pattern, so no
                    // test starts on it.
                    if (!Get_ManualData(testno, Get_GridViewStr("TES_NO", testno, TestPattern_dgv)))
                    {
                        Clear_AutoTestPattern();
                        s_MaxTestStep = 0;
                        break;
                    }
                    // Step time plus ramp time is summed to estimate the test length. TES_TIME and
                    // TES_RAMP come from Conv_StwQueryData, and Double.Parse throws if either is
                    // not a number.
                    tm += Double.Parse(Get_GridViewStr("TES_TIME", testno, TestPattern_dgv));
                    tm += Double.Parse(Get_GridViewStr("TES_RAMP", testno, TestPattern_dgv));
                    System.Windows.Forms.Application.DoEvents();
                }
                double sc = 0;
                // Adds 0.15 s to the overhead of every step when any of the four scan labels is
                // empty.
                for (int p = 0; p < 4; p++)
                {
                    if (s_Search_ScanNo_lbl[p].Text == "")
                    {
                        sc = 0.15;
                    }
                }
                // Estimated run time in whole seconds. With three steps of time 1, 2 and 3 s, a
                // 0.5 s ramp each and one empty scan label: tm = 7.5, so 7.5 + 1.5 + (0.2 + 0.15)
                // * 3 = 10.05, cast to 10.
                s_TotalSeconds = (int)(tm + 1.5 + ((0.2 + sc) * s_MaxTestStep));
            }

            // Reached even when the pattern could not be read, so the tab is always enabled again
            // and the instrument is put back into auto mode on the chosen pattern number.
            MainControl_tab.Enabled = true;
            Set_StwAutoMode();
            Set_StwAutoStepNo(readptn);

            TestPatternName_txt.Text = Query_SerialData("AUTO:NAME?").Trim();
            PatternNum_lbl.Text = readptn.ToString();
            Set_MeasButton();

            Add_TestInfo("-----------------");
            Add_TestInfo( ReadPattern_bt.Text + " ( No. " + PatternNum_lbl.Text + " ) " + TestPatternName_txt.Text );

            // The read time becomes the date used for the data folder in one-file mode (see
            // Set_TestStart).
            s_ReadTime = DateTime.Now;
            SrialNo_Fix_txt.Focus();
            SrialNo_Fix_txt.Select(SrialNo_Fix_txt.Text.Length, 0);
        }

        /// <summary>
        /// Get manual data step
        /// </summary>
        private bool Get_ManualData(int stp, string mno)
        {
            // When the same manual number was already used by an earlier step, that row is copied
            // rather than queried again over serial. Its result columns are copied from that
            // earlier row into row stp.
            for (int p = 0; p < stp; p++)
            {
                if (mno == Get_GridViewStr("TES_NO", p, TestPattern_dgv))
                {
                    for (int col = 1; col < TestPattern_dgv.Columns.Count; col++)
                    {
                        TestPattern_dgv.Rows[stp].Cells[col].Value = TestPattern_dgv.Rows[p].Cells[col].Value;
                    }
                    Copy_TestPattern2MeasResult(p, stp);
                    return true;
                }
            }
            // int.Parse throws if the TES_NO text is not a plain integer. A false return from the
            // instrument query is passed up, and the caller then clears the whole pattern.
            if (!Get_StwManuData(stp, int.Parse(mno)))
            {
                return false;
            }
            Copy_TestPattern2MeasResult(stp, stp);
            return true;
        }

        /// <summary>
        /// Copy test pattern to measurement result
        /// </summary>
        private void Copy_TestPattern2MeasResult(int pno, int rno)
        {
            // The step column is 1-based (row 0 shows "1"). The other cells are copied unchanged
            // from pattern row pno into result row rno.
            MeasResult_dgv.Rows[rno].Cells["MES_STEP"].Value = (rno + 1).ToString();
            MeasResult_dgv.Rows[rno].Cells["MES_SMODE"].Value = TestPattern_dgv.Rows[pno].Cells["TES_MODE"].Value;
            MeasResult_dgv.Rows[rno].Cells["MES_STIME"].Value = TestPattern_dgv.Rows[pno].Cells["TES_TIME"].Value;
            MeasResult_dgv.Rows[rno].Cells["MES_SETTING"].Value = TestPattern_dgv.Rows[pno].Cells["TES_SETTING"].Value;
            MeasResult_dgv.Rows[rno].Cells["MES_REF"].Value = TestPattern_dgv.Rows[pno].Cells["TES_REF"].Value;
            MeasResult_dgv.Rows[rno].Cells["MES_HIGH"].Value = TestPattern_dgv.Rows[pno].Cells["TES_HIGH"].Value;
            MeasResult_dgv.Rows[rno].Cells["MES_LOW"].Value = TestPattern_dgv.Rows[pno].Cells["TES_LOW"].Value;
        }

        /// <summary>
        /// Set "Auto" mode
        /// </summary>
        private void Set_StwAutoMode()
        {
            Set_SerialData("MAIN:FUNCtion AUTO");
        }

        /// <summary>
        /// Set auto step No.
        /// </summary>
        private void Set_StwAutoStepNo(int no)
        {
            Set_SerialData("AUTO:STEP "+no.ToString());
        }

        /// <summary>
        /// Get auto step No.
        /// </summary>
        private int Get_StwAutoStepNo()
        {
            // A reply that parses to more than 100 is replaced with 0, and a reply that does not
            // parse also leaves 0, because TryParse sets its out value to 0 on failure.
            string receive = Query_SerialData("AUTO:STEP?");
            int num = 0;
            if (int.TryParse(receive, out num) && 100 < num)
            {
                num = 0;
            }
            return num;
        }

        /// <summary>
        /// Set auto data
        /// </summary>
        private bool Get_StwAutoData(int no)
        {
            // An empty first reply means the pattern could not be read. Otherwise three follow-on
            // replies are appended so the whole step list is in one comma-separated string before
            // it is split.
            string romsg = Query_SerialData("AUTO" + no.ToString() + ":PAGE:SHOW?");
            if (romsg.Length == 0)
            {
                return false;
            }
            romsg += Query_ContSerialData();
            romsg += Query_ContSerialData();
            romsg += Query_ContSerialData();
            string[] rsl = romsg.Split(',');
            // Every one of the AUTO_STEP_MAX rows is written. An entry whose colon is past its
            // first character keeps its text from the fourth character on, trimmed; entries
            // without such a colon, and rows past the end of the reply, are set to null, which
            // ends the step count in ReadPattern_bt_Click.
            for (int step = 0; step < AUTO_STEP_MAX; step++)
            {
                if (step < rsl.Length)
                {
                    int wkp = rsl[step].IndexOf(':');
                    if (0 < wkp)
                    {
                        TestPattern_dgv.Rows[step].Cells["TES_NO"].Value = rsl[step].Substring(3).Trim();
                    }
                    else
                    {
                        TestPattern_dgv.Rows[step].Cells["TES_NO"].Value = null;
                    }
                }
                else
                {
                    TestPattern_dgv.Rows[step].Cells["TES_NO"].Value = null;
                }
            }
            return true;
        }

        /// <summary>
        /// Set "Manual" mode
        /// </summary>
        private void Set_StwManuMode()
        {
            Set_SerialData("MAIN:FUNCtion MANU");
        }

        /// <summary>
        /// Set manual step No.
        /// </summary>
        private void Send_ManualStep(int no)
        {
            Set_SerialData("MANU:STEP " + no.ToString());
        }

        /// <summary>
        /// Set manual data
        /// </summary>
        private bool Get_StwManuData(int stp, int mno)
        {
            // The instrument has to be switched to manual mode and set to step mno before the
            // EDIT:SHOW query, because the later MANU:... queries have no step number and act on
            // that current step.
            Set_StwManuMode();
            Send_ManualStep(mno);
            string romsg = Query_SerialData("MANU" + mno.ToString() + ":EDIT:SHOW?");
            if (romsg.Length == 0)
            {
                return false;
            }
            string[] rsl = romsg.Split(',');
            // At least six fields are needed: mode, setting, high, low, ramp and time, in that
            // order. A shorter reply fails the step.
            if (rsl.Length < 6)
            {
                return false;
            }
            romsg = rsl[0].Trim();
            TestPattern_dgv.Rows[stp].Cells["TES_MODE"].Value = romsg;
            TestPattern_dgv.Rows[stp].Cells["TES_SETTING"].Value = Conv_StwQueryData(0, rsl[1]);
            TestPattern_dgv.Rows[stp].Cells["TES_HIGH"].Value = Conv_StwQueryData(1, rsl[2]);
            TestPattern_dgv.Rows[stp].Cells["TES_LOW"].Value = Conv_StwQueryData(1, rsl[3]);
            TestPattern_dgv.Rows[stp].Cells["TES_RAMP"].Value = Conv_StwQueryData(1, rsl[4]);
            TestPattern_dgv.Rows[stp].Cells["TES_TIME"].Value = Conv_StwQueryData(1, rsl[5]);
            // The mode name decides which extra queries are sent and which units are shown. Any
            // mode other than ACW, DCW, IR or GB fails the step, which makes the caller clear the
            // whole pattern.
            switch (romsg)
            {
                case "ACW":
                    TestPattern_dgv.Rows[stp].Cells["TES_FREQ"].Value = Get_StwCommandQuery(3, "MANU:ACW:FREQuency?");
                    TestPattern_dgv.Rows[stp].Cells["TES_REF"].Value = Get_StwCommandQuery(3, "MANU:ACW:REF?");
                    TestPattern_dgv.Rows[stp].Cells["TES_ARC"].Value = Get_StwCommandQuery(3, "MANU:ACW:ARCCurrent?");
                    TestPattern_dgv.Rows[stp].Cells["TES_SUNIT"].Value = "[kV]";
                    TestPattern_dgv.Rows[stp].Cells["TES_RUNIT"].Value = "[mA]";
                    break;
                case "DCW":
                    TestPattern_dgv.Rows[stp].Cells["TES_REF"].Value = Get_StwCommandQuery(3, "MANU:DCW:REF?");
                    TestPattern_dgv.Rows[stp].Cells["TES_ARC"].Value = Get_StwCommandQuery(3, "MANU:DCW:ARCCurrent?");
                    TestPattern_dgv.Rows[stp].Cells["TES_SUNIT"].Value = "[kV]";
                    TestPattern_dgv.Rows[stp].Cells["TES_RUNIT"].Value = "[mA]";
                    break;
                case "IR":
                    // For IR the setting is multiplied by 1000 and rounded to a whole number, so a
                    // reply of 0.5 is shown as "500". The high and low limits are parsed again
                    // with mode 2 so that M and G suffixes are converted.
                    TestPattern_dgv.Rows[stp].Cells["TES_SETTING"].Value 
                        = (Double.Parse(TestPattern_dgv.Rows[stp].Cells["TES_SETTING"].Value.ToString()) * 1000).ToString("F0");
                    TestPattern_dgv.Rows[stp].Cells["TES_HIGH"].Value = Conv_StwQueryData(2, rsl[2]);
                    TestPattern_dgv.Rows[stp].Cells["TES_LOW"].Value = Conv_StwQueryData(2, rsl[3]);
                    TestPattern_dgv.Rows[stp].Cells["TES_REF"].Value = Get_StwCommandQuery(5, "MANU:IR:REF?");
                    TestPattern_dgv.Rows[stp].Cells["TES_SUNIT"].Value = "[V]";
                    TestPattern_dgv.Rows[stp].Cells["TES_RUNIT"].Value = "[MΩ]";
                    break;
                case "GB":
                    TestPattern_dgv.Rows[stp].Cells["TES_FREQ"].Value = Get_StwCommandQuery(3, "MANU:GB:FREQuency?");
                    TestPattern_dgv.Rows[stp].Cells["TES_REF"].Value = Get_StwCommandQuery(3, "MANU:GB:REF?");
                    TestPattern_dgv.Rows[stp].Cells["TES_SUNIT"].Value = "[A]";
                    TestPattern_dgv.Rows[stp].Cells["TES_RUNIT"].Value = "[mΩ]";
                    break;
                default:
                    return false;
            }

            // The arc and ground utility settings are read only for ACW and DCW; for other modes
            // those cells are cleared so values from an earlier read do not stay behind.
            if (romsg == "ACW" || romsg == "DCW")
            {
                TestPattern_dgv.Rows[stp].Cells["TES_UARC"].Value
                    = Get_StwUtilityCommandQuery("MANU:UTILity:ARCMode?");
                TestPattern_dgv.Rows[stp].Cells["TES_UGRD"].Value
                    = Get_StwUtilityCommandQuery("MANU:UTILity:GROUNDmode?");
            }
            else
            {
                TestPattern_dgv.Rows[stp].Cells["TES_UARC"].Value = null;
                TestPattern_dgv.Rows[stp].Cells["TES_UGRD"].Value = null;
            }
            TestPattern_dgv.Rows[stp].Cells["TES_UPASS"].Value
                = Get_StwUtilityCommandQuery("MANU:UTILity:PASShold?");
            TestPattern_dgv.Rows[stp].Cells["TES_UFAIL"].Value
                = Get_StwUtilityCommandQuery("MANU:UTILity:FAILmode?");
            TestPattern_dgv.Rows[stp].Cells["TES_UHOLD"].Value
                = Get_StwUtilityCommandQuery("MANU:UTILity:MAXHold?");
            TestPattern_dgv.Rows[stp].Cells["TES_NAME"].Value
                = Query_SerialData("MANU:NAME?").Trim();
            // The scan pattern is queried only when at least one scan label is filled.
            if (Search_ScanNo1_lbl.Text != "" || Search_ScanNo2_lbl.Text != ""
                || Search_ScanNo3_lbl.Text != "" || Search_ScanNo4_lbl.Text != "")
            {
                Get_StwScanData(stp, mno);
            }
            return true;
        }

        /// <summary>
        /// Query utility command
        /// </summary>
        private string Get_StwUtilityCommandQuery(string com)
        {
            // Mode 0 keeps the whole reply, and known keywords are mapped to short display words,
            // such as "ARC ON_CONT" to "Cont". Any other reply is returned trimmed but otherwise
            // unchanged.
            string rec = Conv_StwQueryData(0, Query_SerialData(com)).Trim();
            switch (rec)
            {
                case "ON": return "On";
                case "OFF": return "Off";
                case "ARC ON_CONT": return "Cont";
                case "ARC ON_STOP": return "Stop";
                case "ARC OFF": return "Off";
                case "CONTINUE": return "Cont";
                case "HOLD": return "Hold";
                case "STOP": return "Stop";
            }
            return rec;
        }

        /// <summary>
        /// Query command
        /// </summary>
        private string Get_StwCommandQuery(int mode, string com)
        {
            return Conv_StwQueryData(mode, Query_SerialData(com));
        }

        /// <summary>
        /// Conversion data 
        /// </summary>
        private string Conv_StwQueryData(int mode, string wstr)
        {
            // Modes: 0 uses the text as it is; 1 and 2 first drop the first two characters; 2 and
            // 5 also convert an M or G suffix. An empty or blank reply comes back as an empty
            // string.
            string str = wstr.Trim();
            if (str.Length < 1)
            {
                return str;
            }
            if (1 == mode || 2 == mode)
            {
                str = str.Substring(2).Trim();
            }
            int lnp = 0;
            // Skips leading zeros so that "0012.5" becomes "12.5". The last character is never
            // skipped, so a string made only of zeros keeps one "0".
            while (lnp < str.Length - 1 && str.Substring(lnp, 1) == "0")
            {
                lnp++;
            }
            // If skipping zeros stopped on a non-digit such as a decimal point, one zero is put
            // back, so "00.5" becomes "0.5" and not ".5". The check below keeps the index from
            // going negative.
            if (!char.IsNumber(str, lnp))
            {
                lnp--;
            }
            if (lnp < 0)
            {
                lnp = 0;
            }
            str = str.Substring(lnp);
            // Scans backwards from the end and cuts the string just after its last digit, so
            // "12.5V" becomes "12.5". If no digit comes first, the string is returned unchanged.
            lnp = str.Length - 1;
            for (; 0 <= lnp; lnp--)
            {
                if (char.IsNumber(str, lnp))
                {
                    return str.Substring(0, lnp + 1);
                }
                // In modes 2 and 5 a suffix met before any digit is converted: "M" keeps the
                // number as it is and "G" multiplies it by 1000, so "1.5G" gives "1500".
                if (mode == 2 || mode == 5)
                {
                    if (str.Substring(lnp, 1) == "M")
                    {
                        return Ret_DoubleParse(str.Substring(0, lnp)).ToString();
                    }
                    if (str.Substring(lnp, 1) == "G")
                    {
                        return (Ret_DoubleParse(str.Substring(0, lnp)) * 1000).ToString();
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Set scan data of switch unit
        /// </summary>
        private void Get_StwScanData(int stp, int mno)
        {
            string wstr = "GSB" + mno.ToString();
            string data = "";
            string chk = "";
            // Both 32-bit masks are read from the instrument as hex. bitc walks them from the top
            // bit down, 8 bits per scan unit, so unit 0 uses bits 31 to 24 and unit 3 uses bits 7
            // to 0.
            ulong hibit = Ret_UlongHexParse(Query_SerialData(wstr + ":HI?"));
            ulong lowbit = Ret_UlongHexParse(Query_SerialData(wstr + ":LOW?"));
            ulong bitc = 0x80000000;
            for (int k = 0; k < 4; k++)
            {
                chk = s_Search_ScanNo_lbl[k].Text;
                if (chk != "")
                {
                    // Only the last character of the unit's label is kept; it decides whether the
                    // top two positions show "G".
                    chk = chk.Substring(chk.Length - 1, 1);
                }
                data = "";
                for (int bcnt = 0; bcnt < 8; bcnt++)
                {
                    // A set low bit takes priority and gives "L". A set high bit gives "H", or "G"
                    // at positions 6 and 7 when the label ends in "2". A position with neither bit
                    // set gives "x".
                    if ((lowbit & bitc) != 0)
                    {
                        data += "L";
                    }
                    else if ((hibit & bitc) != 0)
                    {
                        data += (5 < bcnt && chk == "2") ? "G" : "H";
                    }
                    else data += "x";
                    // The mask shifts even for units with an empty label, so the next unit still
                    // lines up with its own 8 bits.
                    bitc >>= 1;
                }
                // Units with an empty label are decoded but not stored, so their cells keep
                // whatever value they had before.
                if (chk != "")
                {
                    switch (k)
                    {
                        case 0: TestPattern_dgv.Rows[stp].Cells["TES_SCAN_01"].Value = data; break;
                        case 1: TestPattern_dgv.Rows[stp].Cells["TES_SCAN_02"].Value = data; break;
                        case 2: TestPattern_dgv.Rows[stp].Cells["TES_SCAN_03"].Value = data; break;
                        case 3: TestPattern_dgv.Rows[stp].Cells["TES_SCAN_04"].Value = data; break;
                    }
                }
            }
        }

        /// <summary>
        /// Serial number set button clicked
        /// </summary>
        private void SrialNoSet_bt_Click(object sender, EventArgs e)
        {
            // An increment of 0 rebuilds the serial number text from the current counter without
            // changing it.
            Set_MakeSrialNo(true, 0);
        }

        /// <summary>
        /// Add serial number button clicked
        /// </summary>
        private void SrialNoAdd_bt_Click(object sender, EventArgs e)
        {
            Set_MakeSrialNo(true, (int)IncValue_nud.Value);
        }

        /// <summary>
        /// Delete serial number button clicked
        /// </summary>
        private void SrialNoDel_bt_Click(object sender, EventArgs e)
        {
            // Subtracts the increment, wrapping below zero to the top of the range.
            Set_MakeSrialNo(true, -((int)IncValue_nud.Value));
        }

        /// <summary>
        /// Serial number set
        /// </summary>
        private void Set_MakeSrialNo(bool mode, int add)
        {
            // The counter wraps around in both directions. With 6 digits mnd is
            // 1000000, so 999999 + 1 becomes 0 and 0 - 1 becomes 999999. It wraps only once, so an
            // increment of mnd or more goes past the range.
            int num = (int)NumValue_nud.Value + add;
            int mnd = Get_MaxNumDigits();
            if (mnd <= num)
            {
                num -= mnd;
            }
            else if (num < 0)
            {
                num += mnd;
            }
            NumValue_nud.Value = num;
            // Zero-padding is done by adding the power-of-ten limit and dropping its leading "1".
            // With 6 digits and num = 42, 1000042 becomes "000042", which is then placed between
            // the top and end texts.
            string wkd = (num + mnd).ToString();
            SrialNo_Fix_txt.Text = SrialNo_Top_txt.Text + wkd.Substring(1) + SrialNo_End_txt.Text;
            // mode is false when called at the end of a test, which itself refreshes the buttons
            // and sets the focus afterwards.
            if (mode)
            {
                Set_MeasButton();
                SrialNo_Fix_txt.Focus();
            }
            SrialNo_Fix_txt.Select(SrialNo_Fix_txt.Text.Length, 0);
        }

        /// <summary>
        /// Read result data button clicked
        /// </summary>
        private void ReadResult_bt_Click(object sender, EventArgs e)
        {
            // Reads back the results that are already stored on the instrument without starting a
            // test. The live view is turned off and the step count starts at 0 with the pass flag
            // set.
            Clear_AutoTestPattern();
            MeasResultView_chk.Checked = false;
            s_CompletedTestStep = 0;
            s_MeasJudgeFlag = true;
            // Polls until MeasureDataSet reports that reading is finished, blocking the UI thread
            // until then.
            do
            {
            } while (MeasureDataSet() < 1);
            // A pass or fail judgement is shown only when at least one step was read; otherwise
            // the judgement box stays cleared.
            if (0 < s_CompletedTestStep)
            {
                Set_MeasJudgeBox((s_MeasJudgeFlag) ? 1 : 2);
            }
            // -1 marks that no step is being read any more and is passed on to the result grid's
            // row selection.
            s_CompletedTestStep = -1;
            Set_GridViewSelectRow(s_CompletedTestStep, MeasResult_dgv);
            Set_MeasButton();
        }

        /// <summary>
        /// Key pressed ("Serial number" text box)
        /// </summary>
        private void SrialNo_Fix_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D && EnterKey_Start_chk.Checked)
            {
                // Only sets a flag; the test is not started here.
                s_EnterKeyStart = true;
            }
        }

        /// <summary>
        /// Measurement start button clicked
        /// </summary>
        private void StartMeas_bt_Click(object sender, EventArgs e)
        {
            // Both counters are reset before every start.
            s_TestEndCnt = 0;
            s_TestJdgCnt = 0;
            if (Set_TestStart())
            {
                // The repeat count drops only when the start succeeds and the serial number is not
                // being cleared after each test.
                if (RepeatCnt_nud.Value > 0)
                {
                    if (!EndTest_SerClr_chk.Checked)
                    {
                        RepeatCnt_nud.Value--;
                    }
                }
            }
        }

        /// <summary>
        /// Measurement stop button clicked
        /// </summary>
        private void StopMeas_bt_Click(object sender, EventArgs e)
        {
            Set_SerialData(" FUNCtion:TEST OFF");
            // Row 3 of s_MsgData, in the selected language, is written to the info log.
            Add_TestInfo(s_MsgData[3, s_LanguageSet]);
            Continue_bt.Visible = false;
        }

        /// <summary>
        /// Continue button clicked
        /// </summary>
        private void Continue_bt_Click(object sender, EventArgs e)
        {
            // Restarts the test on the instrument, then hides the button until it is shown again.
            Set_SerialData(" FUNCtion:TEST ON");
            Continue_bt.Visible = false;
        }

        /// <summary>
        /// Show continue button
        /// </summary>
        private void View_ContinueButton()
        {
            // Start hold time correct
            s_HoldCorrSeconds = 0;
            // The hold correction is reset to zero each time the button is shown.
            Continue_bt.Visible = true;
        }

        /// <summary>
        /// Measurement start process
        /// </summary>
        private bool Set_TestStart()
        {
            // Resets the correction, error and auto-restart counters used while a test runs, so
            // values from the last run do not carry over.
            s_HoldCorrSeconds = 0;
            s_HoldCorrCount = 0;
            s_QueryErrorCount = 0;
            s_NextStartCnt = 0;
            DataSaveFileName_lbl.Text = "";

            // The base save folder must already exist; it is not created here and the start is
            // refused without it.
            if (Directory.Exists(SaveFolderName_txt.Text) == false)
            {
                Add_TestInfo(s_MsgData[10, s_LanguageSet]);
                System.Windows.Forms.MessageBox.Show(s_MsgData[10, s_LanguageSet],
                    "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            ResultSerialNum_lbl.Text = "";
            for (int row = 0; row < MeasResult_dgv.RowCount; row++)
            {
                // Clears result columns 1 to 8 only. Column 0 and the copied settings in the later
                // columns stay.
                for (int col = 1; col < 9; col++)
                {
                    MeasResult_dgv.Rows[row].Cells[col].Value = null;
                }
            }

            // The test is switched off and auto mode selected before the step number is read, so
            // the check below compares against the instrument's auto step.
            Set_SerialData("FUNCtion:TEST OFF");
            Thread.Sleep(150);
            Set_StwAutoMode();
            // Stays false if the start is refused below, so a refused start never reads as a pass.
            s_MeasJudgeFlag = false;
            int testno = Get_StwAutoStepNo();
            TestNum_lbl.Text = testno.ToString();
            // If the instrument is set to a different pattern from the one read, the user can
            // cancel, or the instrument is set back to the read pattern.
            if (TestNum_lbl.Text != PatternNum_lbl.Text)
            {
                if (System.Windows.Forms.MessageBox.Show(s_MsgData[0, s_LanguageSet], "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return false;
                }
                Set_SerialData("AUTO:STEP " + PatternNum_lbl.Text);
                TestNum_lbl.Text = PatternNum_lbl.Text;

            }
            // Clears the instrument's status with *CLS before the test is switched on.
            Set_SerialData("*CLS");
            Thread.Sleep(150);
            
            s_StartTime = DateTime.Now;

            // Make save data folder
            DateTime msmdt = (Dfn_OneFile_rd.Checked) ? s_ReadTime : s_StartTime;
            // In one-file mode the folder date comes from the pattern read time, so every test
            // after one read goes into the same folder; otherwise the start time is used. The
            // check below refuses the start if the folder was not made.
            string msname = Get_MakeDataFolder(msmdt);
            if (Directory.Exists(msname) == false)
            {
                Add_TestInfo(s_MsgData[9, s_LanguageSet]);
                System.Windows.Forms.MessageBox.Show(s_MsgData[9, s_LanguageSet],
                    "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            Set_SerialData("FUNCtion:TEST ON");

            // The estimate from ReadPattern_bt_Click sets the scheduled end time. s_TestMode and
            // the pass flag are set only after the test is switched on, which lets
            // TestRun_Processing start polling.
            s_TotalNowSeconds = s_TotalSeconds;
            s_ScheduledTime = s_StartTime.AddSeconds(s_TotalNowSeconds);
            s_CompletedTestStep = 0;
            Set_FastScheduledView();
            Thread.Sleep(300);
            Add_TestInfo(s_MsgData[2, s_LanguageSet]
                        + " (Test No." + PatternNum_lbl.Text + ")  S/N:" + SrialNo_Fix_txt.Text);
            s_TestMode = true;
            s_MeasJudgeFlag = true;
            Set_MeasButton();
            Set_MeasJudgeBox(0);
            ResultSerialNum_lbl.Text = SrialNo_Fix_txt.Text;
            StopMeas_bt.Focus();

            return true;
        }

        /// <summary>
        /// Measurement running process
        /// </summary>
        private void TestRun_Processing()
        {
            // Executing 
            DateTime dt = DateTime.Now;
            // Progress is elapsed seconds over the total, with s_HoldCorrCount taken off both
            // values.
            TimeSpan tsm = dt - s_StartTime;
            int now = (int)tsm.TotalSeconds;
            Set_StateBarValue(now - s_HoldCorrCount, s_TotalNowSeconds - s_HoldCorrCount);
            
            // Remaining time
            tsm = s_ScheduledTime - dt;
            // The remaining time is shown only while it is not negative, so a test that overruns
            // the estimate keeps its last display.
            if (0.0 <= tsm.TotalSeconds)
            {
                ScheduledTime_lbl.Text = tsm.Hours.ToString("D2") + ":" + tsm.Minutes.ToString("D2") + ":" + tsm.Seconds.ToString("D2");
            }

            // A value below 1 means the results are still being read; a later call tries again.
            int reads = MeasureDataSet();
            if (reads < 1)
            {
                // Until reading result over
                return;
            }

            // Fewer completed steps than pattern steps counts as a fail, even if every step that
            // was read passed.
            if (s_CompletedTestStep != s_MaxTestStep)
            {
                s_MeasJudgeFlag = false;
            }
            s_CompletedTestStep = -1;
            s_TestMode = false;

            // End of measurement
            Set_GridViewSelectRow(s_CompletedTestStep, MeasResult_dgv);
            ScheduledTime_lbl.Text = "";
            Continue_bt.Visible = false;
            Set_MeasButton();

            // A value above 2 is passed straight to the judgement box as its own state; otherwise
            // the pass flag picks 1 (pass) or 2 (fail).
            if (2 < reads)
            {
                Set_MeasJudgeBox(reads);
            }
            else
            {
                Set_MeasJudgeBox((s_MeasJudgeFlag) ? 1 : 2);
            }
            Add_TestInfo(s_MsgData[4, s_LanguageSet] + "  << " + MeasJudge_lbl.Text + " >>");

            // Save data file
            if (Dsc_SaveAll_rd.Checked || (s_MeasJudgeFlag && Dsc_SavePass_rd.Checked))
            {
                Set_DataFile();
            }

            // Clearing the serial number takes priority over incrementing it. Otherwise it is
            // incremented after every test, or only after a pass.
            if (EndTest_SerClr_chk.Checked)
            {
                SrialNo_Fix_txt.Text = "";
            }
            else if (IncTestEnd_rd.Checked || (s_MeasJudgeFlag && IncPass_rd.Checked))
            {
                Set_MakeSrialNo(false, (int)IncValue_nud.Value);
            }
            Set_MeasButton();
            MainControl_tab.SelectedIndex = 1;
            SrialNo_Fix_txt.Focus();
            SrialNo_Fix_txt.Select(SrialNo_Fix_txt.Text.Length, 0);

            // Counts down the repeats unless serial clearing is on. s_NextStartCnt = 5 is set only
            // when the serial number was incremented under the same rule as above.
            if (RepeatCnt_nud.Value > 0 && !EndTest_SerClr_chk.Checked)
            {
                RepeatCnt_nud.Value--;
                if (IncTestEnd_rd.Checked || (s_MeasJudgeFlag && IncPass_rd.Checked))
                {
                    s_NextStartCnt = 5;
                }
            }
        }
    }
}
