/*
 * A WinForms user control that lays out a grid of labelled header fields for a tax record. The
 * fields use code boxes bound to code lists, plain text boxes, a number box, a date box and a
 * combo box, and several are read-only. The constructor builds the children and then hooks focus
 * handlers onto the scTextBox ones. Three CodeChanged handlers keep each unit code box in step
 * with the name box beside it.
 */
using System;
namespace Renlera.AAMS.UI
{
	public class AAMSTaxHdUI : Renlera.MComm.UI.ControlBase
	{
		public Renlera.Common.SmartControl.scTextBox textBoxSEQ_NO;
		public System.Windows.Forms.Label labelSEQ_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxCOP_EMS_NO;
		public System.Windows.Forms.Label labelCOP_EMS_NO;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxOWNER_CODE;
		public System.Windows.Forms.Label labelOWNER_CODE;
		public Renlera.Common.SmartControl.scTextBox textBoxOWNER_NAME;
		public Renlera.Common.SmartControl.scTextBox textBoxREC_ID;
		public System.Windows.Forms.Label labelREC_ID;
		public System.Windows.Forms.Label labelLIST_TYPE;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxLIST_TYPE;
		public Renlera.Common.SmartControl.scTextBox textBoxS_MODEL_ID;
		public System.Windows.Forms.Label labelS_MODEL_ID;
		public Renlera.Common.SmartControl.scTextBox textBoxMODEL_CN;
		public System.Windows.Forms.Label labelMODEL_CN;
		/// <summary>
		/// Typed as scComboBox, so the constructor's loop hooks its focus events only if that type
		/// derives from scTextBox.
		/// </summary>
		public Renlera.Common.SmartControl.scComboBox textBoxCHK_ID;
		public System.Windows.Forms.Label labelCHK_ID;
		public System.Windows.Forms.Label labelTAX_DATE;
		public Renlera.Common.SmartControl.scTextBox textBoxTAX_DATE;
		public System.Windows.Forms.Label labelCUT_MODE;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxCUT_MODE;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxSET_COUNT;
		public System.Windows.Forms.Label labelSET_COUNT;
		public Renlera.Common.SmartControl.scTextBox textBoxEMS_NO;
		public System.Windows.Forms.Label labelEMS_NO;
		public System.Windows.Forms.Label labelDECLARE_DATE;
		public Renlera.Common.SmartControl.scDateTextBox textBoxDECLARE_DATE;
		public System.Windows.Forms.Label labelNOTE;
		public Renlera.Common.SmartControl.scTextBox textBoxNOTE;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxTRADE_CODE;
		public System.Windows.Forms.Label labelTRADE_CODE;
		public Renlera.Common.SmartControl.scTextBox textBoxTRADE_NAME;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxPAYER_CODE;
		public System.Windows.Forms.Label labelPAYER_CODE;
		public Renlera.Common.SmartControl.scTextBox textBoxPAYER_NAME;
		public System.Windows.Forms.Label labelCHK_RESULT;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxCHK_RESULT;
		public Renlera.Common.ProductControl.ProductCodeTextBox textBoxCODE_T_S;
		public System.Windows.Forms.Label labelCODE_T_S;
		public System.Windows.Forms.Label labelUSE_TO;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxUSE_TO;
		public System.Windows.Forms.Label labelHAVE_PAY;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxHAVE_PAY;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before the loop, because this.Controls is empty until it
		/// adds the children. Only direct children of exactly scTextBox or a subclass of it get the
		/// handlers.
		/// </summary>
		public AAMSTaxHdUI()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			// 保证每个文本框子控件都会触发 Enter 和 Leave
			foreach (System.Windows.Forms.Control ctl in this.Controls)
				if (ctl.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || ctl.GetType() == typeof(Renlera.Common.SmartControl.scTextBox))
			{
				ctl.Enter += new System.EventHandler(this.Control_Enter);
				// Control_Leave is attached to Validated rather than Leave, so it runs only after
				// the control has passed validation.
				ctl.Validated += new System.EventHandler(this.Control_Leave);
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here, and the
				// check skips the call.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxSEQ_NO = new Renlera.Common.SmartControl.scTextBox();
			this.labelSEQ_NO = new System.Windows.Forms.Label();
			this.textBoxCOP_EMS_NO = new Renlera.Common.SmartControl.scTextBox();
			this.labelCOP_EMS_NO = new System.Windows.Forms.Label();
			this.textBoxOWNER_CODE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.labelOWNER_CODE = new System.Windows.Forms.Label();
			this.textBoxOWNER_NAME = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxREC_ID = new Renlera.Common.SmartControl.scTextBox();
			this.labelREC_ID = new System.Windows.Forms.Label();
			this.labelLIST_TYPE = new System.Windows.Forms.Label();
			this.textBoxLIST_TYPE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxS_MODEL_ID = new Renlera.Common.SmartControl.scTextBox();
			this.labelS_MODEL_ID = new System.Windows.Forms.Label();
			this.textBoxMODEL_CN = new Renlera.Common.SmartControl.scTextBox();
			this.labelMODEL_CN = new System.Windows.Forms.Label();
			this.textBoxCHK_ID = new Renlera.Common.SmartControl.scComboBox();
			this.labelCHK_ID = new System.Windows.Forms.Label();
			this.labelTAX_DATE = new System.Windows.Forms.Label();
			this.textBoxTAX_DATE = new Renlera.Common.SmartControl.scTextBox();
			this.labelCUT_MODE = new System.Windows.Forms.Label();
			this.textBoxCUT_MODE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxSET_COUNT = new Renlera.Common.SmartControl.scNumberTextBox();
			this.labelSET_COUNT = new System.Windows.Forms.Label();
			this.textBoxEMS_NO = new Renlera.Common.SmartControl.scTextBox();
			this.labelEMS_NO = new System.Windows.Forms.Label();
			this.labelDECLARE_DATE = new System.Windows.Forms.Label();
			this.textBoxDECLARE_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.labelNOTE = new System.Windows.Forms.Label();
			this.textBoxNOTE = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxTRADE_CODE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.labelTRADE_CODE = new System.Windows.Forms.Label();
			this.textBoxTRADE_NAME = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxPAYER_CODE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.labelPAYER_CODE = new System.Windows.Forms.Label();
			this.textBoxPAYER_NAME = new Renlera.Common.SmartControl.scTextBox();
			this.labelCHK_RESULT = new System.Windows.Forms.Label();
			this.textBoxCHK_RESULT = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxCODE_T_S = new Renlera.Common.ProductControl.ProductCodeTextBox();
			this.labelCODE_T_S = new System.Windows.Forms.Label();
			this.labelUSE_TO = new System.Windows.Forms.Label();
			this.textBoxUSE_TO = new Renlera.Common.SmartControl.scCodeTextBox();
			this.labelHAVE_PAY = new System.Windows.Forms.Label();
			this.textBoxHAVE_PAY = new Renlera.Common.SmartControl.scCodeTextBox();
			this.SuspendLayout();
			// 
			// leavecheck
			// 
			this.leavecheck.BackColor = System.Drawing.Color.White;
			this.leavecheck.Name = "leavecheck";
			// 
			// textBoxSEQ_NO
			// 
			this.textBoxSEQ_NO.AutoSize = false;
			this.textBoxSEQ_NO.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxSEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSEQ_NO.Caption = "";
			this.textBoxSEQ_NO.Comment = "";
			this.textBoxSEQ_NO.EnterChangeFocus = true;
			this.textBoxSEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxSEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxSEQ_NO.Location = new System.Drawing.Point(81, 8);
			this.textBoxSEQ_NO.MaxLength = 100;
			this.textBoxSEQ_NO.MaxLength2 = 100;
			this.textBoxSEQ_NO.MinLength = 0;
			this.textBoxSEQ_NO.Name = "textBoxSEQ_NO";
			this.textBoxSEQ_NO.ReadOnly = true;
			this.textBoxSEQ_NO.Size = new System.Drawing.Size(88, 18);
			this.textBoxSEQ_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxSEQ_NO.TabIndex = 2;
			this.textBoxSEQ_NO.Text = "";
			this.textBoxSEQ_NO.UpDownChangeFocus = true;
			this.textBoxSEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelSEQ_NO
			// 
			this.labelSEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSEQ_NO.Location = new System.Drawing.Point(1, 8);
			this.labelSEQ_NO.Name = "labelSEQ_NO";
			this.labelSEQ_NO.Size = new System.Drawing.Size(81, 18);
			this.labelSEQ_NO.TabIndex = 1;
			this.labelSEQ_NO.Text = "清 单 编 号";
			this.labelSEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxCOP_EMS_NO
			// 
			this.textBoxCOP_EMS_NO.AutoSize = false;
			this.textBoxCOP_EMS_NO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCOP_EMS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCOP_EMS_NO.Caption = "";
			this.textBoxCOP_EMS_NO.Comment = "输入企业内部编号";
			this.textBoxCOP_EMS_NO.EnterChangeFocus = true;
			this.textBoxCOP_EMS_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCOP_EMS_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCOP_EMS_NO.Location = new System.Drawing.Point(285, 8);
			this.textBoxCOP_EMS_NO.MaxLength = 100;
			this.textBoxCOP_EMS_NO.MaxLength2 = 100;
			this.textBoxCOP_EMS_NO.MinLength = 0;
			this.textBoxCOP_EMS_NO.Name = "textBoxCOP_EMS_NO";
			this.textBoxCOP_EMS_NO.Size = new System.Drawing.Size(117, 18);
			this.textBoxCOP_EMS_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxCOP_EMS_NO.TabIndex = 4;
			this.textBoxCOP_EMS_NO.Text = "";
			this.textBoxCOP_EMS_NO.UpDownChangeFocus = true;
			this.textBoxCOP_EMS_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelCOP_EMS_NO
			// 
			this.labelCOP_EMS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCOP_EMS_NO.ForeColor = System.Drawing.Color.Blue;
			this.labelCOP_EMS_NO.Location = new System.Drawing.Point(168, 8);
			this.labelCOP_EMS_NO.Name = "labelCOP_EMS_NO";
			this.labelCOP_EMS_NO.Size = new System.Drawing.Size(118, 18);
			this.labelCOP_EMS_NO.TabIndex = 3;
			this.labelCOP_EMS_NO.Text = "企业内部编号";
			this.labelCOP_EMS_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxOWNER_CODE
			// 
			this.textBoxOWNER_CODE.AutoSize = false;
			this.textBoxOWNER_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxOWNER_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOWNER_CODE.Caption = "";
			this.textBoxOWNER_CODE.CaseSensitive = false;
			this.textBoxOWNER_CODE.Code = "";
			this.textBoxOWNER_CODE.CodeList = Renlera.Common.Data.CodeLists.SYCP_UNITS;
			this.textBoxOWNER_CODE.Comment = "输入收货单位代码";
			this.textBoxOWNER_CODE.CommentCodeList = false;
			this.textBoxOWNER_CODE.EnterChangeFocus = true;
			this.textBoxOWNER_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxOWNER_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxOWNER_CODE.Location = new System.Drawing.Point(81, 24);
			this.textBoxOWNER_CODE.MaxLength = 10;
			this.textBoxOWNER_CODE.MaxLength2 = 10;
			this.textBoxOWNER_CODE.MinLength = 0;
			this.textBoxOWNER_CODE.Name = "textBoxOWNER_CODE";
			this.textBoxOWNER_CODE.PopupWinLines = 10;
			this.textBoxOWNER_CODE.ShowErrCode = true;
			this.textBoxOWNER_CODE.ShowPopupWin = false;
			this.textBoxOWNER_CODE.Size = new System.Drawing.Size(88, 18);
			this.textBoxOWNER_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxOWNER_CODE.TabIndex = 9;
			this.textBoxOWNER_CODE.Text = "";
			this.textBoxOWNER_CODE.UpDownChangeFocus = true;
			this.textBoxOWNER_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxOWNER_CODE.CodeChanged += new System.EventHandler(this.textBoxOWNER_CODE_CodeChanged_1);
			// 
			// labelOWNER_CODE
			// 
			this.labelOWNER_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelOWNER_CODE.ForeColor = System.Drawing.Color.Blue;
			this.labelOWNER_CODE.Location = new System.Drawing.Point(1, 24);
			this.labelOWNER_CODE.Name = "labelOWNER_CODE";
			this.labelOWNER_CODE.Size = new System.Drawing.Size(81, 18);
			this.labelOWNER_CODE.TabIndex = 8;
			this.labelOWNER_CODE.Text = "收 货 单 位";
			this.labelOWNER_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxOWNER_NAME
			// 
			this.textBoxOWNER_NAME.AutoSize = false;
			this.textBoxOWNER_NAME.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxOWNER_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOWNER_NAME.Caption = "";
			this.textBoxOWNER_NAME.Comment = "输入收货单位名称";
			this.textBoxOWNER_NAME.EnterChangeFocus = true;
			this.textBoxOWNER_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxOWNER_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxOWNER_NAME.Location = new System.Drawing.Point(168, 24);
			this.textBoxOWNER_NAME.MaxLength = 70;
			this.textBoxOWNER_NAME.MaxLength2 = 70;
			this.textBoxOWNER_NAME.MinLength = 0;
			this.textBoxOWNER_NAME.Name = "textBoxOWNER_NAME";
			this.textBoxOWNER_NAME.Size = new System.Drawing.Size(234, 18);
			this.textBoxOWNER_NAME.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxOWNER_NAME.TabIndex = 10;
			this.textBoxOWNER_NAME.Text = "";
			this.textBoxOWNER_NAME.UpDownChangeFocus = true;
			this.textBoxOWNER_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxREC_ID
			// 
			this.textBoxREC_ID.AutoSize = false;
			this.textBoxREC_ID.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxREC_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxREC_ID.Caption = "";
			this.textBoxREC_ID.Comment = "输入车型备案号";
			this.textBoxREC_ID.EnterChangeFocus = true;
			this.textBoxREC_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxREC_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxREC_ID.Location = new System.Drawing.Point(285, 41);
			this.textBoxREC_ID.MaxLength = 100;
			this.textBoxREC_ID.MaxLength2 = 100;
			this.textBoxREC_ID.MinLength = 0;
			this.textBoxREC_ID.Name = "textBoxREC_ID";
			this.textBoxREC_ID.ReadOnly = true;
			this.textBoxREC_ID.Size = new System.Drawing.Size(117, 18);
			this.textBoxREC_ID.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxREC_ID.TabIndex = 17;
			this.textBoxREC_ID.Text = "";
			this.textBoxREC_ID.UpDownChangeFocus = true;
			this.textBoxREC_ID.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelREC_ID
			// 
			this.labelREC_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelREC_ID.ForeColor = System.Drawing.Color.Blue;
			this.labelREC_ID.Location = new System.Drawing.Point(168, 41);
			this.labelREC_ID.Name = "labelREC_ID";
			this.labelREC_ID.Size = new System.Drawing.Size(118, 18);
			this.labelREC_ID.TabIndex = 16;
			this.labelREC_ID.Text = "车 型 备 案 号";
			this.labelREC_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelLIST_TYPE
			// 
			this.labelLIST_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelLIST_TYPE.ForeColor = System.Drawing.Color.Blue;
			this.labelLIST_TYPE.Location = new System.Drawing.Point(1, 41);
			this.labelLIST_TYPE.Name = "labelLIST_TYPE";
			this.labelLIST_TYPE.Size = new System.Drawing.Size(81, 18);
			this.labelLIST_TYPE.TabIndex = 14;
			this.labelLIST_TYPE.Text = "纳 税 方 式";
			this.labelLIST_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxLIST_TYPE
			// 
			this.textBoxLIST_TYPE.AutoSize = false;
			this.textBoxLIST_TYPE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxLIST_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLIST_TYPE.Caption = "";
			this.textBoxLIST_TYPE.CaseSensitive = false;
			this.textBoxLIST_TYPE.Code = "";
			this.textBoxLIST_TYPE.CodeList = Renlera.Common.Data.CodeLists.TXTTYPE;
			this.textBoxLIST_TYPE.Comment = "输入纳税方式";
			this.textBoxLIST_TYPE.CommentCodeList = false;
			this.textBoxLIST_TYPE.EnterChangeFocus = true;
			this.textBoxLIST_TYPE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxLIST_TYPE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxLIST_TYPE.Location = new System.Drawing.Point(81, 41);
			this.textBoxLIST_TYPE.MaxLength = 4;
			this.textBoxLIST_TYPE.MaxLength2 = 4;
			this.textBoxLIST_TYPE.MinLength = 0;
			this.textBoxLIST_TYPE.Name = "textBoxLIST_TYPE";
			this.textBoxLIST_TYPE.PopupWinLines = 10;
			this.textBoxLIST_TYPE.ShowErrCode = true;
			this.textBoxLIST_TYPE.ShowPopupWin = true;
			this.textBoxLIST_TYPE.Size = new System.Drawing.Size(88, 18);
			this.textBoxLIST_TYPE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxLIST_TYPE.TabIndex = 15;
			this.textBoxLIST_TYPE.Text = "";
			this.textBoxLIST_TYPE.UpDownChangeFocus = true;
			this.textBoxLIST_TYPE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxS_MODEL_ID
			// 
			this.textBoxS_MODEL_ID.AutoSize = false;
			this.textBoxS_MODEL_ID.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxS_MODEL_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxS_MODEL_ID.Caption = "";
			this.textBoxS_MODEL_ID.Comment = "输入标准车型编号";
			this.textBoxS_MODEL_ID.EnterChangeFocus = true;
			this.textBoxS_MODEL_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxS_MODEL_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxS_MODEL_ID.Location = new System.Drawing.Point(464, 41);
			this.textBoxS_MODEL_ID.MaxLength = 100;
			this.textBoxS_MODEL_ID.MaxLength2 = 100;
			this.textBoxS_MODEL_ID.MinLength = 0;
			this.textBoxS_MODEL_ID.Name = "textBoxS_MODEL_ID";
			this.textBoxS_MODEL_ID.ReadOnly = true;
			this.textBoxS_MODEL_ID.Size = new System.Drawing.Size(104, 18);
			this.textBoxS_MODEL_ID.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxS_MODEL_ID.TabIndex = 19;
			this.textBoxS_MODEL_ID.Text = "";
			this.textBoxS_MODEL_ID.UpDownChangeFocus = true;
			this.textBoxS_MODEL_ID.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelS_MODEL_ID
			// 
			this.labelS_MODEL_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelS_MODEL_ID.ForeColor = System.Drawing.Color.Blue;
			this.labelS_MODEL_ID.Location = new System.Drawing.Point(401, 41);
			this.labelS_MODEL_ID.Name = "labelS_MODEL_ID";
			this.labelS_MODEL_ID.Size = new System.Drawing.Size(64, 18);
			this.labelS_MODEL_ID.TabIndex = 18;
			this.labelS_MODEL_ID.Text = "车型编号";
			this.labelS_MODEL_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxMODEL_CN
			// 
			this.textBoxMODEL_CN.AutoSize = false;
			this.textBoxMODEL_CN.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxMODEL_CN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMODEL_CN.Caption = "";
			this.textBoxMODEL_CN.Comment = "输入车型名称";
			this.textBoxMODEL_CN.EnterChangeFocus = true;
			this.textBoxMODEL_CN.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxMODEL_CN.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxMODEL_CN.Location = new System.Drawing.Point(630, 41);
			this.textBoxMODEL_CN.MaxLength = 100;
			this.textBoxMODEL_CN.MaxLength2 = 100;
			this.textBoxMODEL_CN.MinLength = 0;
			this.textBoxMODEL_CN.Name = "textBoxMODEL_CN";
			this.textBoxMODEL_CN.Size = new System.Drawing.Size(137, 18);
			this.textBoxMODEL_CN.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxMODEL_CN.TabIndex = 21;
			this.textBoxMODEL_CN.Text = "";
			this.textBoxMODEL_CN.UpDownChangeFocus = true;
			this.textBoxMODEL_CN.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelMODEL_CN
			// 
			this.labelMODEL_CN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelMODEL_CN.ForeColor = System.Drawing.Color.Blue;
			this.labelMODEL_CN.Location = new System.Drawing.Point(567, 41);
			this.labelMODEL_CN.Name = "labelMODEL_CN";
			this.labelMODEL_CN.Size = new System.Drawing.Size(64, 18);
			this.labelMODEL_CN.TabIndex = 20;
			this.labelMODEL_CN.Text = "车型名称";
			this.labelMODEL_CN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxCHK_ID
			// 
			this.textBoxCHK_ID.AutoSize = false;
			this.textBoxCHK_ID.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCHK_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCHK_ID.Caption = "";
			this.textBoxCHK_ID.Comment = "输入核定报告编号";
			this.textBoxCHK_ID.EnterChangeFocus = true;
			this.textBoxCHK_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCHK_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCHK_ID.Items = new string[0];
			this.textBoxCHK_ID.Location = new System.Drawing.Point(285, 58);
			this.textBoxCHK_ID.MaxLength = 100;
			this.textBoxCHK_ID.MaxLength2 = 100;
			this.textBoxCHK_ID.MinLength = 0;
			this.textBoxCHK_ID.Name = "textBoxCHK_ID";
			this.textBoxCHK_ID.PopupWinLines = 10;
			this.textBoxCHK_ID.ReadOnly = true;
			this.textBoxCHK_ID.ShowErrCode = true;
			this.textBoxCHK_ID.ShowPopupWin = true;
			this.textBoxCHK_ID.Size = new System.Drawing.Size(117, 18);
			this.textBoxCHK_ID.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxCHK_ID.TabIndex = 25;
			this.textBoxCHK_ID.Text = "";
			this.textBoxCHK_ID.UpDownChangeFocus = true;
			this.textBoxCHK_ID.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxCHK_ID.TextChanged += new System.EventHandler(this.textBoxCHK_ID_TextChanged);
			// 
			// labelCHK_ID
			// 
			this.labelCHK_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCHK_ID.ForeColor = System.Drawing.Color.Blue;
			this.labelCHK_ID.Location = new System.Drawing.Point(168, 58);
			this.labelCHK_ID.Name = "labelCHK_ID";
			this.labelCHK_ID.Size = new System.Drawing.Size(118, 18);
			this.labelCHK_ID.TabIndex = 24;
			this.labelCHK_ID.Text = "核 定 报 告 编 号";
			this.labelCHK_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTAX_DATE
			// 
			this.labelTAX_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTAX_DATE.ForeColor = System.Drawing.Color.Blue;
			this.labelTAX_DATE.Location = new System.Drawing.Point(567, 58);
			this.labelTAX_DATE.Name = "labelTAX_DATE";
			this.labelTAX_DATE.Size = new System.Drawing.Size(64, 18);
			this.labelTAX_DATE.TabIndex = 28;
			this.labelTAX_DATE.Text = "征税年月";
			this.labelTAX_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxTAX_DATE
			// 
			this.textBoxTAX_DATE.AutoSize = false;
			this.textBoxTAX_DATE.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxTAX_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTAX_DATE.Caption = "";
			this.textBoxTAX_DATE.Comment = "输入征税年月，格式  \"年月\" 如 200504";
			this.textBoxTAX_DATE.EnterChangeFocus = true;
			this.textBoxTAX_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxTAX_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxTAX_DATE.Location = new System.Drawing.Point(630, 58);
			this.textBoxTAX_DATE.MaxLength = 6;
			this.textBoxTAX_DATE.MaxLength2 = 6;
			this.textBoxTAX_DATE.MinLength = 0;
			this.textBoxTAX_DATE.Name = "textBoxTAX_DATE";
			this.textBoxTAX_DATE.ReadOnly = true;
			this.textBoxTAX_DATE.Size = new System.Drawing.Size(137, 18);
			this.textBoxTAX_DATE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxTAX_DATE.TabIndex = 29;
			this.textBoxTAX_DATE.Text = "";
			this.textBoxTAX_DATE.UpDownChangeFocus = true;
			this.textBoxTAX_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelCUT_MODE
			// 
			this.labelCUT_MODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCUT_MODE.ForeColor = System.Drawing.Color.Blue;
			this.labelCUT_MODE.Location = new System.Drawing.Point(1, 75);
			this.labelCUT_MODE.Name = "labelCUT_MODE";
			this.labelCUT_MODE.Size = new System.Drawing.Size(81, 18);
			this.labelCUT_MODE.TabIndex = 30;
			this.labelCUT_MODE.Text = "征 免 性 质";
			this.labelCUT_MODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxCUT_MODE
			// 
			this.textBoxCUT_MODE.AutoSize = false;
			this.textBoxCUT_MODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCUT_MODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCUT_MODE.Caption = "";
			this.textBoxCUT_MODE.CaseSensitive = false;
			this.textBoxCUT_MODE.Code = "";
			this.textBoxCUT_MODE.CodeList = Renlera.Common.Data.CodeLists.CUT_MODE;
			this.textBoxCUT_MODE.Comment = "请输入征免方式代码（1位）或名称（如照章纳税，应输入‘1’或者‘照章纳税’），或按回车从列表中选择";
			this.textBoxCUT_MODE.CommentCodeList = false;
			this.textBoxCUT_MODE.EnterChangeFocus = true;
			this.textBoxCUT_MODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCUT_MODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCUT_MODE.Location = new System.Drawing.Point(81, 75);
			this.textBoxCUT_MODE.MaxLength = 1;
			this.textBoxCUT_MODE.MaxLength2 = 1;
			this.textBoxCUT_MODE.MinLength = 0;
			this.textBoxCUT_MODE.Name = "textBoxCUT_MODE";
			this.textBoxCUT_MODE.PopupWinLines = 10;
			this.textBoxCUT_MODE.ShowErrCode = true;
			this.textBoxCUT_MODE.ShowPopupWin = true;
			this.textBoxCUT_MODE.Size = new System.Drawing.Size(88, 18);
			this.textBoxCUT_MODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxCUT_MODE.TabIndex = 31;
			this.textBoxCUT_MODE.Text = "";
			this.textBoxCUT_MODE.UpDownChangeFocus = true;
			this.textBoxCUT_MODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxSET_COUNT
			// 
			this.textBoxSET_COUNT.AllowMinus = false;
			this.textBoxSET_COUNT.AutoSize = false;
			this.textBoxSET_COUNT.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxSET_COUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSET_COUNT.Caption = "";
			this.textBoxSET_COUNT.Comment = "输入台/套数";
			this.textBoxSET_COUNT.DecLength = 100;
			this.textBoxSET_COUNT.EnterChangeFocus = true;
			this.textBoxSET_COUNT.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxSET_COUNT.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxSET_COUNT.IntLength = 100;
			this.textBoxSET_COUNT.Location = new System.Drawing.Point(285, 75);
			this.textBoxSET_COUNT.MaxLength = 100;
			this.textBoxSET_COUNT.MaxLength2 = 100;
			this.textBoxSET_COUNT.MinLength = 0;
			this.textBoxSET_COUNT.Name = "textBoxSET_COUNT";
			this.textBoxSET_COUNT.Size = new System.Drawing.Size(117, 18);
			this.textBoxSET_COUNT.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxSET_COUNT.TabIndex = 33;
			this.textBoxSET_COUNT.Text = "";
			this.textBoxSET_COUNT.UpDownChangeFocus = true;
			this.textBoxSET_COUNT.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelSET_COUNT
			// 
			this.labelSET_COUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSET_COUNT.ForeColor = System.Drawing.Color.Blue;
			this.labelSET_COUNT.Location = new System.Drawing.Point(168, 75);
			this.labelSET_COUNT.Name = "labelSET_COUNT";
			this.labelSET_COUNT.Size = new System.Drawing.Size(118, 18);
			this.labelSET_COUNT.TabIndex = 32;
			this.labelSET_COUNT.Text = "台 / 套 数";
			this.labelSET_COUNT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxEMS_NO
			// 
			this.textBoxEMS_NO.AutoSize = false;
			this.textBoxEMS_NO.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxEMS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEMS_NO.Caption = "";
			this.textBoxEMS_NO.Comment = "输入账册编号";
			this.textBoxEMS_NO.EnterChangeFocus = true;
			this.textBoxEMS_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxEMS_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxEMS_NO.Location = new System.Drawing.Point(81, 58);
			this.textBoxEMS_NO.MaxLength = 100;
			this.textBoxEMS_NO.MaxLength2 = 100;
			this.textBoxEMS_NO.MinLength = 0;
			this.textBoxEMS_NO.Name = "textBoxEMS_NO";
			this.textBoxEMS_NO.ReadOnly = true;
			this.textBoxEMS_NO.Size = new System.Drawing.Size(88, 18);
			this.textBoxEMS_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxEMS_NO.TabIndex = 23;
			this.textBoxEMS_NO.Text = "";
			this.textBoxEMS_NO.UpDownChangeFocus = true;
			this.textBoxEMS_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelEMS_NO
			// 
			this.labelEMS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelEMS_NO.ForeColor = System.Drawing.Color.Blue;
			this.labelEMS_NO.Location = new System.Drawing.Point(1, 58);
			this.labelEMS_NO.Name = "labelEMS_NO";
			this.labelEMS_NO.Size = new System.Drawing.Size(81, 18);
			this.labelEMS_NO.TabIndex = 22;
			this.labelEMS_NO.Text = "账 册 编 号";
			this.labelEMS_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDECLARE_DATE
			// 
			this.labelDECLARE_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDECLARE_DATE.ForeColor = System.Drawing.Color.Blue;
			this.labelDECLARE_DATE.Location = new System.Drawing.Point(567, 75);
			this.labelDECLARE_DATE.Name = "labelDECLARE_DATE";
			this.labelDECLARE_DATE.Size = new System.Drawing.Size(64, 18);
			this.labelDECLARE_DATE.TabIndex = 36;
			this.labelDECLARE_DATE.Text = "申报日期";
			this.labelDECLARE_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDECLARE_DATE
			// 
			this.textBoxDECLARE_DATE.AutoSize = false;
			this.textBoxDECLARE_DATE.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxDECLARE_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDECLARE_DATE.Caption = "";
			this.textBoxDECLARE_DATE.Comment = "输入申报日期，格式为\"年月日\"，如：20021024";
			this.textBoxDECLARE_DATE.EnterChangeFocus = true;
			this.textBoxDECLARE_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDECLARE_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDECLARE_DATE.Location = new System.Drawing.Point(630, 75);
			this.textBoxDECLARE_DATE.MaxLength = 8;
			this.textBoxDECLARE_DATE.MaxLength2 = 8;
			this.textBoxDECLARE_DATE.MinLength = 0;
			this.textBoxDECLARE_DATE.Name = "textBoxDECLARE_DATE";
			this.textBoxDECLARE_DATE.ReadOnly = true;
			this.textBoxDECLARE_DATE.Size = new System.Drawing.Size(137, 18);
			this.textBoxDECLARE_DATE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDECLARE_DATE.TabIndex = 37;
			this.textBoxDECLARE_DATE.Text = "";
			this.textBoxDECLARE_DATE.UpDownChangeFocus = true;
			this.textBoxDECLARE_DATE.Value = null;
			this.textBoxDECLARE_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelNOTE
			// 
			this.labelNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelNOTE.Location = new System.Drawing.Point(401, 92);
			this.labelNOTE.Name = "labelNOTE";
			this.labelNOTE.Size = new System.Drawing.Size(64, 18);
			this.labelNOTE.TabIndex = 44;
			this.labelNOTE.Text = "备     注";
			this.labelNOTE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxNOTE
			// 
			this.textBoxNOTE.AutoSize = false;
			this.textBoxNOTE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNOTE.Caption = "";
			this.textBoxNOTE.Comment = "输入备注";
			this.textBoxNOTE.EnterChangeFocus = true;
			this.textBoxNOTE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxNOTE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxNOTE.Location = new System.Drawing.Point(464, 92);
			this.textBoxNOTE.MaxLength = 255;
			this.textBoxNOTE.MaxLength2 = 255;
			this.textBoxNOTE.MinLength = 0;
			this.textBoxNOTE.Name = "textBoxNOTE";
			this.textBoxNOTE.Size = new System.Drawing.Size(303, 18);
			this.textBoxNOTE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxNOTE.TabIndex = 45;
			this.textBoxNOTE.Text = "";
			this.textBoxNOTE.UpDownChangeFocus = true;
			this.textBoxNOTE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxTRADE_CODE
			// 
			this.textBoxTRADE_CODE.AutoSize = false;
			this.textBoxTRADE_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxTRADE_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTRADE_CODE.Caption = "";
			this.textBoxTRADE_CODE.CaseSensitive = false;
			this.textBoxTRADE_CODE.Code = "";
			this.textBoxTRADE_CODE.CodeList = Renlera.Common.Data.CodeLists.SYCP_UNITS;
			this.textBoxTRADE_CODE.Comment = "输入经营单位代码";
			this.textBoxTRADE_CODE.CommentCodeList = false;
			this.textBoxTRADE_CODE.EnterChangeFocus = true;
			this.textBoxTRADE_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxTRADE_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxTRADE_CODE.Location = new System.Drawing.Point(464, 8);
			this.textBoxTRADE_CODE.MaxLength = 10;
			this.textBoxTRADE_CODE.MaxLength2 = 10;
			this.textBoxTRADE_CODE.MinLength = 0;
			this.textBoxTRADE_CODE.Name = "textBoxTRADE_CODE";
			this.textBoxTRADE_CODE.PopupWinLines = 10;
			this.textBoxTRADE_CODE.ShowErrCode = true;
			this.textBoxTRADE_CODE.ShowPopupWin = false;
			this.textBoxTRADE_CODE.Size = new System.Drawing.Size(104, 18);
			this.textBoxTRADE_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxTRADE_CODE.TabIndex = 6;
			this.textBoxTRADE_CODE.Text = "";
			this.textBoxTRADE_CODE.UpDownChangeFocus = true;
			this.textBoxTRADE_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxTRADE_CODE.CodeChanged += new System.EventHandler(this.textBoxTRADE_CODE_CodeChanged_1);
			// 
			// labelTRADE_CODE
			// 
			this.labelTRADE_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTRADE_CODE.ForeColor = System.Drawing.Color.Blue;
			this.labelTRADE_CODE.Location = new System.Drawing.Point(401, 8);
			this.labelTRADE_CODE.Name = "labelTRADE_CODE";
			this.labelTRADE_CODE.Size = new System.Drawing.Size(64, 18);
			this.labelTRADE_CODE.TabIndex = 5;
			this.labelTRADE_CODE.Text = "经营单位";
			this.labelTRADE_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxTRADE_NAME
			// 
			this.textBoxTRADE_NAME.AutoSize = false;
			this.textBoxTRADE_NAME.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxTRADE_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTRADE_NAME.Caption = "";
			this.textBoxTRADE_NAME.Comment = "输入经营单位名称";
			this.textBoxTRADE_NAME.EnterChangeFocus = true;
			this.textBoxTRADE_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxTRADE_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxTRADE_NAME.Location = new System.Drawing.Point(567, 8);
			this.textBoxTRADE_NAME.MaxLength = 70;
			this.textBoxTRADE_NAME.MaxLength2 = 70;
			this.textBoxTRADE_NAME.MinLength = 0;
			this.textBoxTRADE_NAME.Name = "textBoxTRADE_NAME";
			this.textBoxTRADE_NAME.Size = new System.Drawing.Size(200, 18);
			this.textBoxTRADE_NAME.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxTRADE_NAME.TabIndex = 7;
			this.textBoxTRADE_NAME.Text = "";
			this.textBoxTRADE_NAME.UpDownChangeFocus = true;
			this.textBoxTRADE_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxPAYER_CODE
			// 
			this.textBoxPAYER_CODE.AutoSize = false;
			this.textBoxPAYER_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxPAYER_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPAYER_CODE.Caption = "";
			this.textBoxPAYER_CODE.CaseSensitive = false;
			this.textBoxPAYER_CODE.Code = "";
			this.textBoxPAYER_CODE.CodeList = Renlera.Common.Data.CodeLists.SYCP_UNITS;
			this.textBoxPAYER_CODE.Comment = "输入缴款单位代码";
			this.textBoxPAYER_CODE.CommentCodeList = false;
			this.textBoxPAYER_CODE.EnterChangeFocus = true;
			this.textBoxPAYER_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPAYER_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPAYER_CODE.Location = new System.Drawing.Point(464, 24);
			this.textBoxPAYER_CODE.MaxLength = 10;
			this.textBoxPAYER_CODE.MaxLength2 = 10;
			this.textBoxPAYER_CODE.MinLength = 0;
			this.textBoxPAYER_CODE.Name = "textBoxPAYER_CODE";
			this.textBoxPAYER_CODE.PopupWinLines = 10;
			this.textBoxPAYER_CODE.ShowErrCode = true;
			this.textBoxPAYER_CODE.ShowPopupWin = false;
			this.textBoxPAYER_CODE.Size = new System.Drawing.Size(104, 18);
			this.textBoxPAYER_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxPAYER_CODE.TabIndex = 12;
			this.textBoxPAYER_CODE.Text = "";
			this.textBoxPAYER_CODE.UpDownChangeFocus = true;
			this.textBoxPAYER_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxPAYER_CODE.CodeChanged += new System.EventHandler(this.textBoxPAYER_CODE_CodeChanged_1);
			// 
			// labelPAYER_CODE
			// 
			this.labelPAYER_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelPAYER_CODE.ForeColor = System.Drawing.Color.Blue;
			this.labelPAYER_CODE.Location = new System.Drawing.Point(401, 24);
			this.labelPAYER_CODE.Name = "labelPAYER_CODE";
			this.labelPAYER_CODE.Size = new System.Drawing.Size(64, 18);
			this.labelPAYER_CODE.TabIndex = 11;
			this.labelPAYER_CODE.Text = "缴款单位";
			this.labelPAYER_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxPAYER_NAME
			// 
			this.textBoxPAYER_NAME.AutoSize = false;
			this.textBoxPAYER_NAME.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxPAYER_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPAYER_NAME.Caption = "";
			this.textBoxPAYER_NAME.Comment = "输入缴款单位名称";
			this.textBoxPAYER_NAME.EnterChangeFocus = true;
			this.textBoxPAYER_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPAYER_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPAYER_NAME.Location = new System.Drawing.Point(567, 24);
			this.textBoxPAYER_NAME.MaxLength = 70;
			this.textBoxPAYER_NAME.MaxLength2 = 70;
			this.textBoxPAYER_NAME.MinLength = 0;
			this.textBoxPAYER_NAME.Name = "textBoxPAYER_NAME";
			this.textBoxPAYER_NAME.Size = new System.Drawing.Size(200, 18);
			this.textBoxPAYER_NAME.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxPAYER_NAME.TabIndex = 13;
			this.textBoxPAYER_NAME.Text = "";
			this.textBoxPAYER_NAME.UpDownChangeFocus = true;
			this.textBoxPAYER_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelCHK_RESULT
			// 
			this.labelCHK_RESULT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCHK_RESULT.ForeColor = System.Drawing.Color.Blue;
			this.labelCHK_RESULT.Location = new System.Drawing.Point(401, 58);
			this.labelCHK_RESULT.Name = "labelCHK_RESULT";
			this.labelCHK_RESULT.Size = new System.Drawing.Size(64, 18);
			this.labelCHK_RESULT.TabIndex = 26;
			this.labelCHK_RESULT.Text = "核定结果";
			this.labelCHK_RESULT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxCHK_RESULT
			// 
			this.textBoxCHK_RESULT.AutoSize = false;
			this.textBoxCHK_RESULT.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCHK_RESULT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCHK_RESULT.Caption = "";
			this.textBoxCHK_RESULT.CaseSensitive = false;
			this.textBoxCHK_RESULT.Code = "";
			this.textBoxCHK_RESULT.CodeList = Renlera.Common.Data.CodeLists.CHK_RESULT;
			this.textBoxCHK_RESULT.Comment = "输入核定结果";
			this.textBoxCHK_RESULT.CommentCodeList = false;
			this.textBoxCHK_RESULT.EnterChangeFocus = true;
			this.textBoxCHK_RESULT.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCHK_RESULT.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCHK_RESULT.Location = new System.Drawing.Point(464, 58);
			this.textBoxCHK_RESULT.MaxLength = 4;
			this.textBoxCHK_RESULT.MaxLength2 = 4;
			this.textBoxCHK_RESULT.MinLength = 0;
			this.textBoxCHK_RESULT.Name = "textBoxCHK_RESULT";
			this.textBoxCHK_RESULT.PopupWinLines = 10;
			this.textBoxCHK_RESULT.ShowErrCode = true;
			this.textBoxCHK_RESULT.ShowPopupWin = true;
			this.textBoxCHK_RESULT.Size = new System.Drawing.Size(104, 18);
			this.textBoxCHK_RESULT.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxCHK_RESULT.TabIndex = 27;
			this.textBoxCHK_RESULT.Text = "";
			this.textBoxCHK_RESULT.UpDownChangeFocus = true;
			this.textBoxCHK_RESULT.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxCODE_T_S
			// 
			this.textBoxCODE_T_S.AllowMinus = false;
			this.textBoxCODE_T_S.AutoSize = false;
			this.textBoxCODE_T_S.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCODE_T_S.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCODE_T_S.Caption = "";
			this.textBoxCODE_T_S.ClassifyFlag = "";
			this.textBoxCODE_T_S.Comment = "输入整车税号";
			this.textBoxCODE_T_S.DecLength = 100;
			this.textBoxCODE_T_S.EnterChangeFocus = true;
			this.textBoxCODE_T_S.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCODE_T_S.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCODE_T_S.IntLength = 100;
			this.textBoxCODE_T_S.Location = new System.Drawing.Point(464, 75);
			this.textBoxCODE_T_S.MaxLength = 100;
			this.textBoxCODE_T_S.MaxLength2 = 100;
			this.textBoxCODE_T_S.MinCodeLen = 4;
			this.textBoxCODE_T_S.MinLength = 0;
			this.textBoxCODE_T_S.Name = "textBoxCODE_T_S";
			this.textBoxCODE_T_S.ReadOnly = true;
			this.textBoxCODE_T_S.Size = new System.Drawing.Size(104, 18);
			this.textBoxCODE_T_S.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxCODE_T_S.TabIndex = 35;
			this.textBoxCODE_T_S.Text = "";
			this.textBoxCODE_T_S.UpDownChangeFocus = true;
			this.textBoxCODE_T_S.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelCODE_T_S
			// 
			this.labelCODE_T_S.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCODE_T_S.ForeColor = System.Drawing.Color.Blue;
			this.labelCODE_T_S.Location = new System.Drawing.Point(401, 75);
			this.labelCODE_T_S.Name = "labelCODE_T_S";
			this.labelCODE_T_S.Size = new System.Drawing.Size(64, 18);
			this.labelCODE_T_S.TabIndex = 34;
			this.labelCODE_T_S.Text = "整车税号";
			this.labelCODE_T_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelUSE_TO
			// 
			this.labelUSE_TO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelUSE_TO.Location = new System.Drawing.Point(1, 92);
			this.labelUSE_TO.Name = "labelUSE_TO";
			this.labelUSE_TO.Size = new System.Drawing.Size(81, 18);
			this.labelUSE_TO.TabIndex = 38;
			this.labelUSE_TO.Text = "纳 税 原 因";
			this.labelUSE_TO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxUSE_TO
			// 
			this.textBoxUSE_TO.AutoSize = false;
			this.textBoxUSE_TO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxUSE_TO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUSE_TO.Caption = "";
			this.textBoxUSE_TO.CaseSensitive = false;
			this.textBoxUSE_TO.Code = "";
			this.textBoxUSE_TO.CodeList = Renlera.Common.Data.CodeLists.USE_TO;
			this.textBoxUSE_TO.Comment = "输入纳税原因";
			this.textBoxUSE_TO.CommentCodeList = false;
			this.textBoxUSE_TO.EnterChangeFocus = true;
			this.textBoxUSE_TO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxUSE_TO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxUSE_TO.Location = new System.Drawing.Point(81, 92);
			this.textBoxUSE_TO.MaxLength = 1;
			this.textBoxUSE_TO.MaxLength2 = 1;
			this.textBoxUSE_TO.MinLength = 0;
			this.textBoxUSE_TO.Name = "textBoxUSE_TO";
			this.textBoxUSE_TO.PopupWinLines = 10;
			this.textBoxUSE_TO.ShowErrCode = true;
			this.textBoxUSE_TO.ShowPopupWin = true;
			this.textBoxUSE_TO.Size = new System.Drawing.Size(88, 18);
			this.textBoxUSE_TO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxUSE_TO.TabIndex = 39;
			this.textBoxUSE_TO.Text = "";
			this.textBoxUSE_TO.UpDownChangeFocus = true;
			this.textBoxUSE_TO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelHAVE_PAY
			// 
			this.labelHAVE_PAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelHAVE_PAY.ForeColor = System.Drawing.Color.Blue;
			this.labelHAVE_PAY.Location = new System.Drawing.Point(168, 92);
			this.labelHAVE_PAY.Name = "labelHAVE_PAY";
			this.labelHAVE_PAY.Size = new System.Drawing.Size(118, 18);
			this.labelHAVE_PAY.TabIndex = 40;
			this.labelHAVE_PAY.Text = "能否提供已征税证明";
			this.labelHAVE_PAY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHAVE_PAY
			// 
			this.textBoxHAVE_PAY.AutoSize = false;
			this.textBoxHAVE_PAY.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxHAVE_PAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxHAVE_PAY.Caption = "";
			this.textBoxHAVE_PAY.CaseSensitive = false;
			this.textBoxHAVE_PAY.Code = "";
			this.textBoxHAVE_PAY.CodeList = Renlera.Common.Data.CodeLists.FLAG;
			this.textBoxHAVE_PAY.Comment = "输入能否提供已征税证明";
			this.textBoxHAVE_PAY.CommentCodeList = false;
			this.textBoxHAVE_PAY.EnterChangeFocus = true;
			this.textBoxHAVE_PAY.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxHAVE_PAY.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxHAVE_PAY.Location = new System.Drawing.Point(285, 92);
			this.textBoxHAVE_PAY.MaxLength = 1;
			this.textBoxHAVE_PAY.MaxLength2 = 1;
			this.textBoxHAVE_PAY.MinLength = 0;
			this.textBoxHAVE_PAY.Name = "textBoxHAVE_PAY";
			this.textBoxHAVE_PAY.PopupWinLines = 10;
			this.textBoxHAVE_PAY.ShowErrCode = true;
			this.textBoxHAVE_PAY.ShowPopupWin = true;
			this.textBoxHAVE_PAY.Size = new System.Drawing.Size(117, 18);
			this.textBoxHAVE_PAY.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxHAVE_PAY.TabIndex = 41;
			this.textBoxHAVE_PAY.Text = "";
			this.textBoxHAVE_PAY.UpDownChangeFocus = true;
			this.textBoxHAVE_PAY.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// AAMSTaxHdUI
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.labelREC_ID);
			this.Controls.Add(this.labelHAVE_PAY);
			this.Controls.Add(this.textBoxHAVE_PAY);
			this.Controls.Add(this.labelUSE_TO);
			this.Controls.Add(this.textBoxUSE_TO);
			this.Controls.Add(this.textBoxCODE_T_S);
			this.Controls.Add(this.labelCODE_T_S);
			this.Controls.Add(this.labelCHK_RESULT);
			this.Controls.Add(this.textBoxCHK_RESULT);
			this.Controls.Add(this.textBoxPAYER_CODE);
			this.Controls.Add(this.labelPAYER_CODE);
			this.Controls.Add(this.textBoxPAYER_NAME);
			this.Controls.Add(this.textBoxTRADE_CODE);
			this.Controls.Add(this.labelTRADE_CODE);
			this.Controls.Add(this.textBoxTRADE_NAME);
			this.Controls.Add(this.labelNOTE);
			this.Controls.Add(this.textBoxNOTE);
			this.Controls.Add(this.labelDECLARE_DATE);
			this.Controls.Add(this.textBoxDECLARE_DATE);
			this.Controls.Add(this.textBoxEMS_NO);
			this.Controls.Add(this.labelEMS_NO);
			this.Controls.Add(this.textBoxSET_COUNT);
			this.Controls.Add(this.labelSET_COUNT);
			this.Controls.Add(this.labelCUT_MODE);
			this.Controls.Add(this.textBoxCUT_MODE);
			this.Controls.Add(this.labelTAX_DATE);
			this.Controls.Add(this.textBoxTAX_DATE);
			this.Controls.Add(this.textBoxCHK_ID);
			this.Controls.Add(this.labelCHK_ID);
			this.Controls.Add(this.textBoxMODEL_CN);
			this.Controls.Add(this.labelMODEL_CN);
			this.Controls.Add(this.textBoxS_MODEL_ID);
			this.Controls.Add(this.labelS_MODEL_ID);
			this.Controls.Add(this.labelLIST_TYPE);
			this.Controls.Add(this.textBoxLIST_TYPE);
			this.Controls.Add(this.textBoxREC_ID);
			this.Controls.Add(this.textBoxOWNER_CODE);
			this.Controls.Add(this.labelOWNER_CODE);
			this.Controls.Add(this.textBoxOWNER_NAME);
			this.Controls.Add(this.textBoxCOP_EMS_NO);
			this.Controls.Add(this.textBoxSEQ_NO);
			this.Controls.Add(this.labelSEQ_NO);
			this.Controls.Add(this.labelCOP_EMS_NO);
			this.Name = "AAMSTaxHdUI";
			this.Size = new System.Drawing.Size(776, 120);
			this.Controls.SetChildIndex(this.labelCOP_EMS_NO, 0);
			this.Controls.SetChildIndex(this.labelSEQ_NO, 0);
			this.Controls.SetChildIndex(this.textBoxSEQ_NO, 0);
			this.Controls.SetChildIndex(this.textBoxCOP_EMS_NO, 0);
			this.Controls.SetChildIndex(this.textBoxOWNER_NAME, 0);
			this.Controls.SetChildIndex(this.labelOWNER_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxOWNER_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxREC_ID, 0);
			this.Controls.SetChildIndex(this.textBoxLIST_TYPE, 0);
			this.Controls.SetChildIndex(this.labelLIST_TYPE, 0);
			this.Controls.SetChildIndex(this.labelS_MODEL_ID, 0);
			this.Controls.SetChildIndex(this.textBoxS_MODEL_ID, 0);
			this.Controls.SetChildIndex(this.labelMODEL_CN, 0);
			this.Controls.SetChildIndex(this.textBoxMODEL_CN, 0);
			this.Controls.SetChildIndex(this.labelCHK_ID, 0);
			this.Controls.SetChildIndex(this.textBoxCHK_ID, 0);
			this.Controls.SetChildIndex(this.textBoxTAX_DATE, 0);
			this.Controls.SetChildIndex(this.labelTAX_DATE, 0);
			this.Controls.SetChildIndex(this.textBoxCUT_MODE, 0);
			this.Controls.SetChildIndex(this.labelCUT_MODE, 0);
			this.Controls.SetChildIndex(this.labelSET_COUNT, 0);
			this.Controls.SetChildIndex(this.textBoxSET_COUNT, 0);
			this.Controls.SetChildIndex(this.labelEMS_NO, 0);
			this.Controls.SetChildIndex(this.textBoxEMS_NO, 0);
			this.Controls.SetChildIndex(this.textBoxDECLARE_DATE, 0);
			this.Controls.SetChildIndex(this.labelDECLARE_DATE, 0);
			this.Controls.SetChildIndex(this.textBoxNOTE, 0);
			this.Controls.SetChildIndex(this.labelNOTE, 0);
			this.Controls.SetChildIndex(this.textBoxTRADE_NAME, 0);
			this.Controls.SetChildIndex(this.labelTRADE_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxTRADE_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxPAYER_NAME, 0);
			this.Controls.SetChildIndex(this.labelPAYER_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxPAYER_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxCHK_RESULT, 0);
			this.Controls.SetChildIndex(this.labelCHK_RESULT, 0);
			this.Controls.SetChildIndex(this.labelCODE_T_S, 0);
			this.Controls.SetChildIndex(this.textBoxCODE_T_S, 0);
			this.Controls.SetChildIndex(this.textBoxUSE_TO, 0);
			this.Controls.SetChildIndex(this.labelUSE_TO, 0);
			this.Controls.SetChildIndex(this.textBoxHAVE_PAY, 0);
			this.Controls.SetChildIndex(this.labelHAVE_PAY, 0);
			this.Controls.SetChildIndex(this.leavecheck, 0);
			this.Controls.SetChildIndex(this.labelREC_ID, 0);
			this.ResumeLayout(false);

		}
		#endregion

