using System;
using System.Configuration;
using System.IO;
using Npgsql;
using Xunit;

namespace BrimeLor.Tests
{
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }

    // The tests of the "Database" collection share the program's static data layer and its database.
    public class DatabaseFixture
    {
        /// <summary>
        /// Reached by reflection, since the generated Settings class is internal to the program's
        /// assembly.
        /// </summary>
        private static readonly ApplicationSettingsBase sr_Settings = (ApplicationSettingsBase)typeof(DataBaseHandler).Assembly
            .GetType("BrimeLor.Properties.Settings").GetProperty("Default").GetValue(null);

        public DatabaseFixture()
        {
            // the test host is no BrimeLor.exe: the program's XML files are read from the tests' output folder
            foreach (string setting in new[] { "XMLSettingsFilePath", "FormFillDefaultValuesFilePath" })
            {
                // Only the file name is kept; the folder becomes the test output folder.
                sr_Settings[setting] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName((string)sr_Settings[setting]));
            }
        }

        // removes a test's user; the schema's cascades take the user's data with it.
        public static void DeleteUser(string i_UserName)
        {
            // Uses the program's own connection string, so the tests run against the program's
            // database.
            using (NpgsqlConnection connection = new NpgsqlConnection((string)sr_Settings["BrimeLorConnectionString"]))
            {
                connection.Open();
                NpgsqlCommand command = new NpgsqlCommand("DELETE FROM Users WHERE UserName = @name", connection);
                command.Parameters.AddWithValue("name", i_UserName);
                command.ExecuteNonQuery();
            }
        }
    }
}
