/*
 * Defines the typed table of personal data sets and its row type, one row per set keyed by
 * SetIndex. Almost every column is text, with names, phones, address, bank and card details among
 * them; only SetIndex, CustomFieldsNum and LeadingPhone are ints. The constructor declares the
 * columns, and one accessor per column finds it by name. NewPersonalDataRow and NewRowFromBuilder
 * give typed rows, and each row property reads or writes one cell through its table's accessor.
 * FillFormAlertForm lists these rows by SetName and returns the chosen SetIndex.
 */
#pragma warning disable 1591

namespace BrimeLor {

    public partial class MainDataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PersonalDataDataTable : TypedDataTable<PersonalDataRow> {
            /// <summary>
            /// These name strings are the only link between the columns and the accessors below, so
            /// renaming a column means changing its accessor's string too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonalDataDataTable() : base("PersonalData") {
                // SetIndex is the set's key. FillFormAlertForm compares it with
                // SettingsForm.PersonalSetIndex to preselect a set and hands it back as
                // SelectedSetIndex.
                this.AddColumns(typeof(int), "SetIndex");
                // All these columns hold text, numbers and date parts included, and the table
                // checks no format. "07" keeps its leading zero, a number like "0123" keeps its
                // first digit, and a BirthYear of "abc" is accepted as well.
                this.AddColumns(typeof(string), "UserName", "SetName", "FirstName", "LastName", "MiddleName", "Title", "ID", "BirthDay", "BirthMonth", "BirthYear", "Sex", "DrivingLic", "Company", "JobTitle", "MobilePhone0", "MobilePhone1", "HomePhone0", "HomePhone1", "WorkPhone0", "WorkPhone1", "Fax0", "Fax1", "Email1", "MSN", "Yahoo", "ICQ", "Street", "BldNumber", "Apartment", "Floor", "POB", "City", "Zip", "State", "Country", "BankName", "AccountNumber", "AccountOwner", "CardType", "CardNumber", "CardExpMonth", "CardExpYear", "PinCode", "CardUserName", "DefaultUser", "DefaultPass", "Question", "Answer");
                // Unlike the text columns, these refuse a value that cannot be converted to int at
                // the moment it is set.
                this.AddColumns(typeof(int), "CustomFieldsNum", "LeadingPhone");
                this.AddColumns(typeof(string), "NickName");
                // As the key, SetIndex refuses DBNull and repeats, so a row added without it, or
                // with a SetIndex already in the table, is rejected. It is not auto-incremented,
                // so the caller picks an unused number.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["SetIndex"] };
            }

            /// <summary>
            /// Every accessor below follows this pattern: a name lookup on each call that returns
            /// null for a name the table lacks, so a typo fails only when a row property uses it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetIndexColumn { get { return this.Columns["SetIndex"]; } }

            /// <summary>
            /// UserName has both a column accessor and a row property here, unlike in the DataCards
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn { get { return this.Columns["UserName"]; } }

            /// <summary>
            /// SetName is the text FillFormAlertForm shows for each set, in the table's row order.
            /// It is read for every row there, so each stored set needs one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetNameColumn { get { return this.Columns["SetName"]; } }

            /// <summary>
            /// Name parts are stored separately and the getters do not combine them, so a full name
            /// is built by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstNameColumn { get { return this.Columns["FirstName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastNameColumn { get { return this.Columns["LastName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiddleNameColumn { get { return this.Columns["MiddleName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn { get { return this.Columns["Title"]; } }

            /// <summary>
            /// ID is an ordinary text column, separate from the SetIndex key, so two sets may hold
            /// the same ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }

            /// <summary>
            /// BirthDay, BirthMonth and BirthYear are separate cells with no joint check, so a day
            /// of 31 with a 30-day month is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthDayColumn { get { return this.Columns["BirthDay"]; } }

            /// <summary>
            /// BirthMonth may hold a number or a month name in either language, since it is free
            /// text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthMonthColumn { get { return this.Columns["BirthMonth"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthYearColumn { get { return this.Columns["BirthYear"]; } }

            /// <summary>
            /// Sex accepts any text, English, Hebrew or neither; nothing here maps one language's
            /// word to the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SexColumn { get { return this.Columns["Sex"]; } }