		private void textBoxCHK_ID_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxTRADE_CODE_CodeChanged_1(object sender, System.EventArgs e)
		{
			#region code&name同步变化，不输入name
			// The cast assumes this handler is attached only to scCodeTextBox instances.
			Renlera.Common.SmartControl.scCodeTextBox tb1 = (Renlera.Common.SmartControl.scCodeTextBox)sender;
			Renlera.Common.SmartControl.scTextBox tb2=textBoxTRADE_NAME;
			if (tb2 != null)
			{
				// If the box shows text that is not the resolved code, that text is moved into the
				// name box. For example, with Code "1234" and Text "Some Co.", the name box gets
				// "Some Co.". The next line then resets Text to "1234". When Text already equals
				// Code, the name box is left alone.
				if (tb1.Text != tb2.Text && tb1.Code != tb1.Text)
					tb2.Text = tb1.Text;
				tb1.Text = tb1.Code;
			}
			#endregion
		}

		private void textBoxPAYER_CODE_CodeChanged_1(object sender, System.EventArgs e)
		{
			#region code&name同步变化，不输入name
			// Same code/name sync as the trade-unit handler, here paired with the payer name box.
			Renlera.Common.SmartControl.scCodeTextBox tb1 = (Renlera.Common.SmartControl.scCodeTextBox)sender;
			Renlera.Common.SmartControl.scTextBox tb2=textBoxPAYER_NAME;
			if (tb2 != null)
			{
				if (tb1.Text != tb2.Text && tb1.Code != tb1.Text)
					tb2.Text = tb1.Text;
				tb1.Text = tb1.Code;
			}
			#endregion
		}

		private void textBoxOWNER_CODE_CodeChanged_1(object sender, System.EventArgs e)
		{
			#region code&name同步变化，不输入name
			// Same code/name sync, paired with the owner name box; all three handlers must be kept
			// identical if the rule changes.
			Renlera.Common.SmartControl.scCodeTextBox tb1 = (Renlera.Common.SmartControl.scCodeTextBox)sender;
			Renlera.Common.SmartControl.scTextBox tb2=textBoxOWNER_NAME;
			if (tb2 != null)
			{
				if (tb1.Text != tb2.Text && tb1.Code != tb1.Text)
					tb2.Text = tb1.Text;
				tb1.Text = tb1.Code;
			}
			#endregion
		}
	}
}
