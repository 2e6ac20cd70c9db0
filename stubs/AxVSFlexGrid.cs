// Stand-in for the VSFlexGrid 8 ActiveX grid, which cannot run here: a WinForms grid with the calls
// the check-result window makes. Row 0 is the grid's fixed header row, shown as column headers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace VSFlex8L
{
    public enum ClearWhereSettings { flexClearEverywhere }
    public enum ClearWhatSettings { flexClearEverything }
    public enum CellPropertySettings { flexcpText, flexcpForeColor }
}

namespace AxVSFlex8L
{
    public class AxVSFlexGrid : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private int rows;

        public AxVSFlexGrid()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            Controls.Add(grid);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public bool ExtendLastCol { get; set; }

        public int Rows
        {
            get { return rows; }
            set { rows = value; grid.RowCount = Math.Max(0, value - 1); }
        }

        public int Cols
        {
            get { return grid.ColumnCount; }
            set
            {
                grid.ColumnCount = value;
                grid.RowCount = Math.Max(0, rows - 1);
            }
        }

        /// <summary>
        /// This stub also removes every row and column and sets Rows to 0, unlike VSFlexGrid, whose
        /// Clear empties the cells' text and formatting but keeps the grid's Rows and Cols.
        /// </summary>
        public void Clear(VSFlex8L.ClearWhereSettings where, VSFlex8L.ClearWhatSettings what)
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            rows = 0;
        }

        /// <summary>Sets a property on the cells r1..r2, c1..c2. Text with tabs over several columns
        /// spreads one piece per column; a colour comes as "&amp;HBBGGRR".</summary>
        public void set_Cell(VSFlex8L.CellPropertySettings setting, int r1, int c1, int r2, int c2, object value)
        {
            string text = Convert.ToString(value);
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                {
                    if (setting == VSFlex8L.CellPropertySettings.flexcpForeColor)
                    {
                        int bgr = int.Parse(text.Substring(2), NumberStyles.HexNumber);
                        Color color = Color.FromArgb(bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF);
                        if (r == 0)
                            grid.Columns[c].HeaderCell.Style.ForeColor = color;
                        else
                            grid.Rows[r - 1].Cells[c].Style.ForeColor = color;
                        continue;
                    }
                    if (r == 0)
                        grid.Columns[c].HeaderText = text;
                    else
                        grid.Rows[r - 1].Cells[c].Value = text;
                }
        }

        public void set_ColHidden(int col, bool hidden)
        {
            grid.Columns[col].Visible = !hidden;
        }

        /// <summary>
        /// In this stub equal and extraSpace are ignored, unlike VSFlexGrid, where they give the
        /// columns one width and add extra space to each.
        /// </summary>
        public new void AutoSize(int c1, int c2, bool equal, int extraSpace)
        {
            for (int c = c1; c <= c2; c++)
                if (ExtendLastCol && c == grid.ColumnCount - 1)
                    grid.Columns[c].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                else
                    grid.AutoResizeColumn(c, DataGridViewAutoSizeColumnMode.AllCells);
        }
    }
}
