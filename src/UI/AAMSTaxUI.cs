/*
 * Hosts the toolbar, header panel and item panel of one import tax list, and keeps the list's
 * working state in public fields and DataTables. Every AAMSTaxHdCtrl and AAMSTaxListCtrl call
 * receives this control. Init fetches a list by Seq_no through AAMSAccessRemote, lets the header
 * controller display it, binds the item views and loads the vehicle-model record. Leave handlers
 * on key boxes fill dependent values from the part table or from reference-price lookups.
 * focusPosition, set by each panel's Enter event, decides which controller saves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Renlera.AAMS.ClnComm;
using Renlera.AAMS.Ctrl;
using Renlera.AAMS.Entity;
using Renlera.Common.SmartControl;
using Renlera.Framework;

namespace Renlera.AAMS.UI
{
	/// <summary>
	/// 进口征税清单：工具栏、表头面板和表体面板，由表头、表体控制类联结
	/// </summary>
	public class AAMSTaxUI : BaseUserControl
	{
		public AAMSTaxHdUI aamsTaxHdUI;
		public AAMSTaxListUI aamsTaxListUI;
		public System.Windows.Forms.ToolBar toolBar;
		public System.Windows.Forms.ToolBarButton toolBarButtonNew;
		public System.Windows.Forms.ToolBarButton toolBarButtonMod;
		public System.Windows.Forms.ToolBarButton toolBarButtonDel;
		public System.Windows.Forms.ToolBarButton toolBarButtonSav;
		public System.Windows.Forms.ToolBarButton toolBarButtonDcl;
		public System.Windows.Forms.ToolBarButton toolBarButtonImp;
		public System.Windows.Forms.ToolBarButton toolBarButtonExp;

		public string m_table_type = "PRE";		//清单类型
		/// <summary>
		/// Only the value 2 makes Init call listCtrl.NewData after loading.
		/// </summary>
		public int m_IsRead = 2;				//1 只读，2 编辑
		public int m_status = 1;				//1 新增，2 已保存
		public int focusPosition = 41;			//41 表头，42 表体
		public bool headSave = false;
		public string[] Cop_Info;				//企业信息，[5] 为本企业代码

		/// <summary>
		/// Clone copies only the schema, so these start with no rows and one text column per public
		/// string field of the entity.
		/// </summary>
		public DataTable dataTableTaxHd = new TaxHdEntity().validDataTable.Clone();
		public DataTable dataTableListBeforeMerger = new TaxListEntity().validDataTable.Clone();
		/// <summary>
		/// Gets no columns in this class; Init binds it to listViewAfterMerge.
		/// </summary>
		public DataTable dataTableListAfterMerger = new DataTable();
		/// <summary>
		/// textBoxPART_NO_Leave filters and reads this table by Part_no, Apply_hs, G_name, Unit and
		/// Item_no, so any table LoadRec puts here must carry those columns.
		/// </summary>
		public DataTable dataTableListRec = new DataTable();
		/// <summary>
		/// Filled through ref by the header controller's price lookups and cleared whenever another
		/// item row is selected; the double-click handler uses them to show where the reference
		/// price came from.
		/// </summary>
		public DataTable dataTableRefBill = null;
		public DataTable dataTableRefChk = null;
		public TaxListEntity beforeMergerSelectEntity = null;
		public DataRow beforeMergerSelectRow = null;

		private AAMSTaxHdCtrl hdCtrl = new AAMSTaxHdCtrl();
		private AAMSTaxListCtrl listCtrl = new AAMSTaxListCtrl();
		private System.ComponentModel.Container components = null;

		public AAMSTaxUI()
		{
			InitializeComponent();

			foreach (string column in new string[] { "Part_no", "Apply_hs", "G_name", "Unit", "Item_no", "Part_source" })
				dataTableListRec.Columns.Add(column);
			aamsTaxHdUI.Enter += new EventHandler(this.aamsTaxHdUI_Enter);
			aamsTaxListUI.Enter += new EventHandler(this.aamsTaxListUI_Enter);
			aamsTaxHdUI.textBoxREC_ID.Leave += new EventHandler(this.textBoxREC_ID_Leave);
			// LIST_TYPE shares the REC_ID handler because the record lookup needs both values, so
			// changing either one reloads the record.
			aamsTaxHdUI.textBoxLIST_TYPE.Leave += new EventHandler(this.textBoxREC_ID_Leave);
			aamsTaxHdUI.textBoxCODE_T_S.Leave += new EventHandler(this.textBoxCODE_T_S_Leave);
			aamsTaxListUI.textBoxPART_NO.Leave += new EventHandler(this.textBoxPART_NO_Leave);
			aamsTaxListUI.textBoxG_QTY.Leave += new EventHandler(this.textBoxG_QTY_Leave);
			aamsTaxListUI.textBoxREF_VALUE.DoubleClick += new EventHandler(this.textBoxREF_VALUE_DoubleClick);
			aamsTaxListUI.listViewBeforeMerge.SelectedIndexChanged += new EventHandler(this.listViewBeforeMerge_SelectedIndexChanged);
			aamsTaxListUI.buttonChk.Click += new EventHandler(this.buttonChk_Click);
		}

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
		private void InitializeComponent()
		{
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.toolBarButtonNew = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonMod = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonDel = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSav = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonDcl = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonImp = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonExp = new System.Windows.Forms.ToolBarButton();
			this.aamsTaxHdUI = new Renlera.AAMS.UI.AAMSTaxHdUI();
			this.aamsTaxListUI = new Renlera.AAMS.UI.AAMSTaxListUI();
			this.SuspendLayout();
			// 
			// toolBar
			// 
			this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
					this.toolBarButtonNew,
					this.toolBarButtonMod,
					this.toolBarButtonDel,
					this.toolBarButtonSav,
					this.toolBarButtonDcl,
					this.toolBarButtonImp,
					this.toolBarButtonExp});
			this.toolBar.ButtonSize = new System.Drawing.Size(48, 26);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.TabIndex = 0;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// toolBarButtons
			// 
			this.toolBarButtonNew.Text = "新增";
			this.toolBarButtonMod.Text = "修改";
			this.toolBarButtonDel.Text = "删除";
			this.toolBarButtonSav.Text = "保存";
			this.toolBarButtonDcl.Text = "申报";
			this.toolBarButtonImp.Text = "导入";
			this.toolBarButtonExp.Text = "导出";
			// 
			// aamsTaxHdUI
			// 
			this.aamsTaxHdUI.Dock = System.Windows.Forms.DockStyle.Top;
			this.aamsTaxHdUI.Name = "aamsTaxHdUI";
			this.aamsTaxHdUI.TabIndex = 1;
			// 
			// aamsTaxListUI
			// 
			this.aamsTaxListUI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aamsTaxListUI.Name = "aamsTaxListUI";
			this.aamsTaxListUI.TabIndex = 2;
			// 
			// AAMSTaxUI
			// 
			this.Controls.Add(this.aamsTaxListUI);
			this.Controls.Add(this.aamsTaxHdUI);
			this.Controls.Add(this.toolBar);
			this.Name = "AAMSTaxUI";
			this.Size = new System.Drawing.Size(776, 540);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 打开一票清单。isRead 为 "1" 只读，"2" 可修改
		/// </summary>
		public void Init(string seqNo, string isRead, string tableType)
		{
			// int.Parse throws on anything but digits; the callers shown pass "1" or "2".
			m_IsRead = int.Parse(isRead);
			m_table_type = tableType;
			m_status = 2;
			TaxHdEntity key = new TaxHdEntity();
			key.Seq_no = seqNo;
			key.Tab_type = tableType;
			// hdCtrl.Display receives the result before the null check, so it sees null too. On
			// null the method stops, leaving the list bindings and the part table as they were.
			DataTable[] dataTable = AAMSAccessRemote.SearchData(41, key);
			hdCtrl.Display(dataTable, this);
			if (dataTable == null)
				return;
			aamsTaxListUI.listViewBeforeMerge.DataSource = dataTableListBeforeMerger;
			aamsTaxListUI.listViewAfterMerge.DataSource = dataTableListAfterMerger;
			// LoadRec reads the header's REC_ID and LIST_TYPE boxes, so it comes after Display.
			LoadRec();
			if (m_IsRead == 2)
				listCtrl.NewData(this);
		}

		/// <summary>
		/// 新增一票清单
		/// </summary>
		public void NewList()
		{
			m_IsRead = 2;
			// This method itself does not reset m_status or the item tables.
			hdCtrl.switchHeadControl(aamsTaxHdUI);
			hdCtrl.AddNew(this);
		}

		/// <summary>
		/// 保存：焦点所在的表头或表体
		/// </summary>
		public void SaveData()
		{
			// 先让正在录入的栏位离开，完成它的校验
			(focusPosition == 42 ? (Renlera.MComm.UI.ControlBase)aamsTaxListUI : aamsTaxHdUI).leavecheck.Focus();
			// Header saving reports success, and only then is the item entry prepared; an item
			// save does not touch the header.
			if (focusPosition == 42)
				listCtrl.SaveData(42, this);
			else if (hdCtrl.SaveData(41, this))
				listCtrl.NewData(this);
		}

		/// <summary>
		/// 导出表体为导入窗口能读回的XML文件
		/// </summary>
		public void ExportData(string fileName)
		{
			DataSet ds = new DataSet("BillList");
			// DefaultView honours any sort or filter on the view, and distinct false keeps
			// duplicate rows. A row with Part_no A1 is written as an Item element under BillList
			// with Part_no, G_qty, Dec_price and Note children.
			ds.Tables.Add(dataTableListBeforeMerger.DefaultView.ToTable("Item", false, "Part_no", "G_qty", "Dec_price", "Note"));
			ds.WriteXml(fileName);
		}

		private void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Delete always works at item level (42) and declare at header level (41); modify
			// reopens the shown Seq_no with isRead "2".
			if (e.Button == toolBarButtonNew)
				NewList();
			else if (e.Button == toolBarButtonMod)
				Init(aamsTaxHdUI.textBoxSEQ_NO.Text, "2", m_table_type);
			else if (e.Button == toolBarButtonDel)
				listCtrl.DelData(42, this);
			else if (e.Button == toolBarButtonSav)
				SaveData();
			else if (e.Button == toolBarButtonDcl)
				hdCtrl.DeclareData(41, this);
			else if (e.Button == toolBarButtonImp)
			{
				// On OK the list is reloaded from the server in edit mode so imported rows show;
				// the dialog is disposed whatever the result.
				ImpData dlg = new ImpData(this);
				if (dlg.ShowDialog(this) == DialogResult.OK)
					Init(aamsTaxHdUI.textBoxSEQ_NO.Text, "2", m_table_type);
				dlg.Dispose();
			}
			else if (e.Button == toolBarButtonExp)
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Filter = "xml文件|*.xml";
				if (dlg.ShowDialog(this) == DialogResult.OK)
					ExportData(dlg.FileName);
				dlg.Dispose();
			}
		}

		private void aamsTaxHdUI_Enter(object sender, EventArgs e)
		{
			focusPosition = 41;
		}

		private void aamsTaxListUI_Enter(object sender, EventArgs e)
		{
			focusPosition = 42;
		}

		/// <summary>
		/// 按车型备案号和纳税方式取车型备案：车型编号、名称、账册编号、核定报告编号及零部件
		/// </summary>
		private void LoadRec()
		{
			AAMSTaxHdUI hd = aamsTaxHdUI;
			// The code reads model data from [0], parts from [1] and check-report rows from [2];
			// only a null result or an empty [0] is guarded.
			DataTable[] rec = hdCtrl.GetRecData(hd.textBoxREC_ID.Text.Trim(), hd.textBoxLIST_TYPE.Code);
			if (rec == null || rec[0].Rows.Count == 0)
			{
				// On error the model boxes, CHK_ID choices and part table keep their previous
				// values.
				hd.textBoxREC_ID.State = ControlState.Error;
				return;
			}
			hd.textBoxREC_ID.State = ControlState.Normal;
			hd.textBoxS_MODEL_ID.Text = rec[0].Rows[0]["S_model_id"].ToString();
			hd.textBoxMODEL_CN.Text = rec[0].Rows[0]["Model_cn"].ToString();
			hd.textBoxEMS_NO.Text = rec[0].Rows[0]["Ems_no"].ToString();
			string[] chkIds = new string[rec[2].Rows.Count];
			for (int i = 0; i < chkIds.Length; i++)
				chkIds[i] = rec[2].Rows[i]["Chk_id"].ToString();
			hd.textBoxCHK_ID.Items = chkIds;
			// The table is replaced, not filled, so the six columns added in the constructor are
			// dropped.
			dataTableListRec = rec[1];
			aamsTaxListUI.listViewRec.DataSource = dataTableListRec;
		}

		private void textBoxREC_ID_Leave(object sender, EventArgs e)
		{
			if (aamsTaxHdUI.textBoxREC_ID.Text.Trim() != "" && aamsTaxHdUI.textBoxLIST_TYPE.Code != "")
				LoadRec();
		}

		private void textBoxCODE_T_S_Leave(object sender, EventArgs e)
		{
			string code = aamsTaxHdUI.textBoxCODE_T_S.Text.Trim();
			if (code == "")
				return;
			DataTable[] name = hdCtrl.GetNameFromComplex(code);
			aamsTaxHdUI.textBoxCODE_T_S.State = name != null && name[0].Rows.Count > 0 ? ControlState.Normal : ControlState.Error;
		}

		/// <summary>
		/// 零部件号离开：从车型零部件中带出商品编码、名称、计量单位、项号
		/// </summary>
		private void textBoxPART_NO_Leave(object sender, EventArgs e)
		{
			AAMSTaxListUI list = aamsTaxListUI;
			string partNo = list.textBoxPART_NO.Text.Trim();
			if (list.textBoxPART_NO.ReadOnly || partNo == "")
				return;
			// Quotes are doubled for the filter syntax, so O'RING becomes 'O''RING'; with
			// duplicate part numbers the first match wins.
			DataRow[] rows = dataTableListRec.Select("Part_no = '" + partNo.Replace("'", "''") + "'");
			if (rows.Length == 0)
			{
				list.textBoxPART_NO.State = ControlState.Error;
				return;
			}
			list.textBoxPART_NO.State = ControlState.Normal;
			list.textBoxCODE_T_S.Text = rows[0]["Apply_hs"].ToString();
			list.textBoxG_NAME.Text = rows[0]["G_name"].ToString();
			list.textBoxG_UNIT.Code = rows[0]["Unit"].ToString();
			list.textBoxITEM_NO.Text = rows[0]["Item_no"].ToString();
		}

		/// <summary>
		/// 申报数量离开：有核定报告编号时取核定报告附属单证价格，否则按库存计算参考价
		/// </summary>
		private void textBoxG_QTY_Leave(object sender, EventArgs e)
		{
			AAMSTaxHdUI hd = aamsTaxHdUI;
			AAMSTaxListUI list = aamsTaxListUI;
			// Skipped when the quantity box already failed its own validation, so no lookup runs
			// on a rejected value.
			if (list.textBoxG_QTY.ReadOnly || list.textBoxG_QTY.Text == "" || list.textBoxG_QTY.State == ControlState.Error)
				return;
			// A non-empty check report id selects the report's attachment price, which is not
			// given the quantity. Otherwise the price is calculated from EMS_NO, REC_ID, CODE_T_S,
			// the quantity and PART_NO. Each path fills its own ref table.
			if (hd.textBoxCHK_ID.Text != "")
				list.textBoxREF_VALUE.Text = hdCtrl.GetRefValueFromCHKAttach(hd.textBoxREC_ID.Text, list.textBoxCODE_T_S.Text,
					list.textBoxPART_NO.Text, ref dataTableRefChk, hd.textBoxCHK_ID.Text);
			else
				list.textBoxREF_VALUE.Text = hdCtrl.caculateRef_value(hd.textBoxEMS_NO.Text, hd.textBoxREC_ID.Text,
					list.textBoxCODE_T_S.Text, list.textBoxG_QTY.Text, list.textBoxPART_NO.Text, ref dataTableRefBill);
		}

		/// <summary>
		/// 双击参考价：显示参考价来源
		/// </summary>
		private void textBoxREF_VALUE_DoubleClick(object sender, EventArgs e)
		{
			// When both sources are set the check report wins, and only its first row is shown.
			if (dataTableRefChk != null && dataTableRefChk.Rows.Count > 0)
			{
				DataRow row = dataTableRefChk.Rows[0];
				AAMSTaxRefChk dlg = new AAMSTaxRefChk();
				dlg.textBoxSEQ_NO.Text = row["seq_no"].ToString();
				dlg.textBoxDECLARE_DATE.Text = row["declare_date"].ToString();
				dlg.textBoxS_MODEL_ID.Text = row["s_model_id"].ToString();
				dlg.textBoxMODEL_CN.Text = row["model_cn"].ToString();
				dlg.textBoxCHK_FIN_DATE.Text = row["chk_fin_date"].ToString();
				dlg.textBoxPART_NO.Text = row["part_no"].ToString();
				dlg.textBoxG_NAME.Text = row["g_name"].ToString();
				dlg.textBoxCHK_RMB_PRICE.Text = row["chk_rmb_price"].ToString();
				dlg.textBoxPART_SOURCE.Code = row["part_source"].ToString();
				dlg.textBoxIS_SET.Code = row["is_set"].ToString();
				dlg.ShowDialog(this);
				dlg.Dispose();
			}
			else if (dataTableRefBill != null)
			{
				// The form is created empty; hdCtrl.ViewRefBill fills it before it is shown.
				Form dlg = new Form();
				hdCtrl.ViewRefBill(this, dlg);
				dlg.ShowDialog(this);
				dlg.Dispose();
			}
		}

		/// <summary>
		/// 选中归并前清单的一行：在表体栏位中显示，保存时修改该行
		/// </summary>
		private void listViewBeforeMerge_SelectedIndexChanged(object sender, EventArgs e)
		{
			AAMSTaxListUI list = aamsTaxListUI;
			if (list.listViewBeforeMerge.SelectedItems.Count == 0)
				return;
			// The Tag must hold a DataRow, otherwise the cast throws.
			beforeMergerSelectRow = (DataRow)list.listViewBeforeMerge.SelectedItems[0].Tag;
			beforeMergerSelectEntity = listCtrl.getBeforeMergerSelectEntity(beforeMergerSelectRow);
			list.textBoxLIST_G_NO.Text = beforeMergerSelectEntity.List_g_no;
			list.textBoxCODE_T_S.Text = beforeMergerSelectEntity.Code_t_s;
			list.textBoxPART_NO.Text = beforeMergerSelectEntity.Part_no;
			list.textBoxG_NAME.Text = beforeMergerSelectEntity.G_name;
			list.textBoxG_QTY.Text = beforeMergerSelectEntity.G_qty;
			list.textBoxG_UNIT.Code = beforeMergerSelectEntity.G_unit;
			list.textBoxDEC_PRICE.Text = beforeMergerSelectEntity.Dec_price;
			list.textBoxREF_VALUE.Text = beforeMergerSelectEntity.Ref_value;
			list.textBoxORIGIN_COUNTRY.Code = beforeMergerSelectEntity.Origin_country;
			list.textBoxG_NO.Text = beforeMergerSelectEntity.G_no;
			list.textBoxITEM_NO.Text = beforeMergerSelectEntity.Item_no;
			list.textBoxNOTE.Text = beforeMergerSelectEntity.Note;
			// Clearing both tables stops the double-click from showing the previous row's price
			// source.
			dataTableRefBill = null;
			dataTableRefChk = null;
		}

		/// <summary>
		/// 检查：服务器对本票清单的检查结果
		/// </summary>
		private void buttonChk_Click(object sender, EventArgs e)
		{
			TaxHdEntity key = new TaxHdEntity();
			key.Seq_no = aamsTaxHdUI.textBoxSEQ_NO.Text;
			ChkResult dlg = new ChkResult(AAMSAccessRemote.CheckData(41, key));
			dlg.ShowDialog(this);
			dlg.Dispose();
		}
	}
}
