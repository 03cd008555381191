/*
 * A typed DataSet that holds one table of named connection strings. The constructor creates the
 * ConnectionStrings table and adds it to Tables. The table class fixes five columns with Name as
 * the key and makes DataTable build typed rows, so NewRow, the indexer and FindByName all hand
 * back ConnectionStringsRow objects. Those row objects read and write the columns by name.
 */
using System;
using System.Collections;
using System.Data;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 连接配置数据集，保存为DataLink.config
    /// </summary>
    [Serializable]
    public class DataLinkConfiguration : DataSet
    {
        private ConnectionStringsDataTable tableConnectionStrings;

        public DataLinkConfiguration()
        {
            DataSetName = "DataLinkConfiguration";
            tableConnectionStrings = new ConnectionStringsDataTable();
            Tables.Add(tableConnectionStrings);
        }

        public ConnectionStringsDataTable ConnectionStrings
        {
            get { return tableConnectionStrings; }
        }

        public class ConnectionStringsDataTable : DataTable, IEnumerable
        {
            public ConnectionStringsDataTable()
                : base("ConnectionStrings")
            {
                DataColumn colName = Columns.Add("Name", typeof(string));
                Columns.Add("ProviderName", typeof(string));
                Columns.Add("Encrypted", typeof(bool));
                Columns.Add("ConnectionString", typeof(string));
                Columns.Add("IsDefault", typeof(bool));
                // With Name as the primary key, Rows.Find can search on it, and adding a second
                // row with the same Name throws a ConstraintException.
                PrimaryKey = new DataColumn[] { colName };
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ConnectionStringsRow this[int index]
            {
                get { return (ConnectionStringsRow)Rows[index]; }
            }

            /// <summary>
            /// Returns null when no row has that Name.
            /// </summary>
            public ConnectionStringsRow FindByName(string Name)
            {
                return (ConnectionStringsRow)Rows.Find(Name);
            }

            public ConnectionStringsRow AddConnectionStringsRow(string Name, string ProviderName, bool Encrypted,
                string ConnectionString, bool IsDefault)
            {
                ConnectionStringsRow row = (ConnectionStringsRow)NewRow();
                // Values go in column order: Name, ProviderName, Encrypted, ConnectionString,
                // IsDefault. Reordering the columns in the constructor would put values into the
                // wrong columns.
                row.ItemArray = new object[] { Name, ProviderName, Encrypted, ConnectionString, IsDefault };
                Rows.Add(row);
                return row;
            }

            public void RemoveConnectionStringsRow(ConnectionStringsRow row)
            {
                Rows.Remove(row);
            }

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// This override and NewRowFromBuilder below are both needed for NewRow to create
            /// ConnectionStringsRow instances. Without them, the casts in the indexer and in
            /// AddConnectionStringsRow would fail.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ConnectionStringsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ConnectionStringsRow(builder);
            }
        }

        public class ConnectionStringsRow : DataRow
        {
            internal ConnectionStringsRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string Name
            {
                // These casts throw InvalidCastException when the column holds DBNull.
                get { return (string)this["Name"]; }
                set { this["Name"] = value; }
            }

            public string ProviderName
            {
                get { return (string)this["ProviderName"]; }
                set { this["ProviderName"] = value; }
            }

            public bool Encrypted
            {
                get { return (bool)this["Encrypted"]; }
                set { this["Encrypted"] = value; }
            }

            public string ConnectionString
            {
                get { return (string)this["ConnectionString"]; }
                set { this["ConnectionString"] = value; }
            }

            public bool IsDefault
            {
                get { return (bool)this["IsDefault"]; }
                set { this["IsDefault"] = value; }
            }
        }
    }
}
