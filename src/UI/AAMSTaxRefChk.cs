/*
 * Shows a fixed, read-only dialog of labelled fields that the calling code fills in through the
 * public text boxes before showing it. The form sets no values itself, and its only action is the
 * OK button, which closes the dialog with an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Renlera.Common.SmartControl;
using Renlera.Common.Data;

namespace Renlera.AAMS.UI
{
	public class AAMSTaxRefChk : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonOK;
		/// <summary>
		/// Every text box is set ReadOnly in InitializeComponent, so the fields only display what
		/// the caller writes into them.
		/// </summary>
		public System.Windows.Forms.Label labelDECLARE_DATE;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxPART_SOURCE;
		public System.Windows.Forms.Label labelIS_SET;
		public System.Windows.Forms.Label labelPART_SOURCE;
		public System.Windows.Forms.Label labelPART_NO;
		public System.Windows.Forms.Label labelMODEL_CN;
		public System.Windows.Forms.Label labelCHK_RMB_PRICE;
		public System.Windows.Forms.Label labelG_NAME;
		public System.Windows.Forms.Label labelCHK_FIN_DATE;
		public Renlera.Common.SmartControl.scTextBox textBoxS_MODEL_ID;
		public System.Windows.Forms.Label labelS_MODEL_ID;
		public System.Windows.Forms.Label labelSEQ_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxPART_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxMODEL_CN;
		public Renlera.Common.SmartControl.scDateTextBox textBoxCHK_FIN_DATE;
		public Renlera.Common.SmartControl.scTextBox textBoxSEQ_NO;
		public Renlera.Common.SmartControl.scDateTextBox textBoxDECLARE_DATE;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxCHK_RMB_PRICE;
		public Renlera.Common.SmartControl.scTextBox textBoxG_NAME;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxIS_SET;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and the null check in Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AAMSTaxRefChk()
		{
			InitializeComponent();

		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.buttonOK = new System.Windows.Forms.Button();
			this.labelDECLARE_DATE = new System.Windows.Forms.Label();
			this.labelIS_SET = new System.Windows.Forms.Label();
			this.textBoxPART_SOURCE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.labelPART_SOURCE = new System.Windows.Forms.Label();
			this.labelPART_NO = new System.Windows.Forms.Label();
			this.textBoxPART_NO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxMODEL_CN = new Renlera.Common.SmartControl.scTextBox();
			this.labelMODEL_CN = new System.Windows.Forms.Label();
			this.textBoxCHK_RMB_PRICE = new Renlera.Common.SmartControl.scNumberTextBox();
			this.labelCHK_RMB_PRICE = new System.Windows.Forms.Label();
			this.labelG_NAME = new System.Windows.Forms.Label();
			this.textBoxG_NAME = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxCHK_FIN_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.labelCHK_FIN_DATE = new System.Windows.Forms.Label();
			this.textBoxS_MODEL_ID = new Renlera.Common.SmartControl.scTextBox();
			this.labelS_MODEL_ID = new System.Windows.Forms.Label();
			this.labelSEQ_NO = new System.Windows.Forms.Label();
			this.textBoxSEQ_NO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxDECLARE_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.textBoxIS_SET = new Renlera.Common.SmartControl.scCodeTextBox();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(544, 136);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "确定";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// labelDECLARE_DATE
			// 
			this.labelDECLARE_DATE.BackColor = System.Drawing.SystemColors.Control;
			this.labelDECLARE_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDECLARE_DATE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelDECLARE_DATE.Location = new System.Drawing.Point(191, 32);
			this.labelDECLARE_DATE.Name = "labelDECLARE_DATE";
			this.labelDECLARE_DATE.Size = new System.Drawing.Size(128, 18);
			this.labelDECLARE_DATE.TabIndex = 41;
			this.labelDECLARE_DATE.Text = "申请时间";
			this.labelDECLARE_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIS_SET
			// 
			this.labelIS_SET.BackColor = System.Drawing.SystemColors.Control;
			this.labelIS_SET.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelIS_SET.Location = new System.Drawing.Point(24, 83);
			this.labelIS_SET.Name = "labelIS_SET";
			this.labelIS_SET.Size = new System.Drawing.Size(168, 18);
			this.labelIS_SET.TabIndex = 57;
			this.labelIS_SET.Text = "是否构成总成特征";
			this.labelIS_SET.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxPART_SOURCE
			// 
			this.textBoxPART_SOURCE.AutoSize = false;
			this.textBoxPART_SOURCE.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxPART_SOURCE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPART_SOURCE.Caption = "";
			this.textBoxPART_SOURCE.CaseSensitive = false;
			this.textBoxPART_SOURCE.Code = "";
			this.textBoxPART_SOURCE.CodeList = Renlera.Common.Data.CodeLists.PART_SOURCE;
			this.textBoxPART_SOURCE.Comment = "";
			this.textBoxPART_SOURCE.CommentCodeList = false;
			this.textBoxPART_SOURCE.EnterChangeFocus = true;
			this.textBoxPART_SOURCE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPART_SOURCE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPART_SOURCE.Location = new System.Drawing.Point(496, 66);
			this.textBoxPART_SOURCE.MaxLength = 3;
			this.textBoxPART_SOURCE.MaxLength2 = 3;
			this.textBoxPART_SOURCE.MinLength = 0;
			this.textBoxPART_SOURCE.Name = "textBoxPART_SOURCE";
			this.textBoxPART_SOURCE.PopupWinLines = 10;
			this.textBoxPART_SOURCE.ReadOnly = true;
			this.textBoxPART_SOURCE.ShowErrCode = true;
			this.textBoxPART_SOURCE.ShowPopupWin = true;
			this.textBoxPART_SOURCE.Size = new System.Drawing.Size(104, 18);
			this.textBoxPART_SOURCE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxPART_SOURCE.TabIndex = 56;
			this.textBoxPART_SOURCE.Text = "";
			this.textBoxPART_SOURCE.UpDownChangeFocus = true;
			this.textBoxPART_SOURCE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelPART_SOURCE
			// 
			this.labelPART_SOURCE.BackColor = System.Drawing.SystemColors.Control;
			this.labelPART_SOURCE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelPART_SOURCE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelPART_SOURCE.Location = new System.Drawing.Point(424, 66);
			this.labelPART_SOURCE.Name = "labelPART_SOURCE";
			this.labelPART_SOURCE.Size = new System.Drawing.Size(73, 18);
			this.labelPART_SOURCE.TabIndex = 55;
			this.labelPART_SOURCE.Text = "采购类型";
			this.labelPART_SOURCE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelPART_NO
			// 
			this.labelPART_NO.BackColor = System.Drawing.SystemColors.Control;
			this.labelPART_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelPART_NO.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelPART_NO.Location = new System.Drawing.Point(424, 49);
			this.labelPART_NO.Name = "labelPART_NO";
			this.labelPART_NO.Size = new System.Drawing.Size(73, 18);
			this.labelPART_NO.TabIndex = 49;
			this.labelPART_NO.Text = "零部件编号";
			this.labelPART_NO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxPART_NO
			// 
			this.textBoxPART_NO.AutoSize = false;
			this.textBoxPART_NO.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxPART_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPART_NO.Caption = "";
			this.textBoxPART_NO.Comment = "";
			this.textBoxPART_NO.EnterChangeFocus = true;
			this.textBoxPART_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPART_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPART_NO.Location = new System.Drawing.Point(496, 49);
			this.textBoxPART_NO.MaxLength = 30;
			this.textBoxPART_NO.MaxLength2 = 30;
			this.textBoxPART_NO.MinLength = 0;
			this.textBoxPART_NO.Name = "textBoxPART_NO";
			this.textBoxPART_NO.ReadOnly = true;
			this.textBoxPART_NO.Size = new System.Drawing.Size(104, 18);
			this.textBoxPART_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxPART_NO.TabIndex = 50;
			this.textBoxPART_NO.Text = "";
			this.textBoxPART_NO.UpDownChangeFocus = true;
			this.textBoxPART_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxMODEL_CN
			// 
			this.textBoxMODEL_CN.AutoSize = false;
			this.textBoxMODEL_CN.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxMODEL_CN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMODEL_CN.Caption = "";
			this.textBoxMODEL_CN.Comment = "";
			this.textBoxMODEL_CN.EnterChangeFocus = true;
			this.textBoxMODEL_CN.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxMODEL_CN.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxMODEL_CN.Location = new System.Drawing.Point(104, 49);
			this.textBoxMODEL_CN.MaxLength = 70;
			this.textBoxMODEL_CN.MaxLength2 = 70;
			this.textBoxMODEL_CN.MinLength = 0;
			this.textBoxMODEL_CN.Name = "textBoxMODEL_CN";
			this.textBoxMODEL_CN.ReadOnly = true;
			this.textBoxMODEL_CN.Size = new System.Drawing.Size(88, 18);
			this.textBoxMODEL_CN.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxMODEL_CN.TabIndex = 46;
			this.textBoxMODEL_CN.Text = "";
			this.textBoxMODEL_CN.UpDownChangeFocus = true;
			this.textBoxMODEL_CN.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelMODEL_CN
			// 
			this.labelMODEL_CN.BackColor = System.Drawing.SystemColors.Control;
			this.labelMODEL_CN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelMODEL_CN.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelMODEL_CN.Location = new System.Drawing.Point(24, 49);
			this.labelMODEL_CN.Name = "labelMODEL_CN";
			this.labelMODEL_CN.Size = new System.Drawing.Size(81, 18);
			this.labelMODEL_CN.TabIndex = 45;
			this.labelMODEL_CN.Text = "车型名称";
			this.labelMODEL_CN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxCHK_RMB_PRICE
			// 
			this.textBoxCHK_RMB_PRICE.AllowMinus = false;
			this.textBoxCHK_RMB_PRICE.AutoSize = false;
			this.textBoxCHK_RMB_PRICE.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxCHK_RMB_PRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCHK_RMB_PRICE.Caption = "";
			this.textBoxCHK_RMB_PRICE.Comment = "输入台/套数";
			this.textBoxCHK_RMB_PRICE.DecLength = 5;
			this.textBoxCHK_RMB_PRICE.EnterChangeFocus = true;
			this.textBoxCHK_RMB_PRICE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCHK_RMB_PRICE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCHK_RMB_PRICE.IntLength = 13;
			this.textBoxCHK_RMB_PRICE.Location = new System.Drawing.Point(318, 66);
			this.textBoxCHK_RMB_PRICE.MaxLength = 19;
			this.textBoxCHK_RMB_PRICE.MaxLength2 = 19;
			this.textBoxCHK_RMB_PRICE.MinLength = 0;
			this.textBoxCHK_RMB_PRICE.Name = "textBoxCHK_RMB_PRICE";
			this.textBoxCHK_RMB_PRICE.ReadOnly = true;
			this.textBoxCHK_RMB_PRICE.Size = new System.Drawing.Size(107, 18);
			this.textBoxCHK_RMB_PRICE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxCHK_RMB_PRICE.TabIndex = 54;
			this.textBoxCHK_RMB_PRICE.Text = "";
			this.textBoxCHK_RMB_PRICE.UpDownChangeFocus = true;
			this.textBoxCHK_RMB_PRICE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelCHK_RMB_PRICE
			// 
			this.labelCHK_RMB_PRICE.BackColor = System.Drawing.SystemColors.Control;
			this.labelCHK_RMB_PRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCHK_RMB_PRICE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelCHK_RMB_PRICE.Location = new System.Drawing.Point(191, 66);
			this.labelCHK_RMB_PRICE.Name = "labelCHK_RMB_PRICE";
			this.labelCHK_RMB_PRICE.Size = new System.Drawing.Size(128, 18);
			this.labelCHK_RMB_PRICE.TabIndex = 53;
			this.labelCHK_RMB_PRICE.Text = "进口成分价格";
			this.labelCHK_RMB_PRICE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelG_NAME
			// 
			this.labelG_NAME.BackColor = System.Drawing.SystemColors.Control;
			this.labelG_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelG_NAME.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelG_NAME.Location = new System.Drawing.Point(24, 66);
			this.labelG_NAME.Name = "labelG_NAME";
			this.labelG_NAME.Size = new System.Drawing.Size(81, 18);
			this.labelG_NAME.TabIndex = 51;
			this.labelG_NAME.Text = "零部件名称";
			this.labelG_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxG_NAME
			// 
			this.textBoxG_NAME.AutoSize = false;
			this.textBoxG_NAME.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxG_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxG_NAME.Caption = "";
			this.textBoxG_NAME.Comment = "";
			this.textBoxG_NAME.EnterChangeFocus = true;
			this.textBoxG_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxG_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxG_NAME.Location = new System.Drawing.Point(104, 66);
			this.textBoxG_NAME.MaxLength = 50;
			this.textBoxG_NAME.MaxLength2 = 50;
			this.textBoxG_NAME.MinLength = 0;
			this.textBoxG_NAME.Name = "textBoxG_NAME";
			this.textBoxG_NAME.ReadOnly = true;
			this.textBoxG_NAME.Size = new System.Drawing.Size(88, 18);
			this.textBoxG_NAME.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxG_NAME.TabIndex = 52;
			this.textBoxG_NAME.Text = "";
			this.textBoxG_NAME.UpDownChangeFocus = true;
			this.textBoxG_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxCHK_FIN_DATE
			// 
			this.textBoxCHK_FIN_DATE.AutoSize = false;
			this.textBoxCHK_FIN_DATE.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxCHK_FIN_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCHK_FIN_DATE.Caption = "";
			this.textBoxCHK_FIN_DATE.Comment = "";
			this.textBoxCHK_FIN_DATE.EnterChangeFocus = true;
			this.textBoxCHK_FIN_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCHK_FIN_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCHK_FIN_DATE.Location = new System.Drawing.Point(318, 49);
			this.textBoxCHK_FIN_DATE.MaxLength = 8;
			this.textBoxCHK_FIN_DATE.MaxLength2 = 8;
			this.textBoxCHK_FIN_DATE.MinLength = 0;
			this.textBoxCHK_FIN_DATE.Name = "textBoxCHK_FIN_DATE";
			this.textBoxCHK_FIN_DATE.ReadOnly = true;
			this.textBoxCHK_FIN_DATE.Size = new System.Drawing.Size(107, 18);
			this.textBoxCHK_FIN_DATE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxCHK_FIN_DATE.TabIndex = 48;
			this.textBoxCHK_FIN_DATE.Text = "";
			this.textBoxCHK_FIN_DATE.UpDownChangeFocus = true;
			this.textBoxCHK_FIN_DATE.Value = null;
			this.textBoxCHK_FIN_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelCHK_FIN_DATE
			// 
			this.labelCHK_FIN_DATE.BackColor = System.Drawing.SystemColors.Control;
			this.labelCHK_FIN_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCHK_FIN_DATE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelCHK_FIN_DATE.Location = new System.Drawing.Point(191, 49);
			this.labelCHK_FIN_DATE.Name = "labelCHK_FIN_DATE";
			this.labelCHK_FIN_DATE.Size = new System.Drawing.Size(130, 18);
			this.labelCHK_FIN_DATE.TabIndex = 47;
			this.labelCHK_FIN_DATE.Text = "核定（复审）完成时间";
			this.labelCHK_FIN_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxS_MODEL_ID
			// 
			this.textBoxS_MODEL_ID.AutoSize = false;
			this.textBoxS_MODEL_ID.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxS_MODEL_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxS_MODEL_ID.Caption = "";
			this.textBoxS_MODEL_ID.Comment = "";
			this.textBoxS_MODEL_ID.EnterChangeFocus = true;
			this.textBoxS_MODEL_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxS_MODEL_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxS_MODEL_ID.Location = new System.Drawing.Point(496, 32);
			this.textBoxS_MODEL_ID.MaxLength = 30;
			this.textBoxS_MODEL_ID.MaxLength2 = 30;
			this.textBoxS_MODEL_ID.MinLength = 0;
			this.textBoxS_MODEL_ID.Name = "textBoxS_MODEL_ID";
			this.textBoxS_MODEL_ID.ReadOnly = true;
			this.textBoxS_MODEL_ID.Size = new System.Drawing.Size(104, 18);
			this.textBoxS_MODEL_ID.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxS_MODEL_ID.TabIndex = 44;
			this.textBoxS_MODEL_ID.Text = "";
			this.textBoxS_MODEL_ID.UpDownChangeFocus = true;
			this.textBoxS_MODEL_ID.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// labelS_MODEL_ID
			// 
			this.labelS_MODEL_ID.BackColor = System.Drawing.SystemColors.Control;
			this.labelS_MODEL_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelS_MODEL_ID.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelS_MODEL_ID.Location = new System.Drawing.Point(424, 32);
			this.labelS_MODEL_ID.Name = "labelS_MODEL_ID";
			this.labelS_MODEL_ID.Size = new System.Drawing.Size(73, 18);
			this.labelS_MODEL_ID.TabIndex = 43;
			this.labelS_MODEL_ID.Text = "车型编号";
			this.labelS_MODEL_ID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelSEQ_NO
			// 
			this.labelSEQ_NO.BackColor = System.Drawing.SystemColors.Control;
			this.labelSEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSEQ_NO.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelSEQ_NO.Location = new System.Drawing.Point(24, 32);
			this.labelSEQ_NO.Name = "labelSEQ_NO";
			this.labelSEQ_NO.Size = new System.Drawing.Size(81, 18);
			this.labelSEQ_NO.TabIndex = 39;
			this.labelSEQ_NO.Text = "核定申请编号";
			this.labelSEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxSEQ_NO
			// 
			this.textBoxSEQ_NO.AutoSize = false;
			this.textBoxSEQ_NO.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxSEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSEQ_NO.Caption = "";
			this.textBoxSEQ_NO.Comment = "";
			this.textBoxSEQ_NO.EnterChangeFocus = true;
			this.textBoxSEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxSEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxSEQ_NO.Location = new System.Drawing.Point(104, 32);
			this.textBoxSEQ_NO.MaxLength = 100;
			this.textBoxSEQ_NO.MaxLength2 = 100;
			this.textBoxSEQ_NO.MinLength = 0;
			this.textBoxSEQ_NO.Name = "textBoxSEQ_NO";
			this.textBoxSEQ_NO.ReadOnly = true;
			this.textBoxSEQ_NO.Size = new System.Drawing.Size(88, 18);
			this.textBoxSEQ_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxSEQ_NO.TabIndex = 40;
			this.textBoxSEQ_NO.Text = "";
			this.textBoxSEQ_NO.UpDownChangeFocus = true;
			this.textBoxSEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxDECLARE_DATE
			// 
			this.textBoxDECLARE_DATE.AutoSize = false;
			this.textBoxDECLARE_DATE.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxDECLARE_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDECLARE_DATE.Caption = "";
			this.textBoxDECLARE_DATE.Comment = "";
			this.textBoxDECLARE_DATE.EnterChangeFocus = true;
			this.textBoxDECLARE_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDECLARE_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDECLARE_DATE.Location = new System.Drawing.Point(318, 32);
			this.textBoxDECLARE_DATE.MaxLength = 8;
			this.textBoxDECLARE_DATE.MaxLength2 = 8;
			this.textBoxDECLARE_DATE.MinLength = 0;
			this.textBoxDECLARE_DATE.Name = "textBoxDECLARE_DATE";
			this.textBoxDECLARE_DATE.ReadOnly = true;
			this.textBoxDECLARE_DATE.Size = new System.Drawing.Size(107, 18);
			this.textBoxDECLARE_DATE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDECLARE_DATE.TabIndex = 42;
			this.textBoxDECLARE_DATE.Text = "";
			this.textBoxDECLARE_DATE.UpDownChangeFocus = true;
			this.textBoxDECLARE_DATE.Value = null;
			this.textBoxDECLARE_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxIS_SET
			// 
			this.textBoxIS_SET.AutoSize = false;
			this.textBoxIS_SET.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxIS_SET.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIS_SET.Caption = "";
			this.textBoxIS_SET.CaseSensitive = false;
			this.textBoxIS_SET.Code = "";
			this.textBoxIS_SET.CodeList = Renlera.Common.Data.CodeLists.IS_PART_SET;
			this.textBoxIS_SET.Comment = "";
			this.textBoxIS_SET.CommentCodeList = false;
			this.textBoxIS_SET.EnterChangeFocus = true;
			this.textBoxIS_SET.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxIS_SET.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxIS_SET.Location = new System.Drawing.Point(191, 83);
			this.textBoxIS_SET.MaxLength = 1;
			this.textBoxIS_SET.MaxLength2 = 1;
			this.textBoxIS_SET.MinLength = 0;
			this.textBoxIS_SET.Name = "textBoxIS_SET";
			this.textBoxIS_SET.PopupWinLines = 10;
			this.textBoxIS_SET.ReadOnly = true;
			this.textBoxIS_SET.ShowErrCode = true;
			this.textBoxIS_SET.ShowPopupWin = true;
			this.textBoxIS_SET.Size = new System.Drawing.Size(409, 18);
			this.textBoxIS_SET.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxIS_SET.TabIndex = 58;
			this.textBoxIS_SET.Text = "";
			this.textBoxIS_SET.UpDownChangeFocus = true;
			this.textBoxIS_SET.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// AAMSTaxRefChk
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.SystemColors.Info;
			this.ClientSize = new System.Drawing.Size(632, 183);
			this.Controls.Add(this.textBoxIS_SET);
			this.Controls.Add(this.labelDECLARE_DATE);
			this.Controls.Add(this.labelIS_SET);
			this.Controls.Add(this.textBoxPART_SOURCE);
			this.Controls.Add(this.labelPART_SOURCE);
			this.Controls.Add(this.labelPART_NO);
			this.Controls.Add(this.textBoxPART_NO);
			this.Controls.Add(this.textBoxMODEL_CN);
			this.Controls.Add(this.labelMODEL_CN);
			this.Controls.Add(this.textBoxCHK_RMB_PRICE);
			this.Controls.Add(this.labelCHK_RMB_PRICE);
			this.Controls.Add(this.labelG_NAME);
			this.Controls.Add(this.textBoxG_NAME);
			this.Controls.Add(this.textBoxCHK_FIN_DATE);
			this.Controls.Add(this.labelCHK_FIN_DATE);
			this.Controls.Add(this.textBoxS_MODEL_ID);
			this.Controls.Add(this.labelS_MODEL_ID);
			this.Controls.Add(this.labelSEQ_NO);
			this.Controls.Add(this.textBoxSEQ_NO);
			this.Controls.Add(this.textBoxDECLARE_DATE);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "AAMSTaxRefChk";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "对应核定报告提示";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Setting DialogResult closes a modal form opened with ShowDialog. Because the form's
		/// AcceptButton is buttonOK, pressing Enter also runs this handler.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
