/*
 * Defines the typed Users table, keyed by UserName, and its typed row. The constructor lays out
 * twenty-five columns in a fixed order through AddColumns, then sets the single-column key. Column
 * properties resolve those columns by name, and each row property reads or writes through them
 * using the table the row caches when it is built. New rows come from NewUsersRow by way of
 * NewRowFromBuilder. Lookups go through FindByUserName, which relies on the key and on the
 * case-sensitive comparison set by the base table.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UsersDataTable : TypedDataTable<UsersRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersDataTable() : base("Users") {
                // Ordinals follow call order: UserName 0 through Answer3 7; Point1X 8 through
                // Point4Y 15, with all four X columns before the Y columns; Picture 16,
                // PictureType 17, PictureIsValid 18; then Accuracy 19 through FillFormEngineMode
                // 24. Moving a call changes these positions for anything that reads ItemArray by
                // index.
                this.AddColumns(typeof(string), "UserName", "Password", "Question1", "Question2", "Question3", "Answer1", "Answer2", "Answer3");
                this.AddColumns(typeof(int), "Point1X", "Point2X", "Point3X", "Point4X", "Point1Y", "Point2Y", "Point3Y", "Point4Y");
                // The picture columns take separate calls because AddColumns gives every name in
                // one call the same type.
                this.AddColumns(typeof(byte[]), "Picture");
                this.AddColumns(typeof(string), "PictureType");
                this.AddColumns(typeof(bool), "PictureIsValid");
                this.AddColumns(typeof(int), "Accuracy", "DefaultPersonalSet", "DeepSearch", "MinFieldsForFill", "LoginEngineMode", "FillFormEngineMode");
                // The key must be set after the columns exist, since Columns["UserName"] is null
                // before it is added. The key makes UserName non-nullable and unique. Adding
                // "Alice" twice throws ConstraintException, while "Alice" and "alice" can both be
                // stored because comparison is case-sensitive.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["UserName"] };
            }

            /// <summary>
            /// Every column property does a name lookup on each call. A column renamed in the
            /// constructor must be renamed here too, or the property returns null and the row
            /// property using it fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn { get { return this.Columns["UserName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordColumn { get { return this.Columns["Password"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question1Column { get { return this.Columns["Question1"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question2Column { get { return this.Columns["Question2"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question3Column { get { return this.Columns["Question3"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Answer1Column { get { return this.Columns["Answer1"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Answer2Column { get { return this.Columns["Answer2"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Answer3Column { get { return this.Columns["Answer3"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Point1XColumn { get { return this.Columns["Point1X"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Point2XColumn { get { return this.Columns["Point2X"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Point3XColumn { get { return this.Columns["Point3X"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Point4XColumn { get { return this.Columns["Point4X"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Point1YColumn { get { return this.Columns["Point1Y"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Point2YColumn { get { return this.Columns["Point2Y"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Point3YColumn { get { return this.Columns["Point3Y"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Point4YColumn { get { return this.Columns["Point4Y"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PictureColumn { get { return this.Columns["Picture"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PictureTypeColumn { get { return this.Columns["PictureType"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PictureIsValidColumn { get { return this.Columns["PictureIsValid"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccuracyColumn { get { return this.Columns["Accuracy"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultPersonalSetColumn { get { return this.Columns["DefaultPersonalSet"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeepSearchColumn { get { return this.Columns["DeepSearch"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinFieldsForFillColumn { get { return this.Columns["MinFieldsForFill"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoginEngineModeColumn { get { return this.Columns["LoginEngineMode"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FillFormEngineModeColumn { get { return this.Columns["FillFormEngineMode"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow NewUsersRow() {
                // NewRow builds the row through NewRowFromBuilder, so this cast holds. The row is
                // detached: it is not in Count or visible to FindByUserName until added to Rows.
                // That Add is where a missing or duplicate UserName throws.
                return ((UsersRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow FindByUserName(string UserName) {
                // Find searches the primary-key index with UserName as the single key element and
                // returns null when no row matches, so callers must check the result. Matching is
                // exact, so FindByUserName("alice") does not return a row stored as "Alice".
                return ((UsersRow)(this.Rows.Find(new object[] { UserName })));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // DataTable calls this whenever it creates a row, including NewRow and Rows.Add
                // with a value array. That is why every row in the table is a UsersRow.
                return new UsersRow(builder);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UsersRow : global::System.Data.DataRow {

            private UsersDataTable tableUsers;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already tied this row to its table, so the cast reaches the
                // UsersDataTable that called NewRowFromBuilder.
                this.tableUsers = ((UsersDataTable)(this.Table));
            }

            /// <summary>
            /// Unlike the question and answer properties, Password uses a hard cast. Reading it
            /// while the field is still DBNull, as on a new row, throws InvalidCastException
            /// instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password { get { return ((string)(this[this.tableUsers.PasswordColumn])); } set { this[this.tableUsers.PasswordColumn] = value; } }

            /// <summary>
            /// Question and answer getters use as, so an unset field reads as null rather than
            /// throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Question1 { get { return (this[this.tableUsers.Question1Column] as string); } set { this[this.tableUsers.Question1Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Question2 { get { return (this[this.tableUsers.Question2Column] as string); } set { this[this.tableUsers.Question2Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Question3 { get { return (this[this.tableUsers.Question3Column] as string); } set { this[this.tableUsers.Question3Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Answer1 { get { return (this[this.tableUsers.Answer1Column] as string); } set { this[this.tableUsers.Answer1Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Answer2 { get { return (this[this.tableUsers.Answer2Column] as string); } set { this[this.tableUsers.Answer2Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Answer3 { get { return (this[this.tableUsers.Answer3Column] as string); } set { this[this.tableUsers.Answer3Column] = value; } }

            /// <summary>
            /// The int getters unbox with a hard cast, so a Point field left DBNull on a new row
            /// throws InvalidCastException when read. All eight must be assigned before any is
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Point1X { get { return ((int)(this[this.tableUsers.Point1XColumn])); } set { this[this.tableUsers.Point1XColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Point2X { get { return ((int)(this[this.tableUsers.Point2XColumn])); } set { this[this.tableUsers.Point2XColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Point3X { get { return ((int)(this[this.tableUsers.Point3XColumn])); } set { this[this.tableUsers.Point3XColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Point4X { get { return ((int)(this[this.tableUsers.Point4XColumn])); } set { this[this.tableUsers.Point4XColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Point1Y { get { return ((int)(this[this.tableUsers.Point1YColumn])); } set { this[this.tableUsers.Point1YColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Point2Y { get { return ((int)(this[this.tableUsers.Point2YColumn])); } set { this[this.tableUsers.Point2YColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Point3Y { get { return ((int)(this[this.tableUsers.Point3YColumn])); } set { this[this.tableUsers.Point3YColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Point4Y { get { return ((int)(this[this.tableUsers.Point4YColumn])); } set { this[this.tableUsers.Point4YColumn] = value; } }

            /// <summary>
            /// Picture reads through as, so a DBNull field gives null, while a stored zero-length
            /// array comes back with length 0. Callers can tell the two apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Picture { get { return (this[this.tableUsers.PictureColumn] as byte[]); } set { this[this.tableUsers.PictureColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PictureType { get { return (this[this.tableUsers.PictureTypeColumn] as string); } set { this[this.tableUsers.PictureTypeColumn] = value; } }

            /// <summary>
            /// PictureIsValid uses a hard cast, so unlike Picture and PictureType it throws on
            /// DBNull. Its getter does not consult Picture.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PictureIsValid { get { return ((bool)(this[this.tableUsers.PictureIsValidColumn])); } set { this[this.tableUsers.PictureIsValidColumn] = value; } }

            /// <summary>
            /// The six settings getters share the hard int cast. A row from NewUsersRow needs
            /// Accuracy, DefaultPersonalSet, DeepSearch, MinFieldsForFill, LoginEngineMode and
            /// FillFormEngineMode assigned before any of them is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Accuracy { get { return ((int)(this[this.tableUsers.AccuracyColumn])); } set { this[this.tableUsers.AccuracyColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DefaultPersonalSet { get { return ((int)(this[this.tableUsers.DefaultPersonalSetColumn])); } set { this[this.tableUsers.DefaultPersonalSetColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeepSearch { get { return ((int)(this[this.tableUsers.DeepSearchColumn])); } set { this[this.tableUsers.DeepSearchColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinFieldsForFill { get { return ((int)(this[this.tableUsers.MinFieldsForFillColumn])); } set { this[this.tableUsers.MinFieldsForFillColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LoginEngineMode { get { return ((int)(this[this.tableUsers.LoginEngineModeColumn])); } set { this[this.tableUsers.LoginEngineModeColumn] = value; } }

            /// <summary>
            /// Setters write straight into the row. On a row already added and accepted, this marks
            /// it Modified and keeps the prior value as its Original version until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FillFormEngineMode { get { return ((int)(this[this.tableUsers.FillFormEngineModeColumn])); } set { this[this.tableUsers.FillFormEngineModeColumn] = value; } }
        }
    }
}

#pragma warning restore 1591
