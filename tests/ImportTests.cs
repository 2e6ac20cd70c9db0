/*
 * Tests the import dialog and two reference-value lookups of the header controller. Import drives
 * the dialog through a queued TaxWindow handler: it types a path, presses import and records the
 * check grid when the dialog does not end with OK. Each test can thus assert which rows a file was
 * refused for and which items reached the list. Files are written to one temporary path that every
 * call reuses.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Renlera.AAMS.Ctrl;
using Xunit;

public class ImportTests : TaxWindow
{
    private readonly string xmlFile = Path.GetTempFileName();

    /// <summary>导入 with the file given; returns the error grid's caption and rows, or "" when it closed.</summary>
    private string Import(string path, params Action<Form>[] then)
    {
        // The dialog handler sets this. Click returns only after the modal dialog is closed, so it
        // is filled by the time it is returned.
        string shown = "";
        OnDialog(delegate(Form f)
        {
            Find<TextBox>(f, "textBoxPath").Text = path;
            Find<Button>(f, "btnImport").PerformClick();
            DataGrid grid = Find<DataGrid>(f, "dataGrid1");
            // A dialog ending in OK imported its rows; any other result returns the grid caption,
            // a bar and the part numbers, such as caption|P2001;P1003; for two refused rows.
            if (f.DialogResult != DialogResult.OK)
                shown = grid.CaptionText + "|" + (grid.DataSource == null ? "" : Column((DataTable)grid.DataSource, "零部件号"));
            f.Close();
        });
        // Extra handlers are queued after the import dialog's, for the dialogs it opens in turn.
        foreach (Action<Form> dialog in then)
            OnDialog(dialog);
        Click(tax.toolBarButtonImp);
        return shown;
    }

    private void WriteItems(string rows)
    {
        File.WriteAllText(xmlFile, "<BillList>" + rows + "</BillList>");
    }

    [Fact]
    public void ExportedItemsImportIntoAnotherListOfTheModel()
    {
        SaveHeader("2", "");
        AddItem("P1002", "15", "12000");
        AddItem("P1003", "4", "900.5");
        // Exports the first list's two items; a second list of the same model then imports them
        // after its own P1001.
        tax.ExportData(xmlFile);
        SaveHeader("2", "");
        AddItem("P1001", "1", "31000");

        Assert.Equal("", Import(xmlFile));

        Assert.Equal("P1001;P1002;P1003;", Column(tax.dataTableListBeforeMerger, "Part_no"));
        Assert.Equal("1;15;4;", Column(tax.dataTableListBeforeMerger, "G_qty"));
        Assert.Equal("31000;12000;900.5;", Column(tax.dataTableListBeforeMerger, "Dec_price"));
        // Imported items are numbered on from the existing item, as 2 and 3.
        Assert.Equal("1;2;3;", Column(tax.dataTableListBeforeMerger, "List_g_no"));
        Assert.Equal("8708404000", tax.dataTableListBeforeMerger.Rows[1]["Code_t_s"]);
        Assert.Equal(3, list.listViewBeforeMerge.Items.Count);
        Assert.Empty(messages);
    }

    [Fact]
    public void ImportRefusesBadFilesAndImportsNothing()
    {
        SaveHeader("2", "");
        AddItem("P1002", "15", "12000");

        WriteItems("<Item><Part_no>P2001</Part_no><G_qty>1</G_qty><Dec_price>1</Dec_price><Note/></Item>"
            + "<Item><Part_no>P1003</Part_no><G_qty>0</G_qty><Dec_price>1</Dec_price><Note/></Item>");
        // An unknown part and a zero quantity are both refused and listed in the check grid.
        Assert.Equal("数据校验结果|P2001;P1003;", Import(xmlFile));
        // An empty path leaves no caption and no rows.
        Assert.Equal("|", Import(""));
        File.WriteAllText(xmlFile, "not xml");
        Assert.StartsWith("读取XML文件错误：", Import(xmlFile));
        // Only these two cases raise message boxes; the unreadable file reports in the caption
        // instead.
        Assert.Equal(new[] { "数据校验错误！", "请选择要导入的文件！" }, messages);

        string refused = "";
        WriteItems("<Item><Part_no>P1003</Part_no><G_qty>2</G_qty><Dec_price>900</Dec_price><Note/></Item>"
            + "<Item><Part_no>P1002</Part_no><G_qty>1</G_qty><Dec_price>12000</Dec_price><Note/></Item>");
        // P1002 is already on the list, so a second dialog lists it, and the handler reads its
        // first control's text. The import dialog keeps its checking caption and shows no rows.
        Assert.Equal("数据校验中...|", Import(xmlFile, delegate(Form f) { refused = f.Controls[0].Text; f.Close(); }));
        Assert.Equal("零部件: P1002 已存在于清单中\r\n", refused);

        // None of the refused files added anything.
        Assert.Equal("P1002;", Column(tax.dataTableListBeforeMerger, "Part_no"));
    }

    [Fact]
    public void ReferenceCallsWithoutScreenWorkOnTheServerData()
    {
        AAMSTaxHdCtrl ctrl = new AAMSTaxHdCtrl();

        // The controller runs without a window on the same data file; the third call gives ERROR
        // instead of a value.
        Assert.Equal("630", ctrl.caculateRef_value_import("E33020000001", "R2026001", "4011100000", "20", "P1005"));
        Assert.Equal("600", ctrl.caculateRef_value_import("E33020000001", "R2026001", "4011100000", "8", "P1005"));
        Assert.Equal("ERROR", ctrl.caculateRef_value_import("E33020000001", "R2026001", "4011100000", "50", "P1005"));
        Assert.Equal("32000", ctrl.GetRefValueFromCHKAttach("R2026001", "8407342090", "P1001", "C2026001"));
        Assert.Equal("0", ctrl.GetRefValueFromCHKAttach("R2026001", "8512201000", "P1003", "C2026001"));
    }
}
