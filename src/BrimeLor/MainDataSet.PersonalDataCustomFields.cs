/*
 * Defines a typed table of custom personal-data fields, keyed by the pair SetIndex and FieldOrder,
 * along with its typed row. The constructor builds the columns through the shared AddColumns
 * helper and then sets the key. The column properties find their columns by name, and each row
 * caches its table so that its properties read and write through those columns. DataTable creates
 * rows through NewRowFromBuilder, so each row from NewRow is a PersonalDataCustomFieldsRow.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PersonalDataCustomFieldsDataTable : TypedDataTable<PersonalDataCustomFieldsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonalDataCustomFieldsDataTable() : base("PersonalDataCustomFields") {
                // Ordinals follow call order: SetIndex 0, FieldOrder 1, FieldValue 2,
                // FieldContains 3, FieldLabel 4, TextType 5, ComboType 6. Reordering these calls
                // shifts positions read through ItemArray.
                this.AddColumns(typeof(int), "SetIndex", "FieldOrder");
                this.AddColumns(typeof(string), "FieldValue", "FieldContains", "FieldLabel");
                this.AddColumns(typeof(bool), "TextType", "ComboType");
                // This must run after AddColumns, because Columns[name] returns null for a name
                // not yet added. The composite key makes both columns non-nullable and rejects a
                // second row with the same pair: two rows with (1, 3) throw ConstraintException,
                // while (1, 3) and (2, 3) can coexist.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["SetIndex"], this.Columns["FieldOrder"] };
            }

            /// <summary>
            /// Each column property looks its column up by string name on every call. A name
            /// changed in the constructor must change here too, or the property returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetIndexColumn { get { return this.Columns["SetIndex"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldOrderColumn { get { return this.Columns["FieldOrder"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldValueColumn { get { return this.Columns["FieldValue"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldContainsColumn { get { return this.Columns["FieldContains"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldLabelColumn { get { return this.Columns["FieldLabel"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextTypeColumn { get { return this.Columns["TextType"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComboTypeColumn { get { return this.Columns["ComboType"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PersonalDataCustomFieldsRow(builder);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PersonalDataCustomFieldsRow : global::System.Data.DataRow {

            private PersonalDataCustomFieldsDataTable tablePersonalDataCustomFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PersonalDataCustomFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cached table lets each property reach its column without casting Table on
                // every access.
                this.tablePersonalDataCustomFields = ((PersonalDataCustomFieldsDataTable)(this.Table));
            }

            /// <summary>
            /// String getters read with as, so a field still DBNull on a fresh row comes back as
            /// null rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FieldValue { get { return (this[this.tablePersonalDataCustomFields.FieldValueColumn] as string); } set { this[this.tablePersonalDataCustomFields.FieldValueColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FieldContains { get { return (this[this.tablePersonalDataCustomFields.FieldContainsColumn] as string); } set { this[this.tablePersonalDataCustomFields.FieldContainsColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FieldLabel { get { return (this[this.tablePersonalDataCustomFields.FieldLabelColumn] as string); } set { this[this.tablePersonalDataCustomFields.FieldLabelColumn] = value; } }

            /// <summary>
            /// Bool getters use a hard cast, so reading TextType or ComboType before assigning it
            /// throws InvalidCastException on DBNull instead of returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TextType { get { return ((bool)(this[this.tablePersonalDataCustomFields.TextTypeColumn])); } set { this[this.tablePersonalDataCustomFields.TextTypeColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ComboType { get { return ((bool)(this[this.tablePersonalDataCustomFields.ComboTypeColumn])); } set { this[this.tablePersonalDataCustomFields.ComboTypeColumn] = value; } }
        }
    }
}

#pragma warning restore 1591
