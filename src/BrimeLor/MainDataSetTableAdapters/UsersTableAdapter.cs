/*
 * Reads and writes the Users table. It can load every user, insert a user as one 25-value row, or
 * run one of three updates that each change a separate group of columns for one user found by
 * name. Each method is a single statement run through TableAdapterBase that returns the row count
 * it reports. An update that names no existing user therefore returns 0 rather than failing.
 */
namespace BrimeLor.MainDataSetTableAdapters
{
    public class UsersTableAdapter : TableAdapterBase
    {
        public int Fill(MainDataSet.UsersDataTable dataTable)
        {
            // No filter or ordering, so the table receives every user row in whatever order the
            // database returns.
            return this.FillBy(dataTable, "SELECT * FROM Users");
        }

        public int Insert(string UserName, string Password, string Question1, string Question2, string Question3, string Answer1, string Answer2, string Answer3,
                          int Point1X, int Point2X, int Point3X, int Point4X, int Point1Y, int Point2Y, int Point3Y, int Point4Y, byte[] Picture, string PictureType,
                          bool PictureIsValid, int Accuracy, int DefaultPersonalSet, int DeepSearch, int MinFieldsForFill, int LoginEngineMode, int FillFormEngineMode)
        {
            // Positional insert, so the 25 values, @p0 to @p24, must follow the database column
            // order exactly, with the four X points before the four Y points and the five settings
            // last. A null Picture is stored as NULL.
            return this.Execute(
                "INSERT INTO Users VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24)",
                UserName, Password, Question1, Question2, Question3, Answer1, Answer2, Answer3, Point1X, Point2X, Point3X, Point4X, Point1Y, Point2Y, Point3Y, Point4Y,
                Picture, PictureType, PictureIsValid, Accuracy, DefaultPersonalSet, DeepSearch, MinFieldsForFill, LoginEngineMode, FillFormEngineMode);
        }

        public int UpdateSettingsQuery(int MinFieldsForFill, int LoginEngineMode, int FillFormEngineMode, int DefaultPersonalSet, int DeepSearch, string Original_UserName)
        {
            // Changes only these five settings columns, leaving the password, questions, points
            // and picture as they are.
            return this.Execute(
                "UPDATE Users SET MinFieldsForFill = @p0, LoginEngineMode = @p1, FillFormEngineMode = @p2, DefaultPersonalSet = @p3, DeepSearch = @p4 WHERE UserName = @p5",
                MinFieldsForFill, LoginEngineMode, FillFormEngineMode, DefaultPersonalSet, DeepSearch, Original_UserName);
        }

        public int UpdatePersonalSetQuery(int DefaultPersonalSet, string Original_UserName)
        {
            // Changes DefaultPersonalSet alone and leaves the other settings untouched.
            return this.Execute("UPDATE Users SET DefaultPersonalSet = @p0 WHERE UserName = @p1", DefaultPersonalSet, Original_UserName);
        }

        public int UpdateUserDetailsQuery(string Password, string Question1, string Question2, string Question3, string Answer1, string Answer2, string Answer3,
                                          int Point1X, int Point2X, int Point3X, int Point4X, int Point1Y, int Point2Y, int Point3Y, int Point4Y,
                                          byte[] Picture, string PictureType, bool PictureIsValid, int Accuracy, string Original_UserName)
        {
            // Replaces the password, the three questions and answers, the eight point coordinates,
            // the picture fields and Accuracy in one statement. UserName is only matched, never
            // changed, and the settings columns are left as they are.
            return this.Execute(
                "UPDATE Users SET Password = @p0, Question1 = @p1, Question2 = @p2, Question3 = @p3, Answer1 = @p4, Answer2 = @p5, Answer3 = @p6, " +
                "Point1X = @p7, Point2X = @p8, Point3X = @p9, Point4X = @p10, Point1Y = @p11, Point2Y = @p12, Point3Y = @p13, Point4Y = @p14, " +
                "Picture = @p15, PictureType = @p16, PictureIsValid = @p17, Accuracy = @p18 WHERE UserName = @p19",
                Password, Question1, Question2, Question3, Answer1, Answer2, Answer3, Point1X, Point2X, Point3X, Point4X, Point1Y, Point2Y, Point3Y, Point4Y,
                Picture, PictureType, PictureIsValid, Accuracy, Original_UserName);
        }
    }
}
