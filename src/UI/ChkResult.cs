/*
 * Shows a table of check results in a VSFlexGrid, with a header row of column names and one grid
 * row per table row, and colors cells red according to each row's error-type code. The constructor
 * that takes a table runs FillFlexGrid and then auto-sizes every column to the filled content.
 * FillFlexGrid writes back into the caller's DataTable as it goes, replacing each pay-kind code
 * with its display value and each DBNull with 0, so the table has changed by the time the form is
 * built. ColorEmuToBGR turns a Color into the "&H" BGR text that the grid's color property is
 * given.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AxVSFlex8L;
using Renlera.Common.Data;

#endregion

namespace Renlera.AAMS.UI
{
    public class ChkResult : Form
    {
        private System.ComponentModel.Container components = null;
        public AxVSFlexGrid axVSFlexGrid1;

        /// <summary>
        ///  构造函数
        /// </summary>
        public ChkResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the form and fills it from paramDatatable. A null or empty table leaves the grid
        /// as the designer made it, because FillFlexGrid then returns false without touching it.
        /// </summary>
        public ChkResult(DataTable paramDatatable)
        {
            InitializeComponent();

            this.FillFlexGrid(paramDatatable, axVSFlexGrid1);
            // Runs after the fill so the column widths fit the written text; columns 0 through
            // Cols - 1 cover every column.
            this.axVSFlexGrid1.AutoSize(0, axVSFlexGrid1.Cols - 1, false, 0);
            axVSFlexGrid1.Show();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region WindowsFormDesigner generated code

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources =
                new System.Resources.ResourceManager(typeof (ChkResult));
            this.axVSFlexGrid1 = new AxVSFlex8L.AxVSFlexGrid();
            ((System.ComponentModel.ISupportInitialize) (this.axVSFlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // axVSFlexGrid1
            // 
            this.axVSFlexGrid1.Location = new System.Drawing.Point(8, 8);
            this.axVSFlexGrid1.Name = "axVSFlexGrid1";
            this.axVSFlexGrid1.Size = new System.Drawing.Size(808, 392);
            this.axVSFlexGrid1.TabIndex = 0;
            // 
            // ChkResult
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(824, 405);
            this.Controls.Add(this.axVSFlexGrid1);
            this.Name = "ChkResult";
            this.Text = "检查结果";
            ((System.ComponentModel.ISupportInitialize) (this.axVSFlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds "&amp;H" followed by blue, green and red as two hex digits each. Uri.HexEscape
        /// gives "%XX" for a char, and Substring(1) drops the "%". For Color.Red (R 255, G 0, B 0)
        /// the result is "&amp;H0000FF".
        /// </summary>
        public static string ColorEmuToBGR(Color ColorData)
        {
            string hexR = Uri.HexEscape(Convert.ToChar(ColorData.R));
            string hexG = Uri.HexEscape(Convert.ToChar(ColorData.G));
            string hexB = Uri.HexEscape(Convert.ToChar(ColorData.B));
            string hexBGR = "&H" + hexB.Substring(1) + hexG.Substring(1) + hexR.Substring(1);
            return hexBGR;
        }

        #endregion WindowsFormDesigner generated code

        /// <summary>
        /// 根据DataTable填充flexgrid
        /// </summary>
        /// <param name="dataTable">数据dataTable</param>
        /// <param name="paramFlexGrid">要填充的AxVSFlex8L.AxVSFlexGrid</param>
        public bool FillFlexGrid(DataTable dataTable, AxVSFlexGrid paramFlexGrid)
        {
            string strFailType = "";
            if (dataTable != null
                && dataTable.Rows.Count > 0)
            {
                // Clears text and formatting left from any earlier fill before the grid is
                // resized.
                paramFlexGrid.Clear(VSFlex8L.ClearWhereSettings.flexClearEverywhere,
                                    VSFlex8L.ClearWhatSettings.flexClearEverything);
                paramFlexGrid.ExtendLastCol = true;
                // Row 0 holds the headers and rows 1 to Rows.Count hold the data, which leaves 16
                // grid rows after the last data row.
                paramFlexGrid.Rows = dataTable.Rows.Count + 17;
                paramFlexGrid.Cols = dataTable.Columns.Count;

                #region 设置表头

                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    paramFlexGrid.set_Cell(VSFlex8L.CellPropertySettings.flexcpText, 0, j, 0, j,
                                           dataTable.Columns[j].ColumnName);
                }

                #endregion 设置表头

                // Grid row i shows table row i - 1, because row 0 is the header.
                for (int i = 1; i < dataTable.Rows.Count + 1; i++)
                {
                    // The value is written back into the table before the cells are copied, so the
                    // grid shows the looked-up value. This line is outside the try, so a table
                    // without this column throws out of FillFlexGrid instead of being reported for
                    // one row.
                    dataTable.Rows[i - 1]["海关确认纳税方式"] =
                        CodeListSet.CLS.Code2Value(Common.Data.CodeLists.PayKind,
                                                   dataTable.Rows[i - 1]["海关确认纳税方式"].ToString());
                    try
                    {
                        #region 填充表体

                        // 用颜色标记错误栏位
                        strFailType = dataTable.Rows[i - 1]["错误类型"].ToString();
                        for (int j = 0; j < dataTable.Columns.Count; j++)
                        {
                            // This also changes the source table; a column whose type cannot take
                            // 0 throws into the catch below.
                            if (dataTable.Rows[i - 1][j] == DBNull.Value)
                                dataTable.Rows[i - 1][j] = 0;

                            paramFlexGrid.set_Cell(VSFlex8L.CellPropertySettings.flexcpText, i, j, i, j,
                                                   dataTable.Rows[i - 1][j]);
                        }
                        // "0001" colors the whole row red from column 1 to the last column, and
                        // column 0 keeps its color. Any other code is read as three one-character
                        // flags; a code shorter than three characters makes Substring throw into
                        // the catch, and the text already written for that row stays.
                        if (strFailType.Equals("0001"))
                        {
                            // 非需要检测的数据
                            paramFlexGrid.set_Cell(VSFlex8L.CellPropertySettings.flexcpForeColor, i, 1, i,
                                                   dataTable.Columns.Count - 1,
                                                   ColorEmuToBGR(Color.Red));
                        }
                        else
                        {
                            // BGR
                            // 申报价格
                            if (strFailType.Substring(0, 1).Equals("1"))
                            {
                                // A "1" in position 0 marks columns 6 and 7. For example, "101"
                                // colors columns 6, 7, 4 and 5.
                                paramFlexGrid.set_Cell(VSFlex8L.CellPropertySettings.flexcpForeColor, i, 6, i, 6,
                                                       ColorEmuToBGR(Color.Red));
                                paramFlexGrid.set_Cell(VSFlex8L.CellPropertySettings.flexcpForeColor, i, 7, i, 7,
                                                       ColorEmuToBGR(Color.Red));
                            }
                            // 零件重量
                            if (strFailType.Substring(1, 1).Equals("1"))
                            {
                                // A "1" in position 1 marks column 8.
                                paramFlexGrid.set_Cell(VSFlex8L.CellPropertySettings.flexcpForeColor, i, 8, i, 8,
                                                       ColorEmuToBGR(Color.Red));
                            }
                            // 关税税率、增值税税率
                            if (strFailType.Substring(2, 1).Equals("1"))
                            {
                                // A "1" in position 2 marks columns 4 and 5.
                                paramFlexGrid.set_Cell(VSFlex8L.CellPropertySettings.flexcpForeColor, i, 4, i, 4,
                                                       ColorEmuToBGR(Color.Red));
                                paramFlexGrid.set_Cell(VSFlex8L.CellPropertySettings.flexcpForeColor, i, 5, i, 5,
                                                       ColorEmuToBGR(Color.Red));
                            }
                        }
                        #endregion 填充表体
                    }
                    catch (Exception E)
                    {
                        // The message is shown per row, so a bad row gives one message box and the
                        // loop goes on to fill the remaining rows.
                        MessageBox.Show(E.Message + "\n" + E.StackTrace);
                    }
                }
                //隐藏“错误类型”列
                paramFlexGrid.set_ColHidden(dataTable.Columns.Count - 1, true);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
