/*
 * Defines the suppliers table as a typed DataTable inside a DataSet. The table's constructor names
 * it Suppliers and adds an int SupplierID column followed by eleven string columns; the column
 * properties find those columns by name, and the two overrides make every row the table creates a
 * SuppliersRow.
 */
using System;
using System.Data;

namespace Suppliers
{
    /// <summary>
    /// Typed data set of the suppliers table.
    /// </summary>
    public class SuppliersBE : DataSet
    {
        public class SuppliersDataTable : DataTable
        {
            public SuppliersDataTable()
                : base("Suppliers")
            {
                // Added before the others, so it sits at index 0 and is the only non-string
                // column.
                this.Columns.Add("SupplierID", typeof(int));
                foreach (string name in new[] { "CompanyName", "ContactName", "ContactTitle", "Address", "City", "Region", "PostalCode", "Country", "Phone", "Fax", "HomePage" })
                {
                    this.Columns.Add(name, typeof(string));
                }
            }

            /// <summary>
            /// Looks the column up by name on each call; it returns null if the name in the
            /// constructor's list changes.
            /// </summary>
            public DataColumn CompanyNameColumn { get { return this.Columns["CompanyName"]; } }
            public DataColumn ContactNameColumn { get { return this.Columns["ContactName"]; } }
            public DataColumn ContactTitleColumn { get { return this.Columns["ContactTitle"]; } }
            public DataColumn AddressColumn { get { return this.Columns["Address"]; } }
            public DataColumn CityColumn { get { return this.Columns["City"]; } }
            public DataColumn RegionColumn { get { return this.Columns["Region"]; } }
            public DataColumn PostalCodeColumn { get { return this.Columns["PostalCode"]; } }
            public DataColumn CountryColumn { get { return this.Columns["Country"]; } }
            public DataColumn PhoneColumn { get { return this.Columns["Phone"]; } }
            public DataColumn FaxColumn { get { return this.Columns["Fax"]; } }
            public DataColumn HomePageColumn { get { return this.Columns["HomePage"]; } }

            protected override Type GetRowType()
            {
                return typeof(SuppliersRow);
            }

            /// <summary>
            /// Pairs with GetRowType: NewRow builds its rows through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SuppliersRow(builder);
            }
        }

        public class SuppliersRow : DataRow
        {
            /// <summary>
            /// The builder is supplied by the table that creates the row.
            /// </summary>
            internal SuppliersRow(DataRowBuilder builder)
                : base(builder)
            {
            }
        }
    }
}
