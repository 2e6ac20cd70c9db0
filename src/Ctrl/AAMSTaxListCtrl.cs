/*
 * Collects, checks and stores the line items of a tax document before merging, moving values
 * between the list area of an AAMSTaxUI form, a TaxListEntity and the form's before-merge
 * DataTable. The save and delete handlers first call GetEntity to read the text boxes into
 * listEntity. They then pass that entity to newMerge, modifyMerge or delMerge, which send it to
 * AAMSAccessRemote before changing the table. Whether a save adds or edits a row depends on the
 * form's beforeMergerSelectEntity, which NewData resets to null. Each row's List_g_no is set by
 * NewData to the row count plus one, and delMerge closes the gap after a delete.
 */
using System;
using System.Windows.Forms;    // 提供简单绑定
using System.Data;	//系统使用数据集相关类
using Renlera.AAMS;
using Renlera.AAMS.ClnComm;
using Renlera.AAMS.Entity;
using Renlera.AAMS.UI;
using Renlera.Common;
using Renlera.Common.SmartControl;
using Renlera.Framework;
using Renlera.MComm;

namespace Renlera.AAMS.Ctrl
{//商品清单，控制类，层于UI类和其他应用类之间，作用业务处理
    /// <summary>
    /// 商品清单，控制类，层于UI类和其他应用类之间，作用业务处理
    /// </summary>
    public class AAMSTaxListCtrl:ListCtrlAbs
    {
        /// <summary>
        /// Holds the entity built by the latest GetEntity call; DiffSaveData and DiffDelData read
        /// it right after calling GetEntity, so its values always reflect the current text boxes at
        /// that moment.
        /// </summary>
        public TaxListEntity listEntity=null;//归并前数据

        /// <summary>
        /// 商品清单，控制类构造函数
        /// </summary>
        public AAMSTaxListCtrl()    
        {
        }

        /// <summary>
        /// Seq_no comes from the header area while every other field comes from the list area;
        /// G_unit and Origin_country take the controls' Code rather than their Text. The same
        /// object is also handed to the base class through m_dataEntity.
        /// </summary>
        protected override void GetEntity(BaseUserControl p_baseControl)
        {
            AAMSTaxUI uiTax = (AAMSTaxUI)p_baseControl;
            AAMSTaxHdUI uiTaxHd = uiTax.aamsTaxHdUI;
            AAMSTaxListUI uiTaxList = uiTax.aamsTaxListUI;
            listEntity = new TaxListEntity();
            listEntity.Seq_no = uiTaxHd.textBoxSEQ_NO.Text;
            listEntity.List_g_no = uiTaxList.textBoxLIST_G_NO.Text;
            listEntity.Code_t_s = uiTaxList.textBoxCODE_T_S.Text;
            listEntity.Part_no = uiTaxList.textBoxPART_NO.Text;
            listEntity.G_name = uiTaxList.textBoxG_NAME.Text;
            listEntity.G_qty = uiTaxList.textBoxG_QTY.Text;
            listEntity.G_unit = uiTaxList.textBoxG_UNIT.Code;
            listEntity.Dec_price = uiTaxList.textBoxDEC_PRICE.Text;
            listEntity.Ref_value = uiTaxList.textBoxREF_VALUE.Text;
            listEntity.Origin_country = uiTaxList.textBoxORIGIN_COUNTRY.Code;
            listEntity.G_no = uiTaxList.textBoxG_NO.Text;
            listEntity.Item_no = uiTaxList.textBoxITEM_NO.Text;
            listEntity.Note = uiTaxList.textBoxNOTE.Text;
            this.m_dataEntity = listEntity;
        }

