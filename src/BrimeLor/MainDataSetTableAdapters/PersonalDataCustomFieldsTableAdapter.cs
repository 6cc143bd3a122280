/*
 * Reads and rewrites the custom fields of personal-data sets, either for one set by SetIndex or
 * for every set a user owns.
 */
namespace BrimeLor.MainDataSetTableAdapters
{
    public class PersonalDataCustomFieldsTableAdapter : TableAdapterBase
    {
        public int FillByUserName(MainDataSet.PersonalDataCustomFieldsDataTable dataTable, string UserName)
        {
            // Selecting f.* keeps the custom-field table's own column order for positional
            // loading. Ordering by SetIndex, then by FieldOrder, groups each set's fields in
            // sequence.
            return this.FillBy(
                dataTable,
                "SELECT f.* FROM PersonalDataCustomFields f JOIN PersonalData p ON p.SetIndex = f.SetIndex WHERE p.UserName = @p0 ORDER BY f.SetIndex, f.FieldOrder",
                UserName);
        }

        public int FillBySetIndex(MainDataSet.PersonalDataCustomFieldsDataTable dataTable, int SetIndex)
        {
            return this.FillBy(dataTable, "SELECT * FROM PersonalDataCustomFields WHERE SetIndex = @p0 ORDER BY FieldOrder", SetIndex);
        }

        public MainDataSet.PersonalDataCustomFieldsDataTable GetDataBySetIndex(int SetIndex)
        {
            // A fresh table on each call, which comes back empty, not null, when the set has no
            // fields.
            MainDataSet.PersonalDataCustomFieldsDataTable dataTable = new MainDataSet.PersonalDataCustomFieldsDataTable();
            this.FillBySetIndex(dataTable, SetIndex);
            return dataTable;
        }

        public int Insert(int SetIndex, int FieldOrder, string FieldValue, string FieldContains, string FieldLabel, bool TextType, bool ComboType)
        {
            // Positional insert, so the seven values must follow the database column order, with
            // SetIndex first and ComboType last.
            return this.Execute(
                "INSERT INTO PersonalDataCustomFields VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                SetIndex, FieldOrder, FieldValue, FieldContains, FieldLabel, TextType, ComboType);
        }

        public int DeleteBySetIndex(int SetIndex)
        {
            // Deletes all fields of the set and returns how many were removed.
            return this.Execute("DELETE FROM PersonalDataCustomFields WHERE SetIndex = @p0", SetIndex);
        }
    }
}
