/*
 * Designer-built panel for one item line: twelve labelled input boxes in three rows, all created
 * read-only, above three list views and a check button. The controls are public so AAMSTaxUI can
 * wire its handlers to them and fill them. The constructor hooks text-box enter and validated
 * events to handlers from the base class.
 */
using System;
namespace Renlera.AAMS.UI
{
	/// <summary>
	/// 进口征税清单表体面板：表体录入栏、归并前、归并后清单及车型零部件
	/// </summary>
	public class AAMSTaxListUI : Renlera.MComm.UI.ControlBase
	{
		public Renlera.Common.SmartControl.scTextBox textBoxLIST_G_NO;
		public System.Windows.Forms.Label labelLIST_G_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxPART_NO;
		public System.Windows.Forms.Label labelPART_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxCODE_T_S;
		public System.Windows.Forms.Label labelCODE_T_S;
		public Renlera.Common.SmartControl.scTextBox textBoxG_NAME;
		public System.Windows.Forms.Label labelG_NAME;
		/// <summary>
		/// Numeric boxes allow 14 integer and 4 decimal digits and no minus sign; MaxLength 19 is
		/// 14 + 1 for the point + 4.
		/// </summary>
		public Renlera.Common.SmartControl.scNumberTextBox textBoxG_QTY;
		public System.Windows.Forms.Label labelG_QTY;
		/// <summary>
		/// Code boxes take a code from their CodeList (UNIT here, COUNTRY for origin), three
		/// characters at most; AAMSTaxUI sets them through Code, not Text.
		/// </summary>
		public Renlera.Common.SmartControl.scCodeTextBox textBoxG_UNIT;
		public System.Windows.Forms.Label labelG_UNIT;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxDEC_PRICE;
		public System.Windows.Forms.Label labelDEC_PRICE;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxREF_VALUE;
		public System.Windows.Forms.Label labelREF_VALUE;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxORIGIN_COUNTRY;
		public System.Windows.Forms.Label labelORIGIN_COUNTRY;
		public Renlera.Common.SmartControl.scTextBox textBoxG_NO;
		public System.Windows.Forms.Label labelG_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxITEM_NO;
		public System.Windows.Forms.Label labelITEM_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxNOTE;
		public System.Windows.Forms.Label labelNOTE;
		/// <summary>
		/// AAMSTaxUI reads each selected item's Tag as the DataRow behind it.
		/// </summary>
		public Renlera.Common.SmartControl.scListView listViewBeforeMerge;
		public System.Windows.Forms.Label labelBeforeMerge;
		public Renlera.Common.SmartControl.scListView listViewAfterMerge;
		public System.Windows.Forms.Label labelAfterMerge;
		public Renlera.Common.SmartControl.scListView listViewRec;
		public System.Windows.Forms.Label labelRec;
		public System.Windows.Forms.Button buttonChk;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AAMSTaxListUI()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			// 保证每个文本框子控件都会触发 Enter 和 Leave
			foreach (System.Windows.Forms.Control ctl in this.Controls)
				if (ctl is Renlera.Common.SmartControl.scTextBox)
			{
				// Only direct children that are scTextBox instances are hooked, and this must
				// follow InitializeComponent, which adds them.
				ctl.Enter += new System.EventHandler(this.Control_Enter);
				// Validated, not Leave, drives Control_Leave, so that handler runs only after the
				// box's validation succeeded.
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
			this.textBoxLIST_G_NO = new Renlera.Common.SmartControl.scTextBox();
			this.labelLIST_G_NO = new System.Windows.Forms.Label();
			this.textBoxPART_NO = new Renlera.Common.SmartControl.scTextBox();
			this.labelPART_NO = new System.Windows.Forms.Label();
			this.textBoxCODE_T_S = new Renlera.Common.SmartControl.scTextBox();
			this.labelCODE_T_S = new System.Windows.Forms.Label();
			this.textBoxG_NAME = new Renlera.Common.SmartControl.scTextBox();
			this.labelG_NAME = new System.Windows.Forms.Label();
			this.textBoxG_QTY = new Renlera.Common.SmartControl.scNumberTextBox();
			this.labelG_QTY = new System.Windows.Forms.Label();
			this.textBoxG_UNIT = new Renlera.Common.SmartControl.scCodeTextBox();
			this.labelG_UNIT = new System.Windows.Forms.Label();
			this.textBoxDEC_PRICE = new Renlera.Common.SmartControl.scNumberTextBox();
			this.labelDEC_PRICE = new System.Windows.Forms.Label();
			this.textBoxREF_VALUE = new Renlera.Common.SmartControl.scNumberTextBox();
			this.labelREF_VALUE = new System.Windows.Forms.Label();
			this.textBoxORIGIN_COUNTRY = new Renlera.Common.SmartControl.scCodeTextBox();
			this.labelORIGIN_COUNTRY = new System.Windows.Forms.Label();
			this.textBoxG_NO = new Renlera.Common.SmartControl.scTextBox();
			this.labelG_NO = new System.Windows.Forms.Label();
			this.textBoxITEM_NO = new Renlera.Common.SmartControl.scTextBox();
			this.labelITEM_NO = new System.Windows.Forms.Label();
			this.textBoxNOTE = new Renlera.Common.SmartControl.scTextBox();
			this.labelNOTE = new System.Windows.Forms.Label();
			this.listViewBeforeMerge = new Renlera.Common.SmartControl.scListView();
			this.labelBeforeMerge = new System.Windows.Forms.Label();
			this.listViewAfterMerge = new Renlera.Common.SmartControl.scListView();
			this.labelAfterMerge = new System.Windows.Forms.Label();
			this.listViewRec = new Renlera.Common.SmartControl.scListView();
			this.labelRec = new System.Windows.Forms.Label();
			this.buttonChk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// leavecheck
			// 
			this.leavecheck.BackColor = System.Drawing.Color.White;
			this.leavecheck.Name = "leavecheck";
			// 
			// labelLIST_G_NO
			// 
			this.labelLIST_G_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelLIST_G_NO.ForeColor = System.Drawing.Color.Blue;
			this.labelLIST_G_NO.Location = new System.Drawing.Point(1, 4);
			this.labelLIST_G_NO.Name = "labelLIST_G_NO";
			this.labelLIST_G_NO.Size = new System.Drawing.Size(81, 18);
			this.labelLIST_G_NO.TabIndex = 0;
			this.labelLIST_G_NO.Text = "清单序号";
			this.labelLIST_G_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxLIST_G_NO
			// 
			this.textBoxLIST_G_NO.AutoSize = false;
			this.textBoxLIST_G_NO.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxLIST_G_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLIST_G_NO.EnterChangeFocus = true;
			this.textBoxLIST_G_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxLIST_G_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxLIST_G_NO.Location = new System.Drawing.Point(81, 4);
			this.textBoxLIST_G_NO.MaxLength = 10;
			this.textBoxLIST_G_NO.Name = "textBoxLIST_G_NO";
			this.textBoxLIST_G_NO.ReadOnly = true;
			this.textBoxLIST_G_NO.Size = new System.Drawing.Size(110, 18);
			this.textBoxLIST_G_NO.TabIndex = 1;
			this.textBoxLIST_G_NO.Text = "";
			// 
			// labelPART_NO
			// 
			this.labelPART_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelPART_NO.ForeColor = System.Drawing.Color.Blue;
			this.labelPART_NO.Location = new System.Drawing.Point(192, 4);
			this.labelPART_NO.Name = "labelPART_NO";
			this.labelPART_NO.Size = new System.Drawing.Size(81, 18);
			this.labelPART_NO.TabIndex = 2;
			this.labelPART_NO.Text = "零部件号";
			this.labelPART_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxPART_NO
			// 
			this.textBoxPART_NO.AutoSize = false;
			this.textBoxPART_NO.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxPART_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPART_NO.EnterChangeFocus = true;
			this.textBoxPART_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPART_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPART_NO.Location = new System.Drawing.Point(272, 4);
			this.textBoxPART_NO.MaxLength = 30;
			this.textBoxPART_NO.Name = "textBoxPART_NO";
			this.textBoxPART_NO.ReadOnly = true;
			this.textBoxPART_NO.Size = new System.Drawing.Size(110, 18);
			this.textBoxPART_NO.TabIndex = 3;
			this.textBoxPART_NO.Text = "";
			// 
			// labelCODE_T_S
			// 
			this.labelCODE_T_S.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCODE_T_S.ForeColor = System.Drawing.Color.Blue;
			this.labelCODE_T_S.Location = new System.Drawing.Point(383, 4);
			this.labelCODE_T_S.Name = "labelCODE_T_S";
			this.labelCODE_T_S.Size = new System.Drawing.Size(81, 18);
			this.labelCODE_T_S.TabIndex = 4;
			this.labelCODE_T_S.Text = "商品编码";
			this.labelCODE_T_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxCODE_T_S
			// 
			this.textBoxCODE_T_S.AutoSize = false;
			this.textBoxCODE_T_S.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxCODE_T_S.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCODE_T_S.EnterChangeFocus = true;
			this.textBoxCODE_T_S.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCODE_T_S.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCODE_T_S.Location = new System.Drawing.Point(463, 4);
			this.textBoxCODE_T_S.MaxLength = 10;
			this.textBoxCODE_T_S.Name = "textBoxCODE_T_S";
			this.textBoxCODE_T_S.ReadOnly = true;
			this.textBoxCODE_T_S.Size = new System.Drawing.Size(110, 18);
			this.textBoxCODE_T_S.TabIndex = 5;
			this.textBoxCODE_T_S.Text = "";
			// 
			// labelG_NAME
			// 
			this.labelG_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelG_NAME.ForeColor = System.Drawing.Color.Blue;
			this.labelG_NAME.Location = new System.Drawing.Point(574, 4);
			this.labelG_NAME.Name = "labelG_NAME";
			this.labelG_NAME.Size = new System.Drawing.Size(81, 18);
			this.labelG_NAME.TabIndex = 6;
			this.labelG_NAME.Text = "商品名称";
			this.labelG_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxG_NAME
			// 
			this.textBoxG_NAME.AutoSize = false;
			this.textBoxG_NAME.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxG_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxG_NAME.EnterChangeFocus = true;
			this.textBoxG_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxG_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxG_NAME.Location = new System.Drawing.Point(654, 4);
			this.textBoxG_NAME.MaxLength = 50;
			this.textBoxG_NAME.Name = "textBoxG_NAME";
			this.textBoxG_NAME.ReadOnly = true;
			this.textBoxG_NAME.Size = new System.Drawing.Size(110, 18);
			this.textBoxG_NAME.TabIndex = 7;
			this.textBoxG_NAME.Text = "";
			// 
			// labelG_QTY
			// 
			this.labelG_QTY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelG_QTY.ForeColor = System.Drawing.Color.Blue;
			this.labelG_QTY.Location = new System.Drawing.Point(1, 21);
			this.labelG_QTY.Name = "labelG_QTY";
			this.labelG_QTY.Size = new System.Drawing.Size(81, 18);
			this.labelG_QTY.TabIndex = 8;
			this.labelG_QTY.Text = "申报数量";
			this.labelG_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxG_QTY
			// 
			this.textBoxG_QTY.AllowMinus = false;
			this.textBoxG_QTY.AutoSize = false;
			this.textBoxG_QTY.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxG_QTY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxG_QTY.DecLength = 4;
			this.textBoxG_QTY.EnterChangeFocus = true;
			this.textBoxG_QTY.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxG_QTY.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxG_QTY.IntLength = 14;
			this.textBoxG_QTY.Location = new System.Drawing.Point(81, 21);
			this.textBoxG_QTY.MaxLength = 19;
			this.textBoxG_QTY.Name = "textBoxG_QTY";
			this.textBoxG_QTY.ReadOnly = true;
			this.textBoxG_QTY.Size = new System.Drawing.Size(110, 18);
			this.textBoxG_QTY.TabIndex = 9;
			this.textBoxG_QTY.Text = "";
			// 
			// labelG_UNIT
			// 
			this.labelG_UNIT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelG_UNIT.ForeColor = System.Drawing.Color.Blue;
			this.labelG_UNIT.Location = new System.Drawing.Point(192, 21);
			this.labelG_UNIT.Name = "labelG_UNIT";
			this.labelG_UNIT.Size = new System.Drawing.Size(81, 18);
			this.labelG_UNIT.TabIndex = 10;
			this.labelG_UNIT.Text = "计量单位";
			this.labelG_UNIT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxG_UNIT
			// 
			this.textBoxG_UNIT.AutoSize = false;
			this.textBoxG_UNIT.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxG_UNIT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxG_UNIT.Code = "";
			this.textBoxG_UNIT.CodeList = Renlera.Common.Data.CodeLists.UNIT;
			this.textBoxG_UNIT.EnterChangeFocus = true;
			this.textBoxG_UNIT.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxG_UNIT.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxG_UNIT.Location = new System.Drawing.Point(272, 21);
			this.textBoxG_UNIT.MaxLength = 3;
			this.textBoxG_UNIT.Name = "textBoxG_UNIT";
			this.textBoxG_UNIT.ReadOnly = true;
			this.textBoxG_UNIT.Size = new System.Drawing.Size(110, 18);
			this.textBoxG_UNIT.TabIndex = 11;
			this.textBoxG_UNIT.Text = "";
			// 
			// labelDEC_PRICE
			// 
			this.labelDEC_PRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDEC_PRICE.ForeColor = System.Drawing.Color.Blue;
			this.labelDEC_PRICE.Location = new System.Drawing.Point(383, 21);
			this.labelDEC_PRICE.Name = "labelDEC_PRICE";
			this.labelDEC_PRICE.Size = new System.Drawing.Size(81, 18);
			this.labelDEC_PRICE.TabIndex = 12;
			this.labelDEC_PRICE.Text = "申报单价";
			this.labelDEC_PRICE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDEC_PRICE
			// 
			this.textBoxDEC_PRICE.AllowMinus = false;
			this.textBoxDEC_PRICE.AutoSize = false;
			this.textBoxDEC_PRICE.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxDEC_PRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDEC_PRICE.DecLength = 4;
			this.textBoxDEC_PRICE.EnterChangeFocus = true;
			this.textBoxDEC_PRICE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDEC_PRICE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDEC_PRICE.IntLength = 14;
			this.textBoxDEC_PRICE.Location = new System.Drawing.Point(463, 21);
			this.textBoxDEC_PRICE.MaxLength = 19;
			this.textBoxDEC_PRICE.Name = "textBoxDEC_PRICE";
			this.textBoxDEC_PRICE.ReadOnly = true;
			this.textBoxDEC_PRICE.Size = new System.Drawing.Size(110, 18);
			this.textBoxDEC_PRICE.TabIndex = 13;
			this.textBoxDEC_PRICE.Text = "";
			// 
			// labelREF_VALUE
			// 
			this.labelREF_VALUE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelREF_VALUE.ForeColor = System.Drawing.Color.Blue;
			this.labelREF_VALUE.Location = new System.Drawing.Point(574, 21);
			this.labelREF_VALUE.Name = "labelREF_VALUE";
			this.labelREF_VALUE.Size = new System.Drawing.Size(81, 18);
			this.labelREF_VALUE.TabIndex = 14;
			this.labelREF_VALUE.Text = "参考价";
			this.labelREF_VALUE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxREF_VALUE
			// 
			this.textBoxREF_VALUE.AllowMinus = false;
			this.textBoxREF_VALUE.AutoSize = false;
			this.textBoxREF_VALUE.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxREF_VALUE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxREF_VALUE.DecLength = 4;
			this.textBoxREF_VALUE.EnterChangeFocus = true;
			this.textBoxREF_VALUE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxREF_VALUE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxREF_VALUE.IntLength = 14;
			this.textBoxREF_VALUE.Location = new System.Drawing.Point(654, 21);
			this.textBoxREF_VALUE.MaxLength = 19;
			this.textBoxREF_VALUE.Name = "textBoxREF_VALUE";
			this.textBoxREF_VALUE.ReadOnly = true;
			this.textBoxREF_VALUE.Size = new System.Drawing.Size(110, 18);
			this.textBoxREF_VALUE.TabIndex = 15;
			this.textBoxREF_VALUE.Text = "";
			// 
			// labelORIGIN_COUNTRY
			// 
			this.labelORIGIN_COUNTRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelORIGIN_COUNTRY.ForeColor = System.Drawing.Color.Blue;
			this.labelORIGIN_COUNTRY.Location = new System.Drawing.Point(1, 38);
			this.labelORIGIN_COUNTRY.Name = "labelORIGIN_COUNTRY";
			this.labelORIGIN_COUNTRY.Size = new System.Drawing.Size(81, 18);
			this.labelORIGIN_COUNTRY.TabIndex = 16;
			this.labelORIGIN_COUNTRY.Text = "原产国";
			this.labelORIGIN_COUNTRY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxORIGIN_COUNTRY
			// 
			this.textBoxORIGIN_COUNTRY.AutoSize = false;
			this.textBoxORIGIN_COUNTRY.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxORIGIN_COUNTRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxORIGIN_COUNTRY.Code = "";
			this.textBoxORIGIN_COUNTRY.CodeList = Renlera.Common.Data.CodeLists.COUNTRY;
			this.textBoxORIGIN_COUNTRY.EnterChangeFocus = true;
			this.textBoxORIGIN_COUNTRY.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxORIGIN_COUNTRY.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxORIGIN_COUNTRY.Location = new System.Drawing.Point(81, 38);
			this.textBoxORIGIN_COUNTRY.MaxLength = 3;
			this.textBoxORIGIN_COUNTRY.Name = "textBoxORIGIN_COUNTRY";
			this.textBoxORIGIN_COUNTRY.ReadOnly = true;
			this.textBoxORIGIN_COUNTRY.Size = new System.Drawing.Size(110, 18);
			this.textBoxORIGIN_COUNTRY.TabIndex = 17;
			this.textBoxORIGIN_COUNTRY.Text = "";
			// 
			// labelG_NO
			// 
			this.labelG_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelG_NO.ForeColor = System.Drawing.Color.Blue;
			this.labelG_NO.Location = new System.Drawing.Point(192, 38);
			this.labelG_NO.Name = "labelG_NO";
			this.labelG_NO.Size = new System.Drawing.Size(81, 18);
			this.labelG_NO.TabIndex = 18;
			this.labelG_NO.Text = "商品序号";
			this.labelG_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxG_NO
			// 
			this.textBoxG_NO.AutoSize = false;
			this.textBoxG_NO.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxG_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxG_NO.EnterChangeFocus = true;
			this.textBoxG_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxG_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxG_NO.Location = new System.Drawing.Point(272, 38);
			this.textBoxG_NO.MaxLength = 10;
			this.textBoxG_NO.Name = "textBoxG_NO";
			this.textBoxG_NO.ReadOnly = true;
			this.textBoxG_NO.Size = new System.Drawing.Size(110, 18);
			this.textBoxG_NO.TabIndex = 19;
			this.textBoxG_NO.Text = "";
			// 
			// labelITEM_NO
			// 
			this.labelITEM_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelITEM_NO.ForeColor = System.Drawing.Color.Blue;
			this.labelITEM_NO.Location = new System.Drawing.Point(383, 38);
			this.labelITEM_NO.Name = "labelITEM_NO";
			this.labelITEM_NO.Size = new System.Drawing.Size(81, 18);
			this.labelITEM_NO.TabIndex = 20;
			this.labelITEM_NO.Text = "项号";
			this.labelITEM_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxITEM_NO
			// 
			this.textBoxITEM_NO.AutoSize = false;
			this.textBoxITEM_NO.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxITEM_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxITEM_NO.EnterChangeFocus = true;
			this.textBoxITEM_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxITEM_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxITEM_NO.Location = new System.Drawing.Point(463, 38);
			this.textBoxITEM_NO.MaxLength = 10;
			this.textBoxITEM_NO.Name = "textBoxITEM_NO";
			this.textBoxITEM_NO.ReadOnly = true;
			this.textBoxITEM_NO.Size = new System.Drawing.Size(110, 18);
			this.textBoxITEM_NO.TabIndex = 21;
			this.textBoxITEM_NO.Text = "";
			// 
			// labelNOTE
			// 
			this.labelNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelNOTE.ForeColor = System.Drawing.Color.Blue;
			this.labelNOTE.Location = new System.Drawing.Point(574, 38);
			this.labelNOTE.Name = "labelNOTE";
			this.labelNOTE.Size = new System.Drawing.Size(81, 18);
			this.labelNOTE.TabIndex = 22;
			this.labelNOTE.Text = "备注";
			this.labelNOTE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxNOTE
			// 
			this.textBoxNOTE.AutoSize = false;
			this.textBoxNOTE.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNOTE.EnterChangeFocus = true;
			this.textBoxNOTE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxNOTE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxNOTE.Location = new System.Drawing.Point(654, 38);
			this.textBoxNOTE.MaxLength = 100;
			this.textBoxNOTE.Name = "textBoxNOTE";
			this.textBoxNOTE.ReadOnly = true;
			this.textBoxNOTE.Size = new System.Drawing.Size(110, 18);
			this.textBoxNOTE.TabIndex = 23;
			this.textBoxNOTE.Text = "";
			// 
			// labelBeforeMerge
			// 
			this.labelBeforeMerge.Location = new System.Drawing.Point(1, 84);
			this.labelBeforeMerge.Name = "labelBeforeMerge";
			this.labelBeforeMerge.Size = new System.Drawing.Size(120, 16);
			this.labelBeforeMerge.Text = "归并前清单";
			// 
			// listViewBeforeMerge
			// 
			this.listViewBeforeMerge.Location = new System.Drawing.Point(0, 100);
			this.listViewBeforeMerge.Name = "listViewBeforeMerge";
			this.listViewBeforeMerge.Size = new System.Drawing.Size(776, 140);
			this.listViewBeforeMerge.TabStop = false;
			// 
			// labelAfterMerge
			// 
			this.labelAfterMerge.Location = new System.Drawing.Point(1, 246);
			this.labelAfterMerge.Name = "labelAfterMerge";
			this.labelAfterMerge.Size = new System.Drawing.Size(120, 16);
			this.labelAfterMerge.Text = "归并后清单";
			// 
			// listViewAfterMerge
			// 
			this.listViewAfterMerge.Location = new System.Drawing.Point(0, 262);
			this.listViewAfterMerge.Name = "listViewAfterMerge";
			this.listViewAfterMerge.Size = new System.Drawing.Size(480, 110);
			this.listViewAfterMerge.TabStop = false;
			// 
			// labelRec
			// 
			this.labelRec.Location = new System.Drawing.Point(485, 246);
			this.labelRec.Name = "labelRec";
			this.labelRec.Size = new System.Drawing.Size(120, 16);
			this.labelRec.Text = "车型零部件";
			// 
			// listViewRec
			// 
			this.listViewRec.Location = new System.Drawing.Point(484, 262);
			this.listViewRec.Name = "listViewRec";
			this.listViewRec.Size = new System.Drawing.Size(292, 110);
			this.listViewRec.TabStop = false;
			// 
			// buttonChk
			// 
			this.buttonChk.Location = new System.Drawing.Point(700, 58);
			this.buttonChk.Name = "buttonChk";
			this.buttonChk.Size = new System.Drawing.Size(75, 24);
			this.buttonChk.TabIndex = 30;
			this.buttonChk.Text = "检查";
			// 
			// AAMSTaxListUI
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.labelLIST_G_NO);
			this.Controls.Add(this.textBoxLIST_G_NO);
			this.Controls.Add(this.labelPART_NO);
			this.Controls.Add(this.textBoxPART_NO);
			this.Controls.Add(this.labelCODE_T_S);
			this.Controls.Add(this.textBoxCODE_T_S);
			this.Controls.Add(this.labelG_NAME);
			this.Controls.Add(this.textBoxG_NAME);
			this.Controls.Add(this.labelG_QTY);
			this.Controls.Add(this.textBoxG_QTY);
			this.Controls.Add(this.labelG_UNIT);
			this.Controls.Add(this.textBoxG_UNIT);
			this.Controls.Add(this.labelDEC_PRICE);
			this.Controls.Add(this.textBoxDEC_PRICE);
			this.Controls.Add(this.labelREF_VALUE);
			this.Controls.Add(this.textBoxREF_VALUE);
			this.Controls.Add(this.labelORIGIN_COUNTRY);
			this.Controls.Add(this.textBoxORIGIN_COUNTRY);
			this.Controls.Add(this.labelG_NO);
			this.Controls.Add(this.textBoxG_NO);
			this.Controls.Add(this.labelITEM_NO);
			this.Controls.Add(this.textBoxITEM_NO);
			this.Controls.Add(this.labelNOTE);
			this.Controls.Add(this.textBoxNOTE);
			this.Controls.Add(this.labelBeforeMerge);
			this.Controls.Add(this.listViewBeforeMerge);
			this.Controls.Add(this.labelAfterMerge);
			this.Controls.Add(this.listViewAfterMerge);
			this.Controls.Add(this.labelRec);
			this.Controls.Add(this.listViewRec);
			this.Controls.Add(this.buttonChk);
			this.Name = "AAMSTaxListUI";
			this.Size = new System.Drawing.Size(776, 380);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