        /// <summary>
        /// 将焦点置于料号输入框
        /// </summary>
        /// <param name="p_baseControl">当前的ui组件</param>
        public override void SetFocus (BaseUserControl p_baseControl)
        {
            // The control passed in must be the whole AAMSTaxUI, not the list area itself, because
            // the cast here and in the other overrides expects the outer form.
            AAMSTaxUI uiTax = (AAMSTaxUI)p_baseControl;
            AAMSTaxListUI uiTaxList = uiTax.aamsTaxListUI;
            uiTaxList.textBoxPART_NO.Focus();
        }
        /// <summary>
        /// 当新归并前数据产生时需将界面恢复为原始状态
        /// 同时以归并前数据为相应的界面提示
        /// </summary>
        /// <param name="listUI">清单的区域控件</param>
        public void switchListControl(AAMSTaxListUI listUI)
        {
            //归并前
            ClientCommMethod.Switch_Control(listUI.textBoxLIST_G_NO,false);
            // Only the part number, quantity, declared price and note boxes get true here; every
            // other list box gets false.
            ClientCommMethod.Switch_Control(listUI.textBoxCODE_T_S,false);
            ClientCommMethod.Switch_Control(listUI.textBoxPART_NO,true);
            ClientCommMethod.Switch_Control(listUI.textBoxG_NAME,false);
            ClientCommMethod.Switch_Control(listUI.textBoxG_QTY,true);
            ClientCommMethod.Switch_Control(listUI.textBoxG_UNIT,false);
            ClientCommMethod.Switch_Control(listUI.textBoxDEC_PRICE,true);
            ClientCommMethod.Switch_Control(listUI.textBoxREF_VALUE,false);
            ClientCommMethod.Switch_Control(listUI.textBoxORIGIN_COUNTRY,false);
            ClientCommMethod.Switch_Control(listUI.textBoxG_NO,false);
            ClientCommMethod.Switch_Control(listUI.textBoxITEM_NO,false);
            //归并后
            ClientCommMethod.Switch_Control(listUI.textBoxNOTE,true);
        }
        /// <summary>
        /// Resets the list area for a fresh entry and proposes the next item number.
        /// </summary>
        public override void NewData(BaseUserControl p_baseControl)
        {
            AAMSTaxUI uiTax = (AAMSTaxUI)p_baseControl;
            AAMSTaxHdUI uiTaxHd = uiTax.aamsTaxHdUI;
            AAMSTaxListUI uiTaxList = uiTax.aamsTaxListUI;
            //归并前
            int listNum = uiTaxList.listViewBeforeMerge.Items.Count + 1;
            ClientCommMethod.ClearControlBase(uiTaxList);
            switchListControl(uiTaxList);
            SetFocus(p_baseControl);
            uiTaxList.textBoxLIST_G_NO.Text = listNum.ToString();
            uiTaxList.textBoxORIGIN_COUNTRY.Code = "142";

            // Clearing the selected entity makes the next DiffSaveData call go through newMerge
            // instead of modifyMerge.
            uiTax.beforeMergerSelectEntity=null;
            uiTax.beforeMergerSelectRow=null;
            uiTax.dataTableRefBill=null;
            uiTax.dataTableRefChk=null;
        }

