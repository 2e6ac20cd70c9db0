// Stand-in for the client's common library (Renlera.MComm): the panel base, the helpers the
// controllers call, the rule check read from ValidRules.xml, the message window, and a signing
// card stand-in that signs with an RSA key it makes itself.
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Renlera.Common.SmartControl;

namespace Renlera.MComm.UI
{
    /// <summary>Panel base: a box to park focus on, and the focus colour handlers.</summary>
    public class ControlBase : UserControl
    {
        /// <summary>Taking focus here makes the box being typed in leave, and so check itself.</summary>
        public TextBox leavecheck = new TextBox();

        public ControlBase()
        {
            leavecheck.Size = new Size(1, 1);
            leavecheck.TabStop = false;
            Controls.Add(leavecheck);
        }

        protected void Control_Enter(object sender, EventArgs e)
        {
            ((scTextBox)sender).ShowColor(true);
        }

        protected void Control_Leave(object sender, EventArgs e)
        {
            ((scTextBox)sender).ShowColor(false);
        }
    }
}

namespace Renlera.MComm
{
    public class ClientCommMethod
    {
        private static readonly RSACryptoServiceProvider cardKey = new RSACryptoServiceProvider(1024);

        /// <summary>Makes a box editable or read-only.</summary>
        public static void Switch_Control(scTextBox box, bool editable)
        {
            box.ReadOnly = !editable;
            box.TabStop = editable;
            box.ShowColor(box.ContainsFocus);
        }

        /// <summary>Empties every smart box of a panel.</summary>
        public static void ClearControlBase(Renlera.MComm.UI.ControlBase panel)
        {
            foreach (Control control in panel.Controls)
            {
                scTextBox box = control as scTextBox;
                if (box == null)
                    continue;
                if (box is scCodeTextBox)
                    ((scCodeTextBox)box).Code = "";
                box.Text = "";
                box.State = ControlState.Normal;
            }
        }

        /// <summary>Signs the data as the signing card would: SHA-1 RSA signature, the public key as
        /// certificate and its hash as certificate id.</summary>
        public static bool SignData(string data, ref string signData, ref string cert, ref string certId, ref string errInfo)
        {
            try
            {
                signData = Convert.ToBase64String(cardKey.SignData(Encoding.UTF8.GetBytes(data), new SHA1CryptoServiceProvider()));
                byte[] publicKey = cardKey.ExportCspBlob(false);
                cert = Convert.ToBase64String(publicKey);
                certId = BitConverter.ToString(new SHA1CryptoServiceProvider().ComputeHash(publicKey), 0, 8).Replace("-", "");
                return true;
            }
            catch (CryptographicException e)
            {
                errInfo = e.Message;
                return false;
            }
        }
    }

    public class ServerCommMethod
    {
        public static string GetCurrDate()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }
    }

    /// <summary>Checks a one-row table against the rules of a rule set in ValidRules.xml.</summary>
    public class ValidBase
    {
        private static DataTable rules;

        /// <summary>{field, message} of the first broken rule of the set, or {"", ""}; the callers pass mode "T".</summary>
        public static string[] validData(string ruleSet, DataTable data, string mode)
        {
            if (rules == null)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValidRules.xml"));
                rules = ds.Tables["Rule"];
            }
            DataRow row = data.Rows[0];
            foreach (DataRow rule in rules.Select("Set = '" + ruleSet.Replace("'", "''") + "'"))
            {
                string field = rule["Field"].ToString();
                string value = row[field].ToString().Trim();
                double number;
                if (value.Length == 0 && rule["Required"].ToString() == "1")
                    return new string[] { field, rule["Caption"] + "必填" };
                if (value.Length > 0 && rule["Number"].ToString() == "1"
                    && !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    return new string[] { field, rule["Caption"] + "必须为数字" };
                if (value.Length > int.Parse(rule["MaxLength"].ToString()))
                    return new string[] { field, rule["Caption"] + "超长" };
            }
            return new string[] { "", "" };
        }
    }

    /// <summary>A window that shows a long message.</summary>
    public class ShowMessage : Form
    {
        public ShowMessage(string text)
        {
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.Dock = DockStyle.Fill;
            box.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            Controls.Add(box);
            Text = "提示信息";
            ClientSize = new Size(400, 200);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
