using System;
using System.Data;

namespace Erp.Contracts
{
    /// <summary>
    /// A table of a contract DataSet: typed columns given as a list of "Name Type" pairs (CLR type
    /// names of the System namespace, e.g. "InvoiceNum Int32, LegalNumber String"), the row count
    /// and the rows by index.
    /// </summary>
    public class ContractTable : DataTable
    {
        protected ContractTable(string tableName, string columns)
            : base(tableName)
        {
            AddColumns(this, columns);
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public DataRow this[int index]
        {
            get { return Rows[index]; }
        }

        public static void AddColumns(DataTable table, string columns)
        {
            foreach (string column in columns.Split(','))
            {
                string[] parts = column.Trim().Split(' ');
                table.Columns.Add(parts[0], Type.GetType("System." + parts[1], true));
            }
        }
    }
}
