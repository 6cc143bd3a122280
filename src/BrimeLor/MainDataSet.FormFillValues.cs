/*
 * Defines the typed table of form fill values, keyed by DataRowNum, with text cells for user,
 * field name, value and comment and two bool flags. The constructor declares the columns by type,
 * each accessor finds its column by name, and NewRowFromBuilder makes the table build
 * FormFillValuesRow objects.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FormFillValuesDataTable : TypedDataTable<FormFillValuesRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormFillValuesDataTable() : base("FormFillValues") {
                this.AddColumns(typeof(int), "DataRowNum");
                this.AddColumns(typeof(string), "UserName", "FieldName", "FieldValue");
                // These are two separate bool columns, so a row may set both flags, one or
                // neither; nothing here makes them exclusive.
                this.AddColumns(typeof(bool), "TextVal", "ComboVal");
                this.AddColumns(typeof(string), "Comment");
                // DataRowNum must be set and unique on every added row. It is not
                // auto-incremented, so the caller chooses each number.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["DataRowNum"] };
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataRowNumColumn { get { return this.Columns["DataRowNum"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn { get { return this.Columns["UserName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldNameColumn { get { return this.Columns["FieldName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldValueColumn { get { return this.Columns["FieldValue"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextValColumn { get { return this.Columns["TextVal"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComboValColumn { get { return this.Columns["ComboVal"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentColumn { get { return this.Columns["Comment"]; } }

            /// <summary>
            /// Without this override the table would create plain DataRow objects, and casting its
            /// rows to FormFillValuesRow would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FormFillValuesRow(builder);
            }
        }
    }
}

#pragma warning restore 1591
