/*
 * Reads, adds, updates and deletes data cards by owner or by CardIndex through TableAdapterBase,
 * with the database assigning CardIndex on insert.
 */
namespace BrimeLor.MainDataSetTableAdapters
{
    public class DataCardsTableAdapter : TableAdapterBase
    {
        public int FillByUser(MainDataSet.DataCardsDataTable dataTable, string UserName)
        {
            return this.FillBy(dataTable, "SELECT * FROM DataCards WHERE UserName = @p0 ORDER BY CardIndex", UserName);
        }

        public int FillById(MainDataSet.DataCardsDataTable dataTable, int CardIndex)
        {
            return this.FillBy(dataTable, "SELECT * FROM DataCards WHERE CardIndex = @p0", CardIndex);
        }

        // returns the new card's CardIndex
        public object InsertWithReturnedIDQuery(string UserName, string CardName, int NumOfAdditionalFields, string Notes, string CardType)
        {
            // The database fills CardIndex itself, and RETURNING hands it back as the single
            // scalar, boxed as whatever type the column has.
            return this.ExecuteScalar(
                "INSERT INTO DataCards (UserName, CardName, NumOfAdditionalFields, Notes, CardType) VALUES (@p0, @p1, @p2, @p3, @p4) RETURNING CardIndex",
                UserName, CardName, NumOfAdditionalFields, Notes, CardType);
        }

        public int Update(MainDataSet.DataCardsDataTable dataTable)
        {
            // Writes only rows in the Modified state, matched on the original value of the table's
            // first primary-key column, and marks each one Unchanged after its write.
            return this.UpdateModifiedRows(dataTable);
        }

        public int DeleteByUserAndIndex(string UserName, int CardIndex)
        {
            // Matching UserName as well as CardIndex means that a card index owned by another user
            // deletes nothing and returns 0.
            return this.Execute("DELETE FROM DataCards WHERE UserName = @p0 AND CardIndex = @p1", UserName, CardIndex);
        }
    }
}
