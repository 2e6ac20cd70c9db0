// Stand-in for the smart control library (Renlera.Common.SmartControl) of the full client: text
// boxes with an error state, code, number and date checks, a choice box and a data-bound list.
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Renlera.Common.Data;

namespace Renlera.Common.SmartControl
{
    public enum ControlState
    {
        Normal = 0,
        Error = 1
    }

    public class scTextBox : TextBox
    {
        private ControlState state = ControlState.Normal;

        public string Caption { get; set; }
        public string Comment { get; set; }
        public bool EnterChangeFocus { get; set; }
        public bool UpDownChangeFocus { get; set; }
        public int MaxLength2 { get; set; }
        public int MinLength { get; set; }
        public Color ErrorBackColor { get; set; }
        public Color FocusedBackColor { get; set; }
        public Color WarningBackColor { get; set; }

        /// <summary>Error shows ErrorBackColor until the text is valid again.</summary>
        public ControlState State
        {
            get { return state; }
            set { state = value; ShowColor(ContainsFocus); }
        }

        /// <summary>Back colour for the state, the focus and whether the box can be typed in.</summary>
        public void ShowColor(bool focused)
        {
            BackColor = state == ControlState.Error ? ErrorBackColor
                : focused ? FocusedBackColor
                : ReadOnly ? SystemColors.ControlLight : SystemColors.Window;
        }

        /// <summary>Whether the text is valid; a plain box keeps the state it was given.</summary>
        protected virtual bool TextValid()
        {
            return state != ControlState.Error;
        }

        protected override void OnLeave(EventArgs e)
        {
            State = TextValid() ? ControlState.Normal : ControlState.Error;
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && EnterChangeFocus && !Multiline)
            {
                e.Handled = true;
                Parent.SelectNextControl(this, true, true, true, true);
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>Code box: the text is looked up in its code list as a code or as a name.</summary>
    public class scCodeTextBox : scTextBox
    {
        private string code = "";

        public CodeLists CodeList { get; set; }
        public bool CaseSensitive { get; set; }
        public bool CommentCodeList { get; set; }
        public int PopupWinLines { get; set; }
        public bool ShowErrCode { get; set; }
        public bool ShowPopupWin { get; set; }

        public event EventHandler CodeChanged;

        /// <summary>Set from code, the box shows that code.</summary>
        public string Code
        {
            get { return code; }
            set { code = value ?? ""; Text = code; }
        }

        protected override bool TextValid()
        {
            string typed = Text.Trim();
            string found = typed.Length == 0 ? "" : CodeListSet.CLS.FindCode(CodeList, typed, CaseSensitive);
            if (found == null)
                return false;
            if (found != code || typed != found)
            {
                code = found;
                if (CodeChanged != null)
                    CodeChanged(this, EventArgs.Empty);
            }
            Text = code;
            return true;
        }
    }

    /// <summary>Choice box: Down or a double click offers its Items.</summary>
    public class scComboBox : scTextBox
    {
        private string[] items = new string[0];

        public int PopupWinLines { get; set; }
        public bool ShowErrCode { get; set; }
        public bool ShowPopupWin { get; set; }

        public string[] Items
        {
            get { return items; }
            set { items = value ?? new string[0]; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                ShowItems();
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            ShowItems();
            base.OnDoubleClick(e);
        }

        private void ShowItems()
        {
            if (ReadOnly || items.Length == 0)
                return;
            ContextMenu menu = new ContextMenu();
            foreach (string item in items)
            {
                string choice = item;
                menu.MenuItems.Add(choice, delegate { Text = choice; });
            }
            menu.Show(this, new Point(0, Height));
        }
    }

    /// <summary>Number box: digits within IntLength and DecLength, a minus only when allowed.</summary>
    public class scNumberTextBox : scTextBox
    {
        public bool AllowMinus { get; set; }
        public int IntLength { get; set; }
        public int DecLength { get; set; }

        protected override bool TextValid()
        {
            string text = Text.Trim();
            if (text.Length == 0)
                return true;
            decimal value;
            if (!decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                    CultureInfo.InvariantCulture, out value) || (value < 0 && !AllowMinus))
                return false;
            string[] parts = text.TrimStart('-', '+').Split('.');
            return parts[0].Length <= IntLength && (parts.Length == 1 || parts[1].Length <= DecLength);
        }
    }

    /// <summary>Date box: yyyyMMdd.</summary>
    public class scDateTextBox : scTextBox
    {
        public object Value { get; set; }

        protected override bool TextValid()
        {
            DateTime date;
            return Text.Trim().Length == 0 || DateTime.TryParseExact(Text.Trim(), "yyyyMMdd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }
    }

    /// <summary>List that shows the rows of its DataSource; each item's Tag is its DataRow.</summary>
    public class scListView : ListView
    {
        private object dataSource;

        public scListView()
        {
            View = View.Details;
            FullRowSelect = true;
            GridLines = true;
            HideSelection = false;
            MultiSelect = false;
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                BeginUpdate();
                Items.Clear();
                Columns.Clear();
                DataTable table = value as DataTable;
                if (table != null)
                {
                    foreach (DataColumn column in table.Columns)
                        Columns.Add(column.Caption, 80);
                    foreach (DataRow row in table.Rows)
                    {
                        ListViewItem item = new ListViewItem(Array.ConvertAll(row.ItemArray, Convert.ToString));
                        item.Tag = row;
                        Items.Add(item);
                    }
                }
                EndUpdate();
            }
        }
    }
}

namespace Renlera.Common.ProductControl
{
    /// <summary>Commodity code box: a number box with a least code length.</summary>
    public class ProductCodeTextBox : Renlera.Common.SmartControl.scNumberTextBox
    {
        public string ClassifyFlag { get; set; }
        public int MinCodeLen { get; set; }

        protected override bool TextValid()
        {
            return base.TextValid() && (Text.Trim().Length == 0 || Text.Trim().Length >= MinCodeLen);
        }
    }
}
