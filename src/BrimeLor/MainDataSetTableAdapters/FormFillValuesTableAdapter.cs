/*
 * Stores a user's saved form-fill values, read in DataRowNum order and updated one row at a time
 * by that number.
 */
namespace BrimeLor.MainDataSetTableAdapters
{
    public class FormFillValuesTableAdapter : TableAdapterBase
    {
        // in DataRowNum order, which is the order FillEntireFormHelper.eFillFormTableRowName counts
        public int FillByUser(MainDataSet.FormFillValuesDataTable dataTable, string UserName)
        {
            return this.FillBy(dataTable, "SELECT * FROM FormFillValues WHERE UserName = @p0 ORDER BY DataRowNum", UserName);
        }

        public int Insert(string UserName, string FieldName, string FieldValue, bool TextVal, bool ComboVal, string Comment)
        {
            // DataRowNum is left out of the column list, so the new row gets the database's value
            // for it.
            return this.Execute(
                "INSERT INTO FormFillValues (UserName, FieldName, FieldValue, TextVal, ComboVal, Comment) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                UserName, FieldName, FieldValue, TextVal, ComboVal, Comment);
        }

        public int Update(string FieldValue, int Original_DataRowNum)
        {
            // Only FieldValue changes, and the row is found by DataRowNum alone, without checking
            // UserName.
            return this.Execute("UPDATE FormFillValues SET FieldValue = @p0 WHERE DataRowNum = @p1", FieldValue, Original_DataRowNum);
        }

        public int Delete(string UserName)
        {
            // Clears all of the user's values in one statement and returns how many rows went.
            return this.Execute("DELETE FROM FormFillValues WHERE UserName = @p0", UserName);
        }
    }
}
