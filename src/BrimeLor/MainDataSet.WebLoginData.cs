/*
 * Holds saved web logins in a typed table and gives each row typed properties over its columns.
 * WebLoginDataDataTable defines ten string columns and the int NumOfAdditionalFields, keyed on
 * UserName and Address, and its NewRowFromBuilder override makes every row a WebLoginDataRow. Each
 * row keeps its typed table from construction and reads and writes through that table's column
 * properties, which look the column up by name on each call. TableAdapterBase.FillBy fills the
 * rows by placing values by position, so the column order set here has to agree with the database
 * table's.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WebLoginDataDataTable : TypedDataTable<WebLoginDataRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebLoginDataDataTable() : base("WebLoginData") {
                // The order matches the value order of WebLoginDataTableAdapter.Insert, and moving
                // a name here changes which loaded value it receives.
                this.AddColumns(typeof(string), "UserName", "Address", "PasswordFieldName", "PasswordFieldValue", "UserFieldName", "UserFieldValue", "PasswordFieldType", "UserFieldType", "Notes", "Name");
                this.AddColumns(typeof(int), "NumOfAdditionalFields");
                // Setting the key makes UserName and Address non-null and unique as a pair, so the
                // table holds at most one login per user and address.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["UserName"], this.Columns["Address"] };
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn { get { return this.Columns["UserName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn { get { return this.Columns["Address"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordFieldNameColumn { get { return this.Columns["PasswordFieldName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordFieldValueColumn { get { return this.Columns["PasswordFieldValue"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserFieldNameColumn { get { return this.Columns["UserFieldName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserFieldValueColumn { get { return this.Columns["UserFieldValue"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordFieldTypeColumn { get { return this.Columns["PasswordFieldType"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserFieldTypeColumn { get { return this.Columns["UserFieldType"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotesColumn { get { return this.Columns["Notes"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumOfAdditionalFieldsColumn { get { return this.Columns["NumOfAdditionalFields"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebLoginDataRow NewWebLoginDataRow() {
                // NewRow calls the NewRowFromBuilder override below, so the cast to
                // WebLoginDataRow always holds. The new row stays detached until it is added to
                // Rows.
                return ((WebLoginDataRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows that LoadDataRow creates during FillBy are built here as well.
                return new WebLoginDataRow(builder);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WebLoginDataRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table, cast once at construction so each property reaches the typed
            /// column properties without casting Table again.
            /// </summary>
            private WebLoginDataDataTable tableWebLoginData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebLoginDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder only comes from this table's NewRowFromBuilder, so Table is a
                // WebLoginDataDataTable here.
                this.tableWebLoginData = ((WebLoginDataDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName { get { return ((string)(this[this.tableWebLoginData.UserNameColumn])); } set { this[this.tableWebLoginData.UserNameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address { get { return ((string)(this[this.tableWebLoginData.AddressColumn])); } set { this[this.tableWebLoginData.AddressColumn] = value; } }

            /// <summary>
            /// The non-key string columns use as string, so a DBNull value reads back as null
            /// rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PasswordFieldName { get { return (this[this.tableWebLoginData.PasswordFieldNameColumn] as string); } set { this[this.tableWebLoginData.PasswordFieldNameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PasswordFieldValue { get { return (this[this.tableWebLoginData.PasswordFieldValueColumn] as string); } set { this[this.tableWebLoginData.PasswordFieldValueColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserFieldName { get { return (this[this.tableWebLoginData.UserFieldNameColumn] as string); } set { this[this.tableWebLoginData.UserFieldNameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserFieldValue { get { return (this[this.tableWebLoginData.UserFieldValueColumn] as string); } set { this[this.tableWebLoginData.UserFieldValueColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PasswordFieldType { get { return (this[this.tableWebLoginData.PasswordFieldTypeColumn] as string); } set { this[this.tableWebLoginData.PasswordFieldTypeColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserFieldType { get { return (this[this.tableWebLoginData.UserFieldTypeColumn] as string); } set { this[this.tableWebLoginData.UserFieldTypeColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes { get { return (this[this.tableWebLoginData.NotesColumn] as string); } set { this[this.tableWebLoginData.NotesColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name { get { return (this[this.tableWebLoginData.NameColumn] as string); } set { this[this.tableWebLoginData.NameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumOfAdditionalFields { get { return ((int)(this[this.tableWebLoginData.NumOfAdditionalFieldsColumn])); } set { this[this.tableWebLoginData.NumOfAdditionalFieldsColumn] = value; } }
        }
    }
}

#pragma warning restore 1591
