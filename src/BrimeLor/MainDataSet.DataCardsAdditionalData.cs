/*
 * Defines the typed table of a data card's additional name and value fields, and its row type.
 * Rows are keyed by CardIndex together with FieldOrder, so one card holds many fields, each at its
 * own position. The row type exposes only the name and value, so the key cells are written through
 * the table's column accessors.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DataCardsAdditionalDataDataTable : TypedDataTable<DataCardsAdditionalDataRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataCardsAdditionalDataDataTable() : base("DataCardsAdditionalData") {
                // CardIndex holds the owning card's key from the DataCards table.
                this.AddColumns(typeof(int), "CardIndex");
                this.AddColumns(typeof(string), "FieldName", "FieldValue");
                this.AddColumns(typeof(int), "FieldOrder");
                // With this composite key, card 3 may hold fields at orders 0, 1 and 2, but a
                // second row for card 3 at order 1 is rejected; neither column may be DBNull.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["CardIndex"], this.Columns["FieldOrder"] };
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardIndexColumn { get { return this.Columns["CardIndex"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldNameColumn { get { return this.Columns["FieldName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldValueColumn { get { return this.Columns["FieldValue"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldOrderColumn { get { return this.Columns["FieldOrder"]; } }

            /// <summary>
            /// Makes the table build DataCardsAdditionalDataRow objects, so casts of its rows to
            /// that type succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataCardsAdditionalDataRow(builder);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DataCardsAdditionalDataRow : global::System.Data.DataRow {

            private DataCardsAdditionalDataDataTable tableDataCardsAdditionalData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataCardsAdditionalDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached once; a row's table never changes.
                this.tableDataCardsAdditionalData = ((DataCardsAdditionalDataDataTable)(this.Table));
            }

            /// <summary>
            /// Both use as and return null for DBNull. Before adding a new row, set
            /// row[table.CardIndexColumn] and row[table.FieldOrderColumn], since the key needs
            /// both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FieldName { get { return (this[this.tableDataCardsAdditionalData.FieldNameColumn] as string); } set { this[this.tableDataCardsAdditionalData.FieldNameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FieldValue { get { return (this[this.tableDataCardsAdditionalData.FieldValueColumn] as string); } set { this[this.tableDataCardsAdditionalData.FieldValueColumn] = value; } }
        }
    }
}

#pragma warning restore 1591
