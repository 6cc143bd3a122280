/*
 * Loads, creates, updates and removes personal-data sets, each a single wide row owned by a user.
 * Reads go by user, ordered by SetIndex, or by one SetIndex, and GetDataById wraps FillById in a
 * new table. New sets get their SetIndex from the database on insert. Edits to loaded rows go back
 * through TableAdapterBase.UpdateModifiedRows.
 */
namespace BrimeLor.MainDataSetTableAdapters
{
    public class PersonalDataTableAdapter : TableAdapterBase
    {
        public int FillByUserName(MainDataSet.PersonalDataDataTable dataTable, string UserName)
        {
            return this.FillBy(dataTable, "SELECT * FROM PersonalData WHERE UserName = @p0 ORDER BY SetIndex", UserName);
        }

        public int FillById(MainDataSet.PersonalDataDataTable dataTable, int SetIndex)
        {
            return this.FillBy(dataTable, "SELECT * FROM PersonalData WHERE SetIndex = @p0", SetIndex);
        }

        public MainDataSet.PersonalDataDataTable GetDataById(int SetIndex)
        {
            MainDataSet.PersonalDataDataTable dataTable = new MainDataSet.PersonalDataDataTable();
            // Returns an empty table when no set has this index.
            this.FillById(dataTable, SetIndex);
            return dataTable;
        }

        // returns the new set's SetIndex
        public int? InsertPersonalSetWithRetID(string UserName, string SetName, string FirstName, string LastName, string MiddleName, string Title, string ID, string BirthDay,
                                                   string BirthMonth, string BirthYear, string Sex, string DrivingLic, string Company, string JobTitle, string MobilePhone0, string MobilePhone1,
                                                   string HomePhone0, string HomePhone1, string WorkPhone0, string WorkPhone1, string Fax0, string Fax1, string Email1, string MSN,
                                                   string Yahoo, string ICQ, string Street, string BldNumber, string Apartment, string Floor, string POB, string City,
                                                   string Zip, string State, string Country, string BankName, string AccountNumber, string AccountOwner, string CardType, string CardNumber,
                                                   string CardExpMonth, string CardExpYear, string PinCode, string CardUserName, string DefaultUser, string DefaultPass, string Question, string Answer,
                                                   int CustomFieldsNum, int LeadingPhone, string NickName)
        {
            // DEFAULT lets the database fill the first column, and the 51 arguments follow as @p0
            // to @p50 in the database's column order, ending with CustomFieldsNum, LeadingPhone
            // and NickName. The RETURNING scalar is unboxed straight to int, so a normal return
            // always carries a value. A SetIndex column of any type other than int makes the cast
            // throw.
            return (int)this.ExecuteScalar(
                "INSERT INTO PersonalData VALUES (DEFAULT, @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, " +
                "@p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, " +
                "@p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50) RETURNING SetIndex",
                UserName, SetName, FirstName, LastName, MiddleName, Title, ID, BirthDay, BirthMonth, BirthYear, Sex, DrivingLic,
                Company, JobTitle, MobilePhone0, MobilePhone1, HomePhone0, HomePhone1, WorkPhone0, WorkPhone1, Fax0, Fax1, Email1, MSN,
                Yahoo, ICQ, Street, BldNumber, Apartment, Floor, POB, City, Zip, State, Country, BankName,
                AccountNumber, AccountOwner, CardType, CardNumber, CardExpMonth, CardExpYear, PinCode, CardUserName, DefaultUser, DefaultPass, Question, Answer,
                CustomFieldsNum, LeadingPhone, NickName);
        }

        public int Update(MainDataSet.PersonalDataDataTable dataTable)
        {
            // Only Modified rows are written, each found by the original value of the table's
            // first key column.
            return this.UpdateModifiedRows(dataTable);
        }

        public int DeleteSetByUserAndSetId(string UserName, int SetIndex)
        {
            // Both conditions must match, so another user's SetIndex removes nothing and the call
            // returns 0.
            return this.Execute("DELETE FROM PersonalData WHERE UserName = @p0 AND SetIndex = @p1", UserName, SetIndex);
        }
    }
}
