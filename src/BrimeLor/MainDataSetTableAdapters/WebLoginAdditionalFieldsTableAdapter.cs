/*
 * Reads, inserts and deletes the extra fields saved for a web login, which is identified by user
 * and address.
 */
namespace BrimeLor.MainDataSetTableAdapters
{
    public class WebLoginAdditionalFieldsTableAdapter : TableAdapterBase
    {
        public int FillByUserName(MainDataSet.WebLoginAdditionalFieldsDataTable dataTable, string UserName)
        {
            // Ordering by Address, then by FieldOrder, groups each login's fields together in
            // sequence.
            return this.FillBy(dataTable, "SELECT * FROM WebLoginAdditionalFields WHERE UserName = @p0 ORDER BY Address, FieldOrder", UserName);
        }

        public int FillByUserAndAddress(MainDataSet.WebLoginAdditionalFieldsDataTable dataTable, string UserName, string Address)
        {
            return this.FillBy(dataTable, "SELECT * FROM WebLoginAdditionalFields WHERE UserName = @p0 AND Address = @p1 ORDER BY FieldOrder", UserName, Address);
        }

        public int Insert(string UserName, string Address, string Label, string FieldName, string FieldValue, string FieldType, int FieldOrder)
        {
            // No column list, so this order, with FieldOrder last, has to be the database table's
            // column order, the same order that WebLoginAdditionalFieldsDataTable declares.
            return this.Execute(
                "INSERT INTO WebLoginAdditionalFields VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                UserName, Address, Label, FieldName, FieldValue, FieldType, FieldOrder);
        }

        public int Delete(string UserName, string Address)
        {
            // Removes every field of that login at once and returns how many were deleted.
            return this.Execute("DELETE FROM WebLoginAdditionalFields WHERE UserName = @p0 AND Address = @p1", UserName, Address);
        }
    }
}
