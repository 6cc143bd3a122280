/*
 * Defines the typed table for the extra fields of a saved web login. It has six string columns and
 * an int FieldOrder, keyed on UserName, Address and FieldOrder together. TableAdapterBase.FillBy
 * loads database rows into it by position, and NewRowFromBuilder makes each new row a
 * WebLoginAdditionalFieldsRow.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WebLoginAdditionalFieldsDataTable : TypedDataTable<WebLoginAdditionalFieldsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebLoginAdditionalFieldsDataTable() : base("WebLoginAdditionalFields") {
                // Loaded values are placed by position, so these names, followed by FieldOrder,
                // line up with the database table's column order. That is also the value order of
                // WebLoginAdditionalFieldsTableAdapter.Insert, and moving a name here changes
                // which loaded value it receives.
                this.AddColumns(typeof(string), "UserName", "Address", "Label", "FieldName", "FieldValue", "FieldType");
                this.AddColumns(typeof(int), "FieldOrder");
                // The three-column key lets one login at one address hold several fields, one per
                // FieldOrder. A second row with the same UserName, Address and FieldOrder breaks
                // the key's uniqueness constraint, and so does a null in any of those columns.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["UserName"], this.Columns["Address"], this.Columns["FieldOrder"] };
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn { get { return this.Columns["UserName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn { get { return this.Columns["Address"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LabelColumn { get { return this.Columns["Label"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldNameColumn { get { return this.Columns["FieldName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldValueColumn { get { return this.Columns["FieldValue"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldTypeColumn { get { return this.Columns["FieldType"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldOrderColumn { get { return this.Columns["FieldOrder"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The DataTable calls this whenever it builds a row, so every row of this table is
                // a WebLoginAdditionalFieldsRow, whether it was created by NewRow or by a load.
                return new WebLoginAdditionalFieldsRow(builder);
            }
        }
    }
}

#pragma warning restore 1591
