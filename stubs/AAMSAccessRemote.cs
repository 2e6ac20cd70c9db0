// Stand-in for the AAMS server that the client reaches remotely. It keeps its tables in one
// DataSet, read from DataFile (first from the seed AAMSSeed.xml beside the program) and written
// back after each change, and answers the client's calls from those tables.
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using Renlera.AAMS.Entity;
using Renlera.Framework;

namespace Renlera.AAMS.ClnComm
{
    public class AAMSAccessRemote
    {
        private static readonly string[] checkColumns = { "清单序号", "零部件号", "商品名称", "商品编码", "关税税率",
            "增值税税率", "申报单价", "参考价", "零件重量", "海关确认纳税方式", "错误类型" };
        private static string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AAMSData.xml");
        private static DataSet db;

        /// <summary>The data file; set, the tables are read from it anew.</summary>
        public static string DataFile
        {
            get { return dataFile; }
            set { dataFile = value; db = null; }
        }

        private static DataSet Db
        {
            get
            {
                if (db == null)
                {
                    db = new DataSet("AAMS");
                    db.ReadXml(File.Exists(dataFile) ? dataFile : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AAMSSeed.xml"));
                    AddTable(new TaxHdEntity().validDataTable, null, "Chk_result", "Cert_id", "Sign_data", "Cert", "Decl_flag");
                    AddTable(new TaxListEntity().validDataTable, "List_g_no");
                    AddTable(new DataTable("TaxMerge"), "G_no", "G_no", "Seq_no", "Code_t_s", "G_name", "G_qty", "G_unit", "Item_no", "Dec_total");
                }
                return db;
            }
        }

        /// <summary>Adds an empty table of the columns given (the first typed as a number) unless it is there.</summary>
        private static void AddTable(DataTable table, string numberColumn, params string[] more)
        {
            if (db.Tables.Contains(table.TableName))
                return;
            table = table.Clone();
            foreach (string column in more)
                table.Columns.Add(column);
            if (numberColumn != null)
                table.Columns[numberColumn].DataType = typeof(int);
            db.Tables.Add(table);
        }

        private static void Save()
        {
            db.AcceptChanges();
            db.WriteXml(dataFile, XmlWriteMode.WriteSchema);
        }

        private static string Eq(string column, string value)
        {
            return column + " = '" + (value ?? "").Replace("'", "''") + "'";
        }

        private static DataRow Find(string table, string filter)
        {
            DataRow[] rows = Db.Tables[table].Select(filter);
            return rows.Length > 0 ? rows[0] : null;
        }

        private static DataTable Rows(string table, string filter, string sort, params string[] columns)
        {
            return new DataView(Db.Tables[table], filter, sort, DataViewRowState.CurrentRows).ToTable(false, columns);
        }

        private static void Copy(TaxEntityBase entity, DataRow row)
        {
            DataRow values = entity.validDataTable.Rows[0];
            foreach (DataColumn column in values.Table.Columns)
                row[column.ColumnName] = values[column];
        }

        private static double Num(object value)
        {
            double number;
            return double.TryParse(Convert.ToString(value), NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
        }

        private static string ItemKey(TaxListEntity item)
        {
            return Eq("Seq_no", item.Seq_no) + " AND List_g_no = " + int.Parse(item.List_g_no);
        }

        /// <summary>41: the header, given a new Seq_no when it has none; 42: the item under (Seq_no, List_g_no).</summary>
        public static string SaveData(int p_iType, IDataEntity entity)
        {
            if (p_iType == 42)
            {
                TaxListEntity item = ((TaxAllListEntity)entity).beforeMergeEntity;
                Copy(item, Find("TaxListEntity", ItemKey(item)) ?? Db.Tables["TaxListEntity"].Rows.Add());
                Save();
                return item.Seq_no;
            }
            TaxHdEntity head = (TaxHdEntity)entity;
            DataTable heads = Db.Tables["TaxHdEntity"];
            if (string.IsNullOrEmpty(head.Seq_no))
                head.Seq_no = DateTime.Now.Year + (heads.Rows.Count + 1).ToString("D6");
            Copy(head, Find("TaxHdEntity", Eq("Seq_no", head.Seq_no)) ?? heads.Rows.Add());
            Save();
            return head.Seq_no;
        }

        /// <summary>42: removes the item; the later items of the list move up by one.</summary>
        public static void DeleteData(int p_iType, IDataEntity entity)
        {
            TaxListEntity item = ((TaxAllListEntity)entity).beforeMergeEntity;
            DataRow row = Find("TaxListEntity", ItemKey(item));
            if (row == null)
                return;
            row.Delete();
            foreach (DataRow later in Db.Tables["TaxListEntity"].Select(Eq("Seq_no", item.Seq_no) + " AND List_g_no > " + int.Parse(item.List_g_no)))
                later["List_g_no"] = (int)later["List_g_no"] - 1;
            Save();
        }

        /// <summary>41, by List_type: "" the list of Seq_no (null when there is none); -111/-115/-125 the
        /// model record, its parts and check reports; -112/-113 the stock lots of the two sources;
        /// -114 the name of a tariff code; -116 the check-report attachment of a part.</summary>
        public static DataTable[] SearchData(int p_iType, IDataEntity entity)
        {
            TaxHdEntity key = (TaxHdEntity)entity;
            string rec = Eq("Rec_id", key.Rec_id);
            switch (key.List_type ?? "")
            {
                case "":
                    string seq = Eq("Seq_no", key.Seq_no);
                    DataTable head = Rows("TaxHdEntity", seq, "");
                    if (head.Rows.Count == 0)
                        return null;
                    return new DataTable[] { head, Rows("TaxListEntity", seq, "List_g_no"), Rows("TaxMerge", seq, "G_no") };
                case "-111":
                case "-115":
                case "-125":
                    return new DataTable[] { Rows("RecHead", rec, ""),
                        Rows("RecList", rec, "Item_no", "Part_no", "Apply_hs", "G_name", "Unit", "Item_no", "Part_source"),
                        new DataView(Db.Tables["ChkAttach"], rec, "Chk_id", DataViewRowState.CurrentRows).ToTable(true, "Chk_id") };
                case "-112":
                case "-113":
                    return new DataTable[] { Rows("Stock", Eq("Source", key.List_type == "-112" ? "1" : "2")
                        + " AND " + Eq("ems_no", key.Ems_no) + " AND " + Eq("code_t_s", key.Code_t_s) + " AND " + Eq("part", key.S_model_id)
                        + " AND Convert(rem_qty, 'System.Double') > 0", "declare_date") };
                case "-114":
                    return new DataTable[] { Rows("Complex", Eq("Code_t_s", key.Code_t_s), "", "G_name") };
                case "-116":
                    return new DataTable[] { Rows("ChkAttach", rec + " AND " + Eq("Code_t_s", key.Code_t_s)
                        + " AND " + Eq("part_no", key.S_model_id) + " AND " + Eq("Chk_id", key.Chk_id), "") };
            }
            return null;
        }

        /// <summary>Merges the list's items by (Code_t_s, Item_no, G_unit) and gives each item its G_no.</summary>
        public static bool RebuildTaxList(IDataEntity entity, ref string errMsg)
        {
            string seq = Eq("Seq_no", ((TaxHdEntity)entity).Seq_no);
            DataRow[] items = Db.Tables["TaxListEntity"].Select(seq, "List_g_no");
            if (items.Length == 0)
            {
                errMsg = "该清单没有表体数据，不能申报";
                return false;
            }
            DataTable merge = Db.Tables["TaxMerge"];
            foreach (DataRow old in merge.Select(seq))
                old.Delete();
            foreach (DataRow item in items)
            {
                DataRow merged = Find("TaxMerge", seq + " AND " + Eq("Code_t_s", item["Code_t_s"].ToString())
                    + " AND " + Eq("Item_no", item["Item_no"].ToString()) + " AND " + Eq("G_unit", item["G_unit"].ToString()));
                if (merged == null)
                    merged = merge.Rows.Add(merge.Select(seq).Length + 1, item["Seq_no"], item["Code_t_s"], item["G_name"],
                        "0", item["G_unit"], item["Item_no"], "0");
                merged["G_qty"] = (Num(merged["G_qty"]) + Num(item["G_qty"])).ToString(CultureInfo.InvariantCulture);
                merged["Dec_total"] = (Num(merged["Dec_total"]) + Num(item["G_qty"]) * Num(item["Dec_price"])).ToString(CultureInfo.InvariantCulture);
                item["G_no"] = merged["G_no"].ToString();
            }
            Save();
            return true;
        }

        /// <summary>Stores the signature with the list and marks it declared.</summary>
        public static void SaveSignData(int p_iType, IDataEntity entity, string certId, string signData, string cert)
        {
            DataRow head = Find("TaxHdEntity", Eq("Seq_no", ((TaxHdEntity)entity).Seq_no));
            head["Cert_id"] = certId;
            head["Sign_data"] = signData;
            head["Cert"] = cert;
            head["Decl_flag"] = "1";
            Save();
        }

        /// <summary>Appends the items to SEQ_NO's list, numbered after the last; refused when SEQ_NO is
        /// not a saved list or a part is in the list already.</summary>
        public static bool ImportTaxData(TaxListEntity[] items, Hashtable header, ref string result)
        {
            string seq = Eq("Seq_no", (string)header["SEQ_NO"]);
            if (Find("TaxHdEntity", seq) == null)
            {
                result = "清单编号 " + header["SEQ_NO"] + " 不是已保存的清单";
                return false;
            }
            DataTable list = Db.Tables["TaxListEntity"];
            Hashtable seen = new Hashtable();
            result = "";
            foreach (TaxListEntity item in items)
            {
                if (seen.Contains(item.Part_no) || list.Select(seq + " AND " + Eq("Part_no", item.Part_no)).Length > 0)
                    result += "零部件: " + item.Part_no + " 已存在于清单中\n";
                seen[item.Part_no] = item.Part_no;
            }
            if (result.Length > 0)
                return false;
            int next = list.Select(seq).Length;
            foreach (TaxListEntity item in items)
            {
                item.Seq_no = (string)header["SEQ_NO"];
                item.List_g_no = (++next).ToString();
                Copy(item, list.Rows.Add());
            }
            Save();
            result = "导入 " + items.Length + " 条";
            return true;
        }

        /// <summary>The check of a saved list: a row an item, 错误类型 last ("0001": part not in the model
        /// record; else flags for price below reference, no weight, code without rates).</summary>
        public static DataTable CheckData(int p_iType, IDataEntity entity)
        {
            DataTable result = new DataTable("ChkResult");
            foreach (string column in checkColumns)
                result.Columns.Add(column);
            string seq = Eq("Seq_no", ((TaxHdEntity)entity).Seq_no);
            DataRow head = Find("TaxHdEntity", seq);
            if (head == null)
                return result;
            foreach (DataRow item in Db.Tables["TaxListEntity"].Select(seq, "List_g_no"))
            {
                DataRow part = Find("RecList", Eq("Rec_id", head["Rec_id"].ToString()) + " AND " + Eq("Part_no", item["Part_no"].ToString()));
                DataRow tariff = Find("Complex", Eq("Code_t_s", item["Code_t_s"].ToString()));
                string taxRate = tariff == null ? "" : tariff["Tax_rate"].ToString();
                string vatRate = tariff == null ? "" : tariff["Vat_rate"].ToString();
                string weight = part == null ? "" : part["Weight"].ToString();
                string fail = part == null ? "0001"
                    : (Num(item["Dec_price"]) < Num(item["Ref_value"]) ? "1" : "0")
                    + (Num(weight) <= 0 ? "1" : "0")
                    + (taxRate.Length == 0 || vatRate.Length == 0 ? "1" : "0");
                result.Rows.Add(item["List_g_no"], item["Part_no"], item["G_name"], item["Code_t_s"], taxRate, vatRate,
                    item["Dec_price"], item["Ref_value"], weight, head["List_type"], fail);
            }
            return result;
        }
    }
}
