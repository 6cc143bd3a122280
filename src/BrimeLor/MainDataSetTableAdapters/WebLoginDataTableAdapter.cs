/*
 * Reads, inserts, updates and deletes saved web logins, one row per user and address. Reads return
 * either a user's logins ordered by address or the single login at one address. Update finds a row
 * by its original user and address and can move it to a new address.
 */
namespace BrimeLor.MainDataSetTableAdapters
{
    public class WebLoginDataTableAdapter : TableAdapterBase
    {
        public int FillByUser(MainDataSet.WebLoginDataDataTable dataTable, string UserName)
        {
            return this.FillBy(dataTable, "SELECT * FROM WebLoginData WHERE UserName = @p0 ORDER BY Address", UserName);
        }

        public int FillByUserAndAddress(MainDataSet.WebLoginDataDataTable dataTable, string UserName, string Address)
        {
            // With UserName and Address as the DataTable's key, this fills at most one row.
            return this.FillBy(dataTable, "SELECT * FROM WebLoginData WHERE UserName = @p0 AND Address = @p1", UserName, Address);
        }

        public int Insert(string UserName, string Address, string PasswordFieldName, string PasswordFieldValue, string UserFieldName, string UserFieldValue,
                          string PasswordFieldType, string UserFieldType, string Notes, string Name, int NumOfAdditionalFields)
        {
            // Positional values in the same order as WebLoginDataDataTable's columns, with
            // NumOfAdditionalFields last.
            return this.Execute(
                "INSERT INTO WebLoginData VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                UserName, Address, PasswordFieldName, PasswordFieldValue, UserFieldName, UserFieldValue, PasswordFieldType, UserFieldType, Notes, Name, NumOfAdditionalFields);
        }

        // the login of UserName at Original_Address, moved to Address (its additional fields follow in the database)
        public int Update(string PasswordFieldName, string PasswordFieldValue, string PasswordFieldType, string UserFieldName, string UserFieldValue, string UserFieldType,
                          string Notes, string Name, int NumOfAdditionalFields, string Address, string Original_UserName, string Original_Address)
        {
            // The SET list names each column, so the parameter order need not follow the table's,
            // and UserName is matched but not changed. Passing an Address equal to
            // Original_Address keeps the login where it is, and a pair that matches no row returns
            // 0.
            return this.Execute(
                "UPDATE WebLoginData SET PasswordFieldName = @p0, PasswordFieldValue = @p1, PasswordFieldType = @p2, UserFieldName = @p3, UserFieldValue = @p4, " +
                "UserFieldType = @p5, Notes = @p6, Name = @p7, NumOfAdditionalFields = @p8, Address = @p9 WHERE UserName = @p10 AND Address = @p11",
                PasswordFieldName, PasswordFieldValue, PasswordFieldType, UserFieldName, UserFieldValue, UserFieldType, Notes, Name, NumOfAdditionalFields,
                Address, Original_UserName, Original_Address);
        }

        public int DeleteByUserAndAddress(string UserName, string Address)
        {
            // Returns the number of login rows removed, which is 0 when none matched.
            return this.Execute("DELETE FROM WebLoginData WHERE UserName = @p0 AND Address = @p1", UserName, Address);
        }
    }
}
