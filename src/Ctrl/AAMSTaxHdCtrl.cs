/*
 * Moves an import-tax head record between the AAMSTaxUI head panel, a TaxHdEntity and the
 * DataTables cached on AAMSTaxUI, and drives saving, signing and declaring it. DeclareData runs
 * the main path in order: GetEntity copies the boxes into hdEntity and m_dataEntity; DiffSaveData
 * validates, saves through AAMSAccessRemote and mirrors the boxes into row 0 of dataTableTaxHd;
 * RebuildTaxList runs; after confirmation, GetPKEntity swaps in a key-only entity and GetDeclData
 * builds the string that is signed. ShowData loads the three lookup tables into AAMSTaxUI and sets
 * box states from m_IsRead, and SetToolBar enables buttons from m_IsRead and m_status. The
 * reference-price methods draw stock rows from remote queries and use up the requested quantity
 * row by row to get a weighted average CIF price.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Renlera.AAMS.ClnComm;
using Renlera.AAMS.Entity;
using Renlera.AAMS.UI;
using Renlera.Framework;
using Renlera.MComm;


namespace Renlera.AAMS.Ctrl
{
    /// <summary>
    /// Class AAMSTaxHdCtrl 进口征税控制类，负责界面（UI）操作、数据交换的处理、UI控件的显示等
    /// </summary>
    public class AAMSTaxHdCtrl : HdCtrlAbs
    {
        /// <summary>
        /// Each call to GetEntity or GetPKEntity replaces this with a new instance, and
        /// m_dataEntity is pointed at the same object. EntityToData reads from it, so it must have
        /// been built first.
        /// </summary>
        public TaxHdEntity hdEntity = null;             //进口征税实体
      
        public AAMSTaxHdCtrl()
        {
        }

        
        /// <summary>
        /// 取当前显示的主键，并存放在m_dataEntity实体中
        /// </summary>
        protected override void GetPKEntity(BaseUserControl p_baseControl)
        {
            // A fresh entity is used, so nothing from an earlier GetEntity carries over. Only
            // Tab_type and Seq_no are set, and every other field keeps the TaxHdEntity default.
            hdEntity = new TaxHdEntity();

            AAMSTaxHdUI myIAAMSTax = ((AAMSTaxUI)p_baseControl).aamsTaxHdUI;
            hdEntity.Tab_type = ((AAMSTaxUI)p_baseControl).m_table_type;
            hdEntity.Seq_no = myIAAMSTax.textBoxSEQ_NO.Text.Trim();
            // This replaces the full entity that GetEntity stored. In DeclareData it runs after
            // DiffSaveData and RebuildTaxList have used the full entity, so SaveSignData receives
            // this key-only one.
            m_dataEntity = hdEntity;
        }

        /// <summary>
        /// 取所有需要申报的数据并存放在m_dataEntity实体中
        /// </summary>
        /// <returns>
        /// 返回该Entity对象中的m_dataEntity，数据库相对应的实体，供数据库存取
        /// </returns>

        protected override void GetEntity(BaseUserControl p_baseControl)
        {
            // Coded boxes contribute their Code property unchanged, and plain boxes contribute
            // their Text with surrounding spaces trimmed. CHK_RESULT is shown by ShowData but is
            // not read back here.
            hdEntity = new TaxHdEntity();
            AAMSTaxHdUI myIAAMSTax = ((AAMSTaxUI)p_baseControl).aamsTaxHdUI;
            hdEntity.Seq_no = myIAAMSTax.textBoxSEQ_NO.Text.Trim();
            hdEntity.Cop_ems_no = myIAAMSTax.textBoxCOP_EMS_NO.Text.Trim();
            hdEntity.Ems_no = myIAAMSTax.textBoxEMS_NO.Text.Trim();
            hdEntity.Rec_id = myIAAMSTax.textBoxREC_ID.Text.Trim();
            hdEntity.Chk_id = myIAAMSTax.textBoxCHK_ID.Text.Trim();
            hdEntity.List_type = myIAAMSTax.textBoxLIST_TYPE.Code;
            hdEntity.Payer_code = myIAAMSTax.textBoxPAYER_CODE.Code;
            hdEntity.Payer_name = myIAAMSTax.textBoxPAYER_NAME.Text.Trim();
            hdEntity.Owner_code = myIAAMSTax.textBoxOWNER_CODE.Code;
            hdEntity.Owner_name = myIAAMSTax.textBoxOWNER_NAME.Text.Trim();
            hdEntity.Declare_date = myIAAMSTax.textBoxDECLARE_DATE.Text.Trim();
            hdEntity.Trade_code = myIAAMSTax.textBoxTRADE_CODE.Text.Trim();
            hdEntity.Trade_name = myIAAMSTax.textBoxTRADE_NAME.Text.Trim();
            hdEntity.Cut_mode = myIAAMSTax.textBoxCUT_MODE.Code;
            hdEntity.S_model_id = myIAAMSTax.textBoxS_MODEL_ID.Text.Trim();
            hdEntity.Model_cn = myIAAMSTax.textBoxMODEL_CN.Text.Trim();
            hdEntity.Set_count = myIAAMSTax.textBoxSET_COUNT.Text.Trim();
            hdEntity.Code_t_s = myIAAMSTax.textBoxCODE_T_S.Text.Trim();
            hdEntity.Tax_date = myIAAMSTax.textBoxTAX_DATE.Text.Trim();
            hdEntity.Use_to = myIAAMSTax.textBoxUSE_TO.Code;
            hdEntity.Have_pay = myIAAMSTax.textBoxHAVE_PAY.Code;
            hdEntity.Note = myIAAMSTax.textBoxNOTE.Text.Trim();
          


            // DiffSaveData casts m_dataEntity to TaxHdEntity to reach validDataTable, so this
            // assignment must come before any call to it.
            m_dataEntity = hdEntity;
        }

        /// <summary>
        /// 在Form表单上显示数据
        /// </summary>
        /// <param name="dataTable"> 待显示数据，在表单的相应字段上显示
        /// </param>
        protected override void ShowData(DataTable[] dataTable, BaseUserControl p_baseControl)
        {
            AAMSTaxHdUI myIAAMSTax = ((AAMSTaxUI)p_baseControl).aamsTaxHdUI;
            AAMSTaxListUI myIAAMSTaxList = ((AAMSTaxUI)p_baseControl).aamsTaxListUI;

            // A null result stops the method here, with only the message shown. Box states,
            // toolbar-related buttons and the cached tables are all left as they were.
            if (dataTable == null)
            {
                MessageBox.Show("没有该票征税清单");
                return;
            }


            // When m_IsRead is 1, Switch_Control gets false for every scTextBox on both panels and
            // the check button is disabled. Any other value sets the head boxes one by one through
            // switchHeadControl, still passes false for all list boxes, and enables the check
            // button.
            if (((AAMSTaxUI)p_baseControl).m_IsRead == 1)
            {
                foreach (Control ctrl in myIAAMSTax.Controls)
                {
                    // The test matches scTextBox and any subclass of it, and other control types
                    // are skipped. Only direct children in Controls are visited, so boxes nested
                    // inside containers are not reached.
                    if (ctrl.GetType() == typeof(Renlera.Common.SmartControl.scTextBox)
                         || ctrl.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)))
                    {
                        ClientCommMethod.Switch_Control((Renlera.Common.SmartControl.scTextBox)ctrl, false);
                    }
                }

                foreach (Control control in myIAAMSTaxList.Controls)
                {
                    if (control.GetType() == typeof(Renlera.Common.SmartControl.scTextBox)
                         || control.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)))
                    {

                        ClientCommMethod.Switch_Control((Renlera.Common.SmartControl.scTextBox)control, false);
                    }
                }

                myIAAMSTaxList.buttonChk.Enabled = false;

            }
            else
            {
                switchHeadControl(myIAAMSTax);

                foreach (Control control in myIAAMSTaxList.Controls)
                {
                    if (control.GetType() == typeof(Renlera.Common.SmartControl.scTextBox)
                         || control.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)))
                    {

                        ClientCommMethod.Switch_Control((Renlera.Common.SmartControl.scTextBox)control, false);
                    }
                }

                myIAAMSTaxList.buttonChk.Enabled = true;
            }

          

            DataRow dr;
            // Only the first head row is displayed. If table 0 is null or empty, the boxes keep
            // their current contents, but the three tables are still stored below as head,
            // pre-merge list and post-merge list. dataTable must therefore hold at least three
            // entries. GetDeclData and DiffSaveData later work on these stored tables.
            if (dataTable[0] != null && dataTable[0].Rows.Count > 0)
            {
                dr = dataTable[0].Rows[0];
                myIAAMSTax.textBoxSEQ_NO.Text = dr["Seq_no"].ToString();
                myIAAMSTax.textBoxCHK_RESULT.Code = dr["CHK_RESULT"].ToString();
                myIAAMSTax.textBoxCOP_EMS_NO.Text = dr["Cop_ems_no"].ToString();
                myIAAMSTax.textBoxTRADE_CODE.Code = dr["Trade_code"].ToString();
                myIAAMSTax.textBoxTRADE_NAME.Text = dr["Trade_name"].ToString();
                myIAAMSTax.textBoxOWNER_CODE.Code = dr["Owner_code"].ToString();
                myIAAMSTax.textBoxOWNER_NAME.Text = dr["Owner_name"].ToString();
                myIAAMSTax.textBoxPAYER_CODE.Code = dr["Payer_code"].ToString();
                myIAAMSTax.textBoxPAYER_NAME.Text = dr["Payer_name"].ToString();
                myIAAMSTax.textBoxREC_ID.Text = dr["Rec_id"].ToString();
                myIAAMSTax.textBoxLIST_TYPE.Code = dr["List_type"].ToString();
                myIAAMSTax.textBoxS_MODEL_ID.Text = dr["S_model_id"].ToString();
                myIAAMSTax.textBoxMODEL_CN.Text = dr["Model_cn"].ToString();
                myIAAMSTax.textBoxEMS_NO.Text = dr["Ems_no"].ToString();
                myIAAMSTax.textBoxCHK_ID.Text = dr["Chk_id"].ToString();
                myIAAMSTax.textBoxTAX_DATE.Text = dr["Tax_date"].ToString();
                myIAAMSTax.textBoxCUT_MODE.Code = dr["Cut_mode"].ToString();
                myIAAMSTax.textBoxSET_COUNT.Text = dr["Set_count"].ToString();
                myIAAMSTax.textBoxCODE_T_S.Text = dr["Code_t_s"].ToString();
                myIAAMSTax.textBoxUSE_TO.Code = dr["Use_to"].ToString();
                myIAAMSTax.textBoxHAVE_PAY.Code = dr["Have_pay"].ToString();
                myIAAMSTax.textBoxDECLARE_DATE.Text = dr["Declare_date"].ToString();
                myIAAMSTax.textBoxNOTE.Text = dr["Note"].ToString();

              
            }




            ((AAMSTaxUI)p_baseControl).dataTableTaxHd = dataTable[0];
            ((AAMSTaxUI)p_baseControl).dataTableListBeforeMerger = dataTable[1];
            ((AAMSTaxUI)p_baseControl).dataTableListAfterMerger = dataTable[2];

            // LIST_TYPE receives focus first and COP_EMS_NO takes it right after, so COP_EMS_NO
            // ends up focused.
            myIAAMSTax.textBoxLIST_TYPE.Focus();
            myIAAMSTax.textBoxCOP_EMS_NO.Focus();
        
        }

        /// <summary>
        /// Sets the tool bar.
        /// </summary>
        /// <param name="p_baseControl">The p_base control.</param>
        protected override void SetToolBar(BaseUserControl p_baseControl)
        {
            AAMSTaxUI myIAAMSTax = (AAMSTaxUI)p_baseControl;
            // With m_IsRead 1, only Mod and Exp are enabled. With m_IsRead 2 and m_status 1, New,
            // Mod and Sav are enabled. With m_IsRead 2 and m_status 2, all seven buttons are
            // enabled. Any other combination leaves the buttons as they were.
            switch (myIAAMSTax.m_IsRead)
            {
                case 1:
                    myIAAMSTax.toolBarButtonNew.Enabled = false;
                    myIAAMSTax.toolBarButtonMod.Enabled = true;
                    myIAAMSTax.toolBarButtonDel.Enabled = false;
                    myIAAMSTax.toolBarButtonSav.Enabled = false;
                    myIAAMSTax.toolBarButtonDcl.Enabled = false;
                    myIAAMSTax.toolBarButtonImp.Enabled = false;
                    myIAAMSTax.toolBarButtonExp.Enabled = true;

                    break;

                case 2:
                    // NewData sets m_status to 1 and a successful DiffSaveData sets it to 2. A
                    // status of 2 is what opens Del, Dcl, Imp and Exp.
                    if (myIAAMSTax.m_status == 1)
                    {
                        myIAAMSTax.toolBarButtonNew.Enabled = true;
                        myIAAMSTax.toolBarButtonMod.Enabled = true;
                        myIAAMSTax.toolBarButtonDel.Enabled = false;
                        myIAAMSTax.toolBarButtonSav.Enabled = true;
                        myIAAMSTax.toolBarButtonDcl.Enabled = false;
                        myIAAMSTax.toolBarButtonImp.Enabled = false;
                        myIAAMSTax.toolBarButtonExp.Enabled = false;
                    }
                    else if (myIAAMSTax.m_status == 2)
                    {
                        myIAAMSTax.toolBarButtonNew.Enabled = true;
                        myIAAMSTax.toolBarButtonMod.Enabled = true;
                        myIAAMSTax.toolBarButtonDel.Enabled = true;
                        myIAAMSTax.toolBarButtonSav.Enabled = true;
                        myIAAMSTax.toolBarButtonDcl.Enabled = true;
                        myIAAMSTax.toolBarButtonImp.Enabled = true;
                        myIAAMSTax.toolBarButtonExp.Enabled = true;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 初始化头面板中的控件
        /// </summary>
        /// <param name="headUI"></param>
        public void switchHeadControl(AAMSTaxHdUI headUI)
        {

            // Passes true for 13 boxes: COP_EMS_NO, the trade, owner and payer codes, REC_ID,
            // LIST_TYPE, S_MODEL_ID, CUT_MODE, SET_COUNT, CODE_T_S, USE_TO, HAVE_PAY and NOTE.
            // Passes false for the other 10: SEQ_NO, the three name boxes, MODEL_CN, EMS_NO,
            // CHK_ID, CHK_RESULT, TAX_DATE and DECLARE_DATE.
            ClientCommMethod.Switch_Control(headUI.textBoxSEQ_NO, false);
            ClientCommMethod.Switch_Control(headUI.textBoxCOP_EMS_NO, true);
            ClientCommMethod.Switch_Control(headUI.textBoxTRADE_CODE, true);
            ClientCommMethod.Switch_Control(headUI.textBoxTRADE_NAME, false);
            ClientCommMethod.Switch_Control(headUI.textBoxOWNER_CODE, true);
            ClientCommMethod.Switch_Control(headUI.textBoxOWNER_NAME, false);
            ClientCommMethod.Switch_Control(headUI.textBoxPAYER_CODE, true);
            ClientCommMethod.Switch_Control(headUI.textBoxPAYER_NAME, false);
            ClientCommMethod.Switch_Control(headUI.textBoxREC_ID, true);
            ClientCommMethod.Switch_Control(headUI.textBoxLIST_TYPE, true);
            ClientCommMethod.Switch_Control(headUI.textBoxS_MODEL_ID, true);
            ClientCommMethod.Switch_Control(headUI.textBoxMODEL_CN, false);
            ClientCommMethod.Switch_Control(headUI.textBoxEMS_NO, false);
            ClientCommMethod.Switch_Control(headUI.textBoxCHK_ID, false);
            ClientCommMethod.Switch_Control(headUI.textBoxCHK_RESULT, false);
            ClientCommMethod.Switch_Control(headUI.textBoxTAX_DATE, false);
            ClientCommMethod.Switch_Control(headUI.textBoxCUT_MODE, true);
            ClientCommMethod.Switch_Control(headUI.textBoxSET_COUNT, true);
            ClientCommMethod.Switch_Control(headUI.textBoxCODE_T_S, true);
            ClientCommMethod.Switch_Control(headUI.textBoxUSE_TO, true);
            ClientCommMethod.Switch_Control(headUI.textBoxHAVE_PAY, true);
            ClientCommMethod.Switch_Control(headUI.textBoxDECLARE_DATE, false);
            ClientCommMethod.Switch_Control(headUI.textBoxNOTE, true);
        }
        /// <summary>
        /// 根据Form表单上显示的数据构造要保存或申报的数据
        /// </summary>
        /// <returns>
        /// 返回要保存或申报的数据字符串
        /// </returns>
        protected override string GetDeclData(BaseUserControl p_baseControl)
        {

            // Fields are joined with no separator, so their order alone keeps them apart. For
            // example, Seq_no "A1" followed by Cop_ems_no "B2" gives "A1B2". This string is what
            // ClientCommMethod.SignData signs, so reordering or adding fields changes the signed
            // content. Row 0 of dataTableTaxHd must exist; DiffSaveData ensures this earlier in
            // DeclareData.
            StringBuilder sb = new StringBuilder();
            AAMSTaxUI myIAAMSTax = (AAMSTaxUI)p_baseControl;
            DataRow dr_Tax = myIAAMSTax.dataTableTaxHd.Rows[0];
            sb.Append(dr_Tax["Seq_no"].ToString());
            sb.Append(dr_Tax["Cop_ems_no"].ToString());
            sb.Append(dr_Tax["Ems_no"].ToString());
            sb.Append(dr_Tax["Rec_id"].ToString());
            sb.Append(dr_Tax["Chk_id"].ToString());
            sb.Append(dr_Tax["List_type"].ToString());
            sb.Append(dr_Tax["Payer_code"].ToString());
            sb.Append(dr_Tax["Payer_name"].ToString());
            sb.Append(dr_Tax["Owner_code"].ToString());
            sb.Append(dr_Tax["Owner_name"].ToString());
            sb.Append(dr_Tax["Declare_date"].ToString());
            sb.Append(dr_Tax["Trade_code"].ToString());
            sb.Append(dr_Tax["Trade_name"].ToString());
            sb.Append(dr_Tax["Cut_mode"].ToString());
            sb.Append(dr_Tax["S_model_id"].ToString());
            sb.Append(dr_Tax["Model_cn"].ToString());
            sb.Append(dr_Tax["Set_count"].ToString());
            sb.Append(dr_Tax["Code_t_s"].ToString());
            sb.Append(dr_Tax["Tax_date"].ToString());

            sb.Append(dr_Tax["Use_to"].ToString());
            sb.Append(dr_Tax["Have_pay"].ToString());
            sb.Append(dr_Tax["Note"].ToString());

            // An empty filter selects every row, and the rows come back sorted by List_g_no, so
            // the output does not depend on insertion order. Only the pre-merge list is appended;
            // the post-merge table is not part of the string.
            foreach (DataRow dr in myIAAMSTax.dataTableListBeforeMerger.Select("", "List_g_no"))
            {
                sb.Append(dr["List_g_no"].ToString());
                sb.Append(dr["Code_t_s"].ToString());
                sb.Append(dr["Part_no"].ToString());
                sb.Append(dr["G_name"].ToString());
                sb.Append(dr["G_qty"].ToString());
                sb.Append(dr["G_unit"].ToString());
                sb.Append(dr["Dec_price"].ToString());
                sb.Append(dr["Ref_value"].ToString());
                sb.Append(dr["Origin_country"].ToString());
                sb.Append(dr["G_no"].ToString());
                sb.Append(dr["Item_no"].ToString());
                sb.Append(dr["Note"].ToString());
               
            }

            return sb.ToString();
        }
        /// <summary>
        /// 设定焦点，一般为第一个编辑栏
        /// </summary>
        protected override void SetFocus(BaseUserControl p_baseControl)
        {
            AAMSTaxHdUI myIAAMSTax = ((AAMSTaxUI)p_baseControl).aamsTaxHdUI;

            // COP_EMS_NO gets focus, and AAMSTaxUI.focusPosition is then set to 41.
            myIAAMSTax.textBoxCOP_EMS_NO.Focus();
            ((AAMSTaxUI)p_baseControl).focusPosition = 41;
        }
        /// <summary>
        /// 数据有差异时保存数据
        /// </summary>
        /// <param name="p_iType">操作类型</param>
        protected override bool DiffSaveData(int p_iType, BaseUserControl p_baseControl)
        {
            // validData is given the entity's validDataTable, and its result is used as a pair.
            // Element 0 holds a field name, or is empty when the data is valid, and element 1
            // holds the message to show.
            AAMSTaxHdUI myIAAMSTax = ((AAMSTaxUI)p_baseControl).aamsTaxHdUI;
            AAMSTaxListUI myIAAMSTaxList = ((AAMSTaxUI)p_baseControl).aamsTaxListUI;

            //检查数据格式是否合法
            String[] invalidMsg_head = ValidBase.validData("iTaxHead", ((TaxHdEntity)m_dataEntity).validDataTable, "T");


            // The failing box is found by name: for example, "cop_ems_no" maps to
            // "textBoxCOP_EMS_NO". The method returns false whether or not a matching box is
            // found, and headSave is left unchanged on this path.
            if (invalidMsg_head[0] != "")
            {
                MessageBox.Show(invalidMsg_head[1], "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

                foreach (Control ctrl in myIAAMSTax.Controls)
                {
                    if (ctrl.GetType() == typeof(Renlera.Common.SmartControl.scTextBox)
                         || ctrl.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)))
                    {

                        if (ctrl.Name == "textBox" + invalidMsg_head[0].ToUpper())
                        {
                            ctrl.Focus();
                            return false;
                        }
                    }
                }
                return false;
            }

            ((AAMSTaxUI)p_baseControl).headSave = true;
            // headSave becomes true once the format check passes and is set back to false if a
            // required-field check fails. List type "1" or "3" requires CODE_T_S text, and type
            // "3" also requires a HAVE_PAY code. Each check compares against an exact empty
            // string.
            string listType = myIAAMSTax.textBoxLIST_TYPE.Code;
            if (listType == "3" || listType == "1")
            {
                if (myIAAMSTax.textBoxCODE_T_S.Text == "")
                {
                    MessageBox.Show("整车税号必填");
                    myIAAMSTax.textBoxCODE_T_S.Focus();
                    ((AAMSTaxUI)p_baseControl).headSave = false;
                    return false;
                }
            }

            if (listType == "3")
            {
                if (myIAAMSTax.textBoxHAVE_PAY.Code == "")
                {
                    MessageBox.Show("能否提供已征税证明必填");
                    myIAAMSTax.textBoxHAVE_PAY.Focus();
                    ((AAMSTaxUI)p_baseControl).headSave = false;
                    return false;
                }
            }
            //与服务器交互数据
            myIAAMSTax.textBoxSEQ_NO.Text = AAMSAccessRemote.SaveData(p_iType, m_dataEntity);
            // The sequence number returned by SaveData has just replaced SEQ_NO, so a new record
            // shows the number it was saved under. After NewData the head table has no rows, so a
            // blank row is added to give the row-0 writes below a target. All the box values are
            // then copied in, which lets GetDeclData sign what was just saved.
            if (((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows.Count == 0)
            {
                ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows.Add(((AAMSTaxUI)p_baseControl).dataTableTaxHd.NewRow());
            }

            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Seq_no"] = myIAAMSTax.textBoxSEQ_NO.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Cop_ems_no"] = myIAAMSTax.textBoxCOP_EMS_NO.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Trade_code"] = myIAAMSTax.textBoxTRADE_CODE.Code;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Trade_name"] = myIAAMSTax.textBoxTRADE_NAME.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Owner_code"] = myIAAMSTax.textBoxOWNER_CODE.Code;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Owner_name"] = myIAAMSTax.textBoxOWNER_NAME.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Payer_code"] = myIAAMSTax.textBoxPAYER_CODE.Code;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Payer_name"] = myIAAMSTax.textBoxPAYER_NAME.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Rec_id"] = myIAAMSTax.textBoxREC_ID.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["List_type"] = myIAAMSTax.textBoxLIST_TYPE.Code;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["S_model_id"] = myIAAMSTax.textBoxS_MODEL_ID.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Model_cn"] = myIAAMSTax.textBoxMODEL_CN.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Ems_no"] = myIAAMSTax.textBoxEMS_NO.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Chk_id"] = myIAAMSTax.textBoxCHK_ID.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Tax_date"] = myIAAMSTax.textBoxTAX_DATE.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Cut_mode"] = myIAAMSTax.textBoxCUT_MODE.Code;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Set_count"] = myIAAMSTax.textBoxSET_COUNT.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Code_t_s"] = myIAAMSTax.textBoxCODE_T_S.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Use_to"] = myIAAMSTax.textBoxUSE_TO.Code;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Have_pay"] = myIAAMSTax.textBoxHAVE_PAY.Code;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Declare_date"] = myIAAMSTax.textBoxDECLARE_DATE.Text;
            ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0]["Note"] = myIAAMSTax.textBoxNOTE.Text;




            ((AAMSTaxUI)p_baseControl).m_status = 2;
            // m_status was set to 2 just above, so with m_IsRead 2 the toolbar opens every button.
            // CHK_ID is switched with false again, undoing NewData's true, and focus moves to the
            // list panel's PART_NO box.
            SetToolBar(p_baseControl);

            ClientCommMethod.Switch_Control(myIAAMSTax.textBoxCHK_ID, false);
            myIAAMSTaxList.textBoxPART_NO.Focus();
            return true;

        }

        /// <summary>
        /// Writes hdEntity into row 0 of dataTableTaxHd, covering the same columns DiffSaveData
        /// fills from the boxes. It needs hdEntity to be built and the table to have at least one
        /// row.
        /// </summary>
        private void EntityToData(BaseUserControl p_baseControl)
        {
            DataRow dr_Tax = ((AAMSTaxUI)p_baseControl).dataTableTaxHd.Rows[0];

            dr_Tax["Seq_no"] = hdEntity.Seq_no;
            dr_Tax["Cop_ems_no"] = hdEntity.Cop_ems_no;
            dr_Tax["Trade_code"] = hdEntity.Trade_code;
            dr_Tax["Trade_name"] = hdEntity.Trade_name;
            dr_Tax["Owner_code"] = hdEntity.Owner_code;
            dr_Tax["Owner_name"] = hdEntity.Owner_name;
            dr_Tax["Payer_code"] = hdEntity.Payer_code;
            dr_Tax["Payer_name"] = hdEntity.Payer_name;
            dr_Tax["Rec_id"] = hdEntity.Rec_id;
            dr_Tax["List_type"] = hdEntity.List_type;
            dr_Tax["S_model_id"] = hdEntity.S_model_id;
            dr_Tax["Model_cn"] = hdEntity.Model_cn;
            dr_Tax["Ems_no"] = hdEntity.Ems_no;
            dr_Tax["Chk_id"] = hdEntity.Chk_id;
            dr_Tax["Tax_date"] = hdEntity.Tax_date;
            dr_Tax["Cut_mode"] = hdEntity.Cut_mode;
            dr_Tax["Set_count"] = hdEntity.Set_count;
            dr_Tax["Code_t_s"] = hdEntity.Code_t_s;
            dr_Tax["Use_to"] = hdEntity.Use_to;
            dr_Tax["Have_pay"] = hdEntity.Have_pay;
            dr_Tax["Declare_date"] = hdEntity.Declare_date;
            dr_Tax["Note"] = hdEntity.Note;
        }
        //new data
        public override void NewData(BaseUserControl p_baseControl)
        {
            // The grids are bound to throwaway empty tables while the cached tables' rows are
            // cleared, then rebound to the same cached tables and refreshed. Only rows are
            // cleared, so column schemas survive for later binding and saving.
            AAMSTaxUI tax = (AAMSTaxUI)p_baseControl;
            AAMSTaxHdUI myIAAMSTax = tax.aamsTaxHdUI;
            AAMSTaxListUI myIAAMSTaxList = tax.aamsTaxListUI;

            ClientCommMethod.ClearControlBase(myIAAMSTax);
            ClientCommMethod.ClearControlBase(myIAAMSTaxList);
            myIAAMSTaxList.listViewAfterMerge.DataSource = new DataTable();
            myIAAMSTaxList.listViewBeforeMerge.DataSource = new DataTable();
            myIAAMSTaxList.listViewRec.DataSource = new DataTable();
            tax.dataTableListBeforeMerger.Rows.Clear();
            tax.dataTableListAfterMerger.Rows.Clear();
            tax.dataTableListRec.Rows.Clear();
            tax.dataTableTaxHd.Rows.Clear();
            myIAAMSTaxList.listViewAfterMerge.DataSource = tax.dataTableListAfterMerger;
            myIAAMSTaxList.listViewBeforeMerge.DataSource = tax.dataTableListBeforeMerger;
            myIAAMSTaxList.listViewRec.DataSource = tax.dataTableListRec;
            myIAAMSTaxList.listViewBeforeMerge.Refresh();
            myIAAMSTaxList.listViewAfterMerge.Refresh();
            myIAAMSTaxList.listViewRec.Refresh();
            // The owner, payer and trade codes all default to Cop_Info[5]. Each box receives focus
            // in turn, and COP_EMS_NO takes focus last, further down.
            myIAAMSTax.textBoxOWNER_CODE.Code = ((AAMSTaxUI)p_baseControl).Cop_Info[5];
            myIAAMSTax.textBoxPAYER_CODE.Code = ((AAMSTaxUI)p_baseControl).Cop_Info[5];
            myIAAMSTax.textBoxTRADE_CODE.Code = ((AAMSTaxUI)p_baseControl).Cop_Info[5];
            myIAAMSTax.textBoxOWNER_CODE.Focus();
            myIAAMSTax.textBoxPAYER_CODE.Focus();
            myIAAMSTax.textBoxTRADE_CODE.Focus();

            // The declare date comes from ServerCommMethod.GetCurrDate and the cut mode defaults
            // to code "118". m_status 1 then gives the new-record toolbar set the next time
            // SetToolBar runs.
            myIAAMSTax.textBoxDECLARE_DATE.Text = ServerCommMethod.GetCurrDate();
            myIAAMSTax.textBoxCUT_MODE.Code = "118";

            tax.m_status = 1;
            ClientCommMethod.Switch_Control(myIAAMSTax.textBoxCHK_ID, true);
            myIAAMSTax.textBoxCOP_EMS_NO.Focus();
            ClientCommMethod.Switch_Control(myIAAMSTax.textBoxREC_ID, true);
            ClientCommMethod.Switch_Control(myIAAMSTax.textBoxLIST_TYPE, true);
        }

        /// <summary>
        /// Gets the range data.
        /// </summary>
        /// <param name="recId">The rec id.</param>
        /// <param name="listType">Type of the list.</param>
        /// <returns></returns>
        public DataTable[] GetRecData(string recId, string listType)
        {
            // Note carries the caller's list type, and List_type gets a query code: "1" maps to
            // "-111", "2" to "-115" and "3" to "-125". Any other value leaves List_type at its
            // default. The SearchData result is returned unchanged, including null.
            TaxHdEntity tax_entity = new TaxHdEntity();
            tax_entity.Note = listType; //note相当与这次查询的类型

            if (listType == "1")
            {
                tax_entity.List_type = "-111";
            }
            else if (listType == "2")
            {
                tax_entity.List_type = "-115";
            }
            else if (listType == "3")
            {
                tax_entity.List_type = "-125";
            }

            tax_entity.Rec_id = recId;
            DataTable[] dataTable = AAMSAccessRemote.SearchData(41, tax_entity);
            return dataTable;
        }

        /// <summary>
        /// Gets the name from complex.
        /// </summary>
        /// <param name="code_t_s">The code_t_s.</param>
        /// <returns></returns>
        public DataTable[] GetNameFromComplex(string code_t_s)
        {
            // Only List_type "-114" and Code_t_s are set on the query entity, and the SearchData
            // result is passed back unchanged.
            TaxHdEntity tax_entity = new TaxHdEntity();
            tax_entity.List_type = "-114";
            tax_entity.Code_t_s = code_t_s;

            DataTable[] dataTable = AAMSAccessRemote.SearchData(41, tax_entity);

            return dataTable;
        }

        /// <summary>
        /// 取参考价（整车）
        /// </summary>
        /// <returns></returns>
        public string caculateRef_value_import(string ems_no, string rec_id, string code_t_s, string g_qty, string part_no)
        {
            // double.Parse throws on non-numeric input. A zero or negative quantity returns "0"
            // before any query runs, which also keeps the division later on from using zero.
            if (double.Parse(g_qty) <= 0)
            {
                return "0";
            }

            double g_qty_num = double.Parse(g_qty);
            double tax_qty = g_qty_num;
            double sum = 0;

            TaxHdEntity tax_entity = new TaxHdEntity();

            tax_entity.List_type = "-112";
            tax_entity.Rec_id = rec_id;
            tax_entity.Ems_no = ems_no;
            tax_entity.Code_t_s = code_t_s;
            tax_entity.S_model_id = part_no;

            // Stock rows are used up in the order returned. Example: g_qty 5 with rows (rem_qty 3,
            // cif_price 10) and (rem_qty 4, cif_price 12). The first row adds 30 and leaves 2; the
            // second adds 24 and stops. The result is Math.Round(54 / 5, 4), which gives "10.8".
            DataTable[] dataTable = AAMSAccessRemote.SearchData(41, tax_entity);

            foreach (DataRow dr in dataTable[0].Rows)
            {
                if (tax_qty <= double.Parse(dr["rem_qty"].ToString()))
                {
                    sum = sum + double.Parse(dr["cif_price"].ToString()) * tax_qty;
                    tax_qty = 0;
                    break;
                }

                sum = sum + double.Parse(dr["cif_price"].ToString()) * double.Parse(dr["rem_qty"].ToString());

                tax_qty = tax_qty - double.Parse(dr["rem_qty"].ToString());
            }

            // tax_qty reaches exactly 0 only through the break branch, because subtraction happens
            // only when it is larger than rem_qty and so leaves a positive value. If the first
            // query does not cover the quantity, the remainder and the running sum carry into a
            // second query with List_type "-113".
            if (tax_qty == 0)
            {
                return Math.Round(sum / g_qty_num, 4).ToString();
            }

            tax_entity.List_type = "-113";
            DataTable[] dataTable1 = AAMSAccessRemote.SearchData(41, tax_entity);

            

            foreach (DataRow dr in dataTable1[0].Rows)
            {
                if (tax_qty <= double.Parse(dr["rem_qty"].ToString()))
                {
                    sum = sum + double.Parse(dr["cif_price"].ToString()) * tax_qty;
                    tax_qty = 0;
                    break;
                }

                sum = sum + double.Parse(dr["cif_price"].ToString()) * double.Parse(dr["rem_qty"].ToString());

                tax_qty = tax_qty - double.Parse(dr["rem_qty"].ToString());
            }

            // The quantity left over after both queries returns "ERROR" instead of a price. An
            // empty result table just passes the whole remainder on.
            return tax_qty == 0 ? Math.Round(sum / g_qty_num, 4).ToString() : "ERROR";
        }

        /// <summary>
        /// Fills dlg with a read-only DataGrid bound to AAMSTaxUI.dataTableRefBill, sized 760 by
        /// 240 and centered on its parent. The dialog is not shown here, and each call adds another
        /// grid to dlg.Controls.
        /// </summary>
        public void ViewRefBill( BaseUserControl p_baseControl,Form dlg)
        {
            DataGrid grid = new DataGrid();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.CaptionText = "参考价计算所用库存";
            grid.DataSource = ((AAMSTaxUI)p_baseControl).dataTableRefBill;
            dlg.Text = "参考价来源";
            dlg.ClientSize = new System.Drawing.Size(760, 240);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.Controls.Add(grid);
        }

        /// <summary>
        /// Works like caculateRef_value_import but makes only the "-112" query. It also rebuilds
        /// refBill as an audit table: one line per stock row used, numbered from 1, with the
        /// quantity taken from that row and its price. refBill is replaced even when the method
        /// fails.
        /// </summary>
        public string caculateRef_value(string ems_no, string rec_id, string code_t_s, string g_qty, string part_no, ref DataTable refBill)
        {
            if (double.Parse(g_qty) <= 0)
            {
                return "0";
            }

            double g_qty_num = double.Parse(g_qty);
            double tax_qty = g_qty_num;
            double sum = 0;
            int i = 0;
            TaxHdEntity tax_entity = new TaxHdEntity();

            tax_entity.List_type = "-112";
            tax_entity.Rec_id = rec_id;
            tax_entity.Ems_no = ems_no;
            tax_entity.Code_t_s = code_t_s;
            tax_entity.S_model_id = part_no;

            refBill = new DataTable();
            refBill.Columns.Add("blank");
            refBill.Columns.Add("list_g_no");
            refBill.Columns.Add("s_model_id");
            refBill.Columns.Add("model_cn");
            refBill.Columns.Add("seq_no");
            refBill.Columns.Add("declare_date");
            refBill.Columns.Add("qty");
            refBill.Columns.Add("rem_qty");
            refBill.Columns.Add("cif_price");
            refBill.Columns.Add("tax_qty");
            refBill.Columns.Add("tax_price");
            DataTable[] dataTable = AAMSAccessRemote.SearchData(41, tax_entity);
            DataRow mydr;
            // The last row used records only the remaining quantity, while earlier rows record
            // their full rem_qty. Example: g_qty 5 against rem_qty 3 then 4 gives tax_qty values 3
            // and 2.
            if (dataTable[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dataTable[0].Rows)
                {
                    mydr = refBill.NewRow();
                    if (tax_qty <= double.Parse(dr["rem_qty"].ToString()))
                    {
                        sum = sum + double.Parse(dr["cif_price"].ToString()) * tax_qty;
                        mydr["list_g_no"] = i + 1;
                        mydr["s_model_id"] = dr["s_model_id"].ToString();
                        mydr["model_cn"] = dr["model_cn"].ToString();
                        mydr["seq_no"] = dr["seq_no"].ToString();
                        mydr["declare_date"] = dr["declare_date"].ToString();
                        mydr["qty"] = dr["qty"].ToString();
                        mydr["rem_qty"] = dr["rem_qty"].ToString();
                        mydr["cif_price"] = dr["cif_price"].ToString();
                        mydr["tax_qty"] = tax_qty;
                        mydr["tax_price"] = double.Parse(dr["cif_price"].ToString()) * tax_qty;
                        refBill.Rows.Add(mydr);
                        tax_qty = 0;
                        i++;
                        break;
                    }

                    sum = sum + double.Parse(dr["cif_price"].ToString()) * double.Parse(dr["rem_qty"].ToString());

                    mydr["list_g_no"] = i + 1;
                    mydr["s_model_id"] = dr["s_model_id"].ToString();
                    mydr["model_cn"] = dr["model_cn"].ToString();
                    mydr["seq_no"] = dr["seq_no"].ToString();
                    mydr["declare_date"] = dr["declare_date"].ToString();
                    mydr["qty"] = dr["qty"].ToString();
                    mydr["rem_qty"] = dr["rem_qty"].ToString();
                    mydr["cif_price"] = dr["cif_price"].ToString();
                    mydr["tax_qty"] = dr["rem_qty"].ToString();
                    mydr["tax_price"] = double.Parse(dr["cif_price"].ToString()) * double.Parse(dr["rem_qty"].ToString());
                    refBill.Rows.Add(mydr);
                    tax_qty = tax_qty - double.Parse(dr["rem_qty"].ToString());
                    i++;
                }
            }

            // The total row is built after summing, so it is not counted in its own totals. Its
            // tax_price equals sum, making the returned price total price divided by g_qty. The
            // "blank" column is never filled.
            if (Math.Abs(tax_qty) < 0.000001)
            {
                DataRow goal = refBill.NewRow();
                goal["cif_price"] = "总计";
                double sum_qty = 0;
                double sum_price = 0;
                foreach (DataRow dr in refBill.Rows)
                {
                    sum_qty = sum_qty + double.Parse(dr["tax_qty"].ToString());
                    sum_price = sum_price + double.Parse(dr["tax_price"].ToString());
                }

                goal["tax_qty"] = sum_qty.ToString();
                goal["tax_price"] = sum_price.ToString();
                refBill.Rows.Add(goal);

                return Math.Round(sum / g_qty_num, 4).ToString();
            }

            // Example: g_qty 10 against 7 units in stock leaves 3, so the message reports 7 and an
            // empty string is returned. refBill then keeps the partial rows and gets no total row.
            MessageBox.Show("所填数量大于所有库存数量，无法提供参考价,不能进行征税。现有库存数量为：" + (g_qty_num - tax_qty).ToString());
            return string.Empty;
        }
        /// <summary>
        /// 从CSK附属单证表里查找原产地价格
        /// </summary>
        /// <param name="rec_id">The rec_id.</param>
        /// <param name="code_t_s">The code_t_s.</param>
        /// <param name="part_no">The part_no.</param>
        /// <param name="chk_id">The chk_id.</param>
        /// <returns></returns>
        public string GetRefValueFromCHKAttach(string rec_id, string code_t_s, string part_no, string chk_id)
        {
            // Returns Chk_rmb_price from the first "-116" row only. A null or empty result gives
            // "0".
            TaxHdEntity tax_entity = new TaxHdEntity();
            tax_entity.List_type = "-116";
            tax_entity.Rec_id = rec_id;
            tax_entity.Code_t_s = code_t_s;
            tax_entity.S_model_id = part_no;
            tax_entity.Chk_id = chk_id;

            DataTable[] dataTable = AAMSAccessRemote.SearchData(41, tax_entity);

            if (dataTable == null || dataTable[0] == null  || dataTable[0].Rows.Count == 0)
            {
                return "0";
            }

            return dataTable[0].Rows[0]["Chk_rmb_price"].ToString();
        }

        /// <summary>
        /// Unlike the overload above, this also copies the first row into refChk. A null result
        /// returns before refChk is touched, so it keeps whatever the caller passed. An empty
        /// result leaves refChk as a new table with columns but no rows.
        /// </summary>
        public string GetRefValueFromCHKAttach(string rec_id, string code_t_s, string part_no, ref DataTable refChk, string chk_id)
        {
            TaxHdEntity tax_entity = new TaxHdEntity();
            tax_entity.List_type = "-116";
            tax_entity.Rec_id = rec_id;
            tax_entity.Code_t_s = code_t_s;
            tax_entity.S_model_id = part_no;
            tax_entity.Chk_id = chk_id;

            DataTable[] dataTable = AAMSAccessRemote.SearchData(41, tax_entity);

            if (dataTable == null || dataTable[0] == null)
            {
                return "0";
            }

            refChk = new DataTable();
            refChk.Columns.Add("seq_no");
            refChk.Columns.Add("declare_date");
            refChk.Columns.Add("s_model_id");
            refChk.Columns.Add("model_cn");
            refChk.Columns.Add("chk_fin_date");
            refChk.Columns.Add("part_no");
            refChk.Columns.Add("g_name");
            refChk.Columns.Add("chk_rmb_price");
            refChk.Columns.Add("part_source");
            refChk.Columns.Add("is_set");

            if (dataTable[0].Rows.Count == 0)
            {
                return "0";
            }

            DataRow mydr = refChk.NewRow();
            mydr["seq_no"] = dataTable[0].Rows[0]["seq_no"].ToString();
            mydr["declare_date"] = dataTable[0].Rows[0]["declare_date"].ToString();
            mydr["s_model_id"] = dataTable[0].Rows[0]["s_model_id"].ToString();
            mydr["model_cn"] = dataTable[0].Rows[0]["model_cn"].ToString();
            mydr["chk_fin_date"] = dataTable[0].Rows[0]["chk_fin_date"].ToString();
            mydr["part_no"] = dataTable[0].Rows[0]["part_no"].ToString();
            mydr["g_name"] = dataTable[0].Rows[0]["g_name"].ToString();
            mydr["chk_rmb_price"] = dataTable[0].Rows[0]["chk_rmb_price"].ToString();
            mydr["part_source"] = dataTable[0].Rows[0]["part_source"].ToString();
            mydr["is_set"] = dataTable[0].Rows[0]["is_set"].ToString();
            refChk.Rows.Add(mydr);

            return dataTable[0].Rows[0]["Chk_rmb_price"].ToString();
        }
        /// <summary>
        /// 校验申报数据是否符合规范
        /// </summary>
        /// <param name="p_baseControl"></param>
        /// <returns>
        /// 符合为true,不符合为false;
        /// 将去掉所有字符串前后的空格以及换行符“\n”。
        /// </returns>
        public override bool CheckDataValid(BaseUserControl p_baseControl)
        {

            // Only direct children of the head panel are checked. The first box in the Error state
            // gets focus and stops the loop, so boxes earlier in the loop are already cleaned and
            // later ones are not.
            AAMSTaxUI tax = (AAMSTaxUI)p_baseControl;
            AAMSTaxHdUI myIAAMSTax = tax.aamsTaxHdUI;
            AAMSTaxListUI myIAAMSTaxList = tax.aamsTaxListUI;

            foreach (Control ctrl in myIAAMSTax.Controls)
            {
                if (ctrl.GetType() == typeof(Renlera.Common.SmartControl.scTextBox)
                   || ctrl.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)))
                {
                    if (((Renlera.Common.SmartControl.scTextBox)ctrl).State == Renlera.Common.SmartControl.ControlState.Error)
                    {
                        ctrl.Focus();
                        MessageBox.Show("界面上有不合法数据，请改正");
                        return false;
                    }


                    // Every "\n" is removed, not just the ones at the ends, and the text is then
                    // trimmed. Example: "AB\nC " becomes "ABC".
                    string tempStr = ctrl.Text;
                    if (tempStr.IndexOf("\n") != -1)
                    {
                        ctrl.Text = tempStr.Replace("\n", "");
                    }
                    ctrl.Text = ctrl.Text.Trim();
                }
            }

            return true;
        }

        /// <summary>
        /// 检查数据与服务器交互
        /// </summary>
        public override bool DeclareData(int p_iType, BaseUserControl p_baseControl)
        {
            //取界面交换数据
            GetEntity(p_baseControl);                           //取要申报的数据，并存放在m_dataEntity的实体中

            // GetEntity has just built the full entity that DiffSaveData validates and saves, and
            // that RebuildTaxList uses next.
            if (m_dataEntity == null)
            {
                return false;
            }
            // A false result from DiffSaveData ends the declaration before RebuildTaxList or any
            // signing runs.
            if (!DiffSaveData(p_iType, p_baseControl))                    //与服务器核对数据
            {
                return false;
            }
            else
            {

                string errMsg = string.Empty;
                // errMsg is filled by RebuildTaxList and shown as it is when the call fails.
                if (!AAMSAccessRemote.RebuildTaxList(m_dataEntity, ref errMsg))
                {
                    MessageBox.Show(errMsg);
                    return false;
                }

                AAMSTaxUI tax = (AAMSTaxUI)p_baseControl;
                AAMSTaxHdUI myIAAMSTax = tax.aamsTaxHdUI;

                // Init runs with the saved SEQ_NO before the confirmation prompt, so it has
                // already run even if the user then answers No.
                tax.Init(myIAAMSTax.textBoxSEQ_NO.Text, "2", "PRE");

                // 确认申报
                if (MessageBox.Show("确认要申报当前数据", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    SetFocus(p_baseControl);
                    return false;
                }
                // The order matters here. GetPKEntity replaces m_dataEntity with the key entity
                // that SaveSignData receives, while GetDeclData reads the cached tables rather
                // than the entity.
                GetPKEntity(p_baseControl);                         //取主键实体
                string dataStr = GetDeclData(p_baseControl);        //取要申报数据的数据字符串

                string SignData = string.Empty;
                string ECCert = string.Empty;
                string Cert_id = string.Empty;
                string errinfo = string.Empty;

                // SignData fills the signature, certificate and certificate id from dataStr. On
                // failure its errinfo is shown and focus returns to the first edit box.
                if (!ClientCommMethod.SignData(dataStr, ref SignData, ref ECCert, ref Cert_id, ref errinfo))
                {
                    MessageBox.Show("获取签名数据失败 :" + errinfo);
                    SetFocus(p_baseControl);
                    return false;
                }

                // The key entity is sent along with the certificate id, the signature and the
                // certificate, and the success message follows.
                AAMSAccessRemote.SaveSignData(p_iType, m_dataEntity, Cert_id, SignData, ECCert);
                MessageBox.Show("申报数据成功", "提示信息");
                return true;
            }
        }

     

    }
}
