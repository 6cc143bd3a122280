/*
 * Base class for the typed tables. It gives derived constructors the AddColumns helper for
 * building their schema before they set a primary key, and it reports TRow to DataTable as the row
 * type.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {

        // what the eight typed tables share: the row count, the typed indexer and foreach over the rows.
        // Keys compare case-sensitively, as PostgreSQL does.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public abstract class TypedDataTable<TRow> : global::System.Data.DataTable, global::System.Collections.IEnumerable
                where TRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TypedDataTable(string tableName) :
                    base(tableName) {
                // This is set in the constructor, so it is in force before any key exists: "Bob"
                // and "bob" are distinct keys.
                this.CaseSensitive = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The cast holds because the derived tables create rows as TRow in NewRowFromBuilder.
            /// An index outside 0 to Count - 1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TRow this[int index] { get { return ((TRow)(this.Rows[index])); } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void AddColumns(global::System.Type type, params string[] columnNames) {
                // Every name gets the same type and is appended in argument order. A name already
                // present makes Columns.Add throw DuplicateNameException.
                foreach (string columnName in columnNames) {
                    this.Columns.Add(columnName, type);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TRow);
            }
        }
    }
}

#pragma warning restore 1591
