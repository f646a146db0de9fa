/*
 * Updates the main form from the current settings and test state: Set_MeasButton locks the
 * settings while a test runs, refreshes example names and decides whether Start and Stop are
 * enabled. A timer tick drives the running test, a one-time boot reset of the grid selections,
 * Enter-key starts and delayed restarts. Small helpers convert numbers, read grid cells, map flags
 * to "1"/"0" and handle folder drops. The debug panel fills the form with sample values or toggles
 * controls by hand, and then calls Set_MeasButton again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace STW_AutoTestData
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Recomputes every dependent control state, so call it after any setting change. bl begins
        /// as "not testing" and is narrowed step by step; from the read buttons onward it also
        /// becomes the Start-enable result.
        /// </summary>
        private void Set_MeasButton()
        {
            //コントロールの有効無効類
            bool bl = s_TestMode ? false : true;
            DataStorageFormat_grp.Enabled = bl;
            ClearDisplay_bt.Enabled = bl;
            SrialNoSet_bt.Enabled = bl;
            SrialNo_Fix_txt.Enabled = bl;
            SrialNoDel_bt.Enabled = bl;
            SrialNoAdd_bt.Enabled = bl;
            PatternNum_nud.Enabled = bl;
            EndApplication_bt.Enabled = bl;
            // The port close button is allowed only while the link group is enabled and no test is
            // running.
            Set_ComPortCloseBt(StwLinkSetting_grp.Enabled ? bl : false);

            //Serial Key
            DateTime now = DateTime.Now;
            Dff_Example_lbl.Text = Get_DataFolderFormat(now);
            Dfn_O_Lot_chk.Enabled = Dfn_OneFile_rd.Checked;
            Dfn_D_Judge_chk.Enabled = Dfn_DateTime_rd.Checked;
            Dfn_D_Serial_chk.Enabled = Dfn_DateTime_rd.Checked;
            Dfn_S_Judge_chk.Enabled = Dfn_Serial_rd.Checked;
            Dfn_S_DateTime_chk.Enabled = Dfn_Serial_rd.Checked;
            // Bracketed placeholders show where lot and serial go in the sample file name.
            Dfn_Example_lbl.Text = Ret_DateFileName("[" + LotNo_lbl.Text + "]", "[" + SrialNo_lbl.Text + "]", "PASS", now);
            bool bl2 = Dfn_OneFile_rd.Checked ? false : true;
            SaveedSetValue_chk.Enabled = bl2;
            SaveedTestCond_chk.Enabled = bl2;
            // Line-fix saving makes sense only when test conditions are saved and the output is
            // not a single file.
            SaveedLineFix_chk.Enabled = SaveedTestCond_chk.Checked ? bl2 : false;
            //その他
            bl = EndTest_SerClr_chk.Checked ? false : bl;
            Unused_rd.Enabled = bl;
            IncTestEnd_rd.Enabled = bl;
            IncPass_rd.Enabled = bl;
            RepeatCnt_nud.Enabled = EndTest_SerClr_chk.Checked ? false : true;

            bl = Unused_rd.Checked ? false : bl;
            SrialNo_Mid_lbl.Enabled = Unused_rd.Checked ? false : true;
            // Shows one asterisk per serial digit, for example "*****" for 5 digits.
            SrialNo_Mid_lbl.Text = ("*******").Substring(0, (int)NumDigits_nud.Value);
            int n = Get_MaxNumDigits();
            // Keeps the increment below the digit range. For example, with 3 digits n is 1000, so
            // an increment of 1000 becomes 100, and both maxima become 999.
            if ((int)IncValue_nud.Value >= n)
            {
                IncValue_nud.Value = n / 10;
            }
            NumValue_nud.Maximum = n - 1;
            IncValue_nud.Maximum = n - 1; 

            //ディレイの有効無効類
            bl = (StwLinkSetting_grp.Enabled && !s_TestMode) ? true : false;
            ReadPattern_bt.Enabled = bl;
            ReadResult_bt.Enabled = bl;

            // TESTボタン変更
            if (Get_GridViewStr("TES_NO", 0, TestPattern_dgv) == "") bl = false;

            // 固定文字数で判定
            if (0 < SerialNo_FixChar_nud.Value)
            {
                // When a fixed serial length is set, the typed serial must have exactly that many
                // characters.
                if ((int)SerialNo_FixChar_nud.Value != SrialNo_Fix_txt.Text.Length) bl = false;
            }

            // シリアルが空はエラーOkなし
            if (Dsc_NotSave_rd.Checked == false)
            {
                // A serial is required only when data is saved and the file name uses it, which
                // means any naming mode except date-time naming without the serial option.
                if (Dfn_DateTime_rd.Checked == false || Dfn_D_Serial_chk.Checked == true)
                {
                    if (SrialNo_Fix_txt.Text == "") bl = false;
                }
            }


            // Start also needs a selected pattern number, and Stop is available only during a
            // test.
            StartMeas_bt.Enabled = (PatternNum_lbl.Text == "") ? false : bl;
            StopMeas_bt.Enabled = (StwLinkSetting_grp.Enabled && s_TestMode) ? true : false;

            // Green and red mark the buttons that can be used, and gray marks the ones that
            // cannot; the debug toggles use the same scheme.
            StartMeas_bt.BackColor = StartMeas_bt.Enabled ? Color.Green : Color.LightGray;
            StopMeas_bt.BackColor = StopMeas_bt.Enabled ? Color.Red : Color.LightGray;

            //スケジュールWiew
            Set_ScheduledView(s_TestMode);
        }

        /// <summary>
        /// Returns 10 raised to the digit count. For example, 4 gives 10000, and any value other
        /// than 1 to 5 gives 1000000.
        /// </summary>
        private int Get_MaxNumDigits()
        {
            int n = 1;
            switch ((int)NumDigits_nud.Value)
            {
                case 1: n = 10; break;
                case 2: n = 100; break;
                case 3: n = 1000; break;
                case 4: n = 10000; break;
                case 5: n = 100000; break;
                default: n = 1000000; break;
            }
            return n;
        }

        /// <summary>
        /// Clears the schedule display, shows it, and then pumps pending messages so that the
        /// change paints at once.
        /// </summary>
        private void Set_FastScheduledView()
        {
            ScheduledTime_lbl.Text = "";
            StateBar_pgb.Value = 0;
            Set_ScheduledView(true);
            Application.DoEvents();
        }

        /// <summary>
        /// In schedule mode the time label and progress bar are shown and the result serial label
        /// is hidden; outside it, the reverse. The read-result button stays hidden in both modes.
        /// </summary>
        private void Set_ScheduledView(bool mode)
        {
            ScheduledTime_lbl.Visible = mode;
            StateBar_pgb.Visible = mode;
            mode = mode ? false : true;
            ReadResult_bt.Visible = false;  //2014/11/05 必要なくなったので、可視を無条件に変更
            ResultSerialNum_lbl.Visible = mode;
        }

        /// <summary>
        /// Scales val out of max to the bar range and clamps it to the bar's Maximum. For example,
        /// 3 of 4 on a 100 bar gives 75.
        /// </summary>
        private void Set_StateBarValue(int val, int max)
        {
            int n = StateBar_pgb.Maximum;
            double rt = ((double)val / max) * n;
            val = (int)rt;
            if (n < val) val = n;
            StateBar_pgb.Value = val;
        }

        //-----------------------------
        //数値変換

        private double Ret_DoubleParse(string str)
        {
            double dl = 0;
            // On a parse failure the error routine runs and 0 is returned, so callers cannot tell
            // this from a real 0.
            if (double.TryParse(str, out dl) == false)
            {
                ComErrMessage_ClosePort(7, 8, str);
                dl = 0;
            }
            return dl;
        }
        private ulong Ret_UlongHexParse(string str)
        {
            ulong ul = 0;
            // Parses the text after the last "S" as hex. For example, "S1A" gives 26; with no "S",
            // LastIndexOf gives -1, so the whole string is parsed.
            int n = str.LastIndexOf("S") + 1;
            try
            {
                ul = ulong.Parse(str.Substring(n), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch
            {
                ComErrMessage_ClosePort(7, 8, str);
                ul = 0;
            }
            return ul;
        }

        //-----------------------------
        //DataGridView

        /// <summary>
        /// 指定番号へ項目選択
        /// </summary>
        /// <param name="no">指定番号 -1は無選択</param>
        /// <param name="dgv">DataGridView</param>
        private void Set_GridViewSelectRow(int no, DataGridView dgv)
        {
            // A number outside 0 to RowCount-1 clears the current cell, so -1 removes the
            // selection.
            dgv.CurrentCell = (0 <= no && no < dgv.RowCount) ? dgv[0, no] : null;
        }
        /// <summary>
        /// 項目選択の番号取得
        /// 但し、行数ゼロは-1、未指定も-1を返す
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        /// <returns>指定番号 -1は未指定</returns>
        private int Get_GridViewSelectRow(DataGridView dgv)
        {
            if (dgv.RowCount == 0) return (-1);
            if (dgv.CurrentCell != null)
            {
                return dgv.CurrentCell.RowIndex;
            }
            return (-1);
        }

        /// <summary>
        /// 指定セルの値を取得
        /// </summary>
        /// <param name="cn">列番</param>
        /// <param name="rn">行番</param>
        /// <param name="dgv">DataGridView</param>
        /// <returns>文字列の値</returns>
        private string Get_GridViewStr(int cn, int rn, DataGridView dgv)
        {
            // An empty cell gives "" instead of null, so callers can compare the result directly.
            if (dgv[cn, rn].Value == null) return "";
            return dgv[cn, rn].Value.ToString();
        }
        /// <summary>
        /// 指定セルの値を取得
        /// </summary>
        /// <param name="str">列名</param>
        /// <param name="rn">行番</param>
        /// <param name="dgv">DataGridView</param>
        /// <returns>文字列の値</returns>
        private string Get_GridViewStr(string str, int rn, DataGridView dgv)
        {
            if (dgv[str, rn].Value == null) return "";
            return dgv[str, rn].Value.ToString();
        }

        //-----------------------------

        private string Get_String_Flag01(bool chk)
        {
            return chk ? "1" : "0";
        }
        private bool Get_Bool_Flag01(string dat)
        {
            // Any text other than exactly "1", including null, reads as false; this reverses
            // Get_String_Flag01.
            return (dat == "1") ? true : false;
        }

        //-----------------------------
        //フォルダ処理

        private void FolderName_txt_DragDrop(object sender, DragEventArgs e)
        {
            // Takes the first dropped item that is an existing directory and ignores plain files.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strs = (string[])e.Data.GetData(DataFormats.FileDrop);

                // フォルダーチェック
                foreach (string str in strs)
                {
                    if (System.IO.Directory.Exists(str) == true)
                    {
                        ((TextBox)sender).Text = CheckStringEndCode(str);
                        return;
                    }
                }
            }
        }
        private void FolderName_txt_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts every effect on enter; DragDrop then filters for directories.
            e.Effect = DragDropEffects.All;
        }

        private string CheckStringEndCode(string str)
        {
            int n = str.Length;
            // Removes at most one trailing backslash.
            return (str.Substring(n - 1, 1) == @"\") ? str.Substring(0, n - 1) : str;
        }

        /// <summary>
        /// Joins the base and the name with a backslash, creates the folder when it is missing, and
        /// returns the full path.
        /// </summary>
        private string FolderMakeManage(string fpath, string name)
        {
            string dtname = fpath + @"\" + name;
            if (!Directory.Exists(dtname)) Directory.CreateDirectory(dtname);
            return dtname;
        }

        //-------------------------------------------------
        //---- Timer Event

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-time start-up step: the grids are on tab 1, so that tab is shown while their
            // selections are cleared, then tab 0 returns and the flag is reset.
            if (s_BootSet)
            {
                MainControl_tab.SelectedIndex = 1;
                Set_GridViewSelectRow(-1, TestPattern_dgv);
                Set_GridViewSelectRow(-1, MeasResult_dgv);
                MainControl_tab.SelectedIndex = 0;
                s_BootSet = false;
            }

            if (s_TestMode)
            {
                TestRun_Processing();
            }

            // The Enter-key request is used up on every tick, but it starts a test only if Start
            // is currently enabled.
            if (s_EnterKeyStart)
            {
                s_EnterKeyStart = false;
                if (StartMeas_bt.Enabled) Set_TestStart();
            }

            // Counts down in ticks, and the next test starts on the tick where the count reaches
            // 0; a value of 0 does nothing.
            if (0 < s_NextStartCnt)
            {
                --s_NextStartCnt;
                if (s_NextStartCnt == 0)
                {
                    Set_TestStart();
                }
            }
        }
        private void Debug_View_chk_CheckedChanged(object sender, EventArgs e)
        {
            Debug_Link_grp.Visible = Debug_View_chk.Checked;
            // Clears the selections in both grids after the debug group's visibility changes.
            Set_GridViewSelectRow(-1, TestPattern_dgv);
            Set_GridViewSelectRow(-1, MeasResult_dgv);
        }

        private void RepeatCnt_chk_CheckedChanged(object sender, EventArgs e)
        {
            Set_RepeatCnt(RepeatCnt_chk.Checked);
        }

        private void Set_RepeatCnt(bool flg)
        {
            RepeatCnt_nud.Visible = flg;
            RepeatCnt_lbl.Visible = flg;
        }

        //-------------------------------------------------
        //---- デバックパネル

        private void Debug_SetPanel_bt_Click(object sender, EventArgs e)
        {
            // Fills the form with fixed sample settings and a simulated device, so the screens can
            // be used without hardware.
            SaveFolderName_txt.Text = @"C:\NORRIRIX\STW_AutoTestData\Data";
            ComPort_lst.Items.Clear();
            ComPort_lst.Items.Add("COM10  ： Silicon Labs CP210x USB to UART Bridge");
            ComPort_lst.SelectedIndex = 0;
            StwLinkSetting_grp.Enabled = true;
            Search_StwName_lbl.Text = "STW-9903";
            Search_StwSerial_lbl.Text = "OE123456";
            Search_StwVer_lbl.Text = "V2.xx";
            Search_ScanNo1_lbl.Text = "S1";
            ComPort_OpenMode(true);
            ComPort_Close_bt.Enabled = true;
            Dfn_OneFile_rd.Checked = true;      //1ファイルへ全部記録
            Dfn_O_Lot_chk.Checked = true;
            Dfn_D_Judge_chk.Checked = false;
            Dfn_D_Serial_chk.Checked = false;
            Dfn_S_Judge_chk.Checked = false;
            Dfn_S_DateTime_chk.Checked = false;
            Dff_YM_rd.Checked = true;           //年月日の4ファイル名

            SaveedSetValue_chk.Checked = false;
            FileHeader_txt.Text = "Data";

            LotNo_txt.Text = "JP";
            SrialNo_Top_txt.Text = "ABC";
            SrialNo_End_txt.Text = "_Z";
            Dsc_SaveAll_rd.Checked = true;
            IncTestEnd_rd.Checked = true;
            NumDigits_nud.Value = 5;
            DataUnMeas_txt.Text = "-1";
            Debug_NoAccess_chk.Checked = true;
            StwLinkSetting_grp.Enabled = true;

            EndTest_SerClr_chk.Checked = false;
            EnterKey_Start_chk.Checked = false;

            Info_1_txt.Text = "X.Y";
            Info_2_txt.Text = "23";
            Info_3_txt.Text = "";
            Info_4_txt.Text = "";
            Info_AddData_chk.Checked = false;


            // Recomputes the dependent controls so that they match the sample values.
            Set_MeasButton();
        }

        private void Debug_AddSetPanel_bt_Click(object sender, EventArgs e)
        {
            // Force-enables controls that Set_MeasButton and the link logic normally gate; the
            // next Set_MeasButton call sets some of them again.
            ComPortSearch_bt.Enabled = true;
            ComPort_lst.Enabled = true;
            UsbConnect_rd.Enabled = true;
            Rs232cConnect_rd.Enabled = true;
            RateConnect_lst.Enabled = true;
            ComPort_Open_bt.Enabled = true;

            Dfn_D_Judge_chk.Enabled = true;
            Dfn_D_Serial_chk.Enabled = true;
            Dfn_S_Judge_chk.Enabled = true;
            Dfn_S_DateTime_chk.Enabled = true;
            SaveedSetValue_chk.Enabled = true;
        }

        private void Debug_Start_bt_Click(object sender, EventArgs e)
        {
            // Toggles Start by hand, with no checks.
            StartMeas_bt.Enabled = StartMeas_bt.Enabled ? false : true;
            StartMeas_bt.BackColor = StartMeas_bt.Enabled ? Color.Green : Color.LightGray;
        }

        private void Debug_Stop_bt_Click(object sender, EventArgs e)
        {
            StopMeas_bt.Enabled = StopMeas_bt.Enabled ? false : true;
            StopMeas_bt.BackColor = StopMeas_bt.Enabled ? Color.Red : Color.LightGray;
        }

        private void Debug_Clipboard_bt_Click(object sender, EventArgs e)
        {
            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(Debug_RemData_txt.Text, true);
        }
        private void Debug_AddRemData(string msg)
        {
            // Text is appended as given, with no line break added.
            Debug_RemData_txt.Text += msg;
        }

        private void Debug_Clear_bt_Click(object sender, EventArgs e)
        {
            Debug_RemData_txt.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shows Continue and toggles Stop, for trying out the pause flow by hand.
            Continue_bt.Visible = true;
            StopMeas_bt.Enabled = StopMeas_bt.Enabled ? false : true;
            StopMeas_bt.BackColor = StopMeas_bt.Enabled ? Color.Red : Color.LightGray;
        }


    }
}
