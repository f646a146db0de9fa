///=============================================================================
/// STW 単体用 自動試験＆データ保存ソフトウェア
///=============================================================================
using System;																// システムの基本ライブラリの利用
using System.Collections.Generic;											// ジェネリック コレクションの利用
using System.Data;															// データ型の利用
using System.IO;															// Ｉ／Ｏの利用
using System.Text;															// テキスト処理の利用
using System.IO.Ports;														// 『System.IO.Ports』  のインポート	
using System.Windows.Forms;													// フォームライブラリ	
using System.Runtime;														// ガベージコレクション処理用 V1.0.2
using System.Diagnostics;													// ガベージコレクション処理用 V1.0.2
using System.Xml;															// XMLの利用
using System.Threading;														// スレッドの利用

namespace STW_AutoTestData
	{
	/// <summary>========================================================
	/// メインクラス
	/// </summary>
	public partial class MainForm : Form
		{

		/// <summary>=====================================================
		/// フォームを作成します
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MainControl_tab = new System.Windows.Forms.TabControl();
			this.MainControl_Set_tab = new System.Windows.Forms.TabPage();
			this.Debug_Link_grp = new System.Windows.Forms.GroupBox();
			this.RepeatCnt_chk = new System.Windows.Forms.CheckBox();
			this.Debug_AddSetPanel_bt = new System.Windows.Forms.Button();
			this.Debug_Clear_bt = new System.Windows.Forms.Button();
			this.Debug_Clipboard_bt = new System.Windows.Forms.Button();
			this.Debug_Comm_chk = new System.Windows.Forms.CheckBox();
			this.Debug_NoAccess_chk = new System.Windows.Forms.CheckBox();
			this.Debug_RemData_txt = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.Debug_Stop_bt = new System.Windows.Forms.Button();
			this.Debug_Start_bt = new System.Windows.Forms.Button();
			this.Debug_SetPanel_bt = new System.Windows.Forms.Button();
			this.StwLinkSetting_grp = new System.Windows.Forms.GroupBox();
			this.Search_StwVer_lbl = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.Search_StwSerial_lbl = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.Search_ScanNo4_lbl = new System.Windows.Forms.Label();
			this.Search_ScanNo3_lbl = new System.Windows.Forms.Label();
			this.Search_ScanNo2_lbl = new System.Windows.Forms.Label();
			this.Search_ScanNo1_lbl = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.Search_StwName_lbl = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.Connection_grp = new System.Windows.Forms.GroupBox();
			this.BaudRate_lbl = new System.Windows.Forms.Label();
			this.RateConnect_lst = new System.Windows.Forms.ListBox();
			this.Rs232cConnect_rd = new System.Windows.Forms.RadioButton();
			this.UsbConnect_rd = new System.Windows.Forms.RadioButton();
			this.ComPort_lbl = new System.Windows.Forms.Label();
			this.ComPortSearch_bt = new System.Windows.Forms.Button();
			this.ComPort_lst = new System.Windows.Forms.ListBox();
			this.ComPort_Close_bt = new System.Windows.Forms.Button();
			this.ComPort_Open_bt = new System.Windows.Forms.Button();
			this.DataStorageFormat_grp = new System.Windows.Forms.GroupBox();
			this.LotSerial_grp = new System.Windows.Forms.GroupBox();
			this.LotNo_lbl = new System.Windows.Forms.Label();
			this.SrialNo_Top_txt = new System.Windows.Forms.TextBox();
			this.SrialNo_End_txt = new System.Windows.Forms.TextBox();
			this.SrialNo_Mid_lbl = new System.Windows.Forms.Label();
			this.SrialNo_lbl = new System.Windows.Forms.Label();
			this.LotNo_txt = new System.Windows.Forms.TextBox();
			this.EnterKey_Start_chk = new System.Windows.Forms.CheckBox();
			this.SpecifVariable_grp = new System.Windows.Forms.GroupBox();
			this.IncPass_rd = new System.Windows.Forms.RadioButton();
			this.IncTestEnd_rd = new System.Windows.Forms.RadioButton();
			this.Unused_rd = new System.Windows.Forms.RadioButton();
			this.NumDigits_lbl = new System.Windows.Forms.Label();
			this.IncValue_lbl = new System.Windows.Forms.Label();
			this.NumDigits_nud = new System.Windows.Forms.NumericUpDown();
			this.NumValue_lbl = new System.Windows.Forms.Label();
			this.IncValue_nud = new System.Windows.Forms.NumericUpDown();
			this.NumValue_nud = new System.Windows.Forms.NumericUpDown();
			this.EndTest_SerClr_chk = new System.Windows.Forms.CheckBox();
			this.SerialNo_FixChar_lbl = new System.Windows.Forms.Label();
			this.SerialNo_FixChar_nud = new System.Windows.Forms.NumericUpDown();
			this.Info_4_txt = new System.Windows.Forms.TextBox();
			this.Info_3_txt = new System.Windows.Forms.TextBox();
			this.Info_AddData_chk = new System.Windows.Forms.CheckBox();
			this.Info_2_txt = new System.Windows.Forms.TextBox();
			this.Info_1_txt = new System.Windows.Forms.TextBox();
			this.Information_lbl = new System.Windows.Forms.Label();
			this.DataStorageCond_grp = new System.Windows.Forms.GroupBox();
			this.SaveedLineFix_chk = new System.Windows.Forms.CheckBox();
			this.DataUnMeas_txt = new System.Windows.Forms.TextBox();
			this.DataUnMeas_lbl = new System.Windows.Forms.Label();
			this.SaveedTestCond_chk = new System.Windows.Forms.CheckBox();
			this.SaveedSetValue_chk = new System.Windows.Forms.CheckBox();
			this.Dsc_SavePass_rd = new System.Windows.Forms.RadioButton();
			this.Dsc_NotSave_rd = new System.Windows.Forms.RadioButton();
			this.Dsc_SaveAll_rd = new System.Windows.Forms.RadioButton();
			this.DataFileName_grp = new System.Windows.Forms.GroupBox();
			this.Dfn_O_Lot_chk = new System.Windows.Forms.CheckBox();
			this.Dfn_OneFile_rd = new System.Windows.Forms.RadioButton();
			this.Dfn_S_DateTime_chk = new System.Windows.Forms.CheckBox();
			this.Dfn_D_Serial_chk = new System.Windows.Forms.CheckBox();
			this.Dfn_S_Judge_chk = new System.Windows.Forms.CheckBox();
			this.Dfn_D_Judge_chk = new System.Windows.Forms.CheckBox();
			this.FileHeader_txt = new System.Windows.Forms.TextBox();
			this.FileHeader_lbl = new System.Windows.Forms.Label();
			this.Dfn_ExLabel_lbl = new System.Windows.Forms.Label();
			this.Dfn_DateTime_rd = new System.Windows.Forms.RadioButton();
			this.Dfn_Example_lbl = new System.Windows.Forms.Label();
			this.Dfn_Serial_rd = new System.Windows.Forms.RadioButton();
			this.DataFolderFormat_grp = new System.Windows.Forms.GroupBox();
			this.Dff_ExLabel_lbl = new System.Windows.Forms.Label();
			this.Dff_Example_lbl = new System.Windows.Forms.Label();
			this.Dff_None_rd = new System.Windows.Forms.RadioButton();
			this.Dff_Y_M_D_rd = new System.Windows.Forms.RadioButton();
			this.Dff_YM_D_rd = new System.Windows.Forms.RadioButton();
			this.Dff_YMD_rd = new System.Windows.Forms.RadioButton();
			this.Dff_YM_rd = new System.Windows.Forms.RadioButton();
			this.Dff_Y_rd = new System.Windows.Forms.RadioButton();
			this.LanguageSelect_cmb = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SaveFolderName_bt = new System.Windows.Forms.Button();
			this.Set_DefautFileName_bt = new System.Windows.Forms.Button();
			this.SaveFolderName_txt = new System.Windows.Forms.TextBox();
			this.MainControl_Meas_tab = new System.Windows.Forms.TabPage();
			this.Continue_bt = new System.Windows.Forms.Button();
			this.RepeatCnt_lbl = new System.Windows.Forms.Label();
			this.RepeatCnt_nud = new System.Windows.Forms.NumericUpDown();
			this.ResultSerialNum_lbl = new System.Windows.Forms.Label();
			this.Mes_LotNoTxt_lbl = new System.Windows.Forms.Label();
			this.Mes_LotNo_lbl = new System.Windows.Forms.Label();
			this.MeasResultView_chk = new System.Windows.Forms.CheckBox();
			this.FileNameSet_lbl = new System.Windows.Forms.Label();
			this.DataSaveFileName_lbl = new System.Windows.Forms.Label();
			this.ReadPattern_bt = new System.Windows.Forms.Button();
			this.TestPatternName_txt = new System.Windows.Forms.Label();
			this.PatternNum_nud = new System.Windows.Forms.NumericUpDown();
			this.StateBar_pgb = new System.Windows.Forms.ProgressBar();
			this.ClearDisplay_bt = new System.Windows.Forms.Button();
			this.PatternNum_lbl = new System.Windows.Forms.Label();
			this.AutoTestPattern_lbl = new System.Windows.Forms.Label();
			this.ScheduledTime_lbl = new System.Windows.Forms.Label();
			this.PatternNumber_lbl = new System.Windows.Forms.Label();
			this.SrialNoSet_bt = new System.Windows.Forms.Button();
			this.SrialNoAdd_bt = new System.Windows.Forms.Button();
			this.SrialNoDel_bt = new System.Windows.Forms.Button();
			this.MeasJudge_lbl = new System.Windows.Forms.Label();
			this.SrialNo_Fix_txt = new System.Windows.Forms.TextBox();
			this.TestNum_lbl = new System.Windows.Forms.Label();
			this.TestNumber_lbl = new System.Windows.Forms.Label();
			this.ReadResult_bt = new System.Windows.Forms.Button();
			this.StopMeas_bt = new System.Windows.Forms.Button();
			this.StartMeas_bt = new System.Windows.Forms.Button();
			this.MeasResult_dgv = new System.Windows.Forms.DataGridView();
			this.MES_STEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_MMODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_JUDGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_MVOLT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_VUNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_MEAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_MNUIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_MTIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_RT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_SMODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_STIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_SETTING = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_REF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_HIGH = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MES_LOW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TestPattern_dgv = new System.Windows.Forms.DataGridView();
			this.TES_STEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_MODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SETTING = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SUNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_REF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_HIGH = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_LOW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_RUNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_RAMP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_FREQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_ARC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SP4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_UARC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_UPASS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_UFAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_UHOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_UGRD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SCAN_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SCAN_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SCAN_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TES_SCAN_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MeasurementResult_lbl = new System.Windows.Forms.Label();
			this.MainControl_SysInf_tab = new System.Windows.Forms.TabPage();
			this.ComErrClear_bt = new System.Windows.Forms.Button();
			this.TestInfoClear_bt = new System.Windows.Forms.Button();
			this.CommunicationError_lbl = new System.Windows.Forms.Label();
			this.ComErrData_lst = new System.Windows.Forms.ListBox();
			this.TestInformation_lbl = new System.Windows.Forms.Label();
			this.TestInfoData_lst = new System.Windows.Forms.ListBox();
			this.label32 = new System.Windows.Forms.Label();
			this.EndApplication_bt = new System.Windows.Forms.Button();
			this.Debug_View_chk = new System.Windows.Forms.CheckBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.MainControl_tab.SuspendLayout();
			this.MainControl_Set_tab.SuspendLayout();
			this.Debug_Link_grp.SuspendLayout();
			this.StwLinkSetting_grp.SuspendLayout();
			this.Connection_grp.SuspendLayout();
			this.DataStorageFormat_grp.SuspendLayout();
			this.LotSerial_grp.SuspendLayout();
			this.SpecifVariable_grp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NumDigits_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IncValue_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumValue_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SerialNo_FixChar_nud)).BeginInit();
			this.DataStorageCond_grp.SuspendLayout();
			this.DataFileName_grp.SuspendLayout();
			this.DataFolderFormat_grp.SuspendLayout();
			this.MainControl_Meas_tab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RepeatCnt_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PatternNum_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MeasResult_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TestPattern_dgv)).BeginInit();
			this.MainControl_SysInf_tab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// MainControl_tab
			// 
			this.MainControl_tab.Controls.Add(this.MainControl_Set_tab);
			this.MainControl_tab.Controls.Add(this.MainControl_Meas_tab);
			this.MainControl_tab.Controls.Add(this.MainControl_SysInf_tab);
			this.MainControl_tab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MainControl_tab.ItemSize = new System.Drawing.Size(370, 18);
			this.MainControl_tab.Location = new System.Drawing.Point(5, 34);
			this.MainControl_tab.Name = "MainControl_tab";
			this.MainControl_tab.Padding = new System.Drawing.Point(3, 3);
			this.MainControl_tab.SelectedIndex = 0;
			this.MainControl_tab.Size = new System.Drawing.Size(1188, 624);
			this.MainControl_tab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.MainControl_tab.TabIndex = 0;
			// 
			// MainControl_Set_tab
			// 
			this.MainControl_Set_tab.BackColor = System.Drawing.Color.Transparent;
			this.MainControl_Set_tab.Controls.Add(this.Debug_Link_grp);
			this.MainControl_Set_tab.Controls.Add(this.StwLinkSetting_grp);
			this.MainControl_Set_tab.Controls.Add(this.Connection_grp);
			this.MainControl_Set_tab.Controls.Add(this.DataStorageFormat_grp);
			this.MainControl_Set_tab.Location = new System.Drawing.Point(4, 22);
			this.MainControl_Set_tab.Name = "MainControl_Set_tab";
			this.MainControl_Set_tab.Padding = new System.Windows.Forms.Padding(3);
			this.MainControl_Set_tab.Size = new System.Drawing.Size(1180, 598);
			this.MainControl_Set_tab.TabIndex = 0;
			this.MainControl_Set_tab.Text = "Setting";
			// 
			// Debug_Link_grp
			// 
			this.Debug_Link_grp.Controls.Add(this.RepeatCnt_chk);
			this.Debug_Link_grp.Controls.Add(this.Debug_AddSetPanel_bt);
			this.Debug_Link_grp.Controls.Add(this.Debug_Clear_bt);
			this.Debug_Link_grp.Controls.Add(this.Debug_Clipboard_bt);
			this.Debug_Link_grp.Controls.Add(this.Debug_Comm_chk);
			this.Debug_Link_grp.Controls.Add(this.Debug_NoAccess_chk);
			this.Debug_Link_grp.Controls.Add(this.Debug_RemData_txt);
			this.Debug_Link_grp.Controls.Add(this.button1);
			this.Debug_Link_grp.Controls.Add(this.Debug_Stop_bt);
			this.Debug_Link_grp.Controls.Add(this.Debug_Start_bt);
			this.Debug_Link_grp.Controls.Add(this.Debug_SetPanel_bt);
			this.Debug_Link_grp.ForeColor = System.Drawing.Color.Red;
			this.Debug_Link_grp.Location = new System.Drawing.Point(10, 381);
			this.Debug_Link_grp.Name = "Debug_Link_grp";
			this.Debug_Link_grp.Size = new System.Drawing.Size(437, 205);
			this.Debug_Link_grp.TabIndex = 3;
			this.Debug_Link_grp.TabStop = false;
			this.Debug_Link_grp.Text = "Debug";
			this.Debug_Link_grp.Visible = false;
			// 
			// RepeatCnt_chk
			// 
			this.RepeatCnt_chk.AutoSize = true;
			this.RepeatCnt_chk.ForeColor = System.Drawing.Color.Blue;
			this.RepeatCnt_chk.Location = new System.Drawing.Point(170, 54);
			this.RepeatCnt_chk.Name = "RepeatCnt_chk";
			this.RepeatCnt_chk.Size = new System.Drawing.Size(87, 16);
			this.RepeatCnt_chk.TabIndex = 10;
			this.RepeatCnt_chk.Text = "Repeat Test";
			this.RepeatCnt_chk.UseVisualStyleBackColor = true;
			this.RepeatCnt_chk.CheckedChanged += new System.EventHandler(this.RepeatCnt_chk_CheckedChanged);
			// 
			// Debug_AddSetPanel_bt
			// 
			this.Debug_AddSetPanel_bt.Location = new System.Drawing.Point(103, 20);
			this.Debug_AddSetPanel_bt.Name = "Debug_AddSetPanel_bt";
			this.Debug_AddSetPanel_bt.Size = new System.Drawing.Size(33, 26);
			this.Debug_AddSetPanel_bt.TabIndex = 1;
			this.Debug_AddSetPanel_bt.Text = "+On";
			this.Debug_AddSetPanel_bt.UseVisualStyleBackColor = true;
			this.Debug_AddSetPanel_bt.Click += new System.EventHandler(this.Debug_AddSetPanel_bt_Click);
			// 
			// Debug_Clear_bt
			// 
			this.Debug_Clear_bt.ForeColor = System.Drawing.Color.Maroon;
			this.Debug_Clear_bt.Location = new System.Drawing.Point(361, 52);
			this.Debug_Clear_bt.Name = "Debug_Clear_bt";
			this.Debug_Clear_bt.Size = new System.Drawing.Size(36, 26);
			this.Debug_Clear_bt.TabIndex = 8;
			this.Debug_Clear_bt.Text = "CLR";
			this.Debug_Clear_bt.UseVisualStyleBackColor = true;
			this.Debug_Clear_bt.Click += new System.EventHandler(this.Debug_Clear_bt_Click);
			// 
			// Debug_Clipboard_bt
			// 
			this.Debug_Clipboard_bt.ForeColor = System.Drawing.Color.Maroon;
			this.Debug_Clipboard_bt.Location = new System.Drawing.Point(280, 52);
			this.Debug_Clipboard_bt.Name = "Debug_Clipboard_bt";
			this.Debug_Clipboard_bt.Size = new System.Drawing.Size(71, 26);
			this.Debug_Clipboard_bt.TabIndex = 7;
			this.Debug_Clipboard_bt.Text = "Clipboard";
			this.Debug_Clipboard_bt.UseVisualStyleBackColor = true;
			this.Debug_Clipboard_bt.Click += new System.EventHandler(this.Debug_Clipboard_bt_Click);
			// 
			// Debug_Comm_chk
			// 
			this.Debug_Comm_chk.AutoSize = true;
			this.Debug_Comm_chk.ForeColor = System.Drawing.Color.Maroon;
			this.Debug_Comm_chk.Location = new System.Drawing.Point(26, 72);
			this.Debug_Comm_chk.Name = "Debug_Comm_chk";
			this.Debug_Comm_chk.Size = new System.Drawing.Size(92, 16);
			this.Debug_Comm_chk.TabIndex = 6;
			this.Debug_Comm_chk.Text = "Comm Debug";
			this.Debug_Comm_chk.UseVisualStyleBackColor = true;
			// 
			// Debug_NoAccess_chk
			// 
			this.Debug_NoAccess_chk.AutoSize = true;
			this.Debug_NoAccess_chk.ForeColor = System.Drawing.Color.Maroon;
			this.Debug_NoAccess_chk.Location = new System.Drawing.Point(26, 50);
			this.Debug_NoAccess_chk.Name = "Debug_NoAccess_chk";
			this.Debug_NoAccess_chk.Size = new System.Drawing.Size(80, 16);
			this.Debug_NoAccess_chk.TabIndex = 5;
			this.Debug_NoAccess_chk.Text = "No Access";
			this.Debug_NoAccess_chk.UseVisualStyleBackColor = true;
			// 
			// Debug_RemData_txt
			// 
			this.Debug_RemData_txt.Location = new System.Drawing.Point(23, 94);
			this.Debug_RemData_txt.Multiline = true;
			this.Debug_RemData_txt.Name = "Debug_RemData_txt";
			this.Debug_RemData_txt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.Debug_RemData_txt.Size = new System.Drawing.Size(374, 100);
			this.Debug_RemData_txt.TabIndex = 9;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(355, 18);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(56, 26);
			this.button1.TabIndex = 4;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Debug_Stop_bt
			// 
			this.Debug_Stop_bt.ForeColor = System.Drawing.Color.Red;
			this.Debug_Stop_bt.Location = new System.Drawing.Point(275, 18);
			this.Debug_Stop_bt.Name = "Debug_Stop_bt";
			this.Debug_Stop_bt.Size = new System.Drawing.Size(69, 26);
			this.Debug_Stop_bt.TabIndex = 3;
			this.Debug_Stop_bt.Text = "Stop Bt";
			this.Debug_Stop_bt.UseVisualStyleBackColor = true;
			this.Debug_Stop_bt.Click += new System.EventHandler(this.Debug_Stop_bt_Click);
			// 
			// Debug_Start_bt
			// 
			this.Debug_Start_bt.ForeColor = System.Drawing.Color.Green;
			this.Debug_Start_bt.Location = new System.Drawing.Point(186, 18);
			this.Debug_Start_bt.Name = "Debug_Start_bt";
			this.Debug_Start_bt.Size = new System.Drawing.Size(71, 26);
			this.Debug_Start_bt.TabIndex = 2;
			this.Debug_Start_bt.Text = "Start Bt";
			this.Debug_Start_bt.UseVisualStyleBackColor = true;
			this.Debug_Start_bt.Click += new System.EventHandler(this.Debug_Start_bt_Click);
			// 
			// Debug_SetPanel_bt
			// 
			this.Debug_SetPanel_bt.ForeColor = System.Drawing.Color.Red;
			this.Debug_SetPanel_bt.Location = new System.Drawing.Point(23, 20);
			this.Debug_SetPanel_bt.Name = "Debug_SetPanel_bt";
			this.Debug_SetPanel_bt.Size = new System.Drawing.Size(71, 26);
			this.Debug_SetPanel_bt.TabIndex = 0;
			this.Debug_SetPanel_bt.Text = "Deb Panel";
			this.Debug_SetPanel_bt.UseVisualStyleBackColor = true;
			this.Debug_SetPanel_bt.Click += new System.EventHandler(this.Debug_SetPanel_bt_Click);
			// 
			// StwLinkSetting_grp
			// 
			this.StwLinkSetting_grp.Controls.Add(this.Search_StwVer_lbl);
			this.StwLinkSetting_grp.Controls.Add(this.label53);
			this.StwLinkSetting_grp.Controls.Add(this.Search_StwSerial_lbl);
			this.StwLinkSetting_grp.Controls.Add(this.label51);
			this.StwLinkSetting_grp.Controls.Add(this.Search_ScanNo4_lbl);
			this.StwLinkSetting_grp.Controls.Add(this.Search_ScanNo3_lbl);
			this.StwLinkSetting_grp.Controls.Add(this.Search_ScanNo2_lbl);
			this.StwLinkSetting_grp.Controls.Add(this.Search_ScanNo1_lbl);
			this.StwLinkSetting_grp.Controls.Add(this.label44);
			this.StwLinkSetting_grp.Controls.Add(this.label47);
			this.StwLinkSetting_grp.Controls.Add(this.label48);
			this.StwLinkSetting_grp.Controls.Add(this.label49);
			this.StwLinkSetting_grp.Controls.Add(this.Search_StwName_lbl);
			this.StwLinkSetting_grp.Controls.Add(this.label43);
			this.StwLinkSetting_grp.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.StwLinkSetting_grp.ForeColor = System.Drawing.Color.Blue;
			this.StwLinkSetting_grp.Location = new System.Drawing.Point(10, 243);
			this.StwLinkSetting_grp.Name = "StwLinkSetting_grp";
			this.StwLinkSetting_grp.Size = new System.Drawing.Size(437, 132);
			this.StwLinkSetting_grp.TabIndex = 1;
			this.StwLinkSetting_grp.TabStop = false;
			this.StwLinkSetting_grp.Text = "Connected device";
			// 
			// Search_StwVer_lbl
			// 
			this.Search_StwVer_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Search_StwVer_lbl.ForeColor = System.Drawing.Color.Green;
			this.Search_StwVer_lbl.Location = new System.Drawing.Point(81, 106);
			this.Search_StwVer_lbl.Name = "Search_StwVer_lbl";
			this.Search_StwVer_lbl.Size = new System.Drawing.Size(138, 18);
			this.Search_StwVer_lbl.TabIndex = 5;
			this.Search_StwVer_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label53
			// 
			this.label53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label53.ForeColor = System.Drawing.Color.Blue;
			this.label53.Location = new System.Drawing.Point(16, 106);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(57, 18);
			this.label53.TabIndex = 4;
			this.label53.Text = "ROM";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Search_StwSerial_lbl
			// 
			this.Search_StwSerial_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Search_StwSerial_lbl.ForeColor = System.Drawing.Color.Green;
			this.Search_StwSerial_lbl.Location = new System.Drawing.Point(81, 67);
			this.Search_StwSerial_lbl.Name = "Search_StwSerial_lbl";
			this.Search_StwSerial_lbl.Size = new System.Drawing.Size(138, 18);
			this.Search_StwSerial_lbl.TabIndex = 3;
			this.Search_StwSerial_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label51
			// 
			this.label51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label51.ForeColor = System.Drawing.Color.Blue;
			this.label51.Location = new System.Drawing.Point(16, 67);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(57, 18);
			this.label51.TabIndex = 2;
			this.label51.Text = "Serial";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Search_ScanNo4_lbl
			// 
			this.Search_ScanNo4_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Search_ScanNo4_lbl.ForeColor = System.Drawing.Color.Green;
			this.Search_ScanNo4_lbl.Location = new System.Drawing.Point(340, 106);
			this.Search_ScanNo4_lbl.Name = "Search_ScanNo4_lbl";
			this.Search_ScanNo4_lbl.Size = new System.Drawing.Size(81, 18);
			this.Search_ScanNo4_lbl.TabIndex = 98;
			this.Search_ScanNo4_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Search_ScanNo3_lbl
			// 
			this.Search_ScanNo3_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Search_ScanNo3_lbl.ForeColor = System.Drawing.Color.Green;
			this.Search_ScanNo3_lbl.Location = new System.Drawing.Point(340, 80);
			this.Search_ScanNo3_lbl.Name = "Search_ScanNo3_lbl";
			this.Search_ScanNo3_lbl.Size = new System.Drawing.Size(81, 18);
			this.Search_ScanNo3_lbl.TabIndex = 97;
			this.Search_ScanNo3_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Search_ScanNo2_lbl
			// 
			this.Search_ScanNo2_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Search_ScanNo2_lbl.ForeColor = System.Drawing.Color.Green;
			this.Search_ScanNo2_lbl.Location = new System.Drawing.Point(340, 54);
			this.Search_ScanNo2_lbl.Name = "Search_ScanNo2_lbl";
			this.Search_ScanNo2_lbl.Size = new System.Drawing.Size(81, 18);
			this.Search_ScanNo2_lbl.TabIndex = 96;
			this.Search_ScanNo2_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Search_ScanNo1_lbl
			// 
			this.Search_ScanNo1_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Search_ScanNo1_lbl.ForeColor = System.Drawing.Color.Green;
			this.Search_ScanNo1_lbl.Location = new System.Drawing.Point(340, 28);
			this.Search_ScanNo1_lbl.Name = "Search_ScanNo1_lbl";
			this.Search_ScanNo1_lbl.Size = new System.Drawing.Size(81, 18);
			this.Search_ScanNo1_lbl.TabIndex = 95;
			this.Search_ScanNo1_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label44
			// 
			this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label44.ForeColor = System.Drawing.Color.Blue;
			this.label44.Location = new System.Drawing.Point(275, 28);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(57, 18);
			this.label44.TabIndex = 91;
			this.label44.Text = "Scan-1";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label47
			// 
			this.label47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label47.ForeColor = System.Drawing.Color.Blue;
			this.label47.Location = new System.Drawing.Point(275, 54);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(57, 18);
			this.label47.TabIndex = 92;
			this.label47.Text = "Scan-2";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label48
			// 
			this.label48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label48.ForeColor = System.Drawing.Color.Blue;
			this.label48.Location = new System.Drawing.Point(275, 106);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(57, 18);
			this.label48.TabIndex = 93;
			this.label48.Text = "Scan-4";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label49
			// 
			this.label49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label49.ForeColor = System.Drawing.Color.Blue;
			this.label49.Location = new System.Drawing.Point(275, 80);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(57, 18);
			this.label49.TabIndex = 94;
			this.label49.Text = "Scan-3";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Search_StwName_lbl
			// 
			this.Search_StwName_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Search_StwName_lbl.ForeColor = System.Drawing.Color.Green;
			this.Search_StwName_lbl.Location = new System.Drawing.Point(81, 28);
			this.Search_StwName_lbl.Name = "Search_StwName_lbl";
			this.Search_StwName_lbl.Size = new System.Drawing.Size(138, 18);
			this.Search_StwName_lbl.TabIndex = 1;
			this.Search_StwName_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label43
			// 
			this.label43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label43.ForeColor = System.Drawing.Color.Blue;
			this.label43.Location = new System.Drawing.Point(16, 28);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(57, 18);
			this.label43.TabIndex = 0;
			this.label43.Text = "Model";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Connection_grp
			// 
			this.Connection_grp.Controls.Add(this.BaudRate_lbl);
			this.Connection_grp.Controls.Add(this.RateConnect_lst);
			this.Connection_grp.Controls.Add(this.Rs232cConnect_rd);
			this.Connection_grp.Controls.Add(this.UsbConnect_rd);
			this.Connection_grp.Controls.Add(this.ComPort_lbl);
			this.Connection_grp.Controls.Add(this.ComPortSearch_bt);
			this.Connection_grp.Controls.Add(this.ComPort_lst);
			this.Connection_grp.Controls.Add(this.ComPort_Close_bt);
			this.Connection_grp.Controls.Add(this.ComPort_Open_bt);
			this.Connection_grp.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Connection_grp.ForeColor = System.Drawing.Color.Blue;
			this.Connection_grp.Location = new System.Drawing.Point(10, 12);
			this.Connection_grp.Name = "Connection_grp";
			this.Connection_grp.Size = new System.Drawing.Size(437, 223);
			this.Connection_grp.TabIndex = 0;
			this.Connection_grp.TabStop = false;
			this.Connection_grp.Text = "Connection";
			// 
			// BaudRate_lbl
			// 
			this.BaudRate_lbl.ForeColor = System.Drawing.Color.Blue;
			this.BaudRate_lbl.Location = new System.Drawing.Point(229, 127);
			this.BaudRate_lbl.Name = "BaudRate_lbl";
			this.BaudRate_lbl.Size = new System.Drawing.Size(70, 19);
			this.BaudRate_lbl.TabIndex = 102;
			this.BaudRate_lbl.Text = "Baud rate";
			this.BaudRate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// RateConnect_lst
			// 
			this.RateConnect_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.RateConnect_lst.FormattingEnabled = true;
			this.RateConnect_lst.Items.AddRange(new object[] {
			"115200",
			" 57600",
			" 38400",
			" 19200",
			"  9600"});
			this.RateConnect_lst.Location = new System.Drawing.Point(229, 148);
			this.RateConnect_lst.Name = "RateConnect_lst";
			this.RateConnect_lst.Size = new System.Drawing.Size(75, 69);
			this.RateConnect_lst.TabIndex = 4;
			// 
			// Rs232cConnect_rd
			// 
			this.Rs232cConnect_rd.AutoSize = true;
			this.Rs232cConnect_rd.Location = new System.Drawing.Point(115, 176);
			this.Rs232cConnect_rd.Name = "Rs232cConnect_rd";
			this.Rs232cConnect_rd.Size = new System.Drawing.Size(78, 17);
			this.Rs232cConnect_rd.TabIndex = 3;
			this.Rs232cConnect_rd.Text = "RS-232C";
			this.Rs232cConnect_rd.UseVisualStyleBackColor = true;
			this.Rs232cConnect_rd.Click += new System.EventHandler(this.ConnectType_rd_Click);
			// 
			// UsbConnect_rd
			// 
			this.UsbConnect_rd.AutoSize = true;
			this.UsbConnect_rd.Checked = true;
			this.UsbConnect_rd.Location = new System.Drawing.Point(115, 149);
			this.UsbConnect_rd.Name = "UsbConnect_rd";
			this.UsbConnect_rd.Size = new System.Drawing.Size(49, 17);
			this.UsbConnect_rd.TabIndex = 2;
			this.UsbConnect_rd.TabStop = true;
			this.UsbConnect_rd.Text = "USB";
			this.UsbConnect_rd.UseVisualStyleBackColor = true;
			this.UsbConnect_rd.Click += new System.EventHandler(this.ConnectType_rd_Click);
			// 
			// ComPort_lbl
			// 
			this.ComPort_lbl.ForeColor = System.Drawing.Color.Blue;
			this.ComPort_lbl.Location = new System.Drawing.Point(103, 14);
			this.ComPort_lbl.Name = "ComPort_lbl";
			this.ComPort_lbl.Size = new System.Drawing.Size(70, 19);
			this.ComPort_lbl.TabIndex = 73;
			this.ComPort_lbl.Text = "COM port";
			this.ComPort_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ComPortSearch_bt
			// 
			this.ComPortSearch_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ComPortSearch_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ComPortSearch_bt.Location = new System.Drawing.Point(16, 35);
			this.ComPortSearch_bt.Name = "ComPortSearch_bt";
			this.ComPortSearch_bt.Size = new System.Drawing.Size(81, 30);
			this.ComPortSearch_bt.TabIndex = 0;
			this.ComPortSearch_bt.Text = "Search";
			this.ComPortSearch_bt.UseVisualStyleBackColor = true;
			this.ComPortSearch_bt.Click += new System.EventHandler(this.ComPortSearch_bt_Click);
			// 
			// ComPort_lst
			// 
			this.ComPort_lst.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ComPort_lst.FormattingEnabled = true;
			this.ComPort_lst.Location = new System.Drawing.Point(103, 35);
			this.ComPort_lst.Name = "ComPort_lst";
			this.ComPort_lst.Size = new System.Drawing.Size(318, 82);
			this.ComPort_lst.Sorted = true;
			this.ComPort_lst.TabIndex = 1;
			this.ComPort_lst.SelectedIndexChanged += new System.EventHandler(this.ComPort_lst_SelectedIndexChanged);
			// 
			// ComPort_Close_bt
			// 
			this.ComPort_Close_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ComPort_Close_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ComPort_Close_bt.Location = new System.Drawing.Point(340, 187);
			this.ComPort_Close_bt.Name = "ComPort_Close_bt";
			this.ComPort_Close_bt.Size = new System.Drawing.Size(81, 30);
			this.ComPort_Close_bt.TabIndex = 6;
			this.ComPort_Close_bt.Text = "Close";
			this.ComPort_Close_bt.UseVisualStyleBackColor = true;
			this.ComPort_Close_bt.Click += new System.EventHandler(this.ComPort_Close_bt_Click);
			// 
			// ComPort_Open_bt
			// 
			this.ComPort_Open_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ComPort_Open_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ComPort_Open_bt.Location = new System.Drawing.Point(340, 142);
			this.ComPort_Open_bt.Name = "ComPort_Open_bt";
			this.ComPort_Open_bt.Size = new System.Drawing.Size(81, 30);
			this.ComPort_Open_bt.TabIndex = 5;
			this.ComPort_Open_bt.Text = "Open";
			this.ComPort_Open_bt.UseVisualStyleBackColor = true;
			this.ComPort_Open_bt.Click += new System.EventHandler(this.ComPort_Open_bt_Click);
			// 
			// DataStorageFormat_grp
			// 
			this.DataStorageFormat_grp.Controls.Add(this.LotSerial_grp);
			this.DataStorageFormat_grp.Controls.Add(this.Info_4_txt);
			this.DataStorageFormat_grp.Controls.Add(this.Info_3_txt);
			this.DataStorageFormat_grp.Controls.Add(this.Info_AddData_chk);
			this.DataStorageFormat_grp.Controls.Add(this.Info_2_txt);
			this.DataStorageFormat_grp.Controls.Add(this.Info_1_txt);
			this.DataStorageFormat_grp.Controls.Add(this.Information_lbl);
			this.DataStorageFormat_grp.Controls.Add(this.DataStorageCond_grp);
			this.DataStorageFormat_grp.Controls.Add(this.DataFileName_grp);
			this.DataStorageFormat_grp.Controls.Add(this.DataFolderFormat_grp);
			this.DataStorageFormat_grp.Controls.Add(this.LanguageSelect_cmb);
			this.DataStorageFormat_grp.Controls.Add(this.label2);
			this.DataStorageFormat_grp.Controls.Add(this.SaveFolderName_bt);
			this.DataStorageFormat_grp.Controls.Add(this.Set_DefautFileName_bt);
			this.DataStorageFormat_grp.Controls.Add(this.SaveFolderName_txt);
			this.DataStorageFormat_grp.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DataStorageFormat_grp.ForeColor = System.Drawing.Color.Blue;
			this.DataStorageFormat_grp.Location = new System.Drawing.Point(459, 12);
			this.DataStorageFormat_grp.Name = "DataStorageFormat_grp";
			this.DataStorageFormat_grp.Size = new System.Drawing.Size(715, 570);
			this.DataStorageFormat_grp.TabIndex = 2;
			this.DataStorageFormat_grp.TabStop = false;
			this.DataStorageFormat_grp.Text = "Data storage format";
			// 
			// LotSerial_grp
			// 
			this.LotSerial_grp.Controls.Add(this.LotNo_lbl);
			this.LotSerial_grp.Controls.Add(this.SrialNo_Top_txt);
			this.LotSerial_grp.Controls.Add(this.SrialNo_End_txt);
			this.LotSerial_grp.Controls.Add(this.SrialNo_Mid_lbl);
			this.LotSerial_grp.Controls.Add(this.SrialNo_lbl);
			this.LotSerial_grp.Controls.Add(this.LotNo_txt);
			this.LotSerial_grp.Controls.Add(this.EnterKey_Start_chk);
			this.LotSerial_grp.Controls.Add(this.SpecifVariable_grp);
			this.LotSerial_grp.Controls.Add(this.EndTest_SerClr_chk);
			this.LotSerial_grp.Controls.Add(this.SerialNo_FixChar_lbl);
			this.LotSerial_grp.Controls.Add(this.SerialNo_FixChar_nud);
			this.LotSerial_grp.ForeColor = System.Drawing.Color.Blue;
			this.LotSerial_grp.Location = new System.Drawing.Point(15, 337);
			this.LotSerial_grp.Name = "LotSerial_grp";
			this.LotSerial_grp.Size = new System.Drawing.Size(692, 165);
			this.LotSerial_grp.TabIndex = 7;
			this.LotSerial_grp.TabStop = false;
			this.LotSerial_grp.Text = "Lot / Serial";
			// 
			// LotNo_lbl
			// 
			this.LotNo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LotNo_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LotNo_lbl.ForeColor = System.Drawing.Color.Blue;
			this.LotNo_lbl.Location = new System.Drawing.Point(15, 24);
			this.LotNo_lbl.Name = "LotNo_lbl";
			this.LotNo_lbl.Size = new System.Drawing.Size(89, 20);
			this.LotNo_lbl.TabIndex = 0;
			this.LotNo_lbl.Text = "Lot No.";
			this.LotNo_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SrialNo_Top_txt
			// 
			this.SrialNo_Top_txt.Location = new System.Drawing.Point(108, 57);
			this.SrialNo_Top_txt.Name = "SrialNo_Top_txt";
			this.SrialNo_Top_txt.Size = new System.Drawing.Size(100, 20);
			this.SrialNo_Top_txt.TabIndex = 3;
			this.SrialNo_Top_txt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextChange_KeyUp);
			// 
			// SrialNo_End_txt
			// 
			this.SrialNo_End_txt.Location = new System.Drawing.Point(269, 57);
			this.SrialNo_End_txt.Name = "SrialNo_End_txt";
			this.SrialNo_End_txt.Size = new System.Drawing.Size(50, 20);
			this.SrialNo_End_txt.TabIndex = 5;
			this.SrialNo_End_txt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextChange_KeyUp);
			// 
			// SrialNo_Mid_lbl
			// 
			this.SrialNo_Mid_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.SrialNo_Mid_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SrialNo_Mid_lbl.ForeColor = System.Drawing.Color.Red;
			this.SrialNo_Mid_lbl.Location = new System.Drawing.Point(211, 57);
			this.SrialNo_Mid_lbl.Name = "SrialNo_Mid_lbl";
			this.SrialNo_Mid_lbl.Size = new System.Drawing.Size(55, 20);
			this.SrialNo_Mid_lbl.TabIndex = 4;
			this.SrialNo_Mid_lbl.Text = "******";
			this.SrialNo_Mid_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SrialNo_lbl
			// 
			this.SrialNo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SrialNo_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SrialNo_lbl.ForeColor = System.Drawing.Color.Blue;
			this.SrialNo_lbl.Location = new System.Drawing.Point(15, 57);
			this.SrialNo_lbl.Name = "SrialNo_lbl";
			this.SrialNo_lbl.Size = new System.Drawing.Size(89, 20);
			this.SrialNo_lbl.TabIndex = 2;
			this.SrialNo_lbl.Text = "Srial No.";
			this.SrialNo_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LotNo_txt
			// 
			this.LotNo_txt.Location = new System.Drawing.Point(108, 24);
			this.LotNo_txt.Name = "LotNo_txt";
			this.LotNo_txt.Size = new System.Drawing.Size(128, 20);
			this.LotNo_txt.TabIndex = 1;
			this.LotNo_txt.TextChanged += new System.EventHandler(this.LotNo_txt_TextChanged);
			this.LotNo_txt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextChange_KeyUp);
			// 
			// EnterKey_Start_chk
			// 
			this.EnterKey_Start_chk.AutoSize = true;
			this.EnterKey_Start_chk.Location = new System.Drawing.Point(42, 142);
			this.EnterKey_Start_chk.Name = "EnterKey_Start_chk";
			this.EnterKey_Start_chk.Size = new System.Drawing.Size(420, 17);
			this.EnterKey_Start_chk.TabIndex = 10;
			this.EnterKey_Start_chk.Text = "Start the test in the Enter key at the time of the serial number input.";
			this.EnterKey_Start_chk.UseVisualStyleBackColor = true;
			// 
			// SpecifVariable_grp
			// 
			this.SpecifVariable_grp.Controls.Add(this.IncPass_rd);
			this.SpecifVariable_grp.Controls.Add(this.IncTestEnd_rd);
			this.SpecifVariable_grp.Controls.Add(this.Unused_rd);
			this.SpecifVariable_grp.Controls.Add(this.NumDigits_lbl);
			this.SpecifVariable_grp.Controls.Add(this.IncValue_lbl);
			this.SpecifVariable_grp.Controls.Add(this.NumDigits_nud);
			this.SpecifVariable_grp.Controls.Add(this.NumValue_lbl);
			this.SpecifVariable_grp.Controls.Add(this.IncValue_nud);
			this.SpecifVariable_grp.Controls.Add(this.NumValue_nud);
			this.SpecifVariable_grp.ForeColor = System.Drawing.Color.Blue;
			this.SpecifVariable_grp.Location = new System.Drawing.Point(325, 13);
			this.SpecifVariable_grp.Name = "SpecifVariable_grp";
			this.SpecifVariable_grp.Size = new System.Drawing.Size(360, 100);
			this.SpecifVariable_grp.TabIndex = 8;
			this.SpecifVariable_grp.TabStop = false;
			this.SpecifVariable_grp.Text = "Specifying a variable value";
			// 
			// IncPass_rd
			// 
			this.IncPass_rd.AutoSize = true;
			this.IncPass_rd.Location = new System.Drawing.Point(204, 71);
			this.IncPass_rd.Name = "IncPass_rd";
			this.IncPass_rd.Size = new System.Drawing.Size(128, 17);
			this.IncPass_rd.TabIndex = 8;
			this.IncPass_rd.Text = "Increase by PASS.";
			this.IncPass_rd.UseVisualStyleBackColor = true;
			this.IncPass_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// IncTestEnd_rd
			// 
			this.IncTestEnd_rd.AutoSize = true;
			this.IncTestEnd_rd.Location = new System.Drawing.Point(204, 47);
			this.IncTestEnd_rd.Name = "IncTestEnd_rd";
			this.IncTestEnd_rd.Size = new System.Drawing.Size(143, 17);
			this.IncTestEnd_rd.TabIndex = 5;
			this.IncTestEnd_rd.Text = "Increase by test end.";
			this.IncTestEnd_rd.UseVisualStyleBackColor = true;
			this.IncTestEnd_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Unused_rd
			// 
			this.Unused_rd.AutoSize = true;
			this.Unused_rd.Checked = true;
			this.Unused_rd.Location = new System.Drawing.Point(204, 23);
			this.Unused_rd.Name = "Unused_rd";
			this.Unused_rd.Size = new System.Drawing.Size(66, 17);
			this.Unused_rd.TabIndex = 2;
			this.Unused_rd.TabStop = true;
			this.Unused_rd.Text = "Unused";
			this.Unused_rd.UseVisualStyleBackColor = true;
			this.Unused_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// NumDigits_lbl
			// 
			this.NumDigits_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NumDigits_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.NumDigits_lbl.ForeColor = System.Drawing.Color.Blue;
			this.NumDigits_lbl.Location = new System.Drawing.Point(14, 21);
			this.NumDigits_lbl.Name = "NumDigits_lbl";
			this.NumDigits_lbl.Size = new System.Drawing.Size(99, 20);
			this.NumDigits_lbl.TabIndex = 0;
			this.NumDigits_lbl.Text = "Number digits";
			this.NumDigits_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IncValue_lbl
			// 
			this.IncValue_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IncValue_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IncValue_lbl.ForeColor = System.Drawing.Color.Blue;
			this.IncValue_lbl.Location = new System.Drawing.Point(14, 69);
			this.IncValue_lbl.Name = "IncValue_lbl";
			this.IncValue_lbl.Size = new System.Drawing.Size(99, 20);
			this.IncValue_lbl.TabIndex = 6;
			this.IncValue_lbl.Text = "Increase value";
			this.IncValue_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NumDigits_nud
			// 
			this.NumDigits_nud.ForeColor = System.Drawing.Color.Red;
			this.NumDigits_nud.Location = new System.Drawing.Point(121, 21);
			this.NumDigits_nud.Maximum = new decimal(new int[] {
			6,
			0,
			0,
			0});
			this.NumDigits_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.NumDigits_nud.Name = "NumDigits_nud";
			this.NumDigits_nud.Size = new System.Drawing.Size(52, 20);
			this.NumDigits_nud.TabIndex = 1;
			this.NumDigits_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NumDigits_nud.Value = new decimal(new int[] {
			6,
			0,
			0,
			0});
			this.NumDigits_nud.Click += new System.EventHandler(this.SpecifyingChange);
			this.NumDigits_nud.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextChange_KeyUp);
			// 
			// NumValue_lbl
			// 
			this.NumValue_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NumValue_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.NumValue_lbl.ForeColor = System.Drawing.Color.Blue;
			this.NumValue_lbl.Location = new System.Drawing.Point(14, 45);
			this.NumValue_lbl.Name = "NumValue_lbl";
			this.NumValue_lbl.Size = new System.Drawing.Size(99, 20);
			this.NumValue_lbl.TabIndex = 3;
			this.NumValue_lbl.Text = "Numeric value";
			this.NumValue_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IncValue_nud
			// 
			this.IncValue_nud.Location = new System.Drawing.Point(121, 69);
			this.IncValue_nud.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.IncValue_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.IncValue_nud.Name = "IncValue_nud";
			this.IncValue_nud.Size = new System.Drawing.Size(70, 20);
			this.IncValue_nud.TabIndex = 7;
			this.IncValue_nud.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// NumValue_nud
			// 
			this.NumValue_nud.Location = new System.Drawing.Point(121, 45);
			this.NumValue_nud.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.NumValue_nud.Name = "NumValue_nud";
			this.NumValue_nud.Size = new System.Drawing.Size(70, 20);
			this.NumValue_nud.TabIndex = 4;
			// 
			// EndTest_SerClr_chk
			// 
			this.EndTest_SerClr_chk.AutoSize = true;
			this.EndTest_SerClr_chk.Location = new System.Drawing.Point(42, 119);
			this.EndTest_SerClr_chk.Name = "EndTest_SerClr_chk";
			this.EndTest_SerClr_chk.Size = new System.Drawing.Size(291, 17);
			this.EndTest_SerClr_chk.TabIndex = 9;
			this.EndTest_SerClr_chk.Text = "The end of the test to clear the serial number.";
			this.EndTest_SerClr_chk.UseVisualStyleBackColor = true;
			this.EndTest_SerClr_chk.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// SerialNo_FixChar_lbl
			// 
			this.SerialNo_FixChar_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SerialNo_FixChar_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SerialNo_FixChar_lbl.ForeColor = System.Drawing.Color.Blue;
			this.SerialNo_FixChar_lbl.Location = new System.Drawing.Point(15, 89);
			this.SerialNo_FixChar_lbl.Name = "SerialNo_FixChar_lbl";
			this.SerialNo_FixChar_lbl.Size = new System.Drawing.Size(255, 20);
			this.SerialNo_FixChar_lbl.TabIndex = 6;
			this.SerialNo_FixChar_lbl.Text = "Number of characters in the serial number";
			this.SerialNo_FixChar_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SerialNo_FixChar_nud
			// 
			this.SerialNo_FixChar_nud.Location = new System.Drawing.Point(271, 89);
			this.SerialNo_FixChar_nud.Maximum = new decimal(new int[] {
			30,
			0,
			0,
			0});
			this.SerialNo_FixChar_nud.Name = "SerialNo_FixChar_nud";
			this.SerialNo_FixChar_nud.Size = new System.Drawing.Size(50, 20);
			this.SerialNo_FixChar_nud.TabIndex = 7;
			this.SerialNo_FixChar_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SerialNo_FixChar_nud.Click += new System.EventHandler(this.SpecifyingChange);
			this.SerialNo_FixChar_nud.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextChange_KeyUp);
			// 
			// Info_4_txt
			// 
			this.Info_4_txt.Location = new System.Drawing.Point(476, 513);
			this.Info_4_txt.Name = "Info_4_txt";
			this.Info_4_txt.Size = new System.Drawing.Size(224, 20);
			this.Info_4_txt.TabIndex = 12;
			// 
			// Info_3_txt
			// 
			this.Info_3_txt.Location = new System.Drawing.Point(363, 513);
			this.Info_3_txt.Name = "Info_3_txt";
			this.Info_3_txt.Size = new System.Drawing.Size(95, 20);
			this.Info_3_txt.TabIndex = 11;
			// 
			// Info_AddData_chk
			// 
			this.Info_AddData_chk.AutoSize = true;
			this.Info_AddData_chk.Location = new System.Drawing.Point(57, 540);
			this.Info_AddData_chk.Name = "Info_AddData_chk";
			this.Info_AddData_chk.Size = new System.Drawing.Size(206, 17);
			this.Info_AddData_chk.TabIndex = 13;
			this.Info_AddData_chk.Text = "Add the information to the data.";
			this.Info_AddData_chk.UseVisualStyleBackColor = true;
			// 
			// Info_2_txt
			// 
			this.Info_2_txt.Location = new System.Drawing.Point(250, 513);
			this.Info_2_txt.Name = "Info_2_txt";
			this.Info_2_txt.Size = new System.Drawing.Size(95, 20);
			this.Info_2_txt.TabIndex = 10;
			// 
			// Info_1_txt
			// 
			this.Info_1_txt.Location = new System.Drawing.Point(137, 513);
			this.Info_1_txt.Name = "Info_1_txt";
			this.Info_1_txt.Size = new System.Drawing.Size(95, 20);
			this.Info_1_txt.TabIndex = 9;
			// 
			// Information_lbl
			// 
			this.Information_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Information_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Information_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Information_lbl.Location = new System.Drawing.Point(30, 513);
			this.Information_lbl.Name = "Information_lbl";
			this.Information_lbl.Size = new System.Drawing.Size(89, 20);
			this.Information_lbl.TabIndex = 8;
			this.Information_lbl.Text = "Information";
			this.Information_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DataStorageCond_grp
			// 
			this.DataStorageCond_grp.Controls.Add(this.SaveedLineFix_chk);
			this.DataStorageCond_grp.Controls.Add(this.DataUnMeas_txt);
			this.DataStorageCond_grp.Controls.Add(this.DataUnMeas_lbl);
			this.DataStorageCond_grp.Controls.Add(this.SaveedTestCond_chk);
			this.DataStorageCond_grp.Controls.Add(this.SaveedSetValue_chk);
			this.DataStorageCond_grp.Controls.Add(this.Dsc_SavePass_rd);
			this.DataStorageCond_grp.Controls.Add(this.Dsc_NotSave_rd);
			this.DataStorageCond_grp.Controls.Add(this.Dsc_SaveAll_rd);
			this.DataStorageCond_grp.ForeColor = System.Drawing.Color.Maroon;
			this.DataStorageCond_grp.Location = new System.Drawing.Point(15, 268);
			this.DataStorageCond_grp.Name = "DataStorageCond_grp";
			this.DataStorageCond_grp.Size = new System.Drawing.Size(692, 64);
			this.DataStorageCond_grp.TabIndex = 6;
			this.DataStorageCond_grp.TabStop = false;
			this.DataStorageCond_grp.Text = "Data storage conditions";
			// 
			// SaveedLineFix_chk
			// 
			this.SaveedLineFix_chk.AutoSize = true;
			this.SaveedLineFix_chk.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SaveedLineFix_chk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.SaveedLineFix_chk.Location = new System.Drawing.Point(543, 40);
			this.SaveedLineFix_chk.Name = "SaveedLineFix_chk";
			this.SaveedLineFix_chk.Size = new System.Drawing.Size(119, 17);
			this.SaveedLineFix_chk.TabIndex = 7;
			this.SaveedLineFix_chk.Text = "Fixed to 16 lines";
			this.SaveedLineFix_chk.UseVisualStyleBackColor = true;
			// 
			// DataUnMeas_txt
			// 
			this.DataUnMeas_txt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DataUnMeas_txt.Location = new System.Drawing.Point(288, 38);
			this.DataUnMeas_txt.Name = "DataUnMeas_txt";
			this.DataUnMeas_txt.Size = new System.Drawing.Size(40, 20);
			this.DataUnMeas_txt.TabIndex = 5;
			this.DataUnMeas_txt.Text = "-1";
			// 
			// DataUnMeas_lbl
			// 
			this.DataUnMeas_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DataUnMeas_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DataUnMeas_lbl.ForeColor = System.Drawing.Color.Maroon;
			this.DataUnMeas_lbl.Location = new System.Drawing.Point(144, 38);
			this.DataUnMeas_lbl.Name = "DataUnMeas_lbl";
			this.DataUnMeas_lbl.Size = new System.Drawing.Size(138, 20);
			this.DataUnMeas_lbl.TabIndex = 4;
			this.DataUnMeas_lbl.Text = "Data of unmeasured.";
			this.DataUnMeas_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SaveedTestCond_chk
			// 
			this.SaveedTestCond_chk.AutoSize = true;
			this.SaveedTestCond_chk.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SaveedTestCond_chk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.SaveedTestCond_chk.Location = new System.Drawing.Point(395, 40);
			this.SaveedTestCond_chk.Name = "SaveedTestCond_chk";
			this.SaveedTestCond_chk.Size = new System.Drawing.Size(142, 17);
			this.SaveedTestCond_chk.TabIndex = 6;
			this.SaveedTestCond_chk.Text = "Save test conditions";
			this.SaveedTestCond_chk.UseVisualStyleBackColor = true;
			this.SaveedTestCond_chk.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// SaveedSetValue_chk
			// 
			this.SaveedSetValue_chk.AutoSize = true;
			this.SaveedSetValue_chk.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SaveedSetValue_chk.Location = new System.Drawing.Point(395, 17);
			this.SaveedSetValue_chk.Name = "SaveedSetValue_chk";
			this.SaveedSetValue_chk.Size = new System.Drawing.Size(184, 17);
			this.SaveedSetValue_chk.TabIndex = 3;
			this.SaveedSetValue_chk.Text = "Saved with a judgment value";
			this.SaveedSetValue_chk.UseVisualStyleBackColor = true;
			// 
			// Dsc_SavePass_rd
			// 
			this.Dsc_SavePass_rd.AutoSize = true;
			this.Dsc_SavePass_rd.Location = new System.Drawing.Point(255, 17);
			this.Dsc_SavePass_rd.Name = "Dsc_SavePass_rd";
			this.Dsc_SavePass_rd.Size = new System.Drawing.Size(107, 17);
			this.Dsc_SavePass_rd.TabIndex = 2;
			this.Dsc_SavePass_rd.Text = "Save pass only";
			this.Dsc_SavePass_rd.UseVisualStyleBackColor = true;
			// 
			// Dsc_NotSave_rd
			// 
			this.Dsc_NotSave_rd.AutoSize = true;
			this.Dsc_NotSave_rd.Checked = true;
			this.Dsc_NotSave_rd.Location = new System.Drawing.Point(27, 17);
			this.Dsc_NotSave_rd.Name = "Dsc_NotSave_rd";
			this.Dsc_NotSave_rd.Size = new System.Drawing.Size(74, 17);
			this.Dsc_NotSave_rd.TabIndex = 0;
			this.Dsc_NotSave_rd.TabStop = true;
			this.Dsc_NotSave_rd.Text = "Not save";
			this.Dsc_NotSave_rd.UseVisualStyleBackColor = true;
			// 
			// Dsc_SaveAll_rd
			// 
			this.Dsc_SaveAll_rd.AutoSize = true;
			this.Dsc_SaveAll_rd.Location = new System.Drawing.Point(144, 17);
			this.Dsc_SaveAll_rd.Name = "Dsc_SaveAll_rd";
			this.Dsc_SaveAll_rd.Size = new System.Drawing.Size(68, 17);
			this.Dsc_SaveAll_rd.TabIndex = 1;
			this.Dsc_SaveAll_rd.Text = "Save all";
			this.Dsc_SaveAll_rd.UseVisualStyleBackColor = true;
			// 
			// DataFileName_grp
			// 
			this.DataFileName_grp.Controls.Add(this.Dfn_O_Lot_chk);
			this.DataFileName_grp.Controls.Add(this.Dfn_OneFile_rd);
			this.DataFileName_grp.Controls.Add(this.Dfn_S_DateTime_chk);
			this.DataFileName_grp.Controls.Add(this.Dfn_D_Serial_chk);
			this.DataFileName_grp.Controls.Add(this.Dfn_S_Judge_chk);
			this.DataFileName_grp.Controls.Add(this.Dfn_D_Judge_chk);
			this.DataFileName_grp.Controls.Add(this.FileHeader_txt);
			this.DataFileName_grp.Controls.Add(this.FileHeader_lbl);
			this.DataFileName_grp.Controls.Add(this.Dfn_ExLabel_lbl);
			this.DataFileName_grp.Controls.Add(this.Dfn_DateTime_rd);
			this.DataFileName_grp.Controls.Add(this.Dfn_Example_lbl);
			this.DataFileName_grp.Controls.Add(this.Dfn_Serial_rd);
			this.DataFileName_grp.ForeColor = System.Drawing.Color.Blue;
			this.DataFileName_grp.Location = new System.Drawing.Point(15, 147);
			this.DataFileName_grp.Name = "DataFileName_grp";
			this.DataFileName_grp.Size = new System.Drawing.Size(692, 116);
			this.DataFileName_grp.TabIndex = 5;
			this.DataFileName_grp.TabStop = false;
			this.DataFileName_grp.Text = "Data file name";
			// 
			// Dfn_O_Lot_chk
			// 
			this.Dfn_O_Lot_chk.AutoSize = true;
			this.Dfn_O_Lot_chk.Location = new System.Drawing.Point(339, 17);
			this.Dfn_O_Lot_chk.Name = "Dfn_O_Lot_chk";
			this.Dfn_O_Lot_chk.Size = new System.Drawing.Size(67, 17);
			this.Dfn_O_Lot_chk.TabIndex = 1;
			this.Dfn_O_Lot_chk.Text = "Lot No.";
			this.Dfn_O_Lot_chk.UseVisualStyleBackColor = true;
			this.Dfn_O_Lot_chk.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dfn_OneFile_rd
			// 
			this.Dfn_OneFile_rd.AutoSize = true;
			this.Dfn_OneFile_rd.Checked = true;
			this.Dfn_OneFile_rd.Location = new System.Drawing.Point(27, 17);
			this.Dfn_OneFile_rd.Name = "Dfn_OneFile_rd";
			this.Dfn_OneFile_rd.Size = new System.Drawing.Size(294, 17);
			this.Dfn_OneFile_rd.TabIndex = 0;
			this.Dfn_OneFile_rd.TabStop = true;
			this.Dfn_OneFile_rd.Text = "Data is added to the file in the start of the test.";
			this.Dfn_OneFile_rd.UseVisualStyleBackColor = true;
			this.Dfn_OneFile_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dfn_S_DateTime_chk
			// 
			this.Dfn_S_DateTime_chk.AutoSize = true;
			this.Dfn_S_DateTime_chk.Location = new System.Drawing.Point(209, 63);
			this.Dfn_S_DateTime_chk.Name = "Dfn_S_DateTime_chk";
			this.Dfn_S_DateTime_chk.Size = new System.Drawing.Size(81, 17);
			this.Dfn_S_DateTime_chk.TabIndex = 7;
			this.Dfn_S_DateTime_chk.Text = "Date time";
			this.Dfn_S_DateTime_chk.UseVisualStyleBackColor = true;
			this.Dfn_S_DateTime_chk.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dfn_D_Serial_chk
			// 
			this.Dfn_D_Serial_chk.AutoSize = true;
			this.Dfn_D_Serial_chk.Location = new System.Drawing.Point(209, 40);
			this.Dfn_D_Serial_chk.Name = "Dfn_D_Serial_chk";
			this.Dfn_D_Serial_chk.Size = new System.Drawing.Size(73, 17);
			this.Dfn_D_Serial_chk.TabIndex = 4;
			this.Dfn_D_Serial_chk.Text = "Srial No.";
			this.Dfn_D_Serial_chk.UseVisualStyleBackColor = true;
			this.Dfn_D_Serial_chk.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dfn_S_Judge_chk
			// 
			this.Dfn_S_Judge_chk.AutoSize = true;
			this.Dfn_S_Judge_chk.Location = new System.Drawing.Point(123, 63);
			this.Dfn_S_Judge_chk.Name = "Dfn_S_Judge_chk";
			this.Dfn_S_Judge_chk.Size = new System.Drawing.Size(81, 17);
			this.Dfn_S_Judge_chk.TabIndex = 6;
			this.Dfn_S_Judge_chk.Text = "Judgment";
			this.Dfn_S_Judge_chk.UseVisualStyleBackColor = true;
			this.Dfn_S_Judge_chk.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dfn_D_Judge_chk
			// 
			this.Dfn_D_Judge_chk.AutoSize = true;
			this.Dfn_D_Judge_chk.Location = new System.Drawing.Point(123, 40);
			this.Dfn_D_Judge_chk.Name = "Dfn_D_Judge_chk";
			this.Dfn_D_Judge_chk.Size = new System.Drawing.Size(81, 17);
			this.Dfn_D_Judge_chk.TabIndex = 3;
			this.Dfn_D_Judge_chk.Text = "Judgment";
			this.Dfn_D_Judge_chk.UseVisualStyleBackColor = true;
			this.Dfn_D_Judge_chk.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// FileHeader_txt
			// 
			this.FileHeader_txt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FileHeader_txt.Location = new System.Drawing.Point(431, 60);
			this.FileHeader_txt.Name = "FileHeader_txt";
			this.FileHeader_txt.Size = new System.Drawing.Size(73, 20);
			this.FileHeader_txt.TabIndex = 9;
			this.FileHeader_txt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextChange_KeyUp);
			// 
			// FileHeader_lbl
			// 
			this.FileHeader_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FileHeader_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FileHeader_lbl.ForeColor = System.Drawing.Color.Blue;
			this.FileHeader_lbl.Location = new System.Drawing.Point(339, 60);
			this.FileHeader_lbl.Name = "FileHeader_lbl";
			this.FileHeader_lbl.Size = new System.Drawing.Size(81, 20);
			this.FileHeader_lbl.TabIndex = 8;
			this.FileHeader_lbl.Text = "File Header";
			this.FileHeader_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Dfn_ExLabel_lbl
			// 
			this.Dfn_ExLabel_lbl.ForeColor = System.Drawing.Color.Green;
			this.Dfn_ExLabel_lbl.Location = new System.Drawing.Point(178, 91);
			this.Dfn_ExLabel_lbl.Name = "Dfn_ExLabel_lbl";
			this.Dfn_ExLabel_lbl.Size = new System.Drawing.Size(76, 13);
			this.Dfn_ExLabel_lbl.TabIndex = 10;
			this.Dfn_ExLabel_lbl.Text = "Example";
			this.Dfn_ExLabel_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Dfn_DateTime_rd
			// 
			this.Dfn_DateTime_rd.AutoSize = true;
			this.Dfn_DateTime_rd.Location = new System.Drawing.Point(27, 40);
			this.Dfn_DateTime_rd.Name = "Dfn_DateTime_rd";
			this.Dfn_DateTime_rd.Size = new System.Drawing.Size(80, 17);
			this.Dfn_DateTime_rd.TabIndex = 2;
			this.Dfn_DateTime_rd.Text = "Date time";
			this.Dfn_DateTime_rd.UseVisualStyleBackColor = true;
			this.Dfn_DateTime_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dfn_Example_lbl
			// 
			this.Dfn_Example_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.Dfn_Example_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dfn_Example_lbl.ForeColor = System.Drawing.Color.Black;
			this.Dfn_Example_lbl.Location = new System.Drawing.Point(260, 89);
			this.Dfn_Example_lbl.Name = "Dfn_Example_lbl";
			this.Dfn_Example_lbl.Size = new System.Drawing.Size(425, 17);
			this.Dfn_Example_lbl.TabIndex = 11;
			this.Dfn_Example_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Dfn_Serial_rd
			// 
			this.Dfn_Serial_rd.AutoSize = true;
			this.Dfn_Serial_rd.Location = new System.Drawing.Point(27, 63);
			this.Dfn_Serial_rd.Name = "Dfn_Serial_rd";
			this.Dfn_Serial_rd.Size = new System.Drawing.Size(72, 17);
			this.Dfn_Serial_rd.TabIndex = 5;
			this.Dfn_Serial_rd.Text = "Srial No.";
			this.Dfn_Serial_rd.UseVisualStyleBackColor = true;
			this.Dfn_Serial_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// DataFolderFormat_grp
			// 
			this.DataFolderFormat_grp.Controls.Add(this.Dff_ExLabel_lbl);
			this.DataFolderFormat_grp.Controls.Add(this.Dff_Example_lbl);
			this.DataFolderFormat_grp.Controls.Add(this.Dff_None_rd);
			this.DataFolderFormat_grp.Controls.Add(this.Dff_Y_M_D_rd);
			this.DataFolderFormat_grp.Controls.Add(this.Dff_YM_D_rd);
			this.DataFolderFormat_grp.Controls.Add(this.Dff_YMD_rd);
			this.DataFolderFormat_grp.Controls.Add(this.Dff_YM_rd);
			this.DataFolderFormat_grp.Controls.Add(this.Dff_Y_rd);
			this.DataFolderFormat_grp.ForeColor = System.Drawing.Color.Blue;
			this.DataFolderFormat_grp.Location = new System.Drawing.Point(15, 76);
			this.DataFolderFormat_grp.Name = "DataFolderFormat_grp";
			this.DataFolderFormat_grp.Size = new System.Drawing.Size(692, 66);
			this.DataFolderFormat_grp.TabIndex = 4;
			this.DataFolderFormat_grp.TabStop = false;
			this.DataFolderFormat_grp.Text = "Data folder format";
			// 
			// Dff_ExLabel_lbl
			// 
			this.Dff_ExLabel_lbl.ForeColor = System.Drawing.Color.Green;
			this.Dff_ExLabel_lbl.Location = new System.Drawing.Point(413, 40);
			this.Dff_ExLabel_lbl.Name = "Dff_ExLabel_lbl";
			this.Dff_ExLabel_lbl.Size = new System.Drawing.Size(68, 13);
			this.Dff_ExLabel_lbl.TabIndex = 6;
			this.Dff_ExLabel_lbl.Text = "Example";
			this.Dff_ExLabel_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Dff_Example_lbl
			// 
			this.Dff_Example_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.Dff_Example_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dff_Example_lbl.ForeColor = System.Drawing.Color.Black;
			this.Dff_Example_lbl.Location = new System.Drawing.Point(487, 37);
			this.Dff_Example_lbl.Name = "Dff_Example_lbl";
			this.Dff_Example_lbl.Size = new System.Drawing.Size(198, 20);
			this.Dff_Example_lbl.TabIndex = 7;
			this.Dff_Example_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Dff_None_rd
			// 
			this.Dff_None_rd.AutoSize = true;
			this.Dff_None_rd.Checked = true;
			this.Dff_None_rd.Location = new System.Drawing.Point(27, 17);
			this.Dff_None_rd.Name = "Dff_None_rd";
			this.Dff_None_rd.Size = new System.Drawing.Size(53, 17);
			this.Dff_None_rd.TabIndex = 0;
			this.Dff_None_rd.TabStop = true;
			this.Dff_None_rd.Text = "none";
			this.Dff_None_rd.UseVisualStyleBackColor = true;
			this.Dff_None_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dff_Y_M_D_rd
			// 
			this.Dff_Y_M_D_rd.AutoSize = true;
			this.Dff_Y_M_D_rd.Location = new System.Drawing.Point(256, 17);
			this.Dff_Y_M_D_rd.Name = "Dff_Y_M_D_rd";
			this.Dff_Y_M_D_rd.Size = new System.Drawing.Size(137, 17);
			this.Dff_Y_M_D_rd.TabIndex = 2;
			this.Dff_Y_M_D_rd.Text = "Year \\ Month \\ Day";
			this.Dff_Y_M_D_rd.UseVisualStyleBackColor = true;
			this.Dff_Y_M_D_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dff_YM_D_rd
			// 
			this.Dff_YM_D_rd.AutoSize = true;
			this.Dff_YM_D_rd.Location = new System.Drawing.Point(108, 17);
			this.Dff_YM_D_rd.Name = "Dff_YM_D_rd";
			this.Dff_YM_D_rd.Size = new System.Drawing.Size(126, 17);
			this.Dff_YM_D_rd.TabIndex = 1;
			this.Dff_YM_D_rd.Text = "Year Month \\ Day";
			this.Dff_YM_D_rd.UseVisualStyleBackColor = true;
			this.Dff_YM_D_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dff_YMD_rd
			// 
			this.Dff_YMD_rd.AutoSize = true;
			this.Dff_YMD_rd.Location = new System.Drawing.Point(256, 40);
			this.Dff_YMD_rd.Name = "Dff_YMD_rd";
			this.Dff_YMD_rd.Size = new System.Drawing.Size(115, 17);
			this.Dff_YMD_rd.TabIndex = 5;
			this.Dff_YMD_rd.Text = "Year Month Day";
			this.Dff_YMD_rd.UseVisualStyleBackColor = true;
			this.Dff_YMD_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dff_YM_rd
			// 
			this.Dff_YM_rd.AutoSize = true;
			this.Dff_YM_rd.Location = new System.Drawing.Point(108, 40);
			this.Dff_YM_rd.Name = "Dff_YM_rd";
			this.Dff_YM_rd.Size = new System.Drawing.Size(91, 17);
			this.Dff_YM_rd.TabIndex = 4;
			this.Dff_YM_rd.Text = "Year Month";
			this.Dff_YM_rd.UseVisualStyleBackColor = true;
			this.Dff_YM_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// Dff_Y_rd
			// 
			this.Dff_Y_rd.AutoSize = true;
			this.Dff_Y_rd.Location = new System.Drawing.Point(27, 40);
			this.Dff_Y_rd.Name = "Dff_Y_rd";
			this.Dff_Y_rd.Size = new System.Drawing.Size(51, 17);
			this.Dff_Y_rd.TabIndex = 3;
			this.Dff_Y_rd.Text = "Year";
			this.Dff_Y_rd.UseVisualStyleBackColor = true;
			this.Dff_Y_rd.Click += new System.EventHandler(this.SpecifyingChange);
			// 
			// LanguageSelect_cmb
			// 
			this.LanguageSelect_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LanguageSelect_cmb.FormattingEnabled = true;
			this.LanguageSelect_cmb.Items.AddRange(new object[] {
			"日本語",
			"English"});
			this.LanguageSelect_cmb.Location = new System.Drawing.Point(615, 14);
			this.LanguageSelect_cmb.Name = "LanguageSelect_cmb";
			this.LanguageSelect_cmb.Size = new System.Drawing.Size(85, 21);
			this.LanguageSelect_cmb.TabIndex = 1;
			this.LanguageSelect_cmb.SelectedIndexChanged += new System.EventHandler(this.LanguageSelect_cmb_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(542, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 20);
			this.label2.TabIndex = 90;
			this.label2.Text = "Language";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SaveFolderName_bt
			// 
			this.SaveFolderName_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SaveFolderName_bt.ForeColor = System.Drawing.Color.Blue;
			this.SaveFolderName_bt.Location = new System.Drawing.Point(16, 38);
			this.SaveFolderName_bt.Name = "SaveFolderName_bt";
			this.SaveFolderName_bt.Size = new System.Drawing.Size(89, 30);
			this.SaveFolderName_bt.TabIndex = 2;
			this.SaveFolderName_bt.Text = "Data folder";
			this.SaveFolderName_bt.UseVisualStyleBackColor = true;
			this.SaveFolderName_bt.Click += new System.EventHandler(this.SaveFolderName_bt_Click);
			// 
			// Set_DefautFileName_bt
			// 
			this.Set_DefautFileName_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Set_DefautFileName_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Set_DefautFileName_bt.Location = new System.Drawing.Point(372, 12);
			this.Set_DefautFileName_bt.Name = "Set_DefautFileName_bt";
			this.Set_DefautFileName_bt.Size = new System.Drawing.Size(85, 25);
			this.Set_DefautFileName_bt.TabIndex = 0;
			this.Set_DefautFileName_bt.TabStop = false;
			this.Set_DefautFileName_bt.Text = "Default";
			this.Set_DefautFileName_bt.UseVisualStyleBackColor = true;
			this.Set_DefautFileName_bt.Click += new System.EventHandler(this.Set_DefautFileName_bt_Click);
			// 
			// SaveFolderName_txt
			// 
			this.SaveFolderName_txt.AllowDrop = true;
			this.SaveFolderName_txt.Location = new System.Drawing.Point(111, 43);
			this.SaveFolderName_txt.Name = "SaveFolderName_txt";
			this.SaveFolderName_txt.Size = new System.Drawing.Size(589, 20);
			this.SaveFolderName_txt.TabIndex = 3;
			this.SaveFolderName_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.FolderName_txt_DragDrop);
			this.SaveFolderName_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.FolderName_txt_DragEnter);
			this.SaveFolderName_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FolderName_txt_KeyPress);
			this.SaveFolderName_txt.Leave += new System.EventHandler(this.SaveFolderName_txt_Leave);
			// 
			// MainControl_Meas_tab
			// 
			this.MainControl_Meas_tab.BackColor = System.Drawing.Color.Transparent;
			this.MainControl_Meas_tab.Controls.Add(this.Continue_bt);
			this.MainControl_Meas_tab.Controls.Add(this.RepeatCnt_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.RepeatCnt_nud);
			this.MainControl_Meas_tab.Controls.Add(this.ResultSerialNum_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.Mes_LotNoTxt_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.Mes_LotNo_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.MeasResultView_chk);
			this.MainControl_Meas_tab.Controls.Add(this.FileNameSet_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.DataSaveFileName_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.ReadPattern_bt);
			this.MainControl_Meas_tab.Controls.Add(this.TestPatternName_txt);
			this.MainControl_Meas_tab.Controls.Add(this.PatternNum_nud);
			this.MainControl_Meas_tab.Controls.Add(this.StateBar_pgb);
			this.MainControl_Meas_tab.Controls.Add(this.ClearDisplay_bt);
			this.MainControl_Meas_tab.Controls.Add(this.PatternNum_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.AutoTestPattern_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.ScheduledTime_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.PatternNumber_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.SrialNoSet_bt);
			this.MainControl_Meas_tab.Controls.Add(this.SrialNoAdd_bt);
			this.MainControl_Meas_tab.Controls.Add(this.SrialNoDel_bt);
			this.MainControl_Meas_tab.Controls.Add(this.MeasJudge_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.SrialNo_Fix_txt);
			this.MainControl_Meas_tab.Controls.Add(this.TestNum_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.TestNumber_lbl);
			this.MainControl_Meas_tab.Controls.Add(this.ReadResult_bt);
			this.MainControl_Meas_tab.Controls.Add(this.StopMeas_bt);
			this.MainControl_Meas_tab.Controls.Add(this.StartMeas_bt);
			this.MainControl_Meas_tab.Controls.Add(this.MeasResult_dgv);
			this.MainControl_Meas_tab.Controls.Add(this.TestPattern_dgv);
			this.MainControl_Meas_tab.Controls.Add(this.MeasurementResult_lbl);
			this.MainControl_Meas_tab.Location = new System.Drawing.Point(4, 22);
			this.MainControl_Meas_tab.Name = "MainControl_Meas_tab";
			this.MainControl_Meas_tab.Padding = new System.Windows.Forms.Padding(3);
			this.MainControl_Meas_tab.Size = new System.Drawing.Size(1180, 598);
			this.MainControl_Meas_tab.TabIndex = 1;
			this.MainControl_Meas_tab.Text = "Measure";
			// 
			// Continue_bt
			// 
			this.Continue_bt.BackColor = System.Drawing.Color.RoyalBlue;
			this.Continue_bt.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Continue_bt.ForeColor = System.Drawing.Color.White;
			this.Continue_bt.Location = new System.Drawing.Point(703, 516);
			this.Continue_bt.Name = "Continue_bt";
			this.Continue_bt.Size = new System.Drawing.Size(135, 74);
			this.Continue_bt.TabIndex = 145;
			this.Continue_bt.Text = "Continue";
			this.Continue_bt.UseVisualStyleBackColor = false;
			this.Continue_bt.Visible = false;
			this.Continue_bt.Click += new System.EventHandler(this.Continue_bt_Click);
			// 
			// RepeatCnt_lbl
			// 
			this.RepeatCnt_lbl.ForeColor = System.Drawing.Color.Red;
			this.RepeatCnt_lbl.Location = new System.Drawing.Point(834, 310);
			this.RepeatCnt_lbl.Name = "RepeatCnt_lbl";
			this.RepeatCnt_lbl.Size = new System.Drawing.Size(61, 20);
			this.RepeatCnt_lbl.TabIndex = 144;
			this.RepeatCnt_lbl.Text = "Remaining";
			this.RepeatCnt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RepeatCnt_nud
			// 
			this.RepeatCnt_nud.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.RepeatCnt_nud.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.RepeatCnt_nud.ForeColor = System.Drawing.Color.Red;
			this.RepeatCnt_nud.Location = new System.Drawing.Point(901, 310);
			this.RepeatCnt_nud.Name = "RepeatCnt_nud";
			this.RepeatCnt_nud.Size = new System.Drawing.Size(51, 20);
			this.RepeatCnt_nud.TabIndex = 143;
			this.RepeatCnt_nud.TabStop = false;
			this.RepeatCnt_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ResultSerialNum_lbl
			// 
			this.ResultSerialNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResultSerialNum_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ResultSerialNum_lbl.ForeColor = System.Drawing.Color.Red;
			this.ResultSerialNum_lbl.Location = new System.Drawing.Point(331, 360);
			this.ResultSerialNum_lbl.Name = "ResultSerialNum_lbl";
			this.ResultSerialNum_lbl.Size = new System.Drawing.Size(297, 24);
			this.ResultSerialNum_lbl.TabIndex = 142;
			this.ResultSerialNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Mes_LotNoTxt_lbl
			// 
			this.Mes_LotNoTxt_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Mes_LotNoTxt_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Mes_LotNoTxt_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Mes_LotNoTxt_lbl.ForeColor = System.Drawing.Color.Black;
			this.Mes_LotNoTxt_lbl.Location = new System.Drawing.Point(925, 387);
			this.Mes_LotNoTxt_lbl.Name = "Mes_LotNoTxt_lbl";
			this.Mes_LotNoTxt_lbl.Size = new System.Drawing.Size(149, 20);
			this.Mes_LotNoTxt_lbl.TabIndex = 141;
			this.Mes_LotNoTxt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Mes_LotNo_lbl
			// 
			this.Mes_LotNo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Mes_LotNo_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Mes_LotNo_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Mes_LotNo_lbl.Location = new System.Drawing.Point(834, 387);
			this.Mes_LotNo_lbl.Name = "Mes_LotNo_lbl";
			this.Mes_LotNo_lbl.Size = new System.Drawing.Size(85, 20);
			this.Mes_LotNo_lbl.TabIndex = 139;
			this.Mes_LotNo_lbl.Text = "Lot No.";
			this.Mes_LotNo_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MeasResultView_chk
			// 
			this.MeasResultView_chk.AutoSize = true;
			this.MeasResultView_chk.Checked = true;
			this.MeasResultView_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MeasResultView_chk.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MeasResultView_chk.ForeColor = System.Drawing.Color.Blue;
			this.MeasResultView_chk.Location = new System.Drawing.Point(834, 335);
			this.MeasResultView_chk.Name = "MeasResultView_chk";
			this.MeasResultView_chk.Size = new System.Drawing.Size(154, 17);
			this.MeasResultView_chk.TabIndex = 88;
			this.MeasResultView_chk.Text = "Judgment value display";
			this.MeasResultView_chk.UseVisualStyleBackColor = true;
			this.MeasResultView_chk.CheckedChanged += new System.EventHandler(this.MeasResultView_chk_CheckedChanged);
			// 
			// FileNameSet_lbl
			// 
			this.FileNameSet_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FileNameSet_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FileNameSet_lbl.ForeColor = System.Drawing.Color.Blue;
			this.FileNameSet_lbl.Location = new System.Drawing.Point(834, 359);
			this.FileNameSet_lbl.Name = "FileNameSet_lbl";
			this.FileNameSet_lbl.Size = new System.Drawing.Size(85, 20);
			this.FileNameSet_lbl.TabIndex = 138;
			this.FileNameSet_lbl.Text = "File Name";
			this.FileNameSet_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DataSaveFileName_lbl
			// 
			this.DataSaveFileName_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.DataSaveFileName_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DataSaveFileName_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DataSaveFileName_lbl.ForeColor = System.Drawing.Color.Black;
			this.DataSaveFileName_lbl.Location = new System.Drawing.Point(925, 359);
			this.DataSaveFileName_lbl.Name = "DataSaveFileName_lbl";
			this.DataSaveFileName_lbl.Size = new System.Drawing.Size(244, 20);
			this.DataSaveFileName_lbl.TabIndex = 137;
			this.DataSaveFileName_lbl.Tag = "";
			this.DataSaveFileName_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ReadPattern_bt
			// 
			this.ReadPattern_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ReadPattern_bt.ForeColor = System.Drawing.Color.Blue;
			this.ReadPattern_bt.Location = new System.Drawing.Point(1042, 302);
			this.ReadPattern_bt.Name = "ReadPattern_bt";
			this.ReadPattern_bt.Size = new System.Drawing.Size(127, 37);
			this.ReadPattern_bt.TabIndex = 127;
			this.ReadPattern_bt.Text = "Pattern reading";
			this.ReadPattern_bt.UseVisualStyleBackColor = true;
			this.ReadPattern_bt.Click += new System.EventHandler(this.ReadPattern_bt_Click);
			// 
			// TestPatternName_txt
			// 
			this.TestPatternName_txt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TestPatternName_txt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TestPatternName_txt.ForeColor = System.Drawing.Color.Blue;
			this.TestPatternName_txt.Location = new System.Drawing.Point(329, 4);
			this.TestPatternName_txt.Name = "TestPatternName_txt";
			this.TestPatternName_txt.Size = new System.Drawing.Size(115, 22);
			this.TestPatternName_txt.TabIndex = 130;
			this.TestPatternName_txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PatternNum_nud
			// 
			this.PatternNum_nud.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.PatternNum_nud.Location = new System.Drawing.Point(968, 309);
			this.PatternNum_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.PatternNum_nud.Name = "PatternNum_nud";
			this.PatternNum_nud.Size = new System.Drawing.Size(61, 22);
			this.PatternNum_nud.TabIndex = 120;
			this.PatternNum_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.PatternNum_nud.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// StateBar_pgb
			// 
			this.StateBar_pgb.Location = new System.Drawing.Point(331, 299);
			this.StateBar_pgb.MarqueeAnimationSpeed = 0;
			this.StateBar_pgb.Maximum = 400;
			this.StateBar_pgb.Name = "StateBar_pgb";
			this.StateBar_pgb.Size = new System.Drawing.Size(400, 22);
			this.StateBar_pgb.TabIndex = 130;
			this.StateBar_pgb.Visible = false;
			// 
			// ClearDisplay_bt
			// 
			this.ClearDisplay_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ClearDisplay_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ClearDisplay_bt.Location = new System.Drawing.Point(1059, 4);
			this.ClearDisplay_bt.Name = "ClearDisplay_bt";
			this.ClearDisplay_bt.Size = new System.Drawing.Size(110, 24);
			this.ClearDisplay_bt.TabIndex = 124;
			this.ClearDisplay_bt.Text = "Clear Display";
			this.ClearDisplay_bt.UseVisualStyleBackColor = true;
			this.ClearDisplay_bt.Click += new System.EventHandler(this.ClearDisplay_bt_Click);
			// 
			// PatternNum_lbl
			// 
			this.PatternNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatternNum_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.PatternNum_lbl.ForeColor = System.Drawing.Color.Blue;
			this.PatternNum_lbl.Location = new System.Drawing.Point(274, 4);
			this.PatternNum_lbl.Name = "PatternNum_lbl";
			this.PatternNum_lbl.Size = new System.Drawing.Size(51, 22);
			this.PatternNum_lbl.TabIndex = 128;
			this.PatternNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// AutoTestPattern_lbl
			// 
			this.AutoTestPattern_lbl.AutoSize = true;
			this.AutoTestPattern_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.AutoTestPattern_lbl.ForeColor = System.Drawing.Color.Blue;
			this.AutoTestPattern_lbl.Location = new System.Drawing.Point(17, 8);
			this.AutoTestPattern_lbl.Name = "AutoTestPattern_lbl";
			this.AutoTestPattern_lbl.Size = new System.Drawing.Size(123, 15);
			this.AutoTestPattern_lbl.TabIndex = 136;
			this.AutoTestPattern_lbl.Text = "Auto Test Pattern";
			// 
			// ScheduledTime_lbl
			// 
			this.ScheduledTime_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ScheduledTime_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ScheduledTime_lbl.ForeColor = System.Drawing.Color.Red;
			this.ScheduledTime_lbl.Location = new System.Drawing.Point(736, 299);
			this.ScheduledTime_lbl.Name = "ScheduledTime_lbl";
			this.ScheduledTime_lbl.Size = new System.Drawing.Size(92, 22);
			this.ScheduledTime_lbl.TabIndex = 131;
			this.ScheduledTime_lbl.Text = "00:00:00";
			this.ScheduledTime_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ScheduledTime_lbl.Visible = false;
			// 
			// PatternNumber_lbl
			// 
			this.PatternNumber_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatternNumber_lbl.ForeColor = System.Drawing.Color.Blue;
			this.PatternNumber_lbl.Location = new System.Drawing.Point(165, 4);
			this.PatternNumber_lbl.Name = "PatternNumber_lbl";
			this.PatternNumber_lbl.Size = new System.Drawing.Size(105, 22);
			this.PatternNumber_lbl.TabIndex = 127;
			this.PatternNumber_lbl.Text = "Pattern number";
			this.PatternNumber_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SrialNoSet_bt
			// 
			this.SrialNoSet_bt.ForeColor = System.Drawing.Color.Green;
			this.SrialNoSet_bt.Location = new System.Drawing.Point(834, 415);
			this.SrialNoSet_bt.Name = "SrialNoSet_bt";
			this.SrialNoSet_bt.Size = new System.Drawing.Size(85, 24);
			this.SrialNoSet_bt.TabIndex = 135;
			this.SrialNoSet_bt.Text = "Srial No.";
			this.SrialNoSet_bt.UseVisualStyleBackColor = true;
			this.SrialNoSet_bt.Click += new System.EventHandler(this.SrialNoSet_bt_Click);
			// 
			// SrialNoAdd_bt
			// 
			this.SrialNoAdd_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SrialNoAdd_bt.ForeColor = System.Drawing.Color.Green;
			this.SrialNoAdd_bt.Location = new System.Drawing.Point(1141, 391);
			this.SrialNoAdd_bt.Name = "SrialNoAdd_bt";
			this.SrialNoAdd_bt.Size = new System.Drawing.Size(28, 24);
			this.SrialNoAdd_bt.TabIndex = 134;
			this.SrialNoAdd_bt.Text = "＋";
			this.SrialNoAdd_bt.UseVisualStyleBackColor = true;
			this.SrialNoAdd_bt.Click += new System.EventHandler(this.SrialNoAdd_bt_Click);
			// 
			// SrialNoDel_bt
			// 
			this.SrialNoDel_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SrialNoDel_bt.ForeColor = System.Drawing.Color.Green;
			this.SrialNoDel_bt.Location = new System.Drawing.Point(1107, 391);
			this.SrialNoDel_bt.Name = "SrialNoDel_bt";
			this.SrialNoDel_bt.Size = new System.Drawing.Size(28, 24);
			this.SrialNoDel_bt.TabIndex = 133;
			this.SrialNoDel_bt.Text = "－";
			this.SrialNoDel_bt.UseVisualStyleBackColor = true;
			this.SrialNoDel_bt.Click += new System.EventHandler(this.SrialNoDel_bt_Click);
			// 
			// MeasJudge_lbl
			// 
			this.MeasJudge_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MeasJudge_lbl.Font = new System.Drawing.Font("MS UI Gothic", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MeasJudge_lbl.ForeColor = System.Drawing.Color.Green;
			this.MeasJudge_lbl.Location = new System.Drawing.Point(861, 455);
			this.MeasJudge_lbl.Name = "MeasJudge_lbl";
			this.MeasJudge_lbl.Size = new System.Drawing.Size(300, 50);
			this.MeasJudge_lbl.TabIndex = 132;
			this.MeasJudge_lbl.Text = "PASS";
			this.MeasJudge_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SrialNo_Fix_txt
			// 
			this.SrialNo_Fix_txt.Location = new System.Drawing.Point(925, 418);
			this.SrialNo_Fix_txt.Name = "SrialNo_Fix_txt";
			this.SrialNo_Fix_txt.Size = new System.Drawing.Size(244, 19);
			this.SrialNo_Fix_txt.TabIndex = 130;
			this.SrialNo_Fix_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SrialNo_Fix_txt_KeyPress);
			this.SrialNo_Fix_txt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextChange_KeyUp);
			// 
			// TestNum_lbl
			// 
			this.TestNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TestNum_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TestNum_lbl.ForeColor = System.Drawing.Color.Red;
			this.TestNum_lbl.Location = new System.Drawing.Point(274, 298);
			this.TestNum_lbl.Name = "TestNum_lbl";
			this.TestNum_lbl.Size = new System.Drawing.Size(52, 24);
			this.TestNum_lbl.TabIndex = 129;
			this.TestNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TestNumber_lbl
			// 
			this.TestNumber_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TestNumber_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TestNumber_lbl.ForeColor = System.Drawing.Color.Red;
			this.TestNumber_lbl.Location = new System.Drawing.Point(165, 298);
			this.TestNumber_lbl.Name = "TestNumber_lbl";
			this.TestNumber_lbl.Size = new System.Drawing.Size(105, 24);
			this.TestNumber_lbl.TabIndex = 128;
			this.TestNumber_lbl.Text = "Pattern number";
			this.TestNumber_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ReadResult_bt
			// 
			this.ReadResult_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ReadResult_bt.ForeColor = System.Drawing.Color.Red;
			this.ReadResult_bt.Location = new System.Drawing.Point(694, 360);
			this.ReadResult_bt.Name = "ReadResult_bt";
			this.ReadResult_bt.Size = new System.Drawing.Size(134, 24);
			this.ReadResult_bt.TabIndex = 125;
			this.ReadResult_bt.Text = "Read Test Result";
			this.ReadResult_bt.UseVisualStyleBackColor = true;
			this.ReadResult_bt.Click += new System.EventHandler(this.ReadResult_bt_Click);
			// 
			// StopMeas_bt
			// 
			this.StopMeas_bt.BackColor = System.Drawing.Color.Red;
			this.StopMeas_bt.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.StopMeas_bt.ForeColor = System.Drawing.Color.White;
			this.StopMeas_bt.Location = new System.Drawing.Point(1026, 516);
			this.StopMeas_bt.Name = "StopMeas_bt";
			this.StopMeas_bt.Size = new System.Drawing.Size(135, 74);
			this.StopMeas_bt.TabIndex = 123;
			this.StopMeas_bt.Text = "STOP";
			this.StopMeas_bt.UseVisualStyleBackColor = false;
			this.StopMeas_bt.Click += new System.EventHandler(this.StopMeas_bt_Click);
			// 
			// StartMeas_bt
			// 
			this.StartMeas_bt.BackColor = System.Drawing.Color.Green;
			this.StartMeas_bt.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.StartMeas_bt.ForeColor = System.Drawing.Color.White;
			this.StartMeas_bt.Location = new System.Drawing.Point(861, 516);
			this.StartMeas_bt.Name = "StartMeas_bt";
			this.StartMeas_bt.Size = new System.Drawing.Size(135, 74);
			this.StartMeas_bt.TabIndex = 122;
			this.StartMeas_bt.Text = "START";
			this.StartMeas_bt.UseVisualStyleBackColor = false;
			this.StartMeas_bt.Click += new System.EventHandler(this.StartMeas_bt_Click);
			// 
			// MeasResult_dgv
			// 
			this.MeasResult_dgv.AllowUserToAddRows = false;
			this.MeasResult_dgv.AllowUserToDeleteRows = false;
			this.MeasResult_dgv.AllowUserToResizeColumns = false;
			this.MeasResult_dgv.AllowUserToResizeRows = false;
			this.MeasResult_dgv.BackgroundColor = System.Drawing.Color.White;
			this.MeasResult_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MeasResult_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.MeasResult_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.MeasResult_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.MES_STEP,
			this.MES_MMODE,
			this.MES_JUDGE,
			this.MES_MVOLT,
			this.MES_VUNIT,
			this.MES_MEAS,
			this.MES_MNUIT,
			this.MES_MTIME,
			this.MES_RT,
			this.MES_SMODE,
			this.MES_STIME,
			this.MES_SETTING,
			this.MES_REF,
			this.MES_HIGH,
			this.MES_LOW});
			this.MeasResult_dgv.Enabled = false;
			this.MeasResult_dgv.Location = new System.Drawing.Point(10, 325);
			this.MeasResult_dgv.MultiSelect = false;
			this.MeasResult_dgv.Name = "MeasResult_dgv";
			this.MeasResult_dgv.ReadOnly = true;
			this.MeasResult_dgv.RowHeadersVisible = false;
			this.MeasResult_dgv.RowTemplate.Height = 21;
			this.MeasResult_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.MeasResult_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.MeasResult_dgv.Size = new System.Drawing.Size(818, 265);
			this.MeasResult_dgv.TabIndex = 118;
			this.MeasResult_dgv.TabStop = false;
			// 
			// MES_STEP
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
			this.MES_STEP.DefaultCellStyle = dataGridViewCellStyle2;
			this.MES_STEP.HeaderText = "Step";
			this.MES_STEP.Name = "MES_STEP";
			this.MES_STEP.ReadOnly = true;
			this.MES_STEP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_STEP.Width = 35;
			// 
			// MES_MMODE
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.MES_MMODE.DefaultCellStyle = dataGridViewCellStyle3;
			this.MES_MMODE.HeaderText = "M-Mode";
			this.MES_MMODE.Name = "MES_MMODE";
			this.MES_MMODE.ReadOnly = true;
			this.MES_MMODE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_MMODE.Width = 60;
			// 
			// MES_JUDGE
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.MES_JUDGE.DefaultCellStyle = dataGridViewCellStyle4;
			this.MES_JUDGE.HeaderText = "Judge";
			this.MES_JUDGE.Name = "MES_JUDGE";
			this.MES_JUDGE.ReadOnly = true;
			this.MES_JUDGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_JUDGE.Width = 55;
			// 
			// MES_MVOLT
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.MES_MVOLT.DefaultCellStyle = dataGridViewCellStyle5;
			this.MES_MVOLT.HeaderText = "M-Volt";
			this.MES_MVOLT.Name = "MES_MVOLT";
			this.MES_MVOLT.ReadOnly = true;
			this.MES_MVOLT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_MVOLT.Width = 60;
			// 
			// MES_VUNIT
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Teal;
			this.MES_VUNIT.DefaultCellStyle = dataGridViewCellStyle6;
			this.MES_VUNIT.HeaderText = "Unit";
			this.MES_VUNIT.Name = "MES_VUNIT";
			this.MES_VUNIT.ReadOnly = true;
			this.MES_VUNIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_VUNIT.Width = 55;
			// 
			// MES_MEAS
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.MES_MEAS.DefaultCellStyle = dataGridViewCellStyle7;
			this.MES_MEAS.HeaderText = "Meas";
			this.MES_MEAS.Name = "MES_MEAS";
			this.MES_MEAS.ReadOnly = true;
			this.MES_MEAS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_MEAS.Width = 60;
			// 
			// MES_MNUIT
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Teal;
			this.MES_MNUIT.DefaultCellStyle = dataGridViewCellStyle8;
			this.MES_MNUIT.HeaderText = "Unit";
			this.MES_MNUIT.Name = "MES_MNUIT";
			this.MES_MNUIT.ReadOnly = true;
			this.MES_MNUIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_MNUIT.Width = 60;
			// 
			// MES_MTIME
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.MES_MTIME.DefaultCellStyle = dataGridViewCellStyle9;
			this.MES_MTIME.HeaderText = "M-Time";
			this.MES_MTIME.Name = "MES_MTIME";
			this.MES_MTIME.ReadOnly = true;
			this.MES_MTIME.Width = 55;
			// 
			// MES_RT
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Teal;
			this.MES_RT.DefaultCellStyle = dataGridViewCellStyle10;
			this.MES_RT.HeaderText = "R/T";
			this.MES_RT.Name = "MES_RT";
			this.MES_RT.ReadOnly = true;
			this.MES_RT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_RT.Width = 35;
			// 
			// MES_SMODE
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.ForeColor = System.Drawing.Color.DarkBlue;
			this.MES_SMODE.DefaultCellStyle = dataGridViewCellStyle11;
			this.MES_SMODE.HeaderText = "S-Mode";
			this.MES_SMODE.Name = "MES_SMODE";
			this.MES_SMODE.ReadOnly = true;
			this.MES_SMODE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_SMODE.Width = 60;
			// 
			// MES_STIME
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.ForeColor = System.Drawing.Color.DarkBlue;
			this.MES_STIME.DefaultCellStyle = dataGridViewCellStyle12;
			this.MES_STIME.HeaderText = "S-Time";
			this.MES_STIME.Name = "MES_STIME";
			this.MES_STIME.ReadOnly = true;
			this.MES_STIME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_STIME.Width = 60;
			// 
			// MES_SETTING
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.ForeColor = System.Drawing.Color.DarkBlue;
			this.MES_SETTING.DefaultCellStyle = dataGridViewCellStyle13;
			this.MES_SETTING.HeaderText = "Seting";
			this.MES_SETTING.Name = "MES_SETTING";
			this.MES_SETTING.ReadOnly = true;
			this.MES_SETTING.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_SETTING.Width = 55;
			// 
			// MES_REF
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.ForeColor = System.Drawing.Color.DarkBlue;
			this.MES_REF.DefaultCellStyle = dataGridViewCellStyle14;
			this.MES_REF.HeaderText = "Ref";
			this.MES_REF.Name = "MES_REF";
			this.MES_REF.ReadOnly = true;
			this.MES_REF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_REF.Width = 55;
			// 
			// MES_HIGH
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.ForeColor = System.Drawing.Color.DarkBlue;
			this.MES_HIGH.DefaultCellStyle = dataGridViewCellStyle15;
			this.MES_HIGH.HeaderText = "High";
			this.MES_HIGH.Name = "MES_HIGH";
			this.MES_HIGH.ReadOnly = true;
			this.MES_HIGH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_HIGH.Width = 55;
			// 
			// MES_LOW
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.ForeColor = System.Drawing.Color.DarkBlue;
			this.MES_LOW.DefaultCellStyle = dataGridViewCellStyle16;
			this.MES_LOW.HeaderText = "Low";
			this.MES_LOW.Name = "MES_LOW";
			this.MES_LOW.ReadOnly = true;
			this.MES_LOW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MES_LOW.Width = 55;
			// 
			// TestPattern_dgv
			// 
			this.TestPattern_dgv.AllowUserToAddRows = false;
			this.TestPattern_dgv.AllowUserToDeleteRows = false;
			this.TestPattern_dgv.AllowUserToResizeColumns = false;
			this.TestPattern_dgv.AllowUserToResizeRows = false;
			this.TestPattern_dgv.BackgroundColor = System.Drawing.Color.White;
			this.TestPattern_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.TestPattern_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
			this.TestPattern_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.TestPattern_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.TES_STEP,
			this.TES_NO,
			this.TES_SP1,
			this.TES_NAME,
			this.TES_MODE,
			this.TES_SETTING,
			this.TES_SUNIT,
			this.TES_REF,
			this.TES_HIGH,
			this.TES_LOW,
			this.TES_RUNIT,
			this.TES_TIME,
			this.TES_RAMP,
			this.TES_FREQ,
			this.TES_ARC,
			this.TES_SP4,
			this.TES_UARC,
			this.TES_UPASS,
			this.TES_UFAIL,
			this.TES_UHOLD,
			this.TES_UGRD,
			this.TES_SP5,
			this.TES_SCAN_01,
			this.TES_SCAN_02,
			this.TES_SCAN_03,
			this.TES_SCAN_04});
			this.TestPattern_dgv.Enabled = false;
			this.TestPattern_dgv.Location = new System.Drawing.Point(10, 30);
			this.TestPattern_dgv.MultiSelect = false;
			this.TestPattern_dgv.Name = "TestPattern_dgv";
			this.TestPattern_dgv.ReadOnly = true;
			this.TestPattern_dgv.RowHeadersVisible = false;
			this.TestPattern_dgv.RowTemplate.Height = 21;
			this.TestPattern_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.TestPattern_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.TestPattern_dgv.Size = new System.Drawing.Size(1159, 265);
			this.TestPattern_dgv.TabIndex = 117;
			this.TestPattern_dgv.TabStop = false;
			// 
			// TES_STEP
			// 
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle18.ForeColor = System.Drawing.Color.DarkBlue;
			this.TES_STEP.DefaultCellStyle = dataGridViewCellStyle18;
			this.TES_STEP.HeaderText = "Step";
			this.TES_STEP.Name = "TES_STEP";
			this.TES_STEP.ReadOnly = true;
			this.TES_STEP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_STEP.Width = 35;
			// 
			// TES_NO
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.TES_NO.DefaultCellStyle = dataGridViewCellStyle19;
			this.TES_NO.HeaderText = "#";
			this.TES_NO.Name = "TES_NO";
			this.TES_NO.ReadOnly = true;
			this.TES_NO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_NO.Width = 30;
			// 
			// TES_SP1
			// 
			dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.TES_SP1.DefaultCellStyle = dataGridViewCellStyle20;
			this.TES_SP1.HeaderText = "";
			this.TES_SP1.Name = "TES_SP1";
			this.TES_SP1.ReadOnly = true;
			this.TES_SP1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SP1.Width = 5;
			// 
			// TES_NAME
			// 
			this.TES_NAME.HeaderText = "Name";
			this.TES_NAME.Name = "TES_NAME";
			this.TES_NAME.ReadOnly = true;
			this.TES_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_NAME.Width = 90;
			// 
			// TES_MODE
			// 
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.TES_MODE.DefaultCellStyle = dataGridViewCellStyle21;
			this.TES_MODE.HeaderText = "Mode";
			this.TES_MODE.Name = "TES_MODE";
			this.TES_MODE.ReadOnly = true;
			this.TES_MODE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_MODE.Width = 50;
			// 
			// TES_SETTING
			// 
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TES_SETTING.DefaultCellStyle = dataGridViewCellStyle22;
			this.TES_SETTING.HeaderText = "Seting";
			this.TES_SETTING.Name = "TES_SETTING";
			this.TES_SETTING.ReadOnly = true;
			this.TES_SETTING.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SETTING.Width = 55;
			// 
			// TES_SUNIT
			// 
			dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Teal;
			this.TES_SUNIT.DefaultCellStyle = dataGridViewCellStyle23;
			this.TES_SUNIT.HeaderText = "";
			this.TES_SUNIT.Name = "TES_SUNIT";
			this.TES_SUNIT.ReadOnly = true;
			this.TES_SUNIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SUNIT.Width = 40;
			// 
			// TES_REF
			// 
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TES_REF.DefaultCellStyle = dataGridViewCellStyle24;
			this.TES_REF.HeaderText = "REF";
			this.TES_REF.Name = "TES_REF";
			this.TES_REF.ReadOnly = true;
			this.TES_REF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_REF.Width = 50;
			// 
			// TES_HIGH
			// 
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TES_HIGH.DefaultCellStyle = dataGridViewCellStyle25;
			this.TES_HIGH.HeaderText = "High";
			this.TES_HIGH.Name = "TES_HIGH";
			this.TES_HIGH.ReadOnly = true;
			this.TES_HIGH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_HIGH.Width = 50;
			// 
			// TES_LOW
			// 
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TES_LOW.DefaultCellStyle = dataGridViewCellStyle26;
			this.TES_LOW.HeaderText = "Low";
			this.TES_LOW.Name = "TES_LOW";
			this.TES_LOW.ReadOnly = true;
			this.TES_LOW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_LOW.Width = 50;
			// 
			// TES_RUNIT
			// 
			dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Teal;
			this.TES_RUNIT.DefaultCellStyle = dataGridViewCellStyle27;
			this.TES_RUNIT.HeaderText = "";
			this.TES_RUNIT.Name = "TES_RUNIT";
			this.TES_RUNIT.ReadOnly = true;
			this.TES_RUNIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_RUNIT.Width = 40;
			// 
			// TES_TIME
			// 
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TES_TIME.DefaultCellStyle = dataGridViewCellStyle28;
			this.TES_TIME.HeaderText = "Time";
			this.TES_TIME.Name = "TES_TIME";
			this.TES_TIME.ReadOnly = true;
			this.TES_TIME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_TIME.Width = 45;
			// 
			// TES_RAMP
			// 
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TES_RAMP.DefaultCellStyle = dataGridViewCellStyle29;
			this.TES_RAMP.HeaderText = "Ramp";
			this.TES_RAMP.Name = "TES_RAMP";
			this.TES_RAMP.ReadOnly = true;
			this.TES_RAMP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_RAMP.Width = 45;
			// 
			// TES_FREQ
			// 
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.TES_FREQ.DefaultCellStyle = dataGridViewCellStyle30;
			this.TES_FREQ.HeaderText = "Freq";
			this.TES_FREQ.Name = "TES_FREQ";
			this.TES_FREQ.ReadOnly = true;
			this.TES_FREQ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_FREQ.Width = 45;
			// 
			// TES_ARC
			// 
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TES_ARC.DefaultCellStyle = dataGridViewCellStyle31;
			this.TES_ARC.HeaderText = "ARC";
			this.TES_ARC.Name = "TES_ARC";
			this.TES_ARC.ReadOnly = true;
			this.TES_ARC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_ARC.Width = 50;
			// 
			// TES_SP4
			// 
			dataGridViewCellStyle32.BackColor = System.Drawing.Color.PeachPuff;
			this.TES_SP4.DefaultCellStyle = dataGridViewCellStyle32;
			this.TES_SP4.HeaderText = "";
			this.TES_SP4.Name = "TES_SP4";
			this.TES_SP4.ReadOnly = true;
			this.TES_SP4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SP4.Width = 5;
			// 
			// TES_UARC
			// 
			dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle33.ForeColor = System.Drawing.Color.Chocolate;
			this.TES_UARC.DefaultCellStyle = dataGridViewCellStyle33;
			this.TES_UARC.HeaderText = "Arc";
			this.TES_UARC.Name = "TES_UARC";
			this.TES_UARC.ReadOnly = true;
			this.TES_UARC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_UARC.Width = 35;
			// 
			// TES_UPASS
			// 
			dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle34.ForeColor = System.Drawing.Color.Chocolate;
			this.TES_UPASS.DefaultCellStyle = dataGridViewCellStyle34;
			this.TES_UPASS.HeaderText = "Pass";
			this.TES_UPASS.Name = "TES_UPASS";
			this.TES_UPASS.ReadOnly = true;
			this.TES_UPASS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_UPASS.Width = 35;
			// 
			// TES_UFAIL
			// 
			dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle35.ForeColor = System.Drawing.Color.Chocolate;
			this.TES_UFAIL.DefaultCellStyle = dataGridViewCellStyle35;
			this.TES_UFAIL.HeaderText = "Fail";
			this.TES_UFAIL.Name = "TES_UFAIL";
			this.TES_UFAIL.ReadOnly = true;
			this.TES_UFAIL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_UFAIL.Width = 35;
			// 
			// TES_UHOLD
			// 
			dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle36.ForeColor = System.Drawing.Color.Chocolate;
			this.TES_UHOLD.DefaultCellStyle = dataGridViewCellStyle36;
			this.TES_UHOLD.HeaderText = "Hold";
			this.TES_UHOLD.Name = "TES_UHOLD";
			this.TES_UHOLD.ReadOnly = true;
			this.TES_UHOLD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_UHOLD.Width = 35;
			// 
			// TES_UGRD
			// 
			dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle37.ForeColor = System.Drawing.Color.Chocolate;
			this.TES_UGRD.DefaultCellStyle = dataGridViewCellStyle37;
			this.TES_UGRD.HeaderText = "Grd";
			this.TES_UGRD.Name = "TES_UGRD";
			this.TES_UGRD.ReadOnly = true;
			this.TES_UGRD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_UGRD.Width = 35;
			// 
			// TES_SP5
			// 
			dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.TES_SP5.DefaultCellStyle = dataGridViewCellStyle38;
			this.TES_SP5.HeaderText = "";
			this.TES_SP5.Name = "TES_SP5";
			this.TES_SP5.ReadOnly = true;
			this.TES_SP5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SP5.Width = 5;
			// 
			// TES_SCAN_01
			// 
			dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle39.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle39.ForeColor = System.Drawing.Color.DarkBlue;
			this.TES_SCAN_01.DefaultCellStyle = dataGridViewCellStyle39;
			this.TES_SCAN_01.HeaderText = "Scan-1";
			this.TES_SCAN_01.Name = "TES_SCAN_01";
			this.TES_SCAN_01.ReadOnly = true;
			this.TES_SCAN_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SCAN_01.Width = 73;
			// 
			// TES_SCAN_02
			// 
			dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle40.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle40.ForeColor = System.Drawing.Color.DarkBlue;
			this.TES_SCAN_02.DefaultCellStyle = dataGridViewCellStyle40;
			this.TES_SCAN_02.HeaderText = "Scan-2";
			this.TES_SCAN_02.Name = "TES_SCAN_02";
			this.TES_SCAN_02.ReadOnly = true;
			this.TES_SCAN_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SCAN_02.Width = 73;
			// 
			// TES_SCAN_03
			// 
			dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle41.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle41.ForeColor = System.Drawing.Color.DarkBlue;
			this.TES_SCAN_03.DefaultCellStyle = dataGridViewCellStyle41;
			this.TES_SCAN_03.HeaderText = "Scan-3";
			this.TES_SCAN_03.Name = "TES_SCAN_03";
			this.TES_SCAN_03.ReadOnly = true;
			this.TES_SCAN_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SCAN_03.Width = 73;
			// 
			// TES_SCAN_04
			// 
			dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle42.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle42.ForeColor = System.Drawing.Color.DarkBlue;
			this.TES_SCAN_04.DefaultCellStyle = dataGridViewCellStyle42;
			this.TES_SCAN_04.HeaderText = "Scan-4";
			this.TES_SCAN_04.Name = "TES_SCAN_04";
			this.TES_SCAN_04.ReadOnly = true;
			this.TES_SCAN_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TES_SCAN_04.Width = 73;
			// 
			// MeasurementResult_lbl
			// 
			this.MeasurementResult_lbl.AutoSize = true;
			this.MeasurementResult_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MeasurementResult_lbl.ForeColor = System.Drawing.Color.Red;
			this.MeasurementResult_lbl.Location = new System.Drawing.Point(17, 305);
			this.MeasurementResult_lbl.Name = "MeasurementResult_lbl";
			this.MeasurementResult_lbl.Size = new System.Drawing.Size(134, 15);
			this.MeasurementResult_lbl.TabIndex = 119;
			this.MeasurementResult_lbl.Text = "Measurement result";
			// 
			// MainControl_SysInf_tab
			// 
			this.MainControl_SysInf_tab.BackColor = System.Drawing.SystemColors.Control;
			this.MainControl_SysInf_tab.Controls.Add(this.ComErrClear_bt);
			this.MainControl_SysInf_tab.Controls.Add(this.TestInfoClear_bt);
			this.MainControl_SysInf_tab.Controls.Add(this.CommunicationError_lbl);
			this.MainControl_SysInf_tab.Controls.Add(this.ComErrData_lst);
			this.MainControl_SysInf_tab.Controls.Add(this.TestInformation_lbl);
			this.MainControl_SysInf_tab.Controls.Add(this.TestInfoData_lst);
			this.MainControl_SysInf_tab.Location = new System.Drawing.Point(4, 22);
			this.MainControl_SysInf_tab.Name = "MainControl_SysInf_tab";
			this.MainControl_SysInf_tab.Padding = new System.Windows.Forms.Padding(3);
			this.MainControl_SysInf_tab.Size = new System.Drawing.Size(1180, 598);
			this.MainControl_SysInf_tab.TabIndex = 2;
			this.MainControl_SysInf_tab.Text = "System Information";
			// 
			// ComErrClear_bt
			// 
			this.ComErrClear_bt.Location = new System.Drawing.Point(910, 13);
			this.ComErrClear_bt.Name = "ComErrClear_bt";
			this.ComErrClear_bt.Size = new System.Drawing.Size(60, 26);
			this.ComErrClear_bt.TabIndex = 126;
			this.ComErrClear_bt.Text = "Clear";
			this.ComErrClear_bt.UseVisualStyleBackColor = true;
			this.ComErrClear_bt.Click += new System.EventHandler(this.ComErrClear_bt_Click);
			// 
			// TestInfoClear_bt
			// 
			this.TestInfoClear_bt.Location = new System.Drawing.Point(410, 13);
			this.TestInfoClear_bt.Name = "TestInfoClear_bt";
			this.TestInfoClear_bt.Size = new System.Drawing.Size(60, 26);
			this.TestInfoClear_bt.TabIndex = 125;
			this.TestInfoClear_bt.Text = "Clear";
			this.TestInfoClear_bt.UseVisualStyleBackColor = true;
			this.TestInfoClear_bt.Click += new System.EventHandler(this.TestInfoClear_bt_Click);
			// 
			// CommunicationError_lbl
			// 
			this.CommunicationError_lbl.AutoSize = true;
			this.CommunicationError_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CommunicationError_lbl.ForeColor = System.Drawing.Color.Blue;
			this.CommunicationError_lbl.Location = new System.Drawing.Point(540, 24);
			this.CommunicationError_lbl.Name = "CommunicationError_lbl";
			this.CommunicationError_lbl.Size = new System.Drawing.Size(128, 13);
			this.CommunicationError_lbl.TabIndex = 124;
			this.CommunicationError_lbl.Text = "Communication Error";
			// 
			// ComErrData_lst
			// 
			this.ComErrData_lst.FormattingEnabled = true;
			this.ComErrData_lst.HorizontalScrollbar = true;
			this.ComErrData_lst.ItemHeight = 12;
			this.ComErrData_lst.Location = new System.Drawing.Point(540, 42);
			this.ComErrData_lst.Name = "ComErrData_lst";
			this.ComErrData_lst.ScrollAlwaysVisible = true;
			this.ComErrData_lst.Size = new System.Drawing.Size(465, 544);
			this.ComErrData_lst.TabIndex = 123;
			// 
			// TestInformation_lbl
			// 
			this.TestInformation_lbl.AutoSize = true;
			this.TestInformation_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TestInformation_lbl.ForeColor = System.Drawing.Color.Blue;
			this.TestInformation_lbl.Location = new System.Drawing.Point(40, 24);
			this.TestInformation_lbl.Name = "TestInformation_lbl";
			this.TestInformation_lbl.Size = new System.Drawing.Size(101, 13);
			this.TestInformation_lbl.TabIndex = 122;
			this.TestInformation_lbl.Text = "Test Information";
			// 
			// TestInfoData_lst
			// 
			this.TestInfoData_lst.FormattingEnabled = true;
			this.TestInfoData_lst.HorizontalScrollbar = true;
			this.TestInfoData_lst.ItemHeight = 12;
			this.TestInfoData_lst.Location = new System.Drawing.Point(40, 42);
			this.TestInfoData_lst.Name = "TestInfoData_lst";
			this.TestInfoData_lst.ScrollAlwaysVisible = true;
			this.TestInfoData_lst.Size = new System.Drawing.Size(465, 544);
			this.TestInfoData_lst.TabIndex = 0;
			// 
			// label32
			// 
			this.label32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label32.ForeColor = System.Drawing.Color.Red;
			this.label32.Location = new System.Drawing.Point(1042, 7);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(61, 22);
			this.label32.TabIndex = 5;
			this.label32.Text = "Ver 1.05";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// EndApplication_bt
			// 
			this.EndApplication_bt.Location = new System.Drawing.Point(1126, 6);
			this.EndApplication_bt.Name = "EndApplication_bt";
			this.EndApplication_bt.Size = new System.Drawing.Size(57, 25);
			this.EndApplication_bt.TabIndex = 1;
			this.EndApplication_bt.Text = "END";
			this.EndApplication_bt.UseVisualStyleBackColor = true;
			this.EndApplication_bt.Click += new System.EventHandler(this.EndApplication_bt_Click);
			// 
			// Debug_View_chk
			// 
			this.Debug_View_chk.AutoSize = true;
			this.Debug_View_chk.BackColor = System.Drawing.SystemColors.Control;
			this.Debug_View_chk.ForeColor = System.Drawing.Color.Red;
			this.Debug_View_chk.Location = new System.Drawing.Point(161, 10);
			this.Debug_View_chk.Name = "Debug_View_chk";
			this.Debug_View_chk.Size = new System.Drawing.Size(56, 16);
			this.Debug_View_chk.TabIndex = 6;
			this.Debug_View_chk.Text = "Debug";
			this.Debug_View_chk.UseVisualStyleBackColor = false;
			this.Debug_View_chk.Visible = false;
			this.Debug_View_chk.CheckedChanged += new System.EventHandler(this.Debug_View_chk_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::STW_AutoTestData.Properties.Resources.bmp2;
			this.pictureBox1.Location = new System.Drawing.Point(15, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(110, 25);
			this.pictureBox1.TabIndex = 119;
			this.pictureBox1.TabStop = false;
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1199, 662);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.Debug_View_chk);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.EndApplication_bt);
			this.Controls.Add(this.MainControl_tab);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "STW-9xxx Auto Test Data";
			this.MainControl_tab.ResumeLayout(false);
			this.MainControl_Set_tab.ResumeLayout(false);
			this.Debug_Link_grp.ResumeLayout(false);
			this.Debug_Link_grp.PerformLayout();
			this.StwLinkSetting_grp.ResumeLayout(false);
			this.Connection_grp.ResumeLayout(false);
			this.Connection_grp.PerformLayout();
			this.DataStorageFormat_grp.ResumeLayout(false);
			this.DataStorageFormat_grp.PerformLayout();
			this.LotSerial_grp.ResumeLayout(false);
			this.LotSerial_grp.PerformLayout();
			this.SpecifVariable_grp.ResumeLayout(false);
			this.SpecifVariable_grp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NumDigits_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IncValue_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumValue_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SerialNo_FixChar_nud)).EndInit();
			this.DataStorageCond_grp.ResumeLayout(false);
			this.DataStorageCond_grp.PerformLayout();
			this.DataFileName_grp.ResumeLayout(false);
			this.DataFileName_grp.PerformLayout();
			this.DataFolderFormat_grp.ResumeLayout(false);
			this.DataFolderFormat_grp.PerformLayout();
			this.MainControl_Meas_tab.ResumeLayout(false);
			this.MainControl_Meas_tab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.RepeatCnt_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PatternNum_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MeasResult_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TestPattern_dgv)).EndInit();
			this.MainControl_SysInf_tab.ResumeLayout(false);
			this.MainControl_SysInf_tab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

			}
		}
	}
