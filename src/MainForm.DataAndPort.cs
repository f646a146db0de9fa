/*
 * Polls a test instrument over a serial port for per-step results, checks and parses each reply
 * into the measurement grid, and writes the results to CSV files while logging events and
 * communication errors to list boxes and log files. MeasureDataSet is called repeatedly: it sends
 * a step query through Query_SerialOneTime, checks the reply's characters and field count, and
 * uses MeasureTableSet to split fields into number and unit before advancing s_CompletedTestStep
 * once a judgement is confirmed. Set_DataFile picks the folder and file name, then either
 * overwrites one file per run or appends a row to a shared file. The serial helpers share the
 * s_ComError flag: ComErrMessage_ClosePort sets it and closes the port, after which the query and
 * read helpers return at once until Open_SerialPort clears it.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.IO;				// ファイル入力用

namespace STW_AutoTestData
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// 測定結果データの取込
		/// </summary>
		/// <returns>-1:非サンプリング  0:継続   1:測定完了   2:データOver   3:停止   4:INTER READ</returns>
		private int MeasureDataSet()
		{
			// Over Check
			if (AUTO_STEP_MAX <= s_CompletedTestStep) return 2;

			// The step number sent is one past s_CompletedTestStep, so "MEASure1?" fills grid row
			// 0. Query_SerialOneTime makes a single read and returns "" on timeout without setting
			// s_ComError, so a missed reply reaches the empty-reply check below rather than this
			// one.
			string str = Query_SerialOneTime("MEASure" + (s_CompletedTestStep + 1).ToString() + "?").Trim();
			// s_ComError is set by ComErrMessage_ClosePort, which has already closed the port, so
			// the run is stopped instead of polled again.
			if (s_ComError)
			{
				s_MeasJudgeFlag = false;				// 測定判定		FALSE
				return 3;
			}

			// 無返答確認
			if ( str == "" )
			{
				// Consecutive empty replies are counted: calls one to five return -1 so the caller
				// polls again, and the sixth stops with 3. The counter is cleared below once a
				// non-empty reply that is not an interlock message arrives; this stop path does
				// not clear it.
				if ( (++s_QueryErrorCount) < 6 ) return -1;
				s_MeasJudgeFlag = false;				// 測定判定		FALSE
				return 3;
			}

			// INTERLOCK Check
			if ( 0 <= str.IndexOf("InterLock") )
			{
				Add_ComErr("Query Err :" + str);
				// Flush_SerialData reads and discards lines until a read times out, so replies
				// still queued behind the interlock message are not taken as answers to later
				// queries.
				Flush_SerialData();
				s_MeasJudgeFlag = false;				// 測定判定		FALSE
				return 4;
			}

			// Query返答Check
			s_QueryErrorCount = 0;
			// Encoding.ASCII turns any non-ASCII character into '?', which the range checks below
			// then reject.
			byte [] buf = Encoding.ASCII.GetBytes(str);
			// After these checks a reply may hold only space, the characters from ',' to '9'
			// (comma, minus, dot, slash, digits), '=' and the letters A-Z and a-z; any other byte
			// logs the reply and returns -1 so the step is polled again.
			for ( int i=0; i<buf.Length; i++ )
			{
				if ( buf[i] < 0x20 || 0x7a < buf[i] ) { Add_ComErr("Query Err :" + str); return -1; }
				if ( 0x5a < buf[i] && buf[i] < 0x61 ) { Add_ComErr("Query Err :" + str); return -1; }
				if ( 0x39 < buf[i] && buf[i] < 0x41 && 0x3d != buf[i] ) { Add_ComErr("Query Err :" + str); return -1; }
				if ( 0x20 < buf[i] && buf[i] < 0x2c ) { Add_ComErr("Query Err :" + str); return -1; }
			}

			// MESure Return Data受信
			string []sp = str.Split(',');
			// Fields used are 0 measure mode, 1 judgement, 2 voltage, 3 measured value and 4 time;
			// fewer than five fields is handled like a garbled reply.
			if ( sp.Length < 5){ Add_ComErr("Query Err :" + str); return -1; }

			string mjg = sp[1].Trim();
			string mtime = sp[4].Trim();
			if ( mjg.Substring(0,2) == "--" )					// Non Judgement
			{
				// Clearing s_TestJdgCnt means the next PASS or FAIL must again be seen twice.
				// Outside a hold, s_TestEndCnt counts consecutive "--" replies: the first returns
				// 0 (count 0 to 1) and the second returns 1, measurement complete; a TEST reply or
				// a hold resets it.
				s_TestJdgCnt = 0;				// Test判定カウント
				if ( Continue_bt.Visible )		// Holdによる中断時確認
				{
					// s_HoldCorrSeconds flips between 0 and 1 on each call, given it starts at one
					// of them: 0 becomes 1 and adds 1, then 1 becomes 0 and adds 0. So while
					// paused one second is added every second call as the schedule moves 0.5 s per
					// call.
					s_HoldCorrSeconds = 1 - s_HoldCorrSeconds;		// Add 1s/実行

					// 開始時間補正
					s_TotalNowSeconds += s_HoldCorrSeconds;
					s_HoldCorrCount += s_HoldCorrSeconds;
					s_ScheduledTime = s_ScheduledTime.AddMilliseconds(1000 * 0.5);		// 0.5s
					s_TestEndCnt = 0;								// Test End確認カウント
					return 0;
				}

				// 継続
				if ( 1 <= s_TestEndCnt++ ) return 1;				// True:正常終了
				return 0;
			}
			
			// Any exception while filling the grid, such as a value double.Parse rejects, is
			// swallowed and the method returns 0 without advancing, so the same step is queried
			// again on the next call.
			try
			{
				// PASS/FAIL表示中の場合は、Continueボタンを非表示に戻す
				if ( Continue_bt.Visible ) Continue_bt.Visible = false;

				// Each call rewrites row s_CompletedTestStep, so the values from the first PASS or
				// FAIL reply are overwritten by the confirming second one.
				Set_GridViewSelectRow ( s_CompletedTestStep, MeasResult_dgv );

				MeasResult_dgv["MES_STEP", s_CompletedTestStep].Value = (s_CompletedTestStep+1).ToString();	// ステップNo
				string mdev = sp[0].Trim();										// Measure mode
				MeasResult_dgv["MES_MMODE", s_CompletedTestStep].Value = mdev;

				MeasResult_dgv["MES_JUDGE", s_CompletedTestStep].Value = mjg;	// 判定

				MeasureTableSet ( 0, "MES_MVOLT", "MES_VUNIT", sp[2].Trim() );

				double ddat;
				// For mode "IR" the voltage already stored by MeasureTableSet is multiplied by
				// 1000, written without decimals and given unit "V"; for example "0.500" becomes
				// "500".
				if ( mdev == "IR" )												// IR軸補正
				{
					ddat = double.Parse(Get_GridViewStr("MES_MVOLT", s_CompletedTestStep, MeasResult_dgv));
					MeasResult_dgv["MES_MVOLT", s_CompletedTestStep].Value = (ddat*1000).ToString("F0");
					MeasResult_dgv["MES_VUNIT", s_CompletedTestStep].Value = "V";
				}

				MeasureTableSet ( 0, "MES_MEAS", "MES_MNUIT", sp[3].Trim() );

				MeasureTableSet ( 1, "MES_MTIME", "", mtime );
				// The first character of the raw time field goes to the R/T column, while
				// MeasureTableSet skips the first two characters of that field for the time value.
				MeasResult_dgv["MES_RT", s_CompletedTestStep].Value = mtime.Substring(0,1);

				switch ( mjg )
				{
					case "PASS":
						// PASS and FAIL must each arrive twice: the first (s_TestJdgCnt 0 to 1)
						// returns 0 without advancing, the second falls through and advances the
						// step. The counter is not cleared when the step advances; a TEST or "--"
						// reply for the next step clears it.
						if ( (s_TestJdgCnt++) < 1 )				// Test中継続処理
						{
							return 0;
						}

						// A visible Continue button is what the "--" branch above treats as a
						// hold, and the next judged reply hides it again.
						if (Get_GridViewStr("TES_UPASS", s_CompletedTestStep, TestPattern_dgv) == "On")	// Continue Run時に表示する
						{
							View_ContinueButton();
						}
						break;
					case "FAIL":
						if ( (s_TestJdgCnt++) < 1 )				// Test中継続処理
						{
							return 0;
						}

						if (Get_GridViewStr("TES_UFAIL", s_CompletedTestStep, TestPattern_dgv) == "Hold")	// Hold処理
						{
							View_ContinueButton();
						}
						// A FAIL clears s_MeasJudgeFlag whether or not a hold is configured, and
						// the step still advances.
						s_MeasJudgeFlag = false;				// 測定判定		FALSE
						break;
					case "TEST":
						// TEST means the step is still running: both counters are cleared, so the
						// next PASS or FAIL needs confirming again and two fresh "--" replies are
						// needed to finish.
						s_TestEndCnt = 0;						// Test End確認カウント
						s_TestJdgCnt = 0;						// Test判定カウント
						return 0;								// 継続（Timer構え）
					default:
						// Any other judgement text clears the judgement flag and advances at once,
						// with no second confirming reply.
						s_MeasJudgeFlag = false;				// 測定判定		FALSE
						break;
				}
				s_CompletedTestStep++;
			}
			catch{}
			return 0;											// 次Step判定は、非サンプリング時
		}


		//----- データ取込
		private void MeasureTableSet(int mode, string dhed, string uhed, string dat)
		{
			// データ未測定
			if (dat.StartsWith("--"))
			{
				// A field starting with "--" is stored as "-1", with "-" as its unit if a unit
				// column is given. The file writers replace only empty cells with the
				// DataUnMeas_txt placeholder, so these values are written as they are.
				MeasResult_dgv[dhed, s_CompletedTestStep].Value = "-1";
				if ( uhed != "" ) MeasResult_dgv[uhed, s_CompletedTestStep].Value = "-";
				return;
			}

			int spos=0;

			// Time fields skip their first two characters before the zero stripping and digit
			// scan.
			if ( mode == 1 ) spos = 2;										// 測定時間用は、時（hh: or -- :）飛ばす

			while ( spos < dat.Length - 1 && dat.Substring(spos,1) == "0" && dat.Substring(spos,2) != "0." ) spos++;

			// Leading zeros have already been dropped, but one zero is kept before a decimal
			// point or at the end. For example, "005.20kV" starts at "5", "00.50" starts at
			// "0.50" and "000" at the last "0".
			int pos = spos;
			bool lflag = true;
			string ck;

			// データ抽出
			while (lflag && pos < dat.Length)
			{
				// This scans digits and dots until the first other character or the end of the
				// field.
				ck = dat.Substring(pos, 1);
				if ( string.Compare(ck,".") == 0 )
				{
					pos++;
					continue;
				}
				if ( 0 <= string.Compare(ck,"0") && string.Compare(ck,"9") <= 0)
				{
					pos++;
					continue;
				}

				// 抽出完了
				lflag = false;
			}

			// The number is the span from spos up to the first character that is neither digit nor
			// dot, and the trimmed rest is the unit. Trace "012.3mA": the leading "0" is skipped,
			// digits and dot run to 'm', giving "12.3" and unit "mA"; a field with no digits gives
			// an empty number.
			string ddat = dat.Substring(spos, pos - spos).Trim();

			// 単位付ある場合、更新
			if (uhed != "")
			{
				string udat = dat.Substring(pos).Trim();
				if (udat != "")
				{
					// Trace "1.5Gohm": 1.5 times 1000 gives "1500" and the unit becomes "Mohm"; F0
					// drops any fraction left after scaling. When no unit column is given, the
					// text after the number is discarded.
					if (udat.Substring(0,1) == "G")										// Gohmは、Mohmでデータ格納
					{
						double bf = double.Parse(ddat);
						ddat = (bf * 1000).ToString("F0");
						udat = "M" + udat.Substring(1);
					}
				}

				MeasResult_dgv[uhed, s_CompletedTestStep].Value = udat;		// 単位
			}
			MeasResult_dgv[dhed, s_CompletedTestStep].Value = ddat;			// データ
		}

		//----- 測定判定エリアの表示
		private void Set_MeasJudgeBox(int mode)
		{
			// Modes 0 to 4 pick a caption and colours, and any other value blanks the label and
			// copies TestNum_lbl's colours. The label text is also the judgement that Set_DataFile
			// and both savers put into file names and CSV rows.
			switch ( mode )
			{
				case 0:							// Test中（FailやHoldにより中断中も含む）
					MeasJudge_lbl.Text = "TEST";
					MeasJudge_lbl.ForeColor = Color.Blue;
					MeasJudge_lbl.BackColor = Color.PaleTurquoise;
					break;
				case 1:							// Pass
					MeasJudge_lbl.Text = "PASS";
					MeasJudge_lbl.ForeColor = Color.Green;
					MeasJudge_lbl.BackColor = Color.PaleGreen;
					break;
				case 2:							// Fail
					MeasJudge_lbl.Text = "FAIL";
					MeasJudge_lbl.ForeColor = Color.Red;
					MeasJudge_lbl.BackColor = Color.Pink;
					break;
				case 3:							// 通信エラー Hold
					MeasJudge_lbl.Text = "STOP";
					MeasJudge_lbl.ForeColor = Color.Red;
					MeasJudge_lbl.BackColor = Color.Pink;
					break;
				case 4:							// Interlock
					MeasJudge_lbl.Text = "InterLock STOP";
					MeasJudge_lbl.ForeColor = Color.Red;
					MeasJudge_lbl.BackColor = Color.Pink;
					break;
				default:
					MeasJudge_lbl.Text = "";
					MeasJudge_lbl.ForeColor = TestNum_lbl.ForeColor;
					MeasJudge_lbl.BackColor = TestNum_lbl.BackColor;
					break;
			}
		}


		//----- データファイル名の作成
		private string Ret_DateFileName(string lot, string ser, string jdg, DateTime dt)
		{
			// Setting 日付（開始/読込）
			string dt1 = dt.ToString("yyyyMMdd_HHmmss");

			// An empty FileHeader_txt adds no separator. With header "L1" and the date-first
			// layout plus judgement, the name is "L1_yyyyMMdd_HHmmss_PASS.csv"; the third layout
			// gives an optional lot and "-" followed by the date.
			string ret = FileHeader_txt.Text;
			if ( ret != "" ) ret += "_";

			// 日付優先
			if (Dfn_DateTime_rd.Checked)
			{
				ret += dt1;
				if (Dfn_D_Judge_chk.Checked) ret += "_" + jdg;
				if (Dfn_D_Serial_chk.Checked) ret += "_" + ser;
			}
			else if (Dfn_Serial_rd.Checked)
			{
				ret += ser;
				if (Dfn_S_Judge_chk.Checked) ret += "_" + jdg;
				if (Dfn_S_DateTime_chk.Checked) ret += "_" + dt1;
			}
			else
			{
				if (Dfn_O_Lot_chk.Checked) ret += lot + "-";
				ret += dt1;
			}

			// Only the serial-first layout can leave ret empty (no header, empty serial, no
			// options checked), and then "_.csv" is returned.
			if ( ret == "" ) ret = "_";
			return ret + ".csv";
		}

		//----- データファイル設定
		private void Set_DataFile()
		{
			// In append mode the folder and file name are based on s_ReadTime, otherwise on
			// s_StartTime; the date and time written inside the rows use s_StartTime in both
			// cases.
			DateTime save_time = Dfn_OneFile_rd.Checked ? s_ReadTime : s_StartTime;		// 読込日付基準

			// フォルダ作成
			string fname = Get_MakeDataFolder(save_time);
			// ファイル名作成
			string wk = Ret_DateFileName(Mes_LotNoTxt_lbl.Text, ResultSerialNum_lbl.Text, MeasJudge_lbl.Text, save_time);
			DataSaveFileName_lbl.Text = wk;

			// File名
			fname += '\\' + wk;

			// Save_OneMeasureData opens its file with append false, replacing any existing file of
			// the same name.
			if ( Dfn_OneFile_rd.Checked ) Save_AddMeasureData(fname, s_StartTime);
			else Save_OneMeasureData(fname, s_StartTime);
		}

		//--------- 測定値データの保存
		//--------- 
		private void Save_OneMeasureData(string fname, DateTime dt)
		{
			// wp is declared outside the try so the catch can close a writer that was opened
			// before the failure.
			StreamWriter wp = null;
			try
			{
				int tcnt = s_MaxTestStep;
				// 書込み開始
				wp = new StreamWriter(fname, false, Encoding.GetEncoding("shift_jis"));

				// 機種情報
				string buf = Search_StwName_lbl.Text + "," + MeasJudge_lbl.Text + "," + dt.ToString("yyyyMMdd") + "," + dt.ToString("HHmmss");
				// Serial and lot are added only when non-empty, and Get_InfoTextString skips empty
				// info fields, so this first line has no fixed column count.
				if ( ResultSerialNum_lbl.Text != "" ) buf += "," + ResultSerialNum_lbl.Text;
				if ( Mes_LotNoTxt_lbl.Text != "" ) buf += "," + Mes_LotNoTxt_lbl.Text;
				// 稼動管理
				if (Info_AddData_chk.Checked) buf = Get_InfoTextString(buf);

				wp.WriteLine(buf);

				// Test Condition
				if ( SaveedTestCond_chk.Checked )
				{
					Save_OneMeas_TestCondition(ref wp);
				}

				// 測定値ヘッダ
				buf = "Step,M-Mode,Judge,M-Volt,Unit,Meas,Unit,M-Time,R/T";
				if (SaveedSetValue_chk.Checked)
				{
					buf += ",S-Mode,S-Time,Seting,Ref,High,Low";
				}
				wp.WriteLine(buf);

				// 測定値
				for ( int i=0; i<tcnt; i++ )
				{
					// Output stops at the first row whose first column is empty, so steps after an
					// empty row are not written.
					if ( Get_GridViewStr(0, i, MeasResult_dgv) == "" ) break;		// No Dataは終了

					buf = Get_GridViewStr(0, i, MeasResult_dgv);
					// These index-based reads assume grid columns 0 to 14 are in the order of the
					// header above. Voltage, measurement and time go through Get_MeasureData so an
					// empty cell becomes the placeholder; the mode, judgement, unit and R/T cells
					// are written as they are.
					for ( int k=1; k<9; k++ )
					{
						if ( k == 3 ) buf += "," + Get_MeasureData("MES_MVOLT", i);		// 測定値（設定値）未測定時U補正
						else if ( k == 5 ) buf += "," + Get_MeasureData("MES_MEAS", i);	// 電流未測定時U補正
						else if ( k == 7 ) buf += "," + Get_MeasureData("MES_MTIME", i);	// 測定時間未測定時U補正
						else buf += "," + Get_GridViewStr(k, i, MeasResult_dgv);
					}

					if (SaveedSetValue_chk.Checked)
					{
						for ( int k=9; k<15; k++ )										// Setting Cal情報を付加
						{
							buf += "," + Get_GridViewStr(k, i, MeasResult_dgv);
						}
					}
					wp.WriteLine(buf);
				}
				wp.Close();
			}catch( Exception ex ){
				if ( wp != null ) wp.Close();
				// A file that cannot be written, e.g. one open in another program, is reported.
				Add_TestInfo( ex.Message );
				MessageBox.Show( ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		/// <summary>
		/// Appends each non-empty info field with a leading comma and leaves empty ones out, so
		/// later fields shift left: with only fields 1 and 3 set, "x" becomes "x,a,c".
		/// </summary>
		private string Get_InfoTextString(string buf)
		{
			if (Info_1_txt.Text != "") buf += "," + Info_1_txt.Text;
			if (Info_2_txt.Text != "") buf += "," + Info_2_txt.Text;
			if (Info_3_txt.Text != "") buf += "," + Info_3_txt.Text;
			if (Info_4_txt.Text != "") buf += "," + Info_4_txt.Text;
			return buf;
		}

		//----- 測定条件の保存（ONE）
		private void Save_OneMeas_TestCondition(ref StreamWriter wp)
		{
			bool sel_flag = SaveedLineFix_chk.Checked;
			int scan_num = 0;
			// scan_num is the highest numbered scanner label that is non-empty, not a count: with
			// only Search_ScanNo3_lbl set it is 3 and columns Scan-1 to Scan-3 are written.
			if ( Search_ScanNo1_lbl.Text != "" ) scan_num = 1;
			if ( Search_ScanNo2_lbl.Text != "" ) scan_num = 2;
			if ( Search_ScanNo3_lbl.Text != "" ) scan_num = 3;
			if ( Search_ScanNo4_lbl.Text != "" ) scan_num = 4;

			// Scan付（ヘッダ）
			string buf = "Step,#,Name,Mode,Seting,,REF,High,Low,,Time,Ramp,Freq,ARC,Arc,Pass,Fail,Hold,Grd";

			if ( 0 < scan_num ) buf += ",Scan-1";
			if ( 1 < scan_num ) buf += ",Scan-2";
			if ( 2 < scan_num ) buf += ",Scan-3";
			if ( 3 < scan_num ) buf += ",Scan-4";
			wp.WriteLine(buf);

			for ( int i = 0; i < TestPattern_dgv.RowCount; i++ )
			{
				buf = Get_GridViewStr("TES_STEP", i, TestPattern_dgv);
				string tno = Get_GridViewStr("TES_NO", i, TestPattern_dgv);

				// Rows whose TES_NO has fewer than two characters are written as the step column
				// alone, and only when SaveedLineFix_chk is checked.
				if ( 1 < tno.Length )
				{
					buf += "," + tno;										// Step No.
					buf += "," + Get_GridViewStr("TES_NAME", i, TestPattern_dgv);		// Name
					buf += "," + Get_GridViewStr("TES_MODE", i, TestPattern_dgv);		// Mode
					buf += "," + Get_GridViewStr("TES_SETTING", i, TestPattern_dgv);	// Set
					buf += "," + Get_GridViewStr("TES_SUNIT", i, TestPattern_dgv);	// Set
					buf += "," + Get_GridViewStr("TES_REF", i, TestPattern_dgv);		// Ref
					buf += "," + Get_GridViewStr("TES_HIGH", i, TestPattern_dgv);		// High
					buf += "," + Get_GridViewStr("TES_LOW", i, TestPattern_dgv);		// Low
					buf += "," + Get_GridViewStr("TES_RUNIT", i, TestPattern_dgv);	// Unit
					buf += "," + Get_GridViewStr("TES_TIME", i, TestPattern_dgv);		// Time
					buf += "," + Get_GridViewStr("TES_RAMP", i, TestPattern_dgv);		// Ramp
					buf += "," + Get_GridViewStr("TES_FREQ", i, TestPattern_dgv);		// Freq

					buf += "," + Get_GridViewStr("TES_ARC", i, TestPattern_dgv);		// ARC
					buf += "," + Get_GridViewStr("TES_UARC", i, TestPattern_dgv);		// ARC

					buf += "," + Get_GridViewStr("TES_UPASS", i, TestPattern_dgv);	// Pass
					buf += "," + Get_GridViewStr("TES_UFAIL", i, TestPattern_dgv);	// Fail
					buf += "," + Get_GridViewStr("TES_UHOLD", i, TestPattern_dgv);	// HOLD
					buf += "," + Get_GridViewStr("TES_UGRD", i, TestPattern_dgv);		// grd
					
					if ( 0 < scan_num ) buf += "," + Get_GridViewStr("TES_SCAN_01", i, TestPattern_dgv);		// Scan
					if ( 1 < scan_num ) buf += "," + Get_GridViewStr("TES_SCAN_02", i, TestPattern_dgv);		// Scan
					if ( 2 < scan_num ) buf += "," + Get_GridViewStr("TES_SCAN_03", i, TestPattern_dgv);		// Scan
					if ( 3 < scan_num ) buf += "," + Get_GridViewStr("TES_SCAN_04", i, TestPattern_dgv);		// Scan

					wp.WriteLine(buf);
				}
				else
				{
					if ( sel_flag ) wp.WriteLine(buf);
				}
			}

			// "$" closes the condition block; Save_AddMeasureData ends its own condition block the
			// same way.
			wp.WriteLine("$");
		}


		//--------- 測定値データの保存（ADD:同一FILE）
		//--------- 
		private void Save_AddMeasureData(string fname, DateTime dt)
		{
			StreamWriter wp = null;
			try
			{
				int tcnt = s_MaxTestStep;
				string buf;

				// ヘッダ作成
				if (File.Exists(fname) == false)
				{
					int scan_num = 0;
					if ( Search_ScanNo1_lbl.Text != "" ) scan_num = 1;
					if ( Search_ScanNo2_lbl.Text != "" ) scan_num = 2;
					if ( Search_ScanNo3_lbl.Text != "" ) scan_num = 3;
					if ( Search_ScanNo4_lbl.Text != "" ) scan_num = 4;

					// 書込み開始
					wp = new StreamWriter(fname, false, Encoding.GetEncoding("shift_jis"));

					// 共通情報
					buf = tcnt.ToString();
					// The step count written here fixes how many five-column groups the header and
					// every appended row have, so appended rows line up with the header only while
					// s_MaxTestStep stays as it was when the file was created.
					buf += "," + scan_num.ToString();
					buf += "," + TestPatternName_txt.Text;
					buf += "," + Search_StwName_lbl.Text;
					buf += "," + Search_ScanNo1_lbl.Text;
					buf += "," + Search_ScanNo2_lbl.Text;
					buf += "," + Search_ScanNo3_lbl.Text;
					buf += "," + Search_ScanNo4_lbl.Text;

					wp.WriteLine(buf);

					// Ver情報
					buf = Get_InfoTextString("Dver_101," + Mes_LotNoTxt_lbl.Text);
					// This version line always carries the info fields, whereas the data rows
					// appended below add them only when Info_AddData_chk is checked.
					wp.WriteLine(buf);

					// Test Condition Step
					buf = "Step,#,Name,Mode,Seting,,REF,High,Low,,Time,Ramp,Freq,ARC,Arc,Pass,Fail,Hold,Grd";
					if ( 0 < scan_num ) buf += ",Scan-1";
					if ( 1 < scan_num ) buf += ",Scan-2";
					if ( 2 < scan_num ) buf += ",Scan-3";
					if ( 3 < scan_num ) buf += ",Scan-4";

					wp.WriteLine(buf);

					// Unlike Save_OneMeas_TestCondition, every grid row is written in full
					// whatever its TES_NO holds.
					for ( int i = 0; i < TestPattern_dgv.RowCount; i++ )
					{
						buf = Get_GridViewStr("TES_STEP", i, TestPattern_dgv);
						buf += "," + Get_GridViewStr("TES_NO", i, TestPattern_dgv);		// Step No.
						buf += "," + Get_GridViewStr("TES_NAME", i, TestPattern_dgv);		// Name
						buf += "," + Get_GridViewStr("TES_MODE", i, TestPattern_dgv);		// Mode
						buf += "," + Get_GridViewStr("TES_SETTING", i, TestPattern_dgv);	// Set
						buf += "," + Get_GridViewStr("TES_SUNIT", i, TestPattern_dgv);	// Setting値の単位
						buf += "," + Get_GridViewStr("TES_REF", i, TestPattern_dgv);		// Ref
						buf += "," + Get_GridViewStr("TES_HIGH", i, TestPattern_dgv);		// High
						buf += "," + Get_GridViewStr("TES_LOW", i, TestPattern_dgv);		// Low
						buf += "," + Get_GridViewStr("TES_RUNIT", i, TestPattern_dgv);	// Unit
						buf += "," + Get_GridViewStr("TES_TIME", i, TestPattern_dgv);		// Time
						buf += "," + Get_GridViewStr("TES_RAMP", i, TestPattern_dgv);		// Ramp
						buf += "," + Get_GridViewStr("TES_FREQ", i, TestPattern_dgv);		// Freq

						buf += "," + Get_GridViewStr("TES_ARC", i, TestPattern_dgv);		// ARC
						buf += "," + Get_GridViewStr("TES_UARC", i, TestPattern_dgv);		// ARC単位

						buf += "," + Get_GridViewStr("TES_UPASS", i, TestPattern_dgv);	// Pass
						buf += "," + Get_GridViewStr("TES_UFAIL", i, TestPattern_dgv);	// Fail
						buf += "," + Get_GridViewStr("TES_UHOLD", i, TestPattern_dgv);	// HOLD
						buf += "," + Get_GridViewStr("TES_UGRD", i, TestPattern_dgv);		// grd
						
						if ( 0 < scan_num ) buf += "," + Get_GridViewStr("TES_SCAN_01", i, TestPattern_dgv);		// Scan
						if ( 1 < scan_num ) buf += "," + Get_GridViewStr("TES_SCAN_02", i, TestPattern_dgv);		// Scan
						if ( 2 < scan_num ) buf += "," + Get_GridViewStr("TES_SCAN_03", i, TestPattern_dgv);		// Scan
						if ( 3 < scan_num ) buf += "," + Get_GridViewStr("TES_SCAN_04", i, TestPattern_dgv);		// Scan
						
						wp.WriteLine(buf);
					}

					buf = "$";
					wp.WriteLine(buf);

					// ---------
					buf = "Serial,Judge-All,Date,Time";
					// Each step adds five headings; with tcnt 2 this gives
					// Judge-1,M-Volt,Meas,M-Time,R/T,Judge-2,M-Volt,Meas,M-Time,R/T, matching the
					// five values per step appended below.
					for ( int i = 0; i < tcnt; i++ )
					{
						buf += ",Judge-" + (i+1).ToString() + ",M-Volt,Meas,M-Time,R/T";
					}
					wp.WriteLine(buf);

					wp.Close();
					System.Threading.Thread.Sleep(100);
					// wp is set to null so the catch does not close the header writer a second
					// time if reopening the file fails.
					wp = null;
				}

				wp = new StreamWriter(fname, true, Encoding.GetEncoding("shift_jis"));
				buf = ResultSerialNum_lbl.Text + "," + MeasJudge_lbl.Text + "," + dt.ToString("yyyyMMdd") + "," + dt.ToString("HHmmss");
				// All tcnt steps are written, empty ones included; empty voltage, measurement and
				// time cells become the placeholder, while judgement and R/T stay blank.
				for ( int i = 0; i < tcnt; i++ )
				{
					buf += "," + Get_GridViewStr("MES_JUDGE", i, MeasResult_dgv);		// 判定
					buf += "," + Get_MeasureData("MES_MVOLT", i);		// 測定値（設定値）未測定時U補正
					buf += "," + Get_MeasureData("MES_MEAS", i);		// 電流未測定時U補正
					buf += "," + Get_MeasureData("MES_MTIME", i);		// 測定時間未測定時U補正
					buf += "," + Get_GridViewStr("MES_RT", i, MeasResult_dgv);
				}

				// 稼動管理
				if (Info_AddData_chk.Checked) buf = Get_InfoTextString(buf);

				wp.WriteLine(buf);
				wp.Close();
			}catch( Exception ex ){
				if ( wp != null ) wp.Close();
				// A file that cannot be written, e.g. one open in another program, is reported.
				Add_TestInfo( ex.Message );
				MessageBox.Show( ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		//--------- 測定値データのダミー付加
		//--------- 
		private string Get_MeasureData(string hed, int rn)
		{
			// Only an empty cell is replaced; a "-1" stored by MeasureTableSet for an unmeasured
			// field is returned unchanged.
			string ret = Get_GridViewStr(hed, rn, MeasResult_dgv);
			if ( ret == "" ) return DataUnMeas_txt.Text;
			return ret;
		}

		//--------- データフォルダー作成
		//--------- 
		private string Get_MakeDataFolder(DateTime dt)
		{
			// Each level is built from the path returned by the previous call, so the block order
			// sets the nesting: Y gives root\yyyy, Y_M_D root\yyyy\MM\dd, YM root\yyyyMM, YM_D
			// root\yyyyMM\dd and YMD root\yyyyMMdd. With none of these checked the root text is
			// returned as it is.
			string ret = SaveFolderName_txt.Text;

			// 年
			if ( Dff_Y_rd.Checked || Dff_Y_M_D_rd.Checked )
				ret = FolderMakeManage(ret, dt.ToString("yyyy"));		// Year Folder
			// 年月
			if ( Dff_YM_rd.Checked || Dff_YM_D_rd.Checked )
				ret = FolderMakeManage(ret, dt.ToString("yyyyMM"));		// Month Folder
			// 年月日
			if ( Dff_YMD_rd.Checked )
				ret = FolderMakeManage(ret, dt.ToString("yyyyMMdd"));	// Date Folder

			// 年/月
			if ( Dff_Y_M_D_rd.Checked )
				ret = FolderMakeManage(ret, dt.ToString("MM"));			// Month
			// 年月/日/年/月/日
			if ( Dff_YM_D_rd.Checked || Dff_Y_M_D_rd.Checked )
				ret = FolderMakeManage(ret, dt.ToString("dd"));			// Day

			return ret;
		}


		/// <summary>
		/// 通信
		/// </summary>
		/// <returns></returns>
		private bool Open_SerialPort()
		{
			// s_ComError is cleared first so the send and query helpers work again after an
			// earlier error closed the port.
			s_ComError = false;
			// An enabled ComPort_Close_bt is taken to mean connected; Close_SerialPort makes the
			// same test.
			if ( ComPort_Close_bt.Enabled ) return false;		// 既に接続済みの場合は、何もしない

			ComPort_Open_bt.Enabled = false;

			// 識別部の表示初期化
			Search_StwName_lbl.Text = "";
			Search_StwSerial_lbl.Text = "";
			Search_StwVer_lbl.Text = "";
			for ( int i=0; i<4; i++ )
				s_Search_ScanNo_lbl[i].Text = "";		// ScanNo

			// DoEvents lets the cleared labels repaint before the blocking serial calls below.
			Application.DoEvents();

			try
			{
				int sel_index = ComPort_lst.SelectedIndex;
				if ( sel_index < 0 ) return false;
				// The port name is the first six characters of the list entry, trimmed; "COM12
				// ..." gives "COM12". A shorter entry throws and is handled by the catch below.
				serialPort1.PortName = ComPort_lst.Items[sel_index].ToString().Substring(0,6).Trim();
				serialPort1.BaudRate = Get_SelectBaudRate();

				serialPort1.Parity = System.IO.Ports.Parity.None;			// Parity無
				serialPort1.DataBits = 8;									// Data Bit 8
				serialPort1.StopBits = System.IO.Ports.StopBits.One;		// StopBit 1

				// This 500 ms timeout bounds each ReadLine in Get_SerialData, so every failed read
				// waits about half a second.
				serialPort1.ReadTimeout = 500;

				serialPort1.Open();											// ポートオープン

				Set_SerialData("*CLS");
				string buf = Query_SerialOneTime("*IDN?").Trim();	// Iden
				// The identity reply must begin with "STW-9" or "GPT-9"; its first three comma
				// fields become name, serial and version, and a reply with fewer fields throws
				// into the catch.
				if ( buf.IndexOf("STW-9") == 0 || buf.IndexOf("GPT-9") == 0)
				{
					string[] sp = buf.Split(',');
					Search_StwName_lbl.Text = sp[0].Trim();
					Search_StwSerial_lbl.Text = sp[1].Trim();
					Search_StwVer_lbl.Text = sp[2].Trim();

					Set_SearchScanner();

					// 接続情報
					Add_TestInfo("-----------------");
					Add_TestInfo(ComPort_lst.Items[sel_index].ToString() + "  :  " + Search_StwName_lbl.Text);

					Set_SerialData("TESTok:RETURN OFF");
					return true;
				}
				else
				{
					serialPort1.Close();
					// The message's line breaks are flattened to spaces for the one-line error
					// log, while the dialog keeps them.
					Add_ComErr ( s_MsgData[5, s_LanguageSet].Replace ( "\r\n", " " ) );
					MessageBox.Show(s_MsgData[5, s_LanguageSet], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}catch{
				// The port is closed again, so the next attempt can open it.
				serialPort1.Close();
				Add_ComErr ( s_MsgData[6, s_LanguageSet] );
				MessageBox.Show ( s_MsgData[6, s_LanguageSet], "", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}
		}

		//-----
		private void Set_SearchScanner()
		{
			// Query_SerialData retries reads and, on total silence, closes the port through
			// ComErrMessage_ClosePort. With at least four fields, each one parsing to a positive
			// integer n shows "Sn" in its label; "0,2,0,0" sets only the second label, to "S2".
			string buf = Query_SerialData("GSB:SCAN?").Trim();

			string[] sp = buf.Split(',');

			for ( int i=0; i<4; i++ ) s_Search_ScanNo_lbl[i].Text = "";
			if ( 3 < sp.Length )
			{
				for ( int i=0; i<4; i++ )
				{
					int dat = 0;
					if ( int.TryParse ( sp[i], out dat ) )
					{
						if ( 0 < dat ) s_Search_ScanNo_lbl[i].Text = "S" + dat.ToString();
					}
				}
			}
		}

		/// <summary>
		/// 通信
		/// </summary>
		private void Close_SerialPort(bool mode)
		{
			// When called from ComErrMessage_ClosePort, s_ComError is already true, so
			// Set_SerialData returns at once instead of writing *RMTOFF to the failed port and
			// re-entering ComErrMessage_ClosePort. Errors while closing are ignored.
			if ( ComPort_Close_bt.Enabled )					// LOCAL表示生きてるか
			{
				try
				{
					Set_SerialData("*RMTOFF");
					serialPort1.Close();

					Add_TestInfo("Close");
				}catch{}
			}

			if ( mode ) ComPort_OpenMode(false);
		}

		//-----
		private bool Set_SerialData(string str)
		{
			// With Debug_NoAccess_chk checked nothing is sent and success is reported, even while
			// s_ComError is set.
			if (Debug_NoAccess_chk.Checked) return true;
			if (s_ComError) return false;

			try
			{
				if (Debug_Comm_chk.Checked) Debug_AddRemData("->" + str + "\r\n");		// if Comm Trace

				serialPort1.WriteLine(str);
				// Every command is followed by a pause of 50 ms below 50000 baud and 25 ms above.
				System.Threading.Thread.Sleep(serialPort1.BaudRate < 50000 ? 50 : 25);
				return true;

			}catch {		// Time out
				// A write failure reports message 13 under title 11, sets s_ComError and closes
				// the port.
				ComErrMessage_ClosePort (13, 11, str);
				return false;
			}
		}

		//-----
		private string Query_SerialData(string com)
		{
			if (s_ComError) return "";

			if (Set_SerialData(com))
			{
				return Query_ContSerialData();
			}
			return "";
		}

		//-----
		private string Query_ContSerialData()
		{
			if (s_ComError) return "";

			// Up to 20 reads are tried, each waiting up to the 500 ms timeout and followed by a 30
			// ms pause below 50000 baud, so silence costs about 10.6 s before failing. Only the
			// text before the first CR is returned.
			string ret = "";

			// リーダーの連続的なResponCheck
			for ( int i = 0; i < 20; i++ )
			{
				if ( Get_SerialData(ref ret) )
				{
					int pos = ret.IndexOf("\r");
					if ( pos < 0 ) return ret;
					return ret.Substring(0, pos);
				}
				System.Threading.Thread.Sleep(serialPort1.BaudRate < 50000 ? 30 : 20);
			}
			// Get_SerialData leaves ret unchanged on failure, so it is still "" here and the error
			// is logged without detail.
			ComErrMessage_ClosePort (12, 8, ret);
			return "";
		}
		//-----
		private string Query_SerialOneTime(string com)
		{
			if (s_ComError) return "";

			if (!Set_SerialData(com)) return "";

			// リーダーの連続的なResponCheck
			string rec = "";

			// A single read follows a short pause; a timeout logs message 8 but leaves s_ComError
			// and the port alone, so MeasureDataSet counts it as an empty reply and polls again.
			System.Threading.Thread.Sleep(serialPort1.BaudRate < 50000 ? 50 : 30);
			if (Get_SerialData(ref rec))
			{
				int pos = rec.IndexOf("\r");
				if ( pos < 0 ) return rec;
				return rec.Substring(0, pos);
			}

			if (Debug_Comm_chk.Checked)  Debug_AddRemData("# \r\n");		// if Comm Trace
			Add_ComErr(s_MsgData[8, s_LanguageSet]);
			return "";
		}


		private void Flush_SerialData()
		{
			// リーダーの連続的なResponCheck
			string ret = "";

			// Responを食わせる
			do {
				// Each turn costs 100 ms plus one read; every successful read discards one line,
				// and the loop ends with the first failed read.
				System.Threading.Thread.Sleep(100);
			} while ( Get_SerialData(ref ret) );
		}

		// 
		private bool Get_SerialData(ref string rec)
		{
			if (s_ComError) return false;
			if (Debug_NoAccess_chk.Checked)
			{
				// The canned reply starts with "STW-9", the prefix Open_SerialPort accepts as an
				// identity.
				rec = "STW-9804";
				return true;
			}

			try
			{
				// ReadLine waits up to ReadTimeout for a full line; any exception, timeout
				// included, returns false and leaves rec as it was.
				rec = serialPort1.ReadLine();			// １行受信
				if (Debug_Comm_chk.Checked && 0 < rec.Length) Debug_AddRemData("<- " + rec + "\n");		// if Comm Trace
				return true;

			}catch {
				return false;
			}
		}


		//----- Log-----W------------
		private void TestInfoClear_bt_Click(object sender, EventArgs e)
		{
			TestInfoData_lst.Items.Clear();
		}

		//----- Log-----W------------
		private void ComErrClear_bt_Click(object sender, EventArgs e)
		{
			ComErrData_lst.Items.Clear();
		}

		//----- Log-----W------------
		private void Add_TestInfo(string msg)
		{
			DateTime dt1 = DateTime.Now;
			// The same timestamp goes to the list box entry and to Util.LogAddText under the test
			// log name; Add_ComErr does the same with the error log name.
			string buf = dt1.ToString("yyyy/MM/dd HH:mm:ss") + " |  " + msg;
			AddMsg2ListBox ( buf, TestInfoData_lst );

			Util.LogAddText ( dt1, s_LogTesName, buf );
		}

		private void Add_ComErr(string msg)
		{
			DateTime dt1 = DateTime.Now;
			string buf = dt1.ToString("yyyy/MM/dd HH:mm:ss") + " |  " + msg;
			AddMsg2ListBox(buf, ComErrData_lst);

			Util.LogAddText(dt1, s_LogErrName, buf);
		}
		/// <summary>
		/// eno selects the message text and tno the dialog title in s_MsgData for the current
		/// language. s_ComError is set before Close_SerialPort so no command is sent to the failed
		/// port, and it stays set until Open_SerialPort clears it; the port list is rebuilt last.
		/// </summary>
		private void ComErrMessage_ClosePort(int eno, int tno, string msg)
		{
			if(msg == ""){
				Add_ComErr(s_MsgData[eno, s_LanguageSet]);
			}else{
				Add_ComErr(s_MsgData[eno, s_LanguageSet] + " | " + msg);
			}

			s_ComError = true;
			Close_SerialPort(true);
			MessageBox.Show(s_MsgData[eno, s_LanguageSet] + "\r\n" + msg, s_MsgData[tno, s_LanguageSet], MessageBoxButtons.OK, MessageBoxIcon.Error);
			Setup_ComPortList();
		}


		//------ リストボックスへの追加処理
		private void AddMsg2ListBox(string msg, ListBox lst)
		{
			// Once the list holds more than 1000 entries one is removed before each add, so it
			// stays at 1001; selecting the last item keeps the newest entry in view.
			if ( 1000 < lst.Items.Count ) lst.Items.RemoveAt(0);
			lst.Items.Add(msg);
			lst.SelectedIndex = lst.Items.Count - 1;
		}
	}
}