            /// <summary>
            /// DrivingLic is a text cell, so any letters or separators in it are kept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrivingLicColumn { get { return this.Columns["DrivingLic"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyColumn { get { return this.Columns["Company"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobTitleColumn { get { return this.Columns["JobTitle"]; } }

            /// <summary>
            /// Each phone and fax number is a cell of its own; the 0 and 1 suffixes belong to the
            /// column names and must match exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobilePhone0Column { get { return this.Columns["MobilePhone0"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobilePhone1Column { get { return this.Columns["MobilePhone1"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HomePhone0Column { get { return this.Columns["HomePhone0"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HomePhone1Column { get { return this.Columns["HomePhone1"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkPhone0Column { get { return this.Columns["WorkPhone0"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkPhone1Column { get { return this.Columns["WorkPhone1"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fax0Column { get { return this.Columns["Fax0"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fax1Column { get { return this.Columns["Fax1"]; } }

            /// <summary>
            /// Email1 is the only e-mail column declared in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Email1Column { get { return this.Columns["Email1"]; } }

            /// <summary>
            /// MSN, Yahoo and ICQ are plain text cells with the same accessor pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MSNColumn { get { return this.Columns["MSN"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YahooColumn { get { return this.Columns["Yahoo"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ICQColumn { get { return this.Columns["ICQ"]; } }

            /// <summary>
            /// Address parts are separate cells; nothing in this table joins them into one string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StreetColumn { get { return this.Columns["Street"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BldNumberColumn { get { return this.Columns["BldNumber"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApartmentColumn { get { return this.Columns["Apartment"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FloorColumn { get { return this.Columns["Floor"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POBColumn { get { return this.Columns["POB"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CityColumn { get { return this.Columns["City"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZipColumn { get { return this.Columns["Zip"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateColumn { get { return this.Columns["State"]; } }

            /// <summary>
            /// Country may hold "Israel", "ישראל" or any other text; the table does not match it
            /// against the ConstantsClass lists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn { get { return this.Columns["Country"]; } }

            /// <summary>
            /// BankName, AccountNumber and AccountOwner are separate text cells; nothing here links
            /// them to the card columns that follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankNameColumn { get { return this.Columns["BankName"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountNumberColumn { get { return this.Columns["AccountNumber"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountOwnerColumn { get { return this.Columns["AccountOwner"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardTypeColumn { get { return this.Columns["CardType"]; } }

            /// <summary>
            /// Card numbers are text, so spaces or dashes entered with them are kept as they are.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNumberColumn { get { return this.Columns["CardNumber"]; } }

            /// <summary>
            /// CardExpMonth and CardExpYear are text like the birth date parts, with no range
            /// check, so "13" is stored as a month.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardExpMonthColumn { get { return this.Columns["CardExpMonth"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardExpYearColumn { get { return this.Columns["CardExpYear"]; } }

            /// <summary>
            /// As text, a PIN like "0042" keeps its leading zeros.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PinCodeColumn { get { return this.Columns["PinCode"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardUserNameColumn { get { return this.Columns["CardUserName"]; } }

            /// <summary>
            /// DefaultUser, DefaultPass, Question and Answer are ordinary text cells with the same
            /// lookup pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultUserColumn { get { return this.Columns["DefaultUser"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultPassColumn { get { return this.Columns["DefaultPass"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuestionColumn { get { return this.Columns["Question"]; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnswerColumn { get { return this.Columns["Answer"]; } }

            /// <summary>
            /// This is an int column, read through the table as
            /// (int)row[table.CustomFieldsNumColumn], which throws InvalidCastException while the
            /// cell is DBNull. It holds a number, not the fields themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomFieldsNumColumn { get { return this.Columns["CustomFieldsNum"]; } }

            /// <summary>
            /// LeadingPhone is an int, not text like the phone columns; nothing here checks its
            /// value against them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeadingPhoneColumn { get { return this.Columns["LeadingPhone"]; } }

            /// <summary>
            /// NickName is text, declared in its own call after the int columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NickNameColumn { get { return this.Columns["NickName"]; } }

