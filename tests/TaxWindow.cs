/*
 * Base class for the window tests: each instance builds the tax module in a shown form on a new
 * data file, and a 40 ms timer watches the open forms. A form with a private msgbox_text field
 * counts as a message box: its text goes to messages and it is answered with answer. Any other
 * form gets the next handler queued by OnDialog, or is logged and closed. Tests run one at a time
 * because they share the static DataFile and the application's open forms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Renlera.AAMS.ClnComm;
using Renlera.AAMS.UI;
using Renlera.MComm.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The module in a window as the start builds it, on a fresh copy of the server's data. Message
/// boxes are answered (Yes) and their texts kept in order; other dialogs go to the handlers queued.
/// </summary>
public abstract class TaxWindow : IDisposable
{
    protected readonly Form form = new Form();
    protected readonly AAMSTaxUI tax = new AAMSTaxUI();
    protected readonly List<string> messages = new List<string>();
    protected DialogResult answer = DialogResult.Yes;
    /// <summary>
    /// A new file for each test instance; Dispose deletes it.
    /// </summary>
    protected readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
    private readonly Queue<Action<Form>> dialogs = new Queue<Action<Form>>();
    private readonly List<Form> seen = new List<Form>();
    private readonly Timer timer = new Timer();

    protected AAMSTaxHdUI hd { get { return tax.aamsTaxHdUI; } }
    protected AAMSTaxListUI list { get { return tax.aamsTaxListUI; } }

    protected TaxWindow()
    {
        AAMSAccessRemote.DataFile = dataFile;
        // Only the sixth entry is filled; it is the own company code that new lists take.
        tax.Cop_Info = new string[] { "", "", "", "", "", "3302960001" };
        tax.Dock = DockStyle.Fill;
        form.ClientSize = new System.Drawing.Size(800, 560);
        form.Controls.Add(tax);
        // The form is shown so that Focus in Fill can move between its boxes.
        form.Show();
        timer.Interval = 40;
        timer.Tick += Answer;
        // Ticks keep firing while a dialog runs modally, since its message loop still dispatches
        // them.
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
        form.Dispose();
        File.Delete(dataFile);
    }

    private void Answer(object sender, EventArgs e)
    {
        // A copy is taken because handlers that close forms would change the open-forms collection
        // during the loop.
        Form[] open = new Form[Application.OpenForms.Count];
        ((ICollection)Application.OpenForms).CopyTo(open, 0);
        foreach (Form f in open)
        {
            // Each form is handled once; seen is never cleared, so a form shown again is not
            // answered again.
            if (f == form || !f.Visible || seen.Contains(f))
                continue;
            seen.Add(f);
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                messages.Add((string)text.GetValue(f));
                // Setting DialogResult closes a modal message box with that answer.
                f.DialogResult = answer;
                continue;
            }
            Form dialog = f;
            // Without a queued handler, an unexpected dialog is logged as dialog and its title,
            // then closed, so it shows in messages instead of blocking the test.
            Action<Form> handler = dialogs.Count > 0 ? dialogs.Dequeue() : delegate(Form d) { messages.Add("dialog " + d.Text); d.Close(); };
            // Deferred so the handler runs after this tick, inside the dialog's own message loop.
            dialog.BeginInvoke((MethodInvoker)delegate { handler(dialog); });
        }
    }

    /// <summary>What to do with the next dialog that opens.</summary>
    protected void OnDialog(Action<Form> handler)
    {
        dialogs.Enqueue(handler);
    }

    protected static T Find<T>(Control parent, string name) where T : Control
    {
        // Searches all nested controls and takes the first match; no match throws.
        return (T)parent.Controls.Find(name, true)[0];
    }

    /// <summary>Types into each box in turn, then leaves the last one.</summary>
    protected void Fill(params object[] boxAndText)
    {
        // Arguments come in box and text pairs, and focusing the next box leaves the one before.
        // The last box is left by focusing its panel's leavecheck control, which runs that box's
        // check.
        for (int i = 0; i < boxAndText.Length; i += 2)
        {
            TextBox box = (TextBox)boxAndText[i];
            box.Focus();
            box.Text = (string)boxAndText[i + 1];
        }
        ((ControlBase)((Control)boxAndText[boxAndText.Length - 2]).Parent).leavecheck.Focus();
    }

    protected void Click(ToolBarButton button)
    {
        // Fails the test rather than clicking a disabled button.
        Assert.True(button.Enabled, button.Text + " is disabled");
        // OnButtonClick is protected; calling it raises ButtonClick as a real click does.
        typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(tax.toolBar, new object[] { new ToolBarButtonClickEventArgs(button) });
    }

    protected static string Enabled(AAMSTaxUI tax)
    {
        string enabled = "";
        foreach (ToolBarButton button in tax.toolBar.Buttons)
            if (button.Enabled)
                enabled += button.Text;
        return enabled;
    }

    /// <summary>A new list of model R2026001 saved with the header given.</summary>
    protected string SaveHeader(string listType, string chkId)
    {
        tax.NewList();
        Fill(hd.textBoxLIST_TYPE, listType, hd.textBoxREC_ID, "R2026001", hd.textBoxSET_COUNT, "2", hd.textBoxCODE_T_S, "8703231990");
        // Set directly rather than through Fill, so the box is never left and never checked.
        hd.textBoxCHK_ID.Text = chkId;
        Click(tax.toolBarButtonSav);
        // This is empty when the save was refused.
        return hd.textBoxSEQ_NO.Text;
    }

    protected void AddItem(string partNo, string qty, string price)
    {
        Fill(list.textBoxPART_NO, partNo, list.textBoxG_QTY, qty, list.textBoxDEC_PRICE, price);
        Click(tax.toolBarButtonSav);
    }

    protected static string Column(System.Data.DataTable table, string column)
    {
        string values = "";
        foreach (System.Data.DataRow row in table.Rows)
            values += row[column] + ";";
        return values;
    }
}
