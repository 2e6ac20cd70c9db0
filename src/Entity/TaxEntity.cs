/*
 * Entity classes hold an import tax list's header and item values as public string fields. The
 * base class turns any derived instance into a one-row DataTable named after its runtime type.
 * AAMSTaxUI clones that table to get an empty table with the same columns.
 */
using System.Data;
using System.Reflection;
using Renlera.Framework;

namespace Renlera.AAMS.Entity
{
    /// <summary>
    /// 实体基类：validDataTable 为一行的表，每个成员一列，列名即成员名，供校验和服务器存取
    /// </summary>
    public abstract class TaxEntityBase : IDataEntity
    {
        /// <summary>
        /// Builds a new table on every read, so changing the table never changes the fields.
        /// </summary>
        public DataTable validDataTable
        {
            get
            {
                DataTable table = new DataTable(GetType().Name);
                DataRow row = table.NewRow();
                foreach (FieldInfo field in GetType().GetFields())
                {
                    // Only public string fields become columns, in the order GetFields returns
                    // them.
                    if (field.FieldType != typeof(string))
                        continue;
                    table.Columns.Add(field.Name);
                    // Null fields are stored as empty strings rather than left as DBNull.
                    row[field.Name] = field.GetValue(this) ?? "";
                }
                table.Rows.Add(row);
                return table;
            }
        }
    }

    /// <summary>
    /// 进口征税清单表头
    /// </summary>
    public class TaxHdEntity : TaxEntityBase
    {
        public string Seq_no, Cop_ems_no, Ems_no, Rec_id, Chk_id, List_type, Payer_code, Payer_name,
            Owner_code, Owner_name, Declare_date, Trade_code, Trade_name, Cut_mode, S_model_id,
            Model_cn, Set_count, Code_t_s, Tax_date, Use_to, Have_pay, Note, Tab_type;
    }

    /// <summary>
    /// 进口征税清单表体（归并前）
    /// </summary>
    public class TaxListEntity : TaxEntityBase
    {
        public string Seq_no, List_g_no, Code_t_s, Part_no, G_name, G_qty, G_unit, Dec_price,
            Ref_value, Origin_country, G_no, Item_no, Note;
    }

    /// <summary>
    /// 表体保存、删除时交给服务器的实体
    /// </summary>
    public class TaxAllListEntity : IDataEntity
    {
        /// <summary>
        /// Not derived from TaxEntityBase, so it has no validDataTable.
        /// </summary>
        public TaxListEntity beforeMergeEntity;
    }
}