            /// <summary>
            /// Returns a new detached row whose cells are DBNull. Set SetIndex, UserName and
            /// SetName before reading them, then add the row to Rows, where the key checks apply.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonalDataRow NewPersonalDataRow() {
                // The cast holds because NewRowFromBuilder below builds PersonalDataRow objects.
                return ((PersonalDataRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for each row it creates, loaded rows included, so every row of
            /// this table is a PersonalDataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PersonalDataRow(builder);
            }
        }

        public partial class PersonalDataRow {

            /// <summary>
            /// Cached once in the constructor; a DataRow never moves to another table, so the
            /// cached owner stays valid.
            /// </summary>
            private PersonalDataDataTable tablePersonalData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PersonalDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor runs first and sets Table from the builder, so the cast can
                // use it here.
                this.tablePersonalData = ((PersonalDataDataTable)(this.Table));
            }

            /// <summary>
            /// The int cast throws InvalidCastException while SetIndex is DBNull, as it is on a
            /// fresh row from NewPersonalDataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SetIndex { get { return ((int)(this[this.tablePersonalData.SetIndexColumn])); } set { this[this.tablePersonalData.SetIndexColumn] = value; } }

            /// <summary>
            /// UserName and SetName use direct casts and throw on DBNull, while the properties
            /// after them use as and return null. E.g. a row with only SetIndex and SetName set
            /// gives FirstName null but throws on UserName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName { get { return ((string)(this[this.tablePersonalData.UserNameColumn])); } set { this[this.tablePersonalData.UserNameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SetName { get { return ((string)(this[this.tablePersonalData.SetNameColumn])); } set { this[this.tablePersonalData.SetNameColumn] = value; } }

            /// <summary>
            /// Each setter writes through the cached table's accessor, so a value stored by
            /// property is also seen through row[table.FirstNameColumn].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName { get { return (this[this.tablePersonalData.FirstNameColumn] as string); } set { this[this.tablePersonalData.FirstNameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName { get { return (this[this.tablePersonalData.LastNameColumn] as string); } set { this[this.tablePersonalData.LastNameColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MiddleName { get { return (this[this.tablePersonalData.MiddleNameColumn] as string); } set { this[this.tablePersonalData.MiddleNameColumn] = value; } }

            /// <summary>
            /// Title takes any text, such as "Dr", "ד"ר" or a word from neither list.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title { get { return (this[this.tablePersonalData.TitleColumn] as string); } set { this[this.tablePersonalData.TitleColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID { get { return (this[this.tablePersonalData.IDColumn] as string); } set { this[this.tablePersonalData.IDColumn] = value; } }

            /// <summary>
            /// Birth date parts come back as text, or null when unset, so a caller wanting numbers
            /// parses them and handles null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BirthDay { get { return (this[this.tablePersonalData.BirthDayColumn] as string); } set { this[this.tablePersonalData.BirthDayColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BirthMonth { get { return (this[this.tablePersonalData.BirthMonthColumn] as string); } set { this[this.tablePersonalData.BirthMonthColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BirthYear { get { return (this[this.tablePersonalData.BirthYearColumn] as string); } set { this[this.tablePersonalData.BirthYearColumn] = value; } }

            /// <summary>
            /// Sex reads back null when unset, so comparing from the constant side, e.g.
            /// "Male".Equals(row.Sex), avoids a null reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sex { get { return (this[this.tablePersonalData.SexColumn] as string); } set { this[this.tablePersonalData.SexColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrivingLic { get { return (this[this.tablePersonalData.DrivingLicColumn] as string); } set { this[this.tablePersonalData.DrivingLicColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company { get { return (this[this.tablePersonalData.CompanyColumn] as string); } set { this[this.tablePersonalData.CompanyColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobTitle { get { return (this[this.tablePersonalData.JobTitleColumn] as string); } set { this[this.tablePersonalData.JobTitleColumn] = value; } }

