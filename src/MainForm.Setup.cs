/*
 * Builds the setup side of the main test form. The constructor fills the Japanese/English text
 * tables, and SetupInit then sizes the grids, prepares the log folder, restores settings and the
 * two list boxes from files, applies the language and puts the serial controls into their closed
 * state. Settings live in a keyed text file in the working directory. Read_StgFile applies each
 * line through Stg_LoadFile, and Stg_SaveFile writes them back when the end button is pressed, so
 * both must agree on every key. The COM port list is built from WMI device names, and
 * ComPort_OpenMode keeps the connection controls in step with whether a port is open.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace STW_AutoTestData
{
	public partial class MainForm : Form
	{
		public MainForm( string stcode )
		{
			s_BootSet = true;
			s_ReadTime = DateTime.Now;
			s_StartTime = DateTime.Now;
			s_ScheduledTime = DateTime.Now;

			// These are bare names at this point; SetupLogFile rewrites all three into paths under
			// the log folder, so it must run exactly once, since a second call would prefix the
			// folder again.
			s_LogFolder = "log";
			s_LogTesName = "logTes_";
			s_LogErrName = "logErr_";

			// Each row is one message and the column is the language: column 0 holds Japanese and
			// column 1 English. Every lookup is [row, s_LanguageSet], so s_LanguageSet must stay 0
			// or 1. Row 1, for example, is the folder browser prompt used by SaveFolderSelect.
			string[,] MsgDataArray =  {
				{"テストパターンのステップに切り替えて実行しますか?",			"Do you want to run by switching to the step of the test pattern?"},
				{"データを保存するフォルダを指定してください。",					"Please specify the folder where you want to save the data."},
				{"試験開始",													"Test Starting."},
				{"キー操作で停止",												"Stopped by key operation."},
				{"試験終了",													"Test End."},
				{"STWの応答がありません。\r\n接続ポートおよびボーレートの設定を再確認して下さい。",	"STW is not responding.\r\nPlease re-check the settings of the connection port and baud rate."},
				{"接続に失敗しました。",											"Failed to connect."},
				{"文字列変換エラーで通信を切断します。",							"Communication is cut by the string conversion error."},
				{"受信エラー",													"Reception error"},
				{"フォルダを作成できません。",									"You can not create a folder."},
				{"データフォルダの設定は間違っています。",						"Setting of data folder is wrong."},
				{"送信エラー",													"Send error"},
				{"受信エラーで通信を切断します。",								"Communication is cut by the reception error."},
				{"送信エラーで通信を切断します。",								"Communication is cut by the send error."},
				{"",															""},
			};
			s_MsgData = MsgDataArray;

			// The row order is fixed by the index numbers in Set_PanelLanguage, so inserting a row
			// shifts every label after it. Some rows feed several controls, such as row 25 for the
			// four serial-number captions.
			string[,] SetPanelArray =  {
				{"設  定",														"Setting"},
				{"接続",														"Connection"},
				{"ボーレート",													"Baud rate"},
				{"検索",														"Search"},
				{"データ保存形式",												"Data storage format"},
				{"データフォルダ",												"Data folder"},
				{"ファイルヘッダ",												"File Header"},
				{"判定値も保存",												"Saved with a judgment value"},
				{"初期値",														"Default"},

				{"測  定",														"Measure"},
				{"システム情報",												"System Information"},
				{"測定結果",													"Measurement Result"},
				{"自動試験パターン",											"Auto Test Pattern"},

				{"パターン番号",												"Pattern number"},
				{"表示クリア",													"Clear Display"},
				{"パターン読込",												"Pattern reading"},
				{"情報",														"Information"},
				{"試験結果の読込",												"Read Test Result"},
				{"試験情報",													"Test Information"},
				{"通信エラー",													"Communication Error"},
				{"消去",														"Clear"},

				{"接続機器",													"Connected device"},
				{"COMポート",													"COM port"},
				{"保存ファイル名",												"Save file name"},
				{"ロット番号",													"Lot No."},
				{"シリアル番号",												"Srial No."},
				{"可変値の指定",												"Specifying a variable value"},
				{"桁数",														"Number digits"},
				{"数値",														"Numeric value"},
				{"加算数",														"Increase value"},
				{"未使用",														"Unused"},
				{"試験終了時に加算",											"Increase by test end."},
				{"PASSで加算",													"Increase by PASS."},

				{"データフォルダ形式",											"Data folder format"},
				{"例",															"Example"},
				{"無し",														"none"},
				{"年 月 \\ 日",													"Year Month \\ Day"},
				{"年 \\ 月 \\ 日",												"Year \\ Month \\ Day"},
				{"年",															"Year"},
				{"年 月",														"Year Month"},
				{"年 月 日",													"Year Month Day"},

				{"データファイル名",											"Data file name"},
				{"日付時刻",													"Date time"},
				{"判定",														"Judgment"},

				{"データ保存条件",												"Data storage conditions"},
				{"保存しない",													"Not save"},
				{"全て保存",													"Save all"},
				{"合格のみ保存",												"Save pass only"},
				{"データは試験開始時のファイルに追加する",						"Data is added to the file in the start of the test."},
				{"判定値表示",													"Judgment value display"},
				{"シリアル番号の文字数",										"Number of characters in the serial number."},
				{"シリアル番号をクリアして試験終了",								"The end of the test to clear the serial number."},
				{"シリアル番号の入力時にエンターキーで試験開始",				"Start the test in the Enter key at the time of the serial number input."},
				{"データに情報を追加",											"Add the information to the data."},
				{"未測定のデータ",												"Data of unmeasured."},
				{"ロット / シリアル",											"Lot / Serial"},
				{"残り",														"Remaining"},
				{"試験条件保存",												"Save test conditions"},
				{"16行固定",													"Fixed to 16 lines"},
				{"",															""},
			};
			s_PanelMsg = SetPanelArray;

			// Both tables are assigned before this point because SetupInit, through
			// Set_PanelLanguage, reads s_PanelMsg as soon as the controls exist.
			InitializeComponent();
			SetupInit();
			// The "-t" start argument shows the repeat count, through RepeatCnt_chk_CheckedChanged.
			if( stcode == "-t" ) RepeatCnt_chk.Checked = true;
		}

		/// <summary>
		/// Ordering matters here. The log paths must be built before the list boxes are loaded from
		/// them. The settings file must be read before the language is applied, because it can
		/// change s_LanguageSet. The controls must hold their restored values before the result
		/// view, the port mode and the buttons are derived from them.
		/// </summary>
		private void SetupInit()
		{
			TestPattern_dgv.RowTemplate.Height = 15;
			MeasResult_dgv.RowTemplate.Height = 15;
			// Adds AUTO_STEP_MAX blank rows to both grids and numbers the pattern grid's first
			// column from 1, so step ii shows as ii+1.
			for( int ii=0; ii<AUTO_STEP_MAX; ii++ )
			{
				TestPattern_dgv.Rows.Add();
				TestPattern_dgv[0,ii].Value = (ii+1).ToString();
				MeasResult_dgv.Rows.Add();
			}

			// Groups the four scan-number labels into an array so other code can reach them by
			// index 0 to 3.
			s_Search_ScanNo_lbl = new Label[4]{ Search_ScanNo1_lbl, Search_ScanNo2_lbl, Search_ScanNo3_lbl, Search_ScanNo4_lbl };

			// This gives the default data folder under the current directory. A DSF line read
			// later by Stg_LoadFile replaces it.
			SaveFolderName_txt.Text = FolderMakeManage( System.IO.Directory.GetCurrentDirectory(), "Data" );
			// Must come before the ListBox_LoadFile calls, since Get_TestInfoFname and
			// Get_CommErrFname build their paths from the s_LogFolder this sets.
			SetupLogFile();

			//ファイルから読み込み
			ReadResult_bt.Top = ScheduledTime_lbl.Top;
			ResultSerialNum_lbl.Top = TestNum_lbl.Top;

			Stg_LoadFile();
			// Restores the test information and communication error lists that
			// EndApplication_bt_Click saved on the last exit.
			ListBox_LoadFile( Get_TestInfoFname(), TestInfoData_lst );
			ListBox_LoadFile( Get_CommErrFname(), ComErrData_lst );

			// Runs after Stg_LoadFile so that a DLS entry from the settings file picks the
			// language shown.
			LanguageSelect_cmb.SelectedIndex = s_LanguageSet;
			Set_PanelLanguage();

			Set_MeasResultView();	// 測定結果ビュー
			Set_MeasJudgeBox(-1);
			// Starts with the port treated as closed: search, port list and connection type are
			// enabled, and the close button is disabled.
			ComPort_OpenMode( false );
			ScheduledTime_lbl.Text = "";
			Set_RepeatCnt( RepeatCnt_chk.Checked );
			s_NextStartCnt = 0;
			Set_MeasButton();

			// Continue_bt is placed exactly over StartMeas_bt, so the two share one spot on the
			// form.
			Continue_bt.Top = StartMeas_bt.Top;
			Continue_bt.Left = StartMeas_bt.Left;

			// The timer starts only after all controls and state above are in place.
			timer1.Enabled = true;
		}

		/// <summary>
		/// The port is closed before anything is saved. The settings and both list boxes are
		/// written next, while the controls still hold their values, and the form closes last.
		/// </summary>
		private void EndApplication_bt_Click(object sender, EventArgs e)
		{
			Close_SerialPort( false );

			//ファイルへ書き出し
			Stg_SaveFile();
			ListBox_SaveFile( Get_TestInfoFname(), TestInfoData_lst );
			ListBox_SaveFile( Get_CommErrFname(), ComErrData_lst );

			Close();
		}

        //-------------------------------------------------
		#region SetupLogFile

		private void SetupLogFile()
		{
			// Log paths hang off the current working directory, not necessarily the executable's
			// folder.
			string AppPath = System.IO.Directory.GetCurrentDirectory();
			s_LogFolder = FolderMakeManage( AppPath, s_LogFolder );
			s_LogTesName = s_LogFolder + "\\" + s_LogTesName;
			s_LogErrName = s_LogFolder + "\\" + s_LogErrName;

			// Keeps only log files dated within the last ten days, today included. Dates are
			// compared as yyMMdd integers, which sort in date order because year, month and day
			// run from most to least significant.
			DateTime nowtime = DateTime.Now;
			DateTime startTime = nowtime.AddDays(-10);
			int STime = int.Parse( startTime.ToString("yyMMdd") );
			int ETime = int.Parse( nowtime.ToString("yyMMdd") );
			foreach( string fname in System.IO.Directory.GetFiles(s_LogFolder, "log*.txt" ) )
			{
				int lent = fname.Length;
				// Takes the six characters just before ".txt" (the final four characters), which
				// is where a yyMMdd stamp sits. For a name ending "_240105.txt" this gives
				// "240105".
				string Time = fname.Substring( lent-10, 6 );
				int dtime = 0;
				// Names whose six characters are not a number are left alone. Files dated before
				// the window, or after today, are deleted.
				if( int.TryParse( Time, out dtime ) )
				{
					if( dtime < STime || ETime < dtime )
						Util.FileDelete( fname );
				}
			}
		}

		#endregion


		/// <summary>
		/// Copies one language column of s_PanelMsg onto every captioned control. Controls that
		/// show the same wording reuse the same row index, for example 20 for both clear buttons
		/// and 42 for the two date-time options.
		/// </summary>
		private void Set_PanelLanguage()
		{
			MainControl_Set_tab.Text = s_PanelMsg[0,s_LanguageSet];
			Connection_grp.Text = s_PanelMsg[1,s_LanguageSet];
			BaudRate_lbl.Text = s_PanelMsg[2,s_LanguageSet];
			ComPortSearch_bt.Text = s_PanelMsg[3,s_LanguageSet];
			DataStorageFormat_grp.Text = s_PanelMsg[4,s_LanguageSet];
			SaveFolderName_bt.Text = s_PanelMsg[5,s_LanguageSet];
			FileHeader_lbl.Text = s_PanelMsg[6,s_LanguageSet];
			SaveedSetValue_chk.Text = s_PanelMsg[7,s_LanguageSet];
			Set_DefautFileName_bt.Text = s_PanelMsg[8,s_LanguageSet];

			MainControl_Meas_tab.Text = s_PanelMsg[9,s_LanguageSet];
			MainControl_SysInf_tab.Text = s_PanelMsg[10,s_LanguageSet];
			MeasurementResult_lbl.Text = s_PanelMsg[11,s_LanguageSet];
			AutoTestPattern_lbl.Text = s_PanelMsg[12,s_LanguageSet];

			PatternNumber_lbl.Text = s_PanelMsg[13,s_LanguageSet];
			TestNumber_lbl.Text = s_PanelMsg[13,s_LanguageSet];
			ClearDisplay_bt.Text = s_PanelMsg[14,s_LanguageSet];
			ReadPattern_bt.Text = s_PanelMsg[15,s_LanguageSet];
			Information_lbl.Text = s_PanelMsg[16,s_LanguageSet];
			ReadResult_bt.Text = s_PanelMsg[17,s_LanguageSet];
			TestInformation_lbl.Text = s_PanelMsg[18,s_LanguageSet];
			CommunicationError_lbl.Text = s_PanelMsg[19,s_LanguageSet];
			TestInfoClear_bt.Text = s_PanelMsg[20,s_LanguageSet];
			ComErrClear_bt.Text = s_PanelMsg[20,s_LanguageSet];

			StwLinkSetting_grp.Text = s_PanelMsg[21,s_LanguageSet];
			ComPort_lbl.Text = s_PanelMsg[22,s_LanguageSet];
			FileNameSet_lbl.Text = s_PanelMsg[23,s_LanguageSet];
			LotNo_lbl.Text = s_PanelMsg[24,s_LanguageSet];
			Mes_LotNo_lbl.Text = s_PanelMsg[24,s_LanguageSet];
			Dfn_O_Lot_chk.Text = s_PanelMsg[24,s_LanguageSet];
			SrialNo_lbl.Text = s_PanelMsg[25,s_LanguageSet];
			SrialNoSet_bt.Text = s_PanelMsg[25,s_LanguageSet];
			Dfn_D_Serial_chk.Text = s_PanelMsg[25,s_LanguageSet];
			Dfn_Serial_rd.Text = s_PanelMsg[25,s_LanguageSet];
			SpecifVariable_grp.Text = s_PanelMsg[26,s_LanguageSet];
			NumDigits_lbl.Text = s_PanelMsg[27,s_LanguageSet];
			NumValue_lbl.Text = s_PanelMsg[28,s_LanguageSet];
			IncValue_lbl.Text = s_PanelMsg[29,s_LanguageSet];
			Unused_rd.Text = s_PanelMsg[30,s_LanguageSet];
			IncTestEnd_rd.Text = s_PanelMsg[31,s_LanguageSet];
			IncPass_rd.Text = s_PanelMsg[32,s_LanguageSet];

			DataFolderFormat_grp.Text = s_PanelMsg[33,s_LanguageSet];
			Dff_ExLabel_lbl.Text = s_PanelMsg[34,s_LanguageSet];
			Dfn_ExLabel_lbl.Text = s_PanelMsg[34,s_LanguageSet];
			Dff_None_rd.Text = s_PanelMsg[35,s_LanguageSet];
			Dff_YM_D_rd.Text = s_PanelMsg[36,s_LanguageSet];
			Dff_Y_M_D_rd.Text = s_PanelMsg[37,s_LanguageSet];
			Dff_Y_rd.Text = s_PanelMsg[38,s_LanguageSet];
			Dff_YM_rd.Text = s_PanelMsg[39,s_LanguageSet];
			Dff_YMD_rd.Text = s_PanelMsg[40,s_LanguageSet];

			DataFileName_grp.Text = s_PanelMsg[41,s_LanguageSet];
			Dfn_DateTime_rd.Text = s_PanelMsg[42,s_LanguageSet];
			Dfn_S_DateTime_chk.Text = s_PanelMsg[42,s_LanguageSet];
			Dfn_D_Judge_chk.Text = s_PanelMsg[43,s_LanguageSet];
			Dfn_S_Judge_chk.Text = s_PanelMsg[43,s_LanguageSet];

			DataStorageCond_grp.Text = s_PanelMsg[44,s_LanguageSet];
			Dsc_NotSave_rd.Text = s_PanelMsg[45,s_LanguageSet];
			Dsc_SaveAll_rd.Text = s_PanelMsg[46,s_LanguageSet];
			Dsc_SavePass_rd.Text = s_PanelMsg[47,s_LanguageSet];
			Dfn_OneFile_rd.Text = s_PanelMsg[48,s_LanguageSet];
			MeasResultView_chk.Text = s_PanelMsg[49,s_LanguageSet];
			SerialNo_FixChar_lbl.Text = s_PanelMsg[50,s_LanguageSet];
			EndTest_SerClr_chk.Text = s_PanelMsg[51,s_LanguageSet];
			EnterKey_Start_chk.Text = s_PanelMsg[52,s_LanguageSet];
			Info_AddData_chk.Text = s_PanelMsg[53,s_LanguageSet];
			DataUnMeas_lbl.Text = s_PanelMsg[54,s_LanguageSet];
			LotSerial_grp.Text = s_PanelMsg[55,s_LanguageSet];
			RepeatCnt_lbl.Text = s_PanelMsg[56,s_LanguageSet];
			SaveedTestCond_chk.Text = s_PanelMsg[57,s_LanguageSet];
			SaveedLineFix_chk.Text = s_PanelMsg[58,s_LanguageSet];
		}

        //-------------------------------------------------
        #region Stg_LoadFile
		private void Stg_LoadFile()
		{
			// 設定のファイル名を取得する。
			string fname = Get_SettingFileName();

			// ファイルが無ければ戻る。
			if( System.IO.File.Exists(fname) == false )
				return;

			// The file is opened with FileShare.ReadWrite so it can be read while another handle
			// has it open for writing. Any exception ends the read quietly, and lines already
			// applied before the failure stay applied.
			StreamReader sr = null;
			try {
				FileStream fs = new FileStream( fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
				sr = new System.IO.StreamReader( fs, Encoding.GetEncoding("shift-jis") );
				// Peek returns -1 at end of stream, so the loop hands every remaining line to
				// Read_StgFile in file order.
				while( 0 <= sr.Peek() )
				{
					Read_StgFile( sr.ReadLine() );
				}
				sr.Close();
			}
			catch {
				if( sr != null )
					sr.Close();
			}
		}

		private void Read_StgFile( string str )
		{
			// Each line is "KEY,value", and the value is all the text after the first comma. Lines
			// with no comma are skipped, so the flag keys must still carry a value such as ",1".
			string[] sa = str.Split(new char[] { ',' }, 2);
			if( sa.Length < 2 ) return;

			string msg0 = sa[0];
			string msg1 = sa[1];
			// Radio and check keys only ever set Checked to true. Setting one radio button clears
			// its group siblings, and a key missing from the file leaves the designer default in
			// place. The parsed keys (DLS, NND, NNV, NIV, SFC, TPN) throw on bad text, or on a
			// value outside a NumericUpDown's range. That throw ends the whole load in
			// Stg_LoadFile, so later lines are not applied.
			switch( msg0 )
			{
				case "CIU":	UsbConnect_rd.Checked = true; break;
				case "CIR":	Rs232cConnect_rd.Checked = true; break;
				// With USB selected, Stg_SaveFile writes 115200 here, so on reload the list
				// selection moves to whichever item contains that text, if any.
				case "CBR": Set_SelectBaudRate( msg1 ); break;
				case "DSF":	SaveFolderName_txt.Text = msg1; break;
				case "DFI":	FileHeader_txt.Text = msg1; break;
				case "DSV":	SaveedSetValue_chk.Checked = Get_Bool_Flag01( msg1 ); break;
				case "DTC":	SaveedTestCond_chk.Checked = Get_Bool_Flag01( msg1 ); break;
				case "DLF":	SaveedLineFix_chk.Checked = Get_Bool_Flag01( msg1 ); break;


				// This value is used directly as the column index of both text tables, so anything
				// other than 0 or 1 makes Set_PanelLanguage throw.
				case "DLS":	s_LanguageSet = int.Parse( msg1 ); break;
				case "LNT":	LotNo_txt.Text = msg1; break;
				case "SNT":	SrialNo_Top_txt.Text = msg1; break;
				case "SNE":	SrialNo_End_txt.Text = msg1; break;
				case "NND":	NumDigits_nud.Value = decimal.Parse(msg1); break;
				case "NNV":	NumValue_nud.Value = decimal.Parse(msg1); break;
				case "NIV":	IncValue_nud.Value = decimal.Parse(msg1); break;
				case "SFC":	SerialNo_FixChar_nud.Value = decimal.Parse(msg1); break;
				case "SCE":	EndTest_SerClr_chk.Checked = true; break;
				case "EKS":	EnterKey_Start_chk.Checked = true; break;
				case "RUN":	Unused_rd.Checked = true; break;
				case "RIT":	IncTestEnd_rd.Checked = true; break;
				case "RIP":	IncPass_rd.Checked = true; break;
				case "DF0":	Dff_None_rd.Checked = true; break;
				case "DF1":	Dff_YM_D_rd.Checked = true; break;
				case "DF2":	Dff_Y_M_D_rd.Checked = true; break;
				case "DF3":	Dff_Y_rd.Checked = true; break;
				case "DF4":	Dff_YM_rd.Checked = true; break;
				case "DF5":	Dff_YMD_rd.Checked = true; break;
				case "DNN":	Dfn_OneFile_rd.Checked = true; break;
				case "DN0":	Dfn_DateTime_rd.Checked = true; break;
				case "DN1":	Dfn_Serial_rd.Checked = true; break;
				case "DN2":	Dfn_D_Judge_chk.Checked = true; break;
				case "DN3":	Dfn_S_Judge_chk.Checked = true; break;
				case "DN4":	Dfn_D_Serial_chk.Checked = true; break;
				case "DN5":	Dfn_S_DateTime_chk.Checked = true; break;
				case "DN6":	Dfn_O_Lot_chk.Checked = true; break;
				case "DS0":	Dsc_NotSave_rd.Checked = true; break;
				case "DS1":	Dsc_SaveAll_rd.Checked = true; break;
				case "DS2":	Dsc_SavePass_rd.Checked = true; break;
				case "DUM":	DataUnMeas_txt.Text = msg1; break;
				case "MRV":	MeasResultView_chk.Checked = Get_Bool_Flag01( msg1 ); break;
				case "TPN":	PatternNum_nud.Value = decimal.Parse(msg1); break;
				// Substring(4) skips "IFn," and keeps any commas inside the text, as msg1 does.
				case "IF1":	Info_1_txt.Text = str.Substring(4); break;
				case "IF2":	Info_2_txt.Text = str.Substring(4); break;
				case "IF3":	Info_3_txt.Text = str.Substring(4); break;
				case "IF4":	Info_4_txt.Text = str.Substring(4); break;
				case "IFS":	Info_AddData_chk.Checked = true; break;
			}
		}

		/// <summary>
		/// Writes the same keys Read_StgFile understands. Value keys are always written, and flag
		/// keys only when their control is checked, which is why the loader only ever sets them to
		/// true. Any exception leaves a partly written file, and the exception is not reported.
		/// </summary>
		private void Stg_SaveFile()
		{
			// 設定のファイル名を取得する。
			string fname = Get_SettingFileName();

			// ファイルが有っても、削除せずに上書きする。
			StreamWriter sw = null;
			try {
				// The append argument is false, so the file is recreated from scratch on each save
				// rather than added to.
				sw = new StreamWriter( fname, false, Encoding.GetEncoding("shift_jis") );

				if( UsbConnect_rd.Checked ) sw.WriteLine( "CIU,1" );
				if( Rs232cConnect_rd.Checked ) sw.WriteLine( "CIR,1" );
				// Saves the effective rate from Get_SelectBaudRate, which for USB is the fixed
				// 115200 rather than the list's selection.
				sw.WriteLine( "CBR," + Get_SelectBaudRate().ToString() );
				sw.WriteLine( "DSF," + SaveFolderName_txt.Text );
				sw.WriteLine( "DFI," + FileHeader_txt.Text );
				sw.WriteLine( "DSV," + Get_String_Flag01( SaveedSetValue_chk.Checked ) );
				sw.WriteLine( "DTC," + Get_String_Flag01( SaveedTestCond_chk.Checked ) );
				sw.WriteLine( "DLF," + Get_String_Flag01( SaveedLineFix_chk.Checked ) );

				sw.WriteLine( "DLS," + s_LanguageSet.ToString() );
				sw.WriteLine( "LNT," + LotNo_txt.Text );
				sw.WriteLine( "SNT," + SrialNo_Top_txt.Text );
				sw.WriteLine( "SNE," + SrialNo_End_txt.Text );
				sw.WriteLine( "NND," + NumDigits_nud.Value.ToString());
				sw.WriteLine( "NNV," + NumValue_nud.Value.ToString());
				sw.WriteLine( "NIV," + IncValue_nud.Value.ToString());
				sw.WriteLine( "SFC," + SerialNo_FixChar_nud.Value.ToString());
				if( EndTest_SerClr_chk.Checked ) sw.WriteLine( "SCE,1" );
				if( EnterKey_Start_chk.Checked ) sw.WriteLine( "EKS,1" );
				if( Unused_rd.Checked ) sw.WriteLine( "RUN,1" );
				if( IncTestEnd_rd.Checked ) sw.WriteLine( "RIT,1" );
				if( IncPass_rd.Checked ) sw.WriteLine( "RIP,1" );
				if( Dff_None_rd.Checked ) sw.WriteLine( "DF0,1" );
				if( Dff_YM_D_rd.Checked ) sw.WriteLine( "DF1,1" );
				if( Dff_Y_M_D_rd.Checked ) sw.WriteLine( "DF2,1" );
				if( Dff_Y_rd.Checked ) sw.WriteLine( "DF3,1" );
				if( Dff_YM_rd.Checked ) sw.WriteLine( "DF4,1" );
				if( Dff_YMD_rd.Checked ) sw.WriteLine( "DF5,1" );
				if( Dfn_OneFile_rd.Checked ) sw.WriteLine( "DNN,1" );
				if( Dfn_DateTime_rd.Checked ) sw.WriteLine( "DN0,1" );
				if( Dfn_Serial_rd.Checked ) sw.WriteLine( "DN1,1" );
				if( Dfn_D_Judge_chk.Checked ) sw.WriteLine( "DN2,1" );
				if( Dfn_S_Judge_chk.Checked ) sw.WriteLine( "DN3,1" );
				if( Dfn_D_Serial_chk.Checked ) sw.WriteLine( "DN4,1" );
				if( Dfn_S_DateTime_chk.Checked ) sw.WriteLine( "DN5,1" );
				if( Dfn_O_Lot_chk.Checked ) sw.WriteLine( "DN6,1" );
				if( Dsc_NotSave_rd.Checked ) sw.WriteLine( "DS0,1" );
				if( Dsc_SaveAll_rd.Checked ) sw.WriteLine( "DS1,1" );
				if( Dsc_SavePass_rd.Checked ) sw.WriteLine( "DS2,1" );
				sw.WriteLine( "DUM," + DataUnMeas_txt.Text );
				sw.WriteLine( "MRV," + Get_String_Flag01( MeasResultView_chk.Checked ) );
				sw.WriteLine( "TPN," + PatternNum_nud.Value.ToString() );
				sw.WriteLine( "IF1," + Info_1_txt.Text );
				sw.WriteLine( "IF2," + Info_2_txt.Text );
				sw.WriteLine( "IF3," + Info_3_txt.Text );
				sw.WriteLine( "IF4," + Info_4_txt.Text );
				if( Info_AddData_chk.Checked ) sw.WriteLine( "IFS,1" );

				sw.Close();
			}
			catch {
				if( sw != null )
					sw.Close();
			}
		}

		private string Get_SettingFileName()
		{
			string AppPath = System.IO.Directory.GetCurrentDirectory();
			// Lives in the current working directory, so starting the program from a different
			// directory reads and writes a different settings file.
			string fname = AppPath + "\\stw-atd.stg";
			return fname;
		}

		private string Get_TestInfoFname()
		{
			// Valid only after SetupLogFile has turned s_LogFolder into a full path.
			return s_LogFolder + "\\sysTes.txt";
		}

		private string Get_CommErrFname()
		{
			return s_LogFolder + "\\sysErr.txt";
		}

		#endregion

        //-------------------------------------------------
		#region ListBox STG

		private void ListBox_LoadFile( string fname, ListBox lst )
		{
			// ファイルが無ければ戻る。
			if( System.IO.File.Exists(fname) == false )
				return;

			// Uses the same shared-read and swallow-on-error pattern as Stg_LoadFile, and each
			// line goes through AddMsg2ListBox.
			StreamReader sr = null;
			try {
				FileStream fs = new FileStream( fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
				sr = new System.IO.StreamReader( fs, Encoding.GetEncoding("shift-jis") );
				while( 0 <= sr.Peek() )
				{
					AddMsg2ListBox( sr.ReadLine(), lst );
				}
				sr.Close();
			}
			catch {
				if( sr != null )
					sr.Close();
			}
		}

		private void ListBox_SaveFile( string fname, ListBox lst )
		{
			// ファイルが有っても、削除せずに上書きする。
			StreamWriter sw = null;
			try {
				sw = new StreamWriter( fname, false, Encoding.GetEncoding("shift_jis") );
				// Each item is written on its own line via ToString, matching the line-by-line
				// read in ListBox_LoadFile.
				for( int ii=0; ii<lst.Items.Count; ii++ )
					sw.WriteLine( lst.Items[ii].ToString() );

				sw.Close();
			}
			catch {
				if( sw != null )
					sw.Close();
			}
		}

		#endregion

        //-------------------------------------------------
		#region 接続関係

		void ConnectType_rd_Click(object sender, EventArgs e)
		{
			// Passing ComPortSearch_bt.Enabled means the connection controls stay usable only
			// while no port is open. Passing true for mode resets the baud selection to the
			// default for the newly chosen connection type.
			ConnecSelectType( ComPortSearch_bt.Enabled, true );
		}

		/// <summary>
		/// flg enables or disables the connection choices, and the baud list is enabled only when
		/// RS-232C is chosen and flg is true. When mode is true the selection is reset to index 0
		/// for USB and index 4 for RS-232C. ComPort_OpenMode passes false so that opening or
		/// closing a port keeps the user's rate.
		/// </summary>
		private void ConnecSelectType( bool flg, bool mode )
		{
			UsbConnect_rd.Enabled = flg;
			Rs232cConnect_rd.Enabled = flg;
			RateConnect_lst.Enabled = ( Rs232cConnect_rd.Checked )? flg: false;
			if( mode ) RateConnect_lst.SelectedIndex = ( UsbConnect_rd.Checked )? 0: 4;
		}

		private void Set_SelectBaudRate( string msg )
		{
			for( int ii=0; ii<RateConnect_lst.Items.Count; ii++ )
			{
				// A substring match, as the items are padded with spaces (e.g. "  9600"). The last
				// matching item wins.
				if( 0 <= RateConnect_lst.Items[ii].ToString().IndexOf( msg ) )
				{
					RateConnect_lst.SelectedIndex = ii;
				}
			}
		}

		/// <summary>
		/// 通信するボーレートを取得する。
		/// </summary>
		private int Get_SelectBaudRate()
		{
			// USB always reports 115200 whatever the list shows. RS-232C parses the selected item,
			// and int.Parse accepts the surrounding spaces in the padded entries, but a
			// SelectedIndex of -1 throws.
			if( Rs232cConnect_rd.Checked != true ) return 115200;
			return int.Parse( RateConnect_lst.Items[RateConnect_lst.SelectedIndex].ToString() );
		}

		#endregion

        //-------------------------------------------------
		/// <summary>
		/// COMポートの検索
		/// </summary>
		void ComPortSearch_bt_Click(object sender, EventArgs e)
		{
			Setup_ComPortList();
		}

		private void Setup_ComPortList()
		{
			// The list is cleared first, so when no COM device is found it stays empty and only
			// the open button state is refreshed by ComPort_OpenMode.
			ComPort_lst.Items.Clear();

			string[] sras = GetDeviceNames();
			if( sras == null ) return;

			for( int ii=0; ii<sras.Length; ii++ )
			{
				string msg = sras[ii];
				// Expects names shaped "description (COMn)". For "USB Serial Port (COM3)" the last
				// "(" is at 16, so Substring(17, 4) gives "COM3" without the closing bracket.
				// Substring(0, 15) then drops the space before the bracket, and the entry becomes
				// "COM3  ： USB Serial Port".
				int iSt = msg.LastIndexOf( "(" );
				ComPort_lst.Items.Add( msg.Substring( iSt+1, msg.Length-iSt-2 ) + "  ： " + msg.Substring(0, iSt-1) );
			}

			if( Debug_View_chk.Checked )
			{
				for( int ii=0; ii<ComPort_lst.Items.Count; ii++ )
				{
					Debug_RemData_txt.Text += ComPort_lst.Items[ii].ToString() + "\r\n";
				}
			}
			// Rebuilding the list clears the selection, so this re-derives the controls and leaves
			// the open button disabled until a port is chosen.
			ComPort_OpenMode( false );
		}

		public string[] GetDeviceNames()
		{
			ArrayList devices = new ArrayList();
			// Matches "COM" followed by one to three digits, the first of them non-zero, anywhere
			// in the device name.
			Regex comPortRegex = new Regex( @"(COM[1-9][0-9]?[0-9]?)" );

			// Queries WMI for every Plug and Play device. Entries without a Name are skipped, and
			// only those naming a COM port are kept, in the order WMI returns them.
			ManagementClass mc = new ManagementClass( "Win32_PnPEntity" );
			ManagementObjectCollection moc = mc.GetInstances();

			foreach( ManagementObject mo in moc )
			{
				object caption = mo.GetPropertyValue("Name");
				if( caption == null ) continue;
				string name = caption.ToString();

				if( comPortRegex.IsMatch(name) )
				{
					devices.Add( name );
				}
			}

			// Returns null rather than an empty array when nothing matched, and Setup_ComPortList
			// checks for that.
			if( devices.Count <= 0 ) return null;

			string[] sarr = new string[devices.Count];
			int i = 0;
			foreach( object s in devices )
			{
				sarr[i++] = s.ToString();
			}
			return sarr;
		}

		void ComPort_lst_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComPort_OpenMode( false );
		}

		/// <summary>
		/// Any loaded auto test pattern is cleared before opening. Open_SerialPort's result then
		/// decides both whether the link settings group is usable and which side of
		/// ComPort_OpenMode applies.
		/// </summary>
		void ComPort_Open_bt_Click(object sender, EventArgs e)
		{
			Clear_AutoTestPattern();
			StwLinkSetting_grp.Enabled = Open_SerialPort();
			ComPort_OpenMode( StwLinkSetting_grp.Enabled );
			Set_MeasButton();
		}

		void ComPort_Close_bt_Click(object sender, EventArgs e)
		{
			// Passing true here, unlike the false used on application exit, asks Close_SerialPort
			// for its interactive closing behaviour.
			Close_SerialPort( true );
			Set_MeasButton();
		}

		/// <summary>
		/// flg is true when a port is open. In that case only the close button and the link
		/// settings group are enabled. When closed, the reverse holds, and the open button is
		/// enabled only if a port is selected in the list.
		/// </summary>
		private void ComPort_OpenMode( bool flg )
		{
			Set_ComPortCloseBt( flg );
			StwLinkSetting_grp.Enabled = flg;
			// From here on, flg means "port closed", the enable state for the controls used to
			// choose and open a port.
			flg = (flg)? false: true;
			ComPortSearch_bt.Enabled = flg;
			ComPort_lst.Enabled = flg;
			ConnecSelectType( flg, false );
			ComPort_Open_bt.Enabled = ( 0 <= ComPort_lst.SelectedIndex )? flg: false;
		}

		private void Set_ComPortCloseBt( bool flg )
		{
			ComPort_Close_bt.Enabled = flg;
		}


		void SaveFolderName_bt_Click(object sender, EventArgs e)
		{
			SaveFolderName_txt.Text = SaveFolderSelect( SaveFolderName_txt.Text );
		}

		/// <summary>
		/// データフォルダの選択
		/// </summary>
		private string SaveFolderSelect(string path)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.Description = s_MsgData[1,s_LanguageSet];
			fbd.SelectedPath = path;
			fbd.ShowNewFolderButton = true;

			// Cancelling returns the path passed in, so the text box keeps its old value.
			if (fbd.ShowDialog(this) != DialogResult.OK)
				return( path );

			return( fbd.SelectedPath );
		}

		#region 測定結果ビュー

		void Set_MeasResultView()
		{
			bool flg = MeasResultView_chk.Checked;
			// The first nine result columns are always visible. The check box shows or hides every
			// column from index 9 onward.
			for( int ii=9; ii<MeasResult_dgv.Columns.Count; ii++ )
				MeasResult_dgv.Columns[ii].Visible = flg;
		}

		void MeasResultView_chk_CheckedChanged(object sender, EventArgs e)
		{
			Set_MeasResultView();
		}

		#endregion

	}

}
