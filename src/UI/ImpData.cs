/*
 * Lets the user pick an XML file of part rows, checks every row, and sends the rows with header
 * fields to a remote import, closing with DialogResult.OK only when that import succeeds. The
 * browse button fills the read-only path box. The import button calls ReadXmlFile, which loads the
 * file into dsImport and adds List_g_no and Seq_no columns, and then SaveData, which turns each
 * row into a TaxListEntity. SaveData completes each entity from the matching row of
 * taxUI.dataTableListRec and gathers every problem in an error table shown in dataGrid1. It
 * submits only when that table stays empty and CheckPartNo finds no repeated part number. taxUI,
 * set in the constructor, supplies the lookup tables and the header text boxes.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Renlera.AAMS.ClnComm;
using Renlera.AAMS.Ctrl;
using Renlera.AAMS.Entity;
using Renlera.Framework;
using Renlera.MComm;

#endregion

namespace Renlera.AAMS.UI
{
    /// <summary>
    /// ImpData 导入数据窗口
    /// </summary>
    public class ImpData : Form
    {
        /// <summary>
        /// Set once in the constructor; a control that is not an AAMSTaxUI makes the cast throw, so
        /// the form cannot be built for any other control.
        /// </summary>
        private AAMSTaxUI taxUI;
        /// <summary>
        /// Replaced only when ReadXmlFile succeeds, so after a failed read it still holds the
        /// previous file's data.
        /// </summary>
        public DataSet dsImport = null;

        private StatusBar statusBar1;
        private StatusBarPanel statusBarPanel1;
        private StatusBarPanel statusBarPanel2;
        private OpenFileDialog openFileDialog1;
        private Panel panel1;
        private Button btnBrowse;
        private TextBox textBoxPath;
        private Button btnImport;
        private DataGrid dataGrid1;
        private System.ComponentModel.Container components = null;

        #region 构造函数
        /// <summary>
        ///  构造函数
        /// </summary>
        public ImpData(BaseUserControl p_baseControl)
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
            taxUI = (AAMSTaxUI) p_baseControl;
        }
        #endregion

        #region 销毁
        /// <summary>
        /// 销毁
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImport = new System.Windows.Forms.Button();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 305);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                    this.statusBarPanel1,
                    this.statusBarPanel2});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(522, 22);
            this.statusBar1.TabIndex = 4;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Width = 230;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 200;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "xml文件|*.xml|所有文件|*.*";
            this.openFileDialog1.Title = "请选择导入的xml文件";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.btnImport,
                    this.textBoxPath,
                    this.btnBrowse});
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 32);
            this.panel1.TabIndex = 7;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(432, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(11, 6);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.ReadOnly = true;
            this.textBoxPath.Size = new System.Drawing.Size(285, 21);
            this.textBoxPath.TabIndex = 3;
            this.textBoxPath.Text = "";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(328, 5);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.CaptionForeColor = System.Drawing.Color.Red;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.FlatMode = true;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(0, 32);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.Size = new System.Drawing.Size(522, 273);
            this.dataGrid1.TabIndex = 8;
            // 
            // ImpData
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(522, 327);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.dataGrid1,
                    this.panel1,
                    this.statusBar1});
            this.Name = "ImpData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入数据";
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 读取XML文件
        /// <summary>
        /// 读取XML文件
        /// </summary>
        /// <param name="filePath">文件路径(包括文件名)</param>
        /// <returns>成功返回true,否则返回false</returns>
        private bool ReadXmlFile(string filePath)
        {
            // Returns false and shows the reason in the grid caption on any failure, including a
            // missing file, malformed XML, or a file with a DTD, which the reader settings below
            // cause to throw.
            try
            {
                DataSet ds = new DataSet("BillList");
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(filePath, settings))
                {
                    // ReadXml infers the tables from the file and only Tables[0] is used
                    // afterwards; a file that yields no table makes the next Tables[0] access
                    // throw into the catch.
                    ds.ReadXml(reader);
                }

                //添加清单号和归并序列列
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.AllowDBNull = true;
                dc.Caption = "List_g_no";
                dc.ColumnName = "List_g_no";
                dc.DefaultValue = 1;
                ds.Tables[0].Columns.Add(dc);
                DataColumn dc1 = new DataColumn();
                dc1.DataType = System.Type.GetType("System.String");
                dc1.AllowDBNull = true;
                dc1.Caption = "Seq_no";
                dc1.ColumnName = "Seq_no";
                dc1.DefaultValue = 1;
                ds.Tables[0].Columns.Add(dc1);

                // Assigned last, so a failure in any step above leaves dsImport unchanged.
                dsImport = ds;
            }
            catch (Exception E)
            {
                dataGrid1.CaptionText = "读取XML文件错误：" + E.Message;
                return false;
            }
            return true;
        }
        #endregion

        #region 选择XML文件按钮响应 - btnBrowse_Click
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // On Cancel the path stays as it was; the grid is cleared either way.
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBoxPath.Text = openFileDialog1.FileName;
            }
            dataGrid1.SetDataBinding(null, "");
            dataGrid1.CaptionText = "";
        }
        #endregion

        #region 导入数据按钮响应 - btnImport_Click
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Clears the previous error table before a new attempt.
            dataGrid1.SetDataBinding(null, "");
            dataGrid1.CaptionText = "";
            
            if (textBoxPath.Text.Length == 0)
            {
                MessageBox.Show("请选择要导入的文件！");
                return;
            }
            else if (ReadXmlFile(textBoxPath.Text))
            {
                dataGrid1.CaptionText = "数据校验中...";
                // Repaints the caption now, because SaveData runs on the UI thread and the form
                // cannot repaint until it returns.
                dataGrid1.Update();
                if (SaveData())
                {
                    // Setting DialogResult closes a modal form. This only happens when SaveData
                    // returns true, that is when the remote import succeeded.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
        #endregion

        #region 获取要插入数据库的数组 - SaveData
        /// <summary>
        /// Walks dsImport.Tables[0], so ReadXmlFile must have succeeded first. Errors are gathered
        /// for every row instead of stopping at the first one, except that a missing XML column or
        /// a failed lookup ends the method at once. It returns true only after the remote import
        /// succeeds.
        /// </summary>
        private bool SaveData()
        {
            DataTable dtError = new DataTable();
            dtError.Columns.Add("零部件号");
            dtError.Columns.Add("错误信息");

            //获取导入数据条数
            int count = dsImport.Tables[0].Rows.Count;

            // A slot is filled only in the final else below. Every other path adds an error row,
            // and any error row returns before the array is used, so CheckPartNo only ever sees a
            // fully filled array.
            TaxListEntity[] taxList = new TaxListEntity[count];
            for (int i = 0; i < dsImport.Tables[0].Rows.Count; i++)
            {
                TaxListEntity t = new TaxListEntity();
                DataRow dr;
                string strError = "";
                //try -- catch 用于检查XML数据正确性
                try
                {
                    //零部件数据（归并序列，清单号使用默认值）
                    dr = dsImport.Tables[0].Rows[i];
                    t.Seq_no = dr["Seq_no"].ToString();    //归并序列号
                    t.List_g_no = dr["List_g_no"].ToString();  //清单号
                    t.Part_no = dr["Part_no"].ToString();   //零部件编号
                    t.G_qty = dr["G_qty"].ToString();   //申报数量
                    // An empty price is sent as "000".
                    t.Dec_price = (dr["Dec_price"].ToString().Length == 0 ? "000" : dr["Dec_price"].ToString());  //申报单价
                    t.Note = dr["Note"].ToString();     //备注

                    //2007年12月4日修正－－零部件的数量为0时，不允许导入
                    if (t.G_qty == "0")
                    {
                        // A zero quantity is recorded, but processing of the row continues, so the
                        // same row can collect a second error from the checks below.
                        DataRow erDr = dtError.NewRow();
                        erDr["零部件号"] = t.Part_no;
                        erDr["错误信息"] = "申报数量不能为0";
                        dtError.Rows.Add(erDr);
                    }
                }
                catch (Exception e)//XML数据中含无效字符
                {
                    // Reached when the row lacks one of the columns read above; the whole import
                    // stops and no error table is shown.
                    dataGrid1.CaptionText = "XML数据错误：" + e.Message;
                    return false;
                }

                //检查零部件编号是否在此车型中
                try
                {
                    // Doubling single quotes keeps a part number that contains an apostrophe from
                    // breaking the Select filter expression. Only the first matching row is used.
                    DataRow[] dr2 = this.taxUI.dataTableListRec.Select("Part_no = '" + t.Part_no.Replace("'", "''") + "'");
                    if (dr2.Length <= 0)
                    {
                        //零件错误处理
                        strError += "零部件编号在此车型或报关清单中不存在\n";
                        DataRow erDr = dtError.NewRow();
                        erDr["零部件号"] = t.Part_no;
                        erDr["错误信息"] = strError;
                        dtError.Rows.Add(erDr);
                        // Skips validation for this row, so the row gets no further error after
                        // this one.
                        continue;
                    }
                    dr = dr2[0];

                    //商品编码、零部件名称、申报计量单位、项号、原产国
                    t.Code_t_s = dr["Apply_hs"].ToString();         //商品编码
                    t.G_name = dr["G_name"].ToString();             //商品名称
                    t.G_unit = dr["Unit"].ToString();               //法定计量单位
                    t.Item_no = dr["Item_no"].ToString();           //项号
                    t.Origin_country = "142";     //缺省为中国
                }
                catch (Exception e)
                {
                    MessageBox.Show("判断零部件编号是否在此车型中时出错！" + e.ToString());    //不继续执行
                    // A lookup failure stops the import; nothing is submitted.
                    return false;
                }

                //数据校验
                string[] validString = ValidBase.validData("iTaxList", t.validDataTable, "T");
                if (validString[0] != "")        //无效数据
                {
                    DataRow erDr = dtError.NewRow();
                    erDr["零部件号"] = t.Part_no;
                    erDr["错误信息"] = strError + validString[1];
                    dtError.Rows.Add(erDr);
                }
                else
                {
                    //申报数量为空
                    if (t.G_qty.Length == 0)
                    {
                        // An empty quantity is checked only for entities that pass validData.
                        strError += "申报数量为必填项！\n";
                        DataRow erDr = dtError.NewRow();
                        erDr["零部件号"] = t.Part_no;
                        erDr["错误信息"] = strError;
                        dtError.Rows.Add(erDr);
                    }
                    else
                    {
                        taxList[i] = t;
                        if (strError != "")
                        {
                            DataRow erDr = dtError.NewRow();
                            erDr["零部件号"] = t.Part_no;
                            erDr["错误信息"] = strError;
                            dtError.Rows.Add(erDr);
                        }
                    }
                }
            }
            // Any error row stops the import: the error table is bound to the grid and nothing is
            // sent.
            if (dtError.Rows.Count > 0)
            {
                MessageBox.Show("数据校验错误！");
                dataGrid1.CaptionText = "数据校验结果";
                dataGrid1.SetDataBinding(dtError, "");
                return false;
            }

                //插入之前,对清单中的零件号进行预筛查
            else if (!CheckPartNo(taxList))
            {
                // CheckPartNo has already shown the repeated part numbers in a message box.
                return false;
            }

            string result = string.Empty;

            //主表数据
            System.Collections.Hashtable htTaxList = new System.Collections.Hashtable();
            // Header values are read from the header control at submit time, under the keys passed
            // to ImportTaxData.
            htTaxList.Add("REC_ID", this.taxUI.aamsTaxHdUI.textBoxREC_ID.Text);
            htTaxList.Add("LIST_TYPE", this.taxUI.aamsTaxHdUI.textBoxLIST_TYPE.Code);
            htTaxList.Add("CHK_ID", this.taxUI.aamsTaxHdUI.textBoxCHK_ID.Text);
            htTaxList.Add("SEQ_NO", this.taxUI.aamsTaxHdUI.textBoxSEQ_NO.Text);


            // On failure, the text in result, which is passed by ref, is shown in a modal
            // ShowMessage dialog that is disposed once it closes.
            if (!AAMSAccessRemote.ImportTaxData(taxList, htTaxList, ref result))
            {
                ShowMessage frmShowMessage = new ShowMessage(result);
                frmShowMessage.ShowDialog();
                frmShowMessage.Dispose();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查清单中是否有重复的零部件号
        /// </summary>
        public bool CheckPartNo(TaxListEntity[] taxList)
        {
            // Keys are part numbers. The first occurrence is stored and each later one adds a line
            // to the message, so for parts A, B, A the message reports A once and the method
            // returns false.
            System.Collections.Hashtable htPartNo = new System.Collections.Hashtable();
            bool isValid = true;
            string strMessage = string.Empty;
            for (int i = 0; i < taxList.Length; i++)
            {
                if (htPartNo.Contains(taxList[i].Part_no))
                {
                    strMessage = strMessage + "零部件: " + taxList[i].Part_no + " 已存在\n";
                    isValid = false;
                }
                else
                {
                    htPartNo.Add(taxList[i].Part_no, taxList[i].Part_no);
                }
            }
            if (!isValid)
            {
                MessageBox.Show(strMessage);
            }
            return isValid;
        }

        /// <summary>
        /// Returns false when the part number appears in more than one imported row, when any row
        /// of taxUI.dataTableListBeforeMerger already has it, or when the check throws; otherwise
        /// it returns true. It reads dsImport, so it needs a successful ReadXmlFile first.
        /// </summary>
        private bool CheckReduplicateData(string part_no)
        {
            try
            {
                DataRow[] dr = dsImport.Tables[0].Select("Part_no='" + part_no.Replace("'", "''") + "'");

                if (dr.Length > 1)
                    return false;

                foreach (DataRow row in this.taxUI.dataTableListBeforeMerger.Rows)
                {
                    if (row["Part_no"].ToString() == part_no)
                        return false;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("判断重复零部件编号时出现问题！" + e.ToString());
                return false;
            }
            return true;
        }


        /// <summary>
        /// 归并数据
        /// </summary>
        private bool beginMerger(TaxListEntity[] taxList, int quantity)
        {
            // Merges the first quantity entries of taxList. Quantity must not exceed the array
            // length and every slot below it must be filled, or the loop throws.
            dataGrid1.CaptionText = "导入并归并数据...";
            dataGrid1.Update();
            // List numbers continue from the before-merge list count: with 5 items and a quantity
            // of 3, the entries get List_g_no "6", "7" and "8". Each entry also gets the header's
            // sequence number as its Seq_no.
            int ListG_No = this.taxUI.aamsTaxListUI.listViewBeforeMerge.Items.Count + 1;//清单号
            int Seq_No;//归并序列号

            Renlera.AAMS.Ctrl.AAMSTaxListCtrl aamsTaxListCtrl = new Renlera.AAMS.Ctrl.AAMSTaxListCtrl();
            for (int i = 0; i < quantity; i++)
            {
                Seq_No = ListG_No + i;
                taxList[i].Seq_no = this.taxUI.aamsTaxHdUI.textBoxSEQ_NO.Text;
                taxList[i].List_g_no = Seq_No.ToString();

                // newMerge receives both the before-merge and after-merge tables, and element 0 of
                // its result is cast to bool, so that element must hold a bool.
                object[] returnValue = aamsTaxListCtrl.newMerge(this.taxUI.dataTableListBeforeMerger, this.taxUI.dataTableListAfterMerger, taxList[i]);
                if (!(bool)returnValue[0])
                {
                    // On a failed merge, DialogResult is set before the message is shown and the
                    // method returns at once.
                    this.DialogResult = DialogResult.OK;
                    MessageBox.Show("归并错误！");
                    return false;
                }
            }
            // Once every entry has merged, the before-merge list is bound to the table that
            // newMerge worked on.
            this.taxUI.aamsTaxListUI.listViewBeforeMerge.DataSource = this.taxUI.dataTableListBeforeMerger;
            return true;
        }
        #endregion
    }
}