            /// <summary>
            /// Phone getters return null, not an empty string, for an unset number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MobilePhone0 { get { return (this[this.tablePersonalData.MobilePhone0Column] as string); } set { this[this.tablePersonalData.MobilePhone0Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MobilePhone1 { get { return (this[this.tablePersonalData.MobilePhone1Column] as string); } set { this[this.tablePersonalData.MobilePhone1Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HomePhone0 { get { return (this[this.tablePersonalData.HomePhone0Column] as string); } set { this[this.tablePersonalData.HomePhone0Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HomePhone1 { get { return (this[this.tablePersonalData.HomePhone1Column] as string); } set { this[this.tablePersonalData.HomePhone1Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkPhone0 { get { return (this[this.tablePersonalData.WorkPhone0Column] as string); } set { this[this.tablePersonalData.WorkPhone0Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkPhone1 { get { return (this[this.tablePersonalData.WorkPhone1Column] as string); } set { this[this.tablePersonalData.WorkPhone1Column] = value; } }

            /// <summary>
            /// Fax numbers follow the phone pattern: text cells that read back as null when unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax0 { get { return (this[this.tablePersonalData.Fax0Column] as string); } set { this[this.tablePersonalData.Fax0Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax1 { get { return (this[this.tablePersonalData.Fax1Column] as string); } set { this[this.tablePersonalData.Fax1Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email1 { get { return (this[this.tablePersonalData.Email1Column] as string); } set { this[this.tablePersonalData.Email1Column] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MSN { get { return (this[this.tablePersonalData.MSNColumn] as string); } set { this[this.tablePersonalData.MSNColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Yahoo { get { return (this[this.tablePersonalData.YahooColumn] as string); } set { this[this.tablePersonalData.YahooColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ICQ { get { return (this[this.tablePersonalData.ICQColumn] as string); } set { this[this.tablePersonalData.ICQColumn] = value; } }

            /// <summary>
            /// Joining address parts treats null as empty, so Street + " " + BldNumber with no
            /// number set ends in a space.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Street { get { return (this[this.tablePersonalData.StreetColumn] as string); } set { this[this.tablePersonalData.StreetColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BldNumber { get { return (this[this.tablePersonalData.BldNumberColumn] as string); } set { this[this.tablePersonalData.BldNumberColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Apartment { get { return (this[this.tablePersonalData.ApartmentColumn] as string); } set { this[this.tablePersonalData.ApartmentColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Floor { get { return (this[this.tablePersonalData.FloorColumn] as string); } set { this[this.tablePersonalData.FloorColumn] = value; } }

            /// <summary>
            /// POB is a text cell like the other address parts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string POB { get { return (this[this.tablePersonalData.POBColumn] as string); } set { this[this.tablePersonalData.POBColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City { get { return (this[this.tablePersonalData.CityColumn] as string); } set { this[this.tablePersonalData.CityColumn] = value; } }

            /// <summary>
            /// Zip accepts letters as well as digits, since it is text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Zip { get { return (this[this.tablePersonalData.ZipColumn] as string); } set { this[this.tablePersonalData.ZipColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State { get { return (this[this.tablePersonalData.StateColumn] as string); } set { this[this.tablePersonalData.StateColumn] = value; } }

            /// <summary>
            /// Country comes back exactly as stored, in whichever language it was saved.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country { get { return (this[this.tablePersonalData.CountryColumn] as string); } set { this[this.tablePersonalData.CountryColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BankName { get { return (this[this.tablePersonalData.BankNameColumn] as string); } set { this[this.tablePersonalData.BankNameColumn] = value; } }

            /// <summary>
            /// Account numbers are text, so leading zeros survive a round trip.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountNumber { get { return (this[this.tablePersonalData.AccountNumberColumn] as string); } set { this[this.tablePersonalData.AccountNumberColumn] = value; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountOwner { get { return (this[this.tablePersonalData.AccountOwnerColumn] as string); } set { this[this.tablePersonalData.AccountOwnerColumn] = value; } }

            /// <summary>
            /// This CardType belongs to a personal set row and is separate from
            /// DataCardsRow.CardType; setting one leaves the other unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardType { get { return (this[this.tablePersonalData.CardTypeColumn] as string); } set { this[this.tablePersonalData.CardTypeColumn] = value; } }
        }
    }
}

#pragma warning restore 1591
