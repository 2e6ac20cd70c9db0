// Stand-in for the code list service (Renlera.Common.Data) of the full client: the code lists the
// forms use, read from CodeLists.xml beside the program (one element a code, named as its list).
using System;
using System.Data;
using System.IO;

namespace Renlera.Common.Data
{
    public enum CodeLists
    {
        SYCP_UNITS,
        TXTTYPE,
        CUT_MODE,
        CHK_RESULT,
        USE_TO,
        FLAG,
        PART_SOURCE,
        IS_PART_SET,
        PayKind,
        UNIT,
        COUNTRY
    }

    public class CodeListSet
    {
        public static readonly CodeListSet CLS = new CodeListSet();
        private readonly DataSet lists = new DataSet();

        private CodeListSet()
        {
            lists.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeLists.xml"));
        }

        /// <summary>The name of a code, or "" when the list does not hold it.</summary>
        public string Code2Value(CodeLists list, string code)
        {
            DataTable table = lists.Tables[list.ToString()];
            if (table != null)
                foreach (DataRow row in table.Rows)
                    if (row["Code"].ToString() == code)
                        return row["Value"].ToString();
            return "";
        }

        /// <summary>The code whose code or name is the text, or null when none is.</summary>
        public string FindCode(CodeLists list, string text, bool caseSensitive)
        {
            DataTable table = lists.Tables[list.ToString()];
            StringComparison how = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (table != null)
                foreach (DataRow row in table.Rows)
                    if (string.Equals(row["Code"].ToString(), text, how) || string.Equals(row["Value"].ToString(), text, how))
                        return row["Code"].ToString();
            return null;
        }
    }
}
