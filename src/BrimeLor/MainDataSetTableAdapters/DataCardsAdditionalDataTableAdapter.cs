/*
 * Reads, adds and removes the extra fields stored for data cards, with each call running on its
 * own connection through TableAdapterBase.
 */
namespace BrimeLor.MainDataSetTableAdapters
{
    public class DataCardsAdditionalDataTableAdapter : TableAdapterBase
    {
        public int FillByUserName(MainDataSet.DataCardsAdditionalDataDataTable dataTable, string UserName)
        {
            // Selecting only a.* keeps the column order of DataCardsAdditionalData for positional
            // loading. Ordering by card, then by FieldOrder, keeps each card's fields together and
            // in sequence.
            return this.FillBy(
                dataTable,
                "SELECT a.* FROM DataCardsAdditionalData a JOIN DataCards c ON c.CardIndex = a.CardIndex WHERE c.UserName = @p0 ORDER BY a.CardIndex, a.FieldOrder",
                UserName);
        }

        public int FillByCardIndex(MainDataSet.DataCardsAdditionalDataDataTable dataTable, int CardIndex)
        {
            return this.FillBy(dataTable, "SELECT * FROM DataCardsAdditionalData WHERE CardIndex = @p0 ORDER BY FieldOrder", CardIndex);
        }

        public int Insert(int CardIndex, string FieldName, string FieldValue, int FieldOrder)
        {
            // No column list, so the four values must follow the database table's column order.
            return this.Execute("INSERT INTO DataCardsAdditionalData VALUES (@p0, @p1, @p2, @p3)", CardIndex, FieldName, FieldValue, FieldOrder);
        }

        public int DeleteByIndex(int CardIndex)
        {
            // Removes every field of the card and returns how many were deleted, or zero when the
            // card had none.
            return this.Execute("DELETE FROM DataCardsAdditionalData WHERE CardIndex = @p0", CardIndex);
        }
    }
}
