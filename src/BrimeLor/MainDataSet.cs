/*
 * Defines typed row wrappers over a DataSet that holds personal profile records (names, phones,
 * addresses, bank and card details, stored login values), extra fields for web logins, and
 * form-fill values, plus the event argument that reports a changed card row. Each row keeps a
 * reference to its typed table and exposes every column as a typed property that reads and writes
 * the DataRow indexer through that table's column objects. Nullable columns get an
 * IsXNull/SetXNull pair that tests for or writes DBNull. Most nullable getters turn the cast
 * failure on DBNull into a StrongTypingException, CardExpMonth returns an empty string instead,
 * and the non-nullable getters carry no such wrapper. PersonalData rows reach their Users parent
 * and their PersonalDataCustomFields children through relations looked up by name. Warning CS1591,
 * missing XML comments on public members, is switched off for the whole block and switched back on
 * at the end.
 */
#pragma warning disable 1591

namespace BrimeLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MainDataSet : global::System.Data.DataSet {
    public partial class PersonalDataRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The debugger attribute on these members makes a debugger with Just My Code step over
            /// them. Casting a DBNull cell to string raises InvalidCastException, and the catch
            /// turns it into a StrongTypingException that names the column. For example, after
            /// SetCardNumberNull() this getter throws while IsCardNumberNull() returns true, so
            /// callers test first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string CardNumber {
                get {
                    try {
                        // The DataRow indexer reads the default version of the cell. On a row
                        // already marked deleted, that read throws before the cast is reached.
                        return ((string)(this[this.tablePersonalData.CardNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is fixed text. The caught InvalidCastException is passed
                        // along as the inner exception, so the real cause stays available to
                        // whoever handles it.
                        throw new global::System.Data.StrongTypingException("The value for column \'CardNumber\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the indexer checks the value against the column's type and
                    // constraints and raises the table's column and row change events. Inside
                    // BeginEdit the value stays proposed until EndEdit.
                    this[this.tablePersonalData.CardNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike its neighbours, this getter never throws on DBNull; it returns an empty
            /// string. A stored "" and a cleared cell therefore read the same, and only
            /// IsCardExpMonthNull tells them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string CardExpMonth {
                get {
                    // The null test runs before the cast, so the StrongTypingException path used
                    // by the other getters is never reached for a DBNull cell.
                    if (this.IsCardExpMonthNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tablePersonalData.CardExpMonthColumn]));
                    }
                }
                set {
                    // Assigning "" stores an empty string, not DBNull, so IsCardExpMonthNull stays
                    // false afterwards; SetCardExpMonthNull is the way to clear the cell.
                    this[this.tablePersonalData.CardExpMonthColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as a string like CardExpMonth, but it throws on DBNull. With both expiry
            /// cells cleared, CardExpMonth reads "" while this getter raises StrongTypingException,
            /// so code reading both must test IsCardExpYearNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string CardExpYear {
                get {
                    try {
                        return ((string)(this[this.tablePersonalData.CardExpYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardExpYear\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonalData.CardExpYearColumn] = value;
                }
            }
            
            /// <summary>
            /// A cleared PIN cell makes this getter throw StrongTypingException. Test IsPinCodeNull
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string PinCode {
                get {
                    try {
                        return ((string)(this[this.tablePersonalData.PinCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PinCode\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonalData.PinCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading a cleared CardUserName throws rather than returning an empty value; the
            /// setter can store any string, including "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string CardUserName {
                get {
                    try {
                        return ((string)(this[this.tablePersonalData.CardUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardUserName\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonalData.CardUserNameColumn] = value;
                }
            }
            
            /// <summary>
            /// DefaultUser and DefaultPass are separate nullable columns. One can be set while the
            /// other is DBNull, so each needs its own Is*Null test before it is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string DefaultUser {
                get {
                    try {
                        return ((string)(this[this.tablePersonalData.DefaultUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultUser\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonalData.DefaultUserColumn] = value;
                }
            }
            
            /// <summary>
            /// The same DBNull rule as DefaultUser applies; reading a cleared cell throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string DefaultPass {
                get {
                    try {
                        return ((string)(this[this.tablePersonalData.DefaultPassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultPass\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonalData.DefaultPassColumn] = value;
                }
            }
            
            /// <summary>
            /// Question and Answer are cleared independently, so a row can hold a question with a
            /// DBNull answer, and reading Answer then throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string Question {
                get {
                    try {
                        return ((string)(this[this.tablePersonalData.QuestionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonalData.QuestionColumn] = value;
                }
            }
            
            /// <summary>
            /// Test IsAnswerNull before reading, because a DBNull answer raises
            /// StrongTypingException here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string Answer {
                get {
                    try {
                        return ((string)(this[this.tablePersonalData.AnswerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Answer\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonalData.AnswerColumn] = value;
                }
            }
            
            /// <summary>
            /// This getter has no try/catch. If the cell ever holds DBNull, the unboxing cast
            /// raises a plain InvalidCastException rather than a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int CustomFieldsNum {
                get {
                    // The (int) cast unboxes, so the cell must hold a boxed Int32; it performs no
                    // numeric conversion.
                    return ((int)(this[this.tablePersonalData.CustomFieldsNumColumn]));
                }
                set {
                    this[this.tablePersonalData.CustomFieldsNumColumn] = value;
                }
            }
            
            /// <summary>
            /// Because int cannot hold null, IsLeadingPhoneNull is the check for an empty cell.
            /// After SetLeadingPhoneNull, reading this property throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int LeadingPhone {
                get {
                    try {
                        return ((int)(this[this.tablePersonalData.LeadingPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeadingPhone\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    // The setter takes an int, so it can never write DBNull; clearing goes through
                    // SetLeadingPhoneNull.
                    this[this.tablePersonalData.LeadingPhoneColumn] = value;
                }
            }
            
            /// <summary>
            /// NickName follows the same pattern: a DBNull cell throws on read, so test
            /// IsNickNameNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string NickName {
                get {
                    try {
                        return ((string)(this[this.tablePersonalData.NickNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NickName\' in table \'PersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonalData.NickNameColumn] = value;
                }
            }
            
            /// <summary>
            /// The parent is found by matching this row's key values in the relation against the
            /// Users table. The relation name string must match the name registered on the table's
            /// ParentRelations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public UsersRow UsersRow {
                get {
                    // GetParentRow returns the matching Users row, which the cast exposes as
                    // UsersRow.
                    return ((UsersRow)(this.GetParentRow(this.Table.ParentRelations["Users_PersonalData"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's columns for the
                    // relation, which re-links the row to the given Users row.
                    this.SetParentRow(value, this.Table.ParentRelations["Users_PersonalData"]);
                }
            }
            
            /// <summary>
            /// DataRow.IsNull is true when the cell holds DBNull, which is the state
            /// SetFirstNameNull writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsFirstNameNull() {
                return this.IsNull(this.tablePersonalData.FirstNameColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value. Whether the cell accepts it
            /// depends on the column's AllowDBNull setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetFirstNameNull() {
                this[this.tablePersonalData.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// LastName is cleared independently of FirstName and MiddleName, so any of the name
            /// cells can be DBNull while the others hold text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsLastNameNull() {
                return this.IsNull(this.tablePersonalData.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetLastNameNull() {
                this[this.tablePersonalData.LastNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test MiddleName for DBNull before reading it, because rows may leave it empty while
            /// other name cells are filled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsMiddleNameNull() {
                return this.IsNull(this.tablePersonalData.MiddleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetMiddleNameNull() {
                this[this.tablePersonalData.MiddleNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Title has its own null state, separate from the name columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsTitleNull() {
                return this.IsNull(this.tablePersonalData.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetTitleNull() {
                this[this.tablePersonalData.TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The ID column here accepts DBNull through SetIDNull, so code that reads it has to
            /// test IsIDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsIDNull() {
                return this.IsNull(this.tablePersonalData.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetIDNull() {
                this[this.tablePersonalData.IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Day, month and year are three separate nullable columns. A row can hold a day and
            /// month with a DBNull year, so code assembling a date should test all three.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsBirthDayNull() {
                return this.IsNull(this.tablePersonalData.BirthDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetBirthDayNull() {
                this[this.tablePersonalData.BirthDayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing the month leaves the day and year cells unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsBirthMonthNull() {
                return this.IsNull(this.tablePersonalData.BirthMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetBirthMonthNull() {
                this[this.tablePersonalData.BirthMonthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The year can be DBNull even when day and month are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsBirthYearNull() {
                return this.IsNull(this.tablePersonalData.BirthYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetBirthYearNull() {
                this[this.tablePersonalData.BirthYearColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Sex has its own null state, independent of the other columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSexNull() {
                return this.IsNull(this.tablePersonalData.SexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSexNull() {
                this[this.tablePersonalData.SexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DrivingLic is a separate nullable column; clearing it touches no other cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsDrivingLicNull() {
                return this.IsNull(this.tablePersonalData.DrivingLicColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetDrivingLicNull() {
                this[this.tablePersonalData.DrivingLicColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Company and JobTitle are cleared independently of each other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCompanyNull() {
                return this.IsNull(this.tablePersonalData.CompanyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCompanyNull() {
                this[this.tablePersonalData.CompanyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test JobTitle for DBNull before reading; it may be empty even when Company is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsJobTitleNull() {
                return this.IsNull(this.tablePersonalData.JobTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetJobTitleNull() {
                this[this.tablePersonalData.JobTitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each phone kind has two numbered columns, 0 and 1. Clearing MobilePhone0 leaves
            /// MobilePhone1 as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsMobilePhone0Null() {
                return this.IsNull(this.tablePersonalData.MobilePhone0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetMobilePhone0Null() {
                this[this.tablePersonalData.MobilePhone0Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The second mobile column has its own null state, separate from MobilePhone0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsMobilePhone1Null() {
                return this.IsNull(this.tablePersonalData.MobilePhone1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetMobilePhone1Null() {
                this[this.tablePersonalData.MobilePhone1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// HomePhone0 and HomePhone1 are independent nullable cells, like the mobile pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsHomePhone0Null() {
                return this.IsNull(this.tablePersonalData.HomePhone0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetHomePhone0Null() {
                this[this.tablePersonalData.HomePhone0Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing HomePhone1 does not affect HomePhone0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsHomePhone1Null() {
                return this.IsNull(this.tablePersonalData.HomePhone1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetHomePhone1Null() {
                this[this.tablePersonalData.HomePhone1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// WorkPhone0 and WorkPhone1 follow the same two-column pattern as the other phone
            /// kinds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsWorkPhone0Null() {
                return this.IsNull(this.tablePersonalData.WorkPhone0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetWorkPhone0Null() {
                this[this.tablePersonalData.WorkPhone0Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test WorkPhone1 on its own, because it may be DBNull while WorkPhone0 holds a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsWorkPhone1Null() {
                return this.IsNull(this.tablePersonalData.WorkPhone1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetWorkPhone1Null() {
                this[this.tablePersonalData.WorkPhone1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Fax0 and Fax1 form a pair of separately nullable columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsFax0Null() {
                return this.IsNull(this.tablePersonalData.Fax0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetFax0Null() {
                this[this.tablePersonalData.Fax0Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing Fax1 leaves Fax0 untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsFax1Null() {
                return this.IsNull(this.tablePersonalData.Fax1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetFax1Null() {
                this[this.tablePersonalData.Fax1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Email1 is tested and cleared through this pair like the other contact columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsEmail1Null() {
                return this.IsNull(this.tablePersonalData.Email1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetEmail1Null() {
                this[this.tablePersonalData.Email1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// MSN, Yahoo and ICQ are three separate nullable columns, each with its own test and
            /// clear pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsMSNNull() {
                return this.IsNull(this.tablePersonalData.MSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetMSNNull() {
                this[this.tablePersonalData.MSNColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing Yahoo leaves the MSN and ICQ cells unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsYahooNull() {
                return this.IsNull(this.tablePersonalData.YahooColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetYahooNull() {
                this[this.tablePersonalData.YahooColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// ICQ has its own null state, independent of the other two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsICQNull() {
                return this.IsNull(this.tablePersonalData.ICQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetICQNull() {
                this[this.tablePersonalData.ICQColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each address part (street, building number, apartment, floor, POB, city, zip, state,
            /// country) is its own nullable column. A partial address is allowed, so test each part
            /// before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsStreetNull() {
                return this.IsNull(this.tablePersonalData.StreetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetStreetNull() {
                this[this.tablePersonalData.StreetColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// BldNumber can be DBNull while Street is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsBldNumberNull() {
                return this.IsNull(this.tablePersonalData.BldNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetBldNumberNull() {
                this[this.tablePersonalData.BldNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Apartment is cleared independently of the building cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsApartmentNull() {
                return this.IsNull(this.tablePersonalData.ApartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetApartmentNull() {
                this[this.tablePersonalData.ApartmentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Floor has its own null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsFloorNull() {
                return this.IsNull(this.tablePersonalData.FloorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetFloorNull() {
                this[this.tablePersonalData.FloorColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// POB is separate from the street-address columns and may be filled while they are
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsPOBNull() {
                return this.IsNull(this.tablePersonalData.POBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetPOBNull() {
                this[this.tablePersonalData.POBColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// City is tested on its own, like the other address parts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCityNull() {
                return this.IsNull(this.tablePersonalData.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCityNull() {
                this[this.tablePersonalData.CityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Zip can be cleared without touching City or State.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsZipNull() {
                return this.IsNull(this.tablePersonalData.ZipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetZipNull() {
                this[this.tablePersonalData.ZipColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// State has its own null state, separate from the other address parts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsStateNull() {
                return this.IsNull(this.tablePersonalData.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetStateNull() {
                this[this.tablePersonalData.StateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Country is the last of the separately nullable address parts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCountryNull() {
                return this.IsNull(this.tablePersonalData.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCountryNull() {
                this[this.tablePersonalData.CountryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// BankName, AccountNumber and AccountOwner are independent nullable columns, so a row
            /// can hold any subset of them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsBankNameNull() {
                return this.IsNull(this.tablePersonalData.BankNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetBankNameNull() {
                this[this.tablePersonalData.BankNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// AccountNumber can be DBNull while BankName is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsAccountNumberNull() {
                return this.IsNull(this.tablePersonalData.AccountNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetAccountNumberNull() {
                this[this.tablePersonalData.AccountNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// AccountOwner has its own null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsAccountOwnerNull() {
                return this.IsNull(this.tablePersonalData.AccountOwnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetAccountOwnerNull() {
                this[this.tablePersonalData.AccountOwnerColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// CardType is nullable independently of the card number and expiry cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCardTypeNull() {
                return this.IsNull(this.tablePersonalData.CardTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCardTypeNull() {
                this[this.tablePersonalData.CardTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call this before the CardNumber getter, which throws StrongTypingException on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCardNumberNull() {
                return this.IsNull(this.tablePersonalData.CardNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCardNumberNull() {
                this[this.tablePersonalData.CardNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The CardExpMonth getter uses this test to return "" instead of throwing, so it is
            /// true only for DBNull and never for a stored empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCardExpMonthNull() {
                return this.IsNull(this.tablePersonalData.CardExpMonthColumn);
            }
            
            /// <summary>
            /// After this call CardExpMonth reads "", the same as after assigning "", yet
            /// IsCardExpMonthNull distinguishes the two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCardExpMonthNull() {
                this[this.tablePersonalData.CardExpMonthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Needed before reading CardExpYear, whose getter throws on DBNull, unlike
            /// CardExpMonth.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCardExpYearNull() {
                return this.IsNull(this.tablePersonalData.CardExpYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCardExpYearNull() {
                this[this.tablePersonalData.CardExpYearColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the PinCode getter, which throws when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsPinCodeNull() {
                return this.IsNull(this.tablePersonalData.PinCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetPinCodeNull() {
                this[this.tablePersonalData.PinCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the CardUserName getter against StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCardUserNameNull() {
                return this.IsNull(this.tablePersonalData.CardUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCardUserNameNull() {
                this[this.tablePersonalData.CardUserNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading DefaultUser; DefaultPass needs its own test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsDefaultUserNull() {
                return this.IsNull(this.tablePersonalData.DefaultUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetDefaultUserNull() {
                this[this.tablePersonalData.DefaultUserColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the DefaultPass getter, which throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsDefaultPassNull() {
                return this.IsNull(this.tablePersonalData.DefaultPassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetDefaultPassNull() {
                this[this.tablePersonalData.DefaultPassColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the Question getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsQuestionNull() {
                return this.IsNull(this.tablePersonalData.QuestionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetQuestionNull() {
                this[this.tablePersonalData.QuestionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the Answer getter; the answer can be DBNull while a question is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsAnswerNull() {
                return this.IsNull(this.tablePersonalData.AnswerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetAnswerNull() {
                this[this.tablePersonalData.AnswerColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For the int LeadingPhone column this test is the check for an empty cell, since the
            /// property itself cannot return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsLeadingPhoneNull() {
                return this.IsNull(this.tablePersonalData.LeadingPhoneColumn);
            }
            
            /// <summary>
            /// Writes DBNull, which the int setter cannot do; a later read of LeadingPhone then
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetLeadingPhoneNull() {
                this[this.tablePersonalData.LeadingPhoneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the NickName getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsNickNameNull() {
                return this.IsNull(this.tablePersonalData.NickNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetNickNameNull() {
                this[this.tablePersonalData.NickNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the PersonalDataCustomFields rows whose relation key values match this
            /// row's. With no matching children the array is empty, not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public PersonalDataCustomFieldsRow[] GetPersonalDataCustomFieldsRows() {
                // The relation name must match the child relation registered on this table. The
                // array cast works only when the array built for the child table has this row
                // type.
                return ((PersonalDataCustomFieldsRow[])(this.GetChildRows(this.Table.ChildRelations["PersonalData_PersonalDataCustomFields"])));
            }
        }
        
        /// <summary>
        /// A typed row for per-login extra fields. UserName, Address, FieldName, FieldValue and
        /// FieldOrder are read without a DBNull wrapper, while Label and FieldType are nullable and
        /// guarded.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class WebLoginAdditionalFieldsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table cast once in the constructor, so each property reaches its
            /// column objects without casting Table again.
            /// </summary>
            private WebLoginAdditionalFieldsDataTable tableWebLoginAdditionalFields;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows are created through
            /// the table, for example with NewRow, rather than directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebLoginAdditionalFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds only when the row is built by a
                // WebLoginAdditionalFieldsDataTable.
                this.tableWebLoginAdditionalFields = ((WebLoginAdditionalFieldsDataTable)(this.Table));
            }
            
            /// <summary>
            /// There is no try/catch here, so a DBNull cell surfaces as a plain
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string UserName {
                get {
                    return ((string)(this[this.tableWebLoginAdditionalFields.UserNameColumn]));
                }
                set {
                    this[this.tableWebLoginAdditionalFields.UserNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Address is read with a direct cast and no DBNull wrapper, like UserName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string Address {
                get {
                    return ((string)(this[this.tableWebLoginAdditionalFields.AddressColumn]));
                }
                set {
                    this[this.tableWebLoginAdditionalFields.AddressColumn] = value;
                }
            }
            
            /// <summary>
            /// Label is nullable. A DBNull cell throws StrongTypingException, so test IsLabelNull
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string Label {
                get {
                    try {
                        return ((string)(this[this.tableWebLoginAdditionalFields.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'WebLoginAdditionalFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWebLoginAdditionalFields.LabelColumn] = value;
                }
            }
            
            /// <summary>
            /// FieldName is cast directly, with no DBNull handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string FieldName {
                get {
                    return ((string)(this[this.tableWebLoginAdditionalFields.FieldNameColumn]));
                }
                set {
                    this[this.tableWebLoginAdditionalFields.FieldNameColumn] = value;
                }
            }
            
            /// <summary>
            /// FieldValue is read without a wrapper, so the cell is expected to hold a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string FieldValue {
                get {
                    return ((string)(this[this.tableWebLoginAdditionalFields.FieldValueColumn]));
                }
                set {
                    this[this.tableWebLoginAdditionalFields.FieldValueColumn] = value;
                }
            }
            
            /// <summary>
            /// FieldType is nullable and guarded like Label; test IsFieldTypeNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string FieldType {
                get {
                    try {
                        return ((string)(this[this.tableWebLoginAdditionalFields.FieldTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FieldType\' in table \'WebLoginAdditionalFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWebLoginAdditionalFields.FieldTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// The unboxing cast requires a stored Int32; a DBNull cell raises InvalidCastException
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int FieldOrder {
                get {
                    return ((int)(this[this.tableWebLoginAdditionalFields.FieldOrderColumn]));
                }
                set {
                    this[this.tableWebLoginAdditionalFields.FieldOrderColumn] = value;
                }
            }
            
            /// <summary>
            /// Label is one of two columns in this row with a null test and clear pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsLabelNull() {
                return this.IsNull(this.tableWebLoginAdditionalFields.LabelColumn);
            }
            
            /// <summary>
            /// After this call, reading Label throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetLabelNull() {
                this[this.tableWebLoginAdditionalFields.LabelColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the FieldType getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsFieldTypeNull() {
                return this.IsNull(this.tableWebLoginAdditionalFields.FieldTypeColumn);
            }
            
            /// <summary>
            /// Clears FieldType to DBNull; its setter only stores strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetFieldTypeNull() {
                this[this.tableWebLoginAdditionalFields.FieldTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// A typed row for a form-fill value. DataRowNum, UserName and FieldName are read directly,
        /// while FieldValue, TextVal, ComboVal and Comment are nullable and guarded.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class FormFillValuesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table cast once at construction for use by every property.
            /// </summary>
            private FormFillValuesDataTable tableFormFillValues;
            
            /// <summary>
            /// Rows are built through the table with a DataRowBuilder, so the cast of Table below
            /// matches FormFillValuesDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormFillValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFormFillValues = ((FormFillValuesDataTable)(this.Table));
            }
            
            /// <summary>
            /// The cast unboxes an Int32 and has no DBNull wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int DataRowNum {
                get {
                    return ((int)(this[this.tableFormFillValues.DataRowNumColumn]));
                }
                set {
                    this[this.tableFormFillValues.DataRowNumColumn] = value;
                }
            }
            
            /// <summary>
            /// UserName is cast directly to string, with no DBNull handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string UserName {
                get {
                    return ((string)(this[this.tableFormFillValues.UserNameColumn]));
                }
                set {
                    this[this.tableFormFillValues.UserNameColumn] = value;
                }
            }
            
            /// <summary>
            /// FieldName is read the same way as UserName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string FieldName {
                get {
                    return ((string)(this[this.tableFormFillValues.FieldNameColumn]));
                }
                set {
                    this[this.tableFormFillValues.FieldNameColumn] = value;
                }
            }
            
            /// <summary>
            /// FieldValue is nullable. A DBNull cell raises StrongTypingException, so test
            /// IsFieldValueNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string FieldValue {
                    get {
                        try {
                            return ((string)(this[this.tableFormFillValues.FieldValueColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'FieldValue\' in table \'FormFillValues\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableFormFillValues.FieldValueColumn] = value;
                    }
                }
            
            /// <summary>
            /// A nullable bool column holds three states: true, false or DBNull. The getter can
            /// only return the first two and throws on the third, so IsTextValNull must be checked
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool TextVal {
                    get {
                        try {
                            return ((bool)(this[this.tableFormFillValues.TextValColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'TextVal\' in table \'FormFillValues\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableFormFillValues.TextValColumn] = value;
                    }
                }
            
            /// <summary>
            /// The same three-state rule applies as for TextVal; a DBNull cell throws here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool ComboVal {
                    get {
                        try {
                            return ((bool)(this[this.tableFormFillValues.ComboValColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'ComboVal\' in table \'FormFillValues\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableFormFillValues.ComboValColumn] = value;
                    }
                }
            
            /// <summary>
            /// Comment is nullable, and reading it when empty throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string Comment {
                    get {
                        try {
                            return ((string)(this[this.tableFormFillValues.CommentColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'FormFillValues\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableFormFillValues.CommentColumn] = value;
                    }
                }
            
            /// <summary>
            /// Guards the FieldValue getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsFieldValueNull() {
                return this.IsNull(this.tableFormFillValues.FieldValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetFieldValueNull() {
                this[this.tableFormFillValues.FieldValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This test is the check for the third, empty state of TextVal, which the bool
            /// property cannot return.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsTextValNull() {
                return this.IsNull(this.tableFormFillValues.TextValColumn);
            }
            
            /// <summary>
            /// Writes DBNull, which the bool setter cannot do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetTextValNull() {
                this[this.tableFormFillValues.TextValColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The null check for ComboVal, needed because the bool getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsComboValNull() {
                return this.IsNull(this.tableFormFillValues.ComboValColumn);
            }
            
            /// <summary>
            /// Clears ComboVal to DBNull, which the bool setter cannot do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetComboValNull() {
                this[this.tableFormFillValues.ComboValColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the Comment getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCommentNull() {
                return this.IsNull(this.tableFormFillValues.CommentColumn);
            }
            
            /// <summary>
            /// Clears Comment to DBNull; assigning "" through the setter stores an empty string
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCommentNull() {
                this[this.tableFormFillValues.CommentColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DataCardsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The card row the event reports, fixed at construction.
            /// </summary>
            private DataCardsRow eventRow;
            
            /// <summary>
            /// The DataRowAction passed in, such as Add, Change or Delete, stored alongside the
            /// row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Both values are stored as given, with no check on the row argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataCardsRowChangeEvent(DataCardsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only access to the row passed to the constructor; it may be null if null was
            /// passed in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataCardsRow Row {
                get {
                    return this.eventRow;
                }
            }
        }
    }
}

#pragma warning restore 1591
