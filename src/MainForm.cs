/*
 * This is one part of the main Windows Forms window class. It declares the window's control
 * references, the test-run state fields and the message tables that other parts of the class fill
 * in and use. The shown code also releases the designer's component container when the form is
 * disposed. It sets a window class style that greys out the title-bar close button.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace STW_AutoTestData
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region define
        //-------------------------------------------------------
        // 定数
        //-------------------------------------------------------
        const	int AUTO_STEP_MAX		= 16;
        #endregion
        #region Field
        /// <summary>
        /// 必須のデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        //-------------------------------------------------------
        // 通信エラーはないか？(true:なし/false:あり)
        //-------------------------------------------------------
        private bool	s_ComError;
        //-------------------------------------------------------
        // 測定情報
        //-------------------------------------------------------
        private System.Windows.Forms.TabControl MainControl_tab;
        /// <summary>
        /// Like every control field below, this is only declared here, so it stays null until
        /// something assigns it; any code that touches it must run after the controls are created.
        /// </summary>
        private System.Windows.Forms.TabPage MainControl_Set_tab;
        private System.Windows.Forms.GroupBox Debug_Link_grp;
        private System.Windows.Forms.GroupBox StwLinkSetting_grp;
        private System.Windows.Forms.Label Search_StwVer_lbl;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label Search_StwSerial_lbl;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label Search_ScanNo4_lbl;
        private System.Windows.Forms.Label Search_ScanNo3_lbl;
        private System.Windows.Forms.Label Search_ScanNo2_lbl;
        private System.Windows.Forms.Label Search_ScanNo1_lbl;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label Search_StwName_lbl;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.GroupBox Connection_grp;
        /// <summary>
        /// When a ListBox has no item selected, its SelectedIndex is -1 and SelectedItem is null,
        /// so readers of this list and of ComPort_lst must handle that case before indexing.
        /// </summary>
        private System.Windows.Forms.ListBox RateConnect_lst;
        /// <summary>
        /// RadioButtons with AutoCheck that share a parent container exclude each other, so
        /// checking this one unchecks its siblings in the same container without extra code.
        /// </summary>
        private System.Windows.Forms.RadioButton Rs232cConnect_rd;
        private System.Windows.Forms.RadioButton UsbConnect_rd;
        private System.Windows.Forms.Label ComPort_lbl;
        private System.Windows.Forms.Button ComPortSearch_bt;
        private System.Windows.Forms.ListBox ComPort_lst;
        private System.Windows.Forms.Button ComPort_Close_bt;
        private System.Windows.Forms.Button ComPort_Open_bt;
        //
        private System.Windows.Forms.GroupBox DataStorageFormat_grp;
        private System.Windows.Forms.Button Set_DefautFileName_bt;
        private System.Windows.Forms.TextBox SaveFolderName_txt;
        private System.Windows.Forms.TextBox FileHeader_txt;
        private System.Windows.Forms.Label FileHeader_lbl;
        //
        private System.Windows.Forms.TabPage MainControl_Meas_tab;
        private System.Windows.Forms.TabPage MainControl_SysInf_tab;
        //
        private System.Windows.Forms.DataGridView TestPattern_dgv;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button EndApplication_bt;
        private System.Windows.Forms.CheckBox Debug_View_chk;
        //
        private System.Windows.Forms.DataGridView MeasResult_dgv;
        //
        private bool	s_EnterKeyStart;
        private System.Windows.Forms.PictureBox pictureBox1;
        //
        private int s_NextStartCnt;
        /// <summary>
        /// All int counters declared here start at 0 until they are assigned, so a count read
        /// before a run begins is 0, not a leftover value.
        /// </summary>
        private int s_MaxTestStep;
        private int s_CompletedTestStep;
        /// <summary>
        /// NumericUpDown.Value is a decimal and must lie between Minimum and Maximum; assigning a
        /// value outside that range throws ArgumentOutOfRangeException, so callers cast to int and
        /// stay inside the bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown PatternNum_nud;
        private int s_TotalSeconds;
        private System.Windows.Forms.Label MeasurementResult_lbl;
        private System.Windows.Forms.Label CommunicationError_lbl;
        private System.Windows.Forms.ListBox ComErrData_lst;
        private System.Windows.Forms.Label TestInformation_lbl;
        private System.Windows.Forms.ListBox TestInfoData_lst;
        private System.Windows.Forms.Button StartMeas_bt;
        /// <summary>
        /// SerialPort raises DataReceived and ErrorReceived on a worker thread, not the UI thread,
        /// so a handler must marshal back with Invoke or BeginInvoke before it touches any control
        /// declared here.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button StopMeas_bt;
        private bool s_TestMode;
        //
        private System.Windows.Forms.Button ReadResult_bt;
        private System.Windows.Forms.Button ClearDisplay_bt;
        private System.Windows.Forms.Label BaudRate_lbl;
        private System.Windows.Forms.CheckBox MeasResultView_chk;
        private System.Windows.Forms.Button Debug_SetPanel_bt;
        private System.Windows.Forms.Button ReadPattern_bt;
        private System.Windows.Forms.Label TestNum_lbl;
        private System.Windows.Forms.Label TestNumber_lbl;
        private System.Windows.Forms.Label PatternNum_lbl;
        private System.Windows.Forms.Label PatternNumber_lbl;
        private System.Windows.Forms.Button SaveFolderName_bt;
        //
        private int s_TestEndCnt;
        //
        private int s_QueryErrorCount;
        private System.Windows.Forms.Button ComErrClear_bt;
        private System.Windows.Forms.Button TestInfoClear_bt;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handler can update controls
        /// directly, but a slow handler blocks the window for as long as it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// DateTime fields start as DateTime.MinValue until assigned, so an elapsed time taken
        /// against an unset start gives a huge span, not zero.
        /// </summary>
        private DateTime s_ReadTime;
        private System.Windows.Forms.Label TestPatternName_txt;
        /// <summary>
        /// ProgressBar.Value must stay within Minimum..Maximum; setting a value outside that range
        /// throws ArgumentOutOfRangeException, so the value needs clamping before it is assigned.
        /// </summary>
        private System.Windows.Forms.ProgressBar StateBar_pgb;
        //
        private DateTime s_StartTime;
        private System.Windows.Forms.Label ScheduledTime_lbl;
        private DateTime s_ScheduledTime;
        //
        private int s_TotalNowSeconds;
        private int s_HoldCorrSeconds;
        private int s_HoldCorrCount;
        private int s_TestJdgCnt;
        //
        private bool	s_MeasJudgeFlag;
        private System.Windows.Forms.Button Debug_Start_bt;
        private System.Windows.Forms.Button Debug_Stop_bt;
        //
        private System.Windows.Forms.ComboBox LanguageSelect_cmb;
        private System.Windows.Forms.Label label2;
        //
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_STEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_MMODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_JUDGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_MVOLT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_VUNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_MEAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_MNUIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_MTIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_RT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_SMODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_STIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_SETTING;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_REF;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_HIGH;
        private System.Windows.Forms.DataGridViewTextBoxColumn MES_LOW;
        private System.Windows.Forms.TextBox SrialNo_Fix_txt;
        private System.Windows.Forms.Label MeasJudge_lbl;
        private System.Windows.Forms.GroupBox SpecifVariable_grp;
        private System.Windows.Forms.RadioButton IncPass_rd;
        private System.Windows.Forms.RadioButton IncTestEnd_rd;
        private System.Windows.Forms.RadioButton Unused_rd;
        private System.Windows.Forms.Label NumDigits_lbl;
        private System.Windows.Forms.Label IncValue_lbl;
        private System.Windows.Forms.NumericUpDown NumDigits_nud;
        private System.Windows.Forms.Label NumValue_lbl;
        private System.Windows.Forms.NumericUpDown IncValue_nud;
        private System.Windows.Forms.NumericUpDown NumValue_nud;
        private System.Windows.Forms.TextBox LotNo_txt;
        private System.Windows.Forms.Label LotNo_lbl;
        private System.Windows.Forms.Label SrialNo_lbl;
        private System.Windows.Forms.Label SrialNo_Mid_lbl;
        private System.Windows.Forms.TextBox SrialNo_End_txt;
        private System.Windows.Forms.TextBox SrialNo_Top_txt;
        private System.Windows.Forms.Button SrialNoAdd_bt;
        private System.Windows.Forms.Button SrialNoDel_bt;
        private System.Windows.Forms.Button SrialNoSet_bt;
        private System.Windows.Forms.Label AutoTestPattern_lbl;
        private System.Windows.Forms.Label FileNameSet_lbl;
        private System.Windows.Forms.Label DataSaveFileName_lbl;
        private System.Windows.Forms.Label Mes_LotNoTxt_lbl;
        private System.Windows.Forms.Label Mes_LotNo_lbl;
        private System.Windows.Forms.GroupBox DataFolderFormat_grp;
        private System.Windows.Forms.Label Dff_ExLabel_lbl;
        private System.Windows.Forms.Label Dff_Example_lbl;
        /// <summary>
        /// These six radio buttons behave as a mutually exclusive set only if they share one parent
        /// container, which is how AutoCheck decides which siblings to uncheck.
        /// </summary>
        private System.Windows.Forms.RadioButton Dff_None_rd;
        private System.Windows.Forms.RadioButton Dff_Y_M_D_rd;
        private System.Windows.Forms.RadioButton Dff_YM_D_rd;
        private System.Windows.Forms.RadioButton Dff_YMD_rd;
        private System.Windows.Forms.RadioButton Dff_YM_rd;
        private System.Windows.Forms.RadioButton Dff_Y_rd;
        private System.Windows.Forms.GroupBox DataFileName_grp;
        private System.Windows.Forms.CheckBox Dfn_S_DateTime_chk;
        private System.Windows.Forms.CheckBox Dfn_D_Serial_chk;
        private System.Windows.Forms.CheckBox Dfn_S_Judge_chk;
        private System.Windows.Forms.CheckBox Dfn_D_Judge_chk;
        private System.Windows.Forms.Label Dfn_ExLabel_lbl;
        private System.Windows.Forms.RadioButton Dfn_DateTime_rd;
        private System.Windows.Forms.Label Dfn_Example_lbl;
        private System.Windows.Forms.RadioButton Dfn_Serial_rd;
        private System.Windows.Forms.Label ResultSerialNum_lbl;
        private System.Windows.Forms.GroupBox DataStorageCond_grp;
        private System.Windows.Forms.RadioButton Dsc_SavePass_rd;
        private System.Windows.Forms.RadioButton Dsc_NotSave_rd;
        private System.Windows.Forms.RadioButton Dsc_SaveAll_rd;
        private System.Windows.Forms.RadioButton Dfn_OneFile_rd;
        private System.Windows.Forms.CheckBox SaveedSetValue_chk;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox Debug_RemData_txt;
        private System.Windows.Forms.NumericUpDown SerialNo_FixChar_nud;
        private System.Windows.Forms.Label SerialNo_FixChar_lbl;
        private System.Windows.Forms.CheckBox EndTest_SerClr_chk;
        private System.Windows.Forms.CheckBox EnterKey_Start_chk;
        private System.Windows.Forms.CheckBox Debug_NoAccess_chk;
        private System.Windows.Forms.CheckBox Debug_Comm_chk;
        private System.Windows.Forms.Button Debug_Clipboard_bt;

        private System.Windows.Forms.Button Debug_Clear_bt;

        private bool	s_BootSet;
        private System.Windows.Forms.CheckBox Dfn_O_Lot_chk;
        private System.Windows.Forms.Label Information_lbl;
        private System.Windows.Forms.TextBox Info_2_txt;
        private System.Windows.Forms.TextBox Info_1_txt;
        private System.Windows.Forms.CheckBox Info_AddData_chk;
        private System.Windows.Forms.TextBox Info_3_txt;
        private System.Windows.Forms.TextBox Info_4_txt;
        private System.Windows.Forms.TextBox DataUnMeas_txt;
        private System.Windows.Forms.Label DataUnMeas_lbl;
        private System.Windows.Forms.GroupBox LotSerial_grp;
        private System.Windows.Forms.Button Debug_AddSetPanel_bt;

        private System.Windows.Forms.DataGridViewTextBoxColumn TES_STEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_MODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SETTING;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SUNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_REF;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_HIGH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_LOW;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_RUNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_RAMP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_FREQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_ARC;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SP4;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_UARC;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_UPASS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_UFAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_UHOLD;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_UGRD;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SP5;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SCAN_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SCAN_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SCAN_03;
        private System.Windows.Forms.DataGridViewTextBoxColumn TES_SCAN_04;

        /// <summary>
        /// Like PatternNum_nud, this control yields a decimal Value that is bounded by Minimum and
        /// Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown RepeatCnt_nud;
        private System.Windows.Forms.CheckBox RepeatCnt_chk;
        private System.Windows.Forms.Label RepeatCnt_lbl;
        private System.Windows.Forms.Button Continue_bt;

        private System.Windows.Forms.CheckBox SaveedLineFix_chk;
        private System.Windows.Forms.CheckBox SaveedTestCond_chk;
        #endregion

        /// <summary>
        /// String fields start as null; concatenating null with + gives just the other operand, but
        /// calling a method on the null string throws NullReferenceException.
        /// </summary>
        private string	s_LogFolder;
        private string	s_LogTesName;
        private string	s_LogErrName;
        /// <summary>
        /// The array itself is null until it is created, and its elements are null until they are
        /// filled, so indexing it earlier throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Label[]  s_Search_ScanNo_lbl;
        /// <summary>
        /// This field starts at 0 until it is assigned, so any table lookup that uses it as an
        /// index falls on slot 0 by default.
        /// </summary>
        private int		s_LanguageSet;
        /// <summary>
        /// This is a rectangular array, so GetLength(0) and GetLength(1) give its two bounds; an
        /// index outside either bound throws IndexOutOfRangeException.
        /// </summary>
        private string[,]	s_MsgData;
        private string[,]	s_PanelMsg;

        #region Constructor, Destructor
        /// <summary>
        /// When disposing is true, the call came from Dispose() and managed objects may be
        /// released. When it is false, the call came from the finalizer, so only base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null when no component was added to it, so it is
            // disposed only when it exists and only on the managed-dispose path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last so that the form's own handle and child controls are
            // released after the container's components.
            base.Dispose(disposing);
        }
        //-----------------------------------------------------------------
        // [拡張]ウインドウの閉じるボタンを無効にするコード (CS_NOCLOSE)
        //-----------------------------------------------------------------
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            // WinForms reads CreateParams when it creates the window handle, so this style takes
            // effect only then; changing it for a live window needs RecreateHandle.
            get
            {
                // Starting from the base parameters keeps every style the form already sets;
                // OR-ing in the one class-style bit adds the close-button restriction without
                // clearing the others.
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // CS_NOCLOSE: the window is closed only through EndApplication_bt.
                cp.ClassStyle |= 0x200;
                return cp;
            }
        }
        #endregion
    }
}