        /// <summary>
        /// Save path: quantity check, rule validation, then add or edit in the before-merge table,
        /// then reset the entry area.
        /// </summary>
        protected override bool DiffSaveData(int p_iMnlType,BaseUserControl p_baseControl)
        {
            AAMSTaxUI uiTax = (AAMSTaxUI)p_baseControl;
            AAMSTaxHdUI uiTaxHd = uiTax.aamsTaxHdUI;
            AAMSTaxListUI uiTaxList = uiTax.aamsTaxListUI;

            // The empty-string test comes first so the short-circuit keeps double.Parse from
            // seeing an empty box; a zero or negative quantity also clears price, quantity and
            // reference value before rejecting.
            if (uiTaxList.textBoxG_QTY.Text=="" || double.Parse(uiTaxList.textBoxG_QTY.Text) <= 0)
            {
                uiTaxList.textBoxDEC_PRICE.Text = "";
                uiTaxList.textBoxG_QTY.Text = "";
                uiTaxList.textBoxREF_VALUE.Text = "";
                MessageBox.Show("申报数量不能为0！");
                return false;
            }
            GetEntity(uiTax);
            // When validation fails, the first element names the failing field and the second
            // holds the message shown to the user.
            string[] validResult = ValidBase.validData("iTaxList", listEntity.validDataTable, "T");
            if(validResult[0]!="")
            {
                MessageBox.Show( validResult[1],
                    "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                foreach( Control control in uiTaxList.Controls)
                {
                    if (control.GetType() == typeof(scTextBox) || control.GetType().IsSubclassOf(typeof(scTextBox)) )
                    {
                        // The field name is matched to a control by prefix and case, so a result
                        // of "g_qty" focuses textBoxG_QTY; if no box matches, the method still
                        // returns false without moving focus.
                        if (control.Name == "textBox"+validResult[0].ToUpper())
                        {
                            control.Focus();
                            return false;
                        }

                    }
                }
                return false;
            }

            // The list view is bound to an empty table while rows change and rebound afterwards,
            // so it shows the table as it stands after the add or edit.
            uiTaxList.listViewBeforeMerge.DataSource = new System.Data.DataTable();
            object[] saveResult=null;
            if(uiTax.beforeMergerSelectEntity==null)
                saveResult=newMerge(uiTax.dataTableListBeforeMerger,uiTax.dataTableListAfterMerger
                    ,listEntity);
            else
                saveResult=modifyMerge(uiTax.dataTableListBeforeMerger,uiTax.dataTableListAfterMerger
                    ,uiTax.beforeMergerSelectEntity,listEntity);
            uiTaxList.listViewBeforeMerge.DataSource = uiTax.dataTableListBeforeMerger;
            if(!(bool)saveResult[0])
            {
                MessageBox.Show("保存数据失败");
                ClientCommMethod.ClearControlBase(uiTaxList);
            }
            // NewData runs on both success and failure, so the area is always left ready for a new
            // item with the next number.
            NewData(p_baseControl);
            uiTaxList.listViewAfterMerge.DataSource=null;
            return true;
        }

        protected override bool DiffDelData(int p_iType,BaseUserControl p_baseControl)
        {
            AAMSTaxUI uiTax = (AAMSTaxUI)p_baseControl;
            AAMSTaxHdUI uiTaxHd = uiTax.aamsTaxHdUI;
            AAMSTaxListUI uiTaxList = uiTax.aamsTaxListUI;
            // GetEntity runs first so the List_g_no in the text box decides which row delMerge
            // removes.
            GetEntity(uiTax);
            uiTaxList.listViewBeforeMerge.DataSource = new System.Data.DataTable();
            object[] delResult = delMerge(uiTax.dataTableListBeforeMerger, uiTax.dataTableListAfterMerger, listEntity);
            uiTaxList.listViewBeforeMerge.DataSource = uiTax.dataTableListBeforeMerger;
            if (!(bool)delResult[0])
            {
                MessageBox.Show("删除错误");
                ClientCommMethod.ClearControlBase(uiTaxList);
            }
            NewData(p_baseControl);
            uiTaxList.listViewAfterMerge.DataSource = null;
            return true;
        }

        /// <summary>
        /// 触发归并前数据选择事件。保存此数据用以控制界面可选项
        /// </summary>
        /// <param name="row">归并前清单的数据行</param>
        public TaxListEntity getBeforeMergerSelectEntity(DataRow row)
        {
            // The local listEntity is a separate object from the field of the same name; the field
            // is left untouched. Converting with ToString turns a DBNull cell into an empty
            // string.
            TaxListEntity listEntity = new TaxListEntity();
            listEntity.Seq_no = row["Seq_no"].ToString();
            listEntity.List_g_no = row["List_g_no"].ToString();
            listEntity.Code_t_s = row["Code_t_s"].ToString();
            listEntity.Part_no = row["Part_no"].ToString();
            listEntity.G_name = row["G_name"].ToString();
            listEntity.G_qty = row["G_qty"].ToString();
            listEntity.G_unit = row["G_unit"].ToString();
            listEntity.Dec_price = row["Dec_price"].ToString();
            listEntity.Ref_value = row["Ref_value"].ToString();
            listEntity.Origin_country=row["Origin_country"].ToString();
            listEntity.G_no = row["G_no"].ToString();
            listEntity.Item_no= row["Item_no"].ToString();
            listEntity.Note = row["Note"].ToString();
            return listEntity;
        }

        /// <summary>
        /// 新增操作，将新的归并前数据加入数据集
        /// </summary>
        /// <param name="beforeMergeDataTable"></param>
        /// <param name="afterMergeDataTable"></param>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public object[] newMerge(DataTable beforeMergeDataTable,DataTable afterMergeDataTable,TaxListEntity newEntity)
        {
            // Scans for an existing row with the same tariff code, item number and unit; with
            // several matches the last one scanned is kept.
            DataRow row=null;
            foreach( DataRow tempRow in beforeMergeDataTable.Rows)
            {
                if(tempRow["Code_t_s"].ToString()==newEntity.Code_t_s.Trim() 
                    && tempRow["Item_no"].ToString()==newEntity.Item_no
                    && tempRow["G_unit"].ToString()==newEntity.G_unit.Trim() )
                    row=tempRow;
            }

            DataRow newRow = beforeMergeDataTable.NewRow();
            newRow["Seq_no"] = newEntity.Seq_no;
            newRow["List_g_no"] = newEntity.List_g_no;
            newRow["Code_t_s"] = newEntity.Code_t_s;
            newRow["Part_no"] = newEntity.Part_no;
            newRow["G_name"] = newEntity.G_name;
            newRow["G_qty"] = newEntity.G_qty;
            newRow["G_unit"] = newEntity.G_unit;
            newRow["Dec_price"] = newEntity.Dec_price;
            newRow["Ref_value"] = newEntity.Ref_value;
            newRow["Origin_country"] = newEntity.Origin_country;
            newRow["Item_no"] = newEntity.Item_no;
            newRow["Note"] = newEntity.Note;
            // G_no is not copied from the entity into the new row, so the entity takes whatever
            // G_no the fresh row already holds.
            newEntity.G_no=newRow["G_no"].ToString();

            //portxml文件增操作
            TaxAllListEntity allListEntity = new TaxAllListEntity();
            allListEntity.beforeMergeEntity=newEntity;
            // The remote save happens before the row is added, so if that call throws, the table
            // is left unchanged.
            AAMSAccessRemote.SaveData(42,allListEntity);

            beforeMergeDataTable.Rows.Add(newRow);
            return new object[]{true,beforeMergeDataTable};
        }
        public object[] modifyMerge(DataTable beforeMergeDataTable,DataTable afterMergeDataTable,TaxListEntity originEntity,TaxListEntity newEntity)
        {
            // Looks up the row to edit by its List_g_no, taking the first match; the number is
            // spliced into the filter expression unquoted.
            string filterString="List_g_no="+newEntity.List_g_no;
            DataRow tempRow=beforeMergeDataTable.Select(filterString)[0];

            TaxAllListEntity allListEntity = new TaxAllListEntity();
            allListEntity.beforeMergeEntity=newEntity;
            //portxml文件修改操作
            AAMSAccessRemote.SaveData(42,allListEntity);


            // Only quantity, unit, price, reference value, country, item number and note are
            // written back; sequence number, List_g_no, tariff code, part number and goods name
            // keep their stored values.
            tempRow["G_qty"] = newEntity.G_qty;
            tempRow["G_unit"] = newEntity.G_unit;
            tempRow["Dec_price"] = newEntity.Dec_price;
            tempRow["Ref_value"] = newEntity.Ref_value;
            tempRow["Origin_country"] = newEntity.Origin_country;
            tempRow["Item_no"] = newEntity.Item_no;
            tempRow["Note"] = newEntity.Note;

            return new object[]{true,beforeMergeDataTable};
        }

        /// <summary>
        /// 删除操作。数据集中删除该条记录，需更新数据集里的List_g_no值
        /// </summary>
        /// <param name="beforeMergeDataTable"></param>
        /// <param name="afterMergeDataTable"></param>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        public object[] delMerge(DataTable beforeMergeDataTable,DataTable afterMergeDataTable,TaxListEntity newEntity)
        {
            string filterString="List_g_no="+newEntity.List_g_no;
            // The row to delete is found by item number, and the first match is taken; with none
            // the delete fails.
            DataRow[] found=beforeMergeDataTable.Select(filterString);
            if(found.Length==0)
                return new object[]{false,beforeMergeDataTable};
            DataRow tempRow=found[0];
            //portxml文件删除
            TaxAllListEntity allListEntity = new TaxAllListEntity();
            allListEntity.beforeMergeEntity=newEntity;
            AAMSAccessRemote.DeleteData(42,allListEntity);

            //首先删除对应的行数据
            beforeMergeDataTable.Rows.Remove(tempRow);
            //其次重新排序需处理的数据集。
            foreach( DataRow delRow in  beforeMergeDataTable.Rows)
            {

                // Closes the numbering gap: deleting item 3 of 5 turns items 4 and 5 into 3 and 4,
                // while items 1 and 2 stay as they are.
                if(int.Parse(delRow["List_g_no"].ToString())>int.Parse(newEntity.List_g_no))
                {
                    delRow["List_g_no"]=(int.Parse(delRow["List_g_no"].ToString())-1).ToString();
                }
            }

            return new object[]{true,beforeMergeDataTable};
        }

        /// <summary>
        /// 防止修改数据时多余的xml文件产出。判断修改后的数据是否有差异
        /// </summary>
        /// <param name="originEntity"></param>
        /// <param name="newEntity"></param>
        /// <returns></returns>
        private bool isDataUnchanged(TaxListEntity originEntity, TaxListEntity newEntity)
        {
            // Compares every field except G_name and G_no, so two entities that differ only in
            // those fields count as unchanged.
            if( originEntity.Seq_no == newEntity.Seq_no
                &&originEntity.List_g_no == newEntity.List_g_no
                
                &&originEntity.Code_t_s == newEntity.Code_t_s
                    
                &&originEntity.Part_no == newEntity.Part_no
                &&originEntity.G_qty == newEntity.G_qty
                &&originEntity.G_unit == newEntity.G_unit
                &&originEntity.Dec_price == newEntity.Dec_price
                &&originEntity.Ref_value == newEntity.Ref_value
                &&originEntity.Origin_country == newEntity.Origin_country
                &&originEntity.Item_no == newEntity.Item_no
                &&originEntity.Note == newEntity.Note
                    )
                    return true;
                else
                    return false;
                }
        /// <summary>
        /// 数据确认图标前的数据合法性检验
        /// </summary>
        /// <param name="p_baseControl">当前的ui组件</param>
        /// <returns></returns>
        public override bool CheckDataValid(BaseUserControl p_baseControl)
        {
            // Returns false at the first scTextBox in Error state, focusing it and showing a
            // message. Boxes scanned before that point have already been cleaned.
            AAMSTaxUI uiTax = (AAMSTaxUI)p_baseControl;
            AAMSTaxHdUI uiTaxHd = uiTax.aamsTaxHdUI;
            AAMSTaxListUI uiTaxList = uiTax.aamsTaxListUI;			
            string stemp;

            foreach (Control control in uiTaxList.Controls)
            {
                if (control.GetType() == typeof(scTextBox) || control.GetType().IsSubclassOf(typeof(scTextBox)) )
                {
                    if( ((scTextBox)control).State == ControlState.Error )
                    {
                        control.Focus();
                        MessageBox.Show("界面上有不合法数据，请改正");
                        return false;
                    }
                    else
                    {
                        // A valid box has its line feeds removed and is then trimmed, so "ab\n "
                        // becomes "ab".
                        stemp = control.Text;
                        if( stemp.IndexOf("\n") != -1 )
                            control.Text = stemp.Replace("\n", "");
                        control.Text = control.Text.Trim();
                    }
                }
            }
            return true;
        }

    }
}
