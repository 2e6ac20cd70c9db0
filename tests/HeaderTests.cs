/*
 * Checks the header half of the tax-list window: defaults of a new list, saving and numbering,
 * refusals for missing fields and invalid boxes, reopening a saved list read-only and making it
 * editable, an unknown list number, declaring with a Yes or No answer, and lookups for model
 * record, vehicle tariff code and companies. Each test gets a fresh window and data file from
 * TaxWindow. It acts through Fill and Click as a user would, and reads results from the boxes, the
 * toolbar's enabled buttons and the message texts collected in order.
 */
using System;
using Renlera.AAMS.ClnComm;
using Renlera.Common.SmartControl;
using Xunit;

public class HeaderTests : TaxWindow
{
    [Fact]
    public void NewListTakesOwnCompanyTodayAnd118()
    {
        tax.NewList();

        // All three company codes come from the sixth entry of Cop_Info, set in TaxWindow's
        // constructor.
        Assert.Equal("3302960001", hd.textBoxTRADE_CODE.Code);
        Assert.Equal("3302960001", hd.textBoxOWNER_CODE.Code);
        Assert.Equal("3302960001", hd.textBoxPAYER_CODE.Code);
        // The declare date is today's, in the yyyyMMdd form that the date box checks.
        Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), hd.textBoxDECLARE_DATE.Text);
        Assert.Equal("118", hd.textBoxCUT_MODE.Code);
        Assert.False(hd.textBoxREC_ID.ReadOnly);
        // Enabled joins the texts of the enabled toolbar buttons in toolbar order, so this names
        // exactly new, modify and save.
        Assert.Equal("新增修改保存", Enabled(tax));
    }

    [Fact]
    public void SavedHeaderGetsItsNumberAndOpensItemEntry()
    {
        // SaveHeader returns the sequence number box's text, which stays empty when the save is
        // refused.
        string seq = SaveHeader("1", "");

        Assert.NotEqual("", seq);
        Assert.Empty(messages);
        Assert.Equal("新增修改删除保存申报导入导出", Enabled(tax));
        // Saving the header opens item entry at item number 1 and locks the check-report box.
        Assert.Equal("1", list.textBoxLIST_G_NO.Text);
        Assert.False(list.textBoxPART_NO.ReadOnly);
        Assert.True(hd.textBoxCHK_ID.ReadOnly);
    }

    [Fact]
    public void SaveRefusesBrokenRulesAndBoxesInError()
    {
        tax.NewList();
        // Each save below breaks one rule fewer than the last. First comes type 1 with a record
        // but no count, then a count but no vehicle tariff code, then type 3 with a tariff code,
        // which still lacks a third required field. Finally a count of 2x is not a number, so the
        // box goes into Error and the save is refused for invalid data.
        Fill(hd.textBoxLIST_TYPE, "1", hd.textBoxREC_ID, "R2026001");
        Click(tax.toolBarButtonSav);
        Fill(hd.textBoxSET_COUNT, "2");
        Click(tax.toolBarButtonSav);
        Fill(hd.textBoxLIST_TYPE, "3", hd.textBoxCODE_T_S, "8703231990");
        Click(tax.toolBarButtonSav);
        Fill(hd.textBoxSET_COUNT, "2x");
        Click(tax.toolBarButtonSav);

        // There is one message per refused save, in the order of the attempts.
        Assert.Equal(new[] { "台/套数必填", "整车税号必填", "能否提供已征税证明必填", "界面上有不合法数据，请改正" }, messages);
        Assert.Equal(ControlState.Error, hd.textBoxSET_COUNT.State);
        // Nothing was saved, so there is no sequence number and the toolbar is still that of a new
        // list.
        Assert.Equal("", hd.textBoxSEQ_NO.Text);
        Assert.Equal("新增修改保存", Enabled(tax));
    }

    [Fact]
    public void SavedListOpensReadOnlyAfterRestartAndModifyMakesItEditable()
    {
        string seq = SaveHeader("2", "");
        AddItem("P1002", "15", "12000");
        AAMSAccessRemote.DataFile = dataFile;

        // Init reloads the saved list by its sequence number from the same data file, as a fresh
        // start would.
        tax.Init(seq, "1", "PRE");

        Assert.Equal("R2026001", hd.textBoxREC_ID.Text);
        Assert.Equal("2", hd.textBoxLIST_TYPE.Code);
        Assert.True(hd.textBoxREC_ID.ReadOnly);
        Assert.True(list.textBoxPART_NO.ReadOnly);
        Assert.False(list.buttonChk.Enabled);
        // The list shows one saved item before merging, and the record's five model parts.
        Assert.Single(list.listViewBeforeMerge.Items);
        Assert.Equal(5, list.listViewRec.Items.Count);
        // A reopened list allows only modify and export until Modify is clicked.
        Assert.Equal("修改导出", Enabled(tax));

        Click(tax.toolBarButtonMod);

        Assert.False(hd.textBoxREC_ID.ReadOnly);
        Assert.False(list.textBoxPART_NO.ReadOnly);
        // Modify unlocks the boxes and readies item number 2, after the one saved item.
        Assert.Equal("2", list.textBoxLIST_G_NO.Text);
        Assert.Equal("新增修改删除保存申报导入导出", Enabled(tax));
    }

    [Fact]
    public void UnknownListNumberIsReported()
    {
        // A sequence number not in the data file gives one message and nothing else.
        tax.Init("2026999999", "1", "PRE");

        Assert.Equal(new[] { "没有该票征税清单" }, messages);
    }

    [Fact]
    public void DeclareMergesConfirmsAndSigns()
    {
        string seq = SaveHeader("2", "");
        // Declaring a list with no items is refused before any confirmation is asked.
        Click(tax.toolBarButtonDcl);
        Assert.Equal(new[] { "该清单没有表体数据，不能申报" }, messages);

        AddItem("P1002", "15", "12000");
        AddItem("P1003", "4", "900");
        // Cleared so the next assertion sees only this declaration's messages.
        messages.Clear();
        Click(tax.toolBarButtonDcl);

        // TaxWindow answers the confirmation Yes, and success is reported. The two items merge
        // into two rows, and the before-merge rows get the merged numbers 1 and 2.
        Assert.Equal(new[] { "确认要申报当前数据", "申报数据成功" }, messages);
        Assert.Equal(2, list.listViewAfterMerge.Items.Count);
        Assert.Equal("1;2;", Column(tax.dataTableListBeforeMerger, "G_no"));
        // Reloading shows the declaration was stored: the flag is 1 and sign data was written.
        tax.Init(seq, "1", "PRE");
        Assert.Equal("1", tax.dataTableTaxHd.Rows[0]["Decl_flag"]);
        Assert.NotEqual("", tax.dataTableTaxHd.Rows[0]["Sign_data"]);
    }

    [Fact]
    public void DeclareAnsweredNoSignsNothing()
    {
        string seq = SaveHeader("2", "");
        AddItem("P1002", "15", "12000");
        // TaxWindow answers every later message box with No.
        answer = System.Windows.Forms.DialogResult.No;

        Click(tax.toolBarButtonDcl);

        Assert.Equal(new[] { "确认要申报当前数据" }, messages);
        tax.Init(seq, "1", "PRE");
        // ToString makes a DBNull flag compare as the empty string, so this asserts nothing was
        // declared.
        Assert.Equal("", tax.dataTableTaxHd.Rows[0]["Decl_flag"].ToString());
    }

    [Fact]
    public void ModelRecordFillsTheModelAndItsParts()
    {
        tax.NewList();
        Fill(hd.textBoxLIST_TYPE, "1", hd.textBoxREC_ID, "R2026009");
        // R2026009 is not a known record, so leaving the box puts it in Error.
        Assert.Equal(ControlState.Error, hd.textBoxREC_ID.State);

        // A known record clears the error and fills the model, the EMS number, the check-report
        // choices and the model's parts.
        Fill(hd.textBoxREC_ID, "R2026001");

        Assert.Equal(ControlState.Normal, hd.textBoxREC_ID.State);
        Assert.Equal("M-A01", hd.textBoxS_MODEL_ID.Text);
        Assert.Equal("甬江A1轿车", hd.textBoxMODEL_CN.Text);
        Assert.Equal("E33020000001", hd.textBoxEMS_NO.Text);
        Assert.Equal(new[] { "C2026001" }, hd.textBoxCHK_ID.Items);
        Assert.Equal("P1001;P1002;P1003;P1004;P1005;", Column(tax.dataTableListRec, "Part_no"));
        Assert.Equal(5, list.listViewRec.Items.Count);
    }

    [Fact]
    public void VehicleTariffCodeMustBeKnown()
    {
        tax.NewList();
        Fill(hd.textBoxCODE_T_S, "8703999999");
        // A vehicle tariff code missing from its code list leaves the box in Error.
        Assert.Equal(ControlState.Error, hd.textBoxCODE_T_S.State);

        Fill(hd.textBoxCODE_T_S, "8703231990");
        Assert.Equal(ControlState.Normal, hd.textBoxCODE_T_S.State);
    }

    [Fact]
    public void CompanyNameTypedBecomesItsCode()
    {
        tax.NewList();
        // The owner box is given a company name, which the code box matches by code or name and
        // replaces with the code.
        Fill(hd.textBoxOWNER_CODE, "甬江汽车贸易公司", hd.textBoxPAYER_CODE, "3101910003");

        Assert.Equal("3302960002", hd.textBoxOWNER_CODE.Code);
        Assert.Equal("3302960002", hd.textBoxOWNER_CODE.Text);
        Assert.Equal("甬江汽车贸易公司", hd.textBoxOWNER_NAME.Text);
        Assert.Equal("3101910003", hd.textBoxPAYER_CODE.Code);
        // The payer code is accepted, yet no payer name is filled.
        Assert.Equal("", hd.textBoxPAYER_NAME.Text);

        Fill(hd.textBoxTRADE_CODE, "无此公司");
        // A name that matches no company puts the box in Error.
        Assert.Equal(ControlState.Error, hd.textBoxTRADE_CODE.State);
    }
}
