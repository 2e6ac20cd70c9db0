/*
 * Tests item entry below a saved header: filling an item from its part number, and reference
 * values from stock lots or from a check report. It also covers saving, modifying and deleting
 * items with renumbering, and the check window that marks faults in red. Every test starts with
 * SaveHeader so item entry is open, then types with Fill and saves with Click. Queued OnDialog
 * handlers catch the dialogs that double clicks or buttons open, record what they show and close
 * them.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Renlera.AAMS.UI;
using Renlera.Common.SmartControl;
using Xunit;

public class ItemTests : TaxWindow
{
    [Fact]
    public void PartNumberFillsTheItemFromTheModel()
    {
        SaveHeader("2", "");
        // Leaving the part box looks the part up among the model's parts and fills the tariff
        // code, name, unit and the part's item number.
        Fill(list.textBoxPART_NO, "P1003");

        Assert.Equal("8512201000", list.textBoxCODE_T_S.Text);
        Assert.Equal("前大灯", list.textBoxG_NAME.Text);
        Assert.Equal("015", list.textBoxG_UNIT.Code);
        Assert.Equal("3", list.textBoxITEM_NO.Text);

        Fill(list.textBoxPART_NO, "P9999");
        // An unknown part leaves the box in Error, so the save is refused and no item is added.
        Click(tax.toolBarButtonSav);
        Assert.Equal(ControlState.Error, list.textBoxPART_NO.State);
        Assert.Equal(new[] { "界面上有不合法数据，请改正" }, messages);
        Assert.Empty(list.listViewBeforeMerge.Items);
    }

    [Fact]
    public void ReferenceValueSpansStockLotsOldestFirst()
    {
        SaveHeader("2", "");
        Fill(list.textBoxPART_NO, "P1002", list.textBoxG_QTY, "15");
        // The 15 asked is covered by lots of 10 and 5; the reference bill table lists them with a
        // further row of 15, and the value shown is 12500.
        Assert.Equal("12500", list.textBoxREF_VALUE.Text);
        Assert.Equal("10;5;15;", Column(tax.dataTableRefBill, "tax_qty"));

        DataGrid shown = null;
        // The double click opens a dialog whose first control is a grid on that same table.
        OnDialog(delegate(Form f) { shown = (DataGrid)f.Controls[0]; f.Close(); });
        // OnDoubleClick is protected, so it is called by reflection to act as a user's double
        // click.
        typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(list.textBoxREF_VALUE, new object[] { System.EventArgs.Empty });
        Assert.Same(tax.dataTableRefBill, shown.DataSource);

        Fill(list.textBoxPART_NO, "P1005", list.textBoxG_QTY, "20");
        // P1005 has a stock of 8 in all, so a quantity of 20 gets one message and no reference
        // value.
        Assert.Equal(new[] { "所填数量大于所有库存数量，无法提供参考价,不能进行征税。现有库存数量为：8" }, messages);
        Assert.Equal("", list.textBoxREF_VALUE.Text);
    }

    [Fact]
    public void ReferenceValueComesFromTheCheckReportWhenTheHeaderHasOne()
    {
        // With check report C2026001 on the header, the value comes from that report rather than
        // from the lots.
        SaveHeader("2", "C2026001");
        Fill(list.textBoxPART_NO, "P1001", list.textBoxG_QTY, "2");
        Assert.Equal("32000", list.textBoxREF_VALUE.Text);

        AAMSTaxRefChk shown = null;
        // Here the double click opens the report window itself, showing the part's line of the
        // report.
        OnDialog(delegate(Form f) { shown = (AAMSTaxRefChk)f; f.Close(); });
        typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(list.textBoxREF_VALUE, new object[] { System.EventArgs.Empty });
        Assert.Equal("P1001", shown.textBoxPART_NO.Text);
        Assert.Equal("32000", shown.textBoxCHK_RMB_PRICE.Text);
        Assert.Equal("1", shown.textBoxIS_SET.Code);
        Assert.Equal("20260320", shown.textBoxCHK_FIN_DATE.Text);
    }

    [Fact]
    public void SavedItemTakesTheNextNumberAndQuantityZeroIsRefused()
    {
        SaveHeader("2", "");
        AddItem("P1002", "15", "12000");
        Assert.Single(list.listViewBeforeMerge.Items);
        // After a save, the entry readies the next item number.
        Assert.Equal("2", list.textBoxLIST_G_NO.Text);

        AddItem("P1003", "0", "800");

        // A zero quantity is refused with a message, and the list keeps its one item.
        Assert.Equal(new[] { "申报数量不能为0！" }, messages);
        Assert.Single(list.listViewBeforeMerge.Items);
    }

    [Fact]
    public void ChosenItemIsModifiedAndDeletedItemsMoveUp()
    {
        string seq = SaveHeader("2", "");
        AddItem("P1001", "1", "31000");
        AddItem("P1002", "15", "12000");
        AddItem("P1003", "4", "900");

        // Selecting a row loads it into the boxes and into beforeMergerSelectEntity, so the next
        // save changes that row instead of adding one.
        list.listViewBeforeMerge.Items[1].Selected = true;
        Assert.Equal("2", list.textBoxLIST_G_NO.Text);
        Assert.Equal("P1002", list.textBoxPART_NO.Text);
        Assert.Equal("P1002", tax.beforeMergerSelectEntity.Part_no);
        Fill(list.textBoxG_QTY, "12");
        Click(tax.toolBarButtonSav);
        Assert.Equal("1;12;4;", Column(tax.dataTableListBeforeMerger, "G_qty"));

        list.listViewBeforeMerge.Items[0].Selected = true;
        // Deleting item 1 moves the rest up to numbers 1 and 2.
        Click(tax.toolBarButtonDel);
        Assert.Equal("P1002;P1003;", Column(tax.dataTableListBeforeMerger, "Part_no"));
        Assert.Equal("1;2;", Column(tax.dataTableListBeforeMerger, "List_g_no"));

        // Deleting again straight after is refused with a message and removes nothing.
        Click(tax.toolBarButtonDel);
        Assert.Equal(new[] { "删除错误" }, messages);
        Assert.Equal("P1002;P1003;", Column(tax.dataTableListBeforeMerger, "Part_no"));

        Renlera.AAMS.ClnComm.AAMSAccessRemote.DataFile = dataFile;
        // Reloading shows that the modification, the deletion and the renumbering were stored.
        tax.Init(seq, "1", "PRE");
        Assert.Equal("P1002;P1003;", Column(tax.dataTableListBeforeMerger, "Part_no"));
        Assert.Equal("1;2;", Column(tax.dataTableListBeforeMerger, "List_g_no"));
        Assert.Equal("12;4;", Column(tax.dataTableListBeforeMerger, "G_qty"));
    }

    [Fact]
    public void CheckShowsEachItemWithItsFaultsInRed()
    {
        SaveHeader("2", "");
        AddItem("P1002", "15", "12000");
        AddItem("P1003", "4", "900");
        AddItem("P1004", "2", "1600");

        string cells = "", red = "", hidden = "";
        OnDialog(delegate(Form f)
        {
            // The check window's grid control holds a DataGridView as its first child.
            DataGridView grid = (DataGridView)((ChkResult)f).axVSFlexGrid1.Controls[0];
            foreach (DataGridViewColumn column in grid.Columns)
                hidden += column.Visible ? "" : column.HeaderText;
            foreach (DataGridViewRow row in grid.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Column 10 ends each row, so cells gets one line per item with its values
                    // split by bars.
                    cells += cell.Value + (cell.ColumnIndex == 10 ? "\n" : "|");
                    if (cell.Style.ForeColor.ToArgb() == Color.Red.ToArgb())
                        red += cell.RowIndex + "," + cell.ColumnIndex + " ";
                }
            f.Close();
        });
        list.buttonChk.PerformClick();

        Assert.Equal("错误类型", hidden);
        // StartsWith leaves room for any grid rows after the three items.
        Assert.StartsWith("1|P1002|自动变速器|8708404000|10|17|12000|12500|80|按零部件征税|100\n"
            + "2|P1003|前大灯|8512201000|10|17|900|800||按零部件征税|010\n"
            + "3|P1004|驾驶座椅|9401200000|||1600|1500|25|按零部件征税|001\n", cells);
        // Red cells are given as row,column. They are item 1's price and reference value (12000
        // and 12500), item 2's column 8, and item 3's columns 4 and 5, which are empty.
        Assert.Equal("0,6 0,7 1,8 2,4 2,5 ", red);
    }
}
