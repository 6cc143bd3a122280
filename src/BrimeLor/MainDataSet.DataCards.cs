/*
 * Defines the typed table of data cards, keyed by CardIndex, and its row type. The constructor
 * declares the columns grouped by type, each column accessor finds its column by name, and
 * NewRowFromBuilder makes the table create DataCardsRow objects. Each row property then reads or
 * writes its cell through the owning table's accessors.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DataCardsDataTable : TypedDataTable<DataCardsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataCardsDataTable() : base("DataCards") {
                this.AddColumns(typeof(int), "CardIndex");
                // UserName has no column accessor or row property in this file; it is reached
                // through Columns["UserName"].
                this.AddColumns(typeof(string), "UserName", "CardName");
                // Stored as given; nothing in this table ties it to the number of this card's
                // DataCardsAdditionalData rows.
                this.AddColumns(typeof(int), "NumOfAdditionalFields");
                this.AddColumns(typeof(string), "Notes", "CardType");
                // A primary key refuses DBNull and repeats, so a card added without a CardIndex,
                // or with one already present, is rejected.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["CardIndex"] };
            }

            /// <summary>
            /// The lookup runs on every call. A misspelt name returns null here and fails only when
            /// a row uses it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardIndexColumn { get { return this.Columns["CardIndex"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNameColumn { get { return this.Columns["CardName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumOfAdditionalFieldsColumn { get { return this.Columns["NumOfAdditionalFields"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotesColumn { get { return this.Columns["Notes"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardTypeColumn { get { return this.Columns["CardType"]; } }

            /// <summary>
            /// DataTable calls this for each row it creates, so NewRow and loaded rows are
            /// DataCardsRow objects and casting them succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataCardsRow(builder);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DataCardsRow : global::System.Data.DataRow {

            private DataCardsDataTable tableDataCards;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataCardsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // A row never changes tables, so the owner is cast once and reused by every
                // property.
                this.tableDataCards = ((DataCardsDataTable)(this.Table));
            }

            /// <summary>
            /// CardIndex and CardName use direct casts and throw InvalidCastException on DBNull,
            /// while Notes and CardType use as and return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CardIndex { get { return ((int)(this[this.tableDataCards.CardIndexColumn])); } set { this[this.tableDataCards.CardIndexColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardName { get { return ((string)(this[this.tableDataCards.CardNameColumn])); } set { this[this.tableDataCards.CardNameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumOfAdditionalFields { get { return ((int)(this[this.tableDataCards.NumOfAdditionalFieldsColumn])); } set { this[this.tableDataCards.NumOfAdditionalFieldsColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes { get { return (this[this.tableDataCards.NotesColumn] as string); } set { this[this.tableDataCards.NotesColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardType { get { return (this[this.tableDataCards.CardTypeColumn] as string); } set { this[this.tableDataCards.CardTypeColumn] = value; } }
        }
    }
}

#pragma warning restore 1591
