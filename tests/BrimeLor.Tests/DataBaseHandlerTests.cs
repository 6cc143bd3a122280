/*
 * Runs DataBaseHandler against the real database. Each test instance inserts a fresh user, makes
 * it the current user and fills the shared data set, and Dispose deletes that user through
 * DatabaseFixture. The tests save, move, update and delete web logins, data cards, personal sets
 * and form-fill tokens, then check both CurrentDataSet and what the table adapters read back.
 * DataBaseHandler is used through static members such as CurrentUserName and CurrentDataSet, so
 * these tests share the "Database" collection with LoginTests and xUnit runs them one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace BrimeLor.Tests
{
    /// <summary>
    /// Tests in one collection never run in parallel, and they share one DatabaseFixture, which
    /// points the program's XML settings at the test output folder before any test runs.
    /// </summary>
    [Collection("Database")]
    public class DataBaseHandlerTests : IDisposable
    {
        /// <summary>
        /// Lower case, so the "PW" in the first test differs from it only by case.
        /// </summary>
        private const string k_Password = "pw";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own user ("dbh" plus 10
        /// hex digits of a new GUID) and sees only its own rows.
        /// </summary>
        private readonly string m_UserName = "dbh" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public DataBaseHandlerTests()
        {
            new DataBaseHandler();
            // Questions 1 and 3 are filled and question 2 is left empty. CheckUserPassword's test
            // relies on this layout, since only filled questions come back.
            DataBaseHandler.InsertNewUser(m_UserName, k_Password, false, 20, "Q1?", "A1", "", "", "Q3?", "A3", "", null, null);
            // The user is set before the fill, which takes no name. The data set then holds only
            // this user's rows, which the Single and Count assertions below depend on.
            DataBaseHandler.CurrentUserName = m_UserName;
            DataBaseHandler.FillDataSetByUserName();
        }

        /// <summary>
        /// xUnit calls this after every test, even one that fails, so no test user is left in the
        /// database.
        /// </summary>
        public void Dispose()
        {
            DatabaseFixture.DeleteUser(m_UserName); // the user's data goes with it
        }

        [Fact]
        public void CheckUserExists_TellsUnknownNameWrongPasswordAndRightPassword_NamesAreCaseSensitive()
        {
            // The name is checked before the password, so a wrong-case name reports NoSuchUser
            // even with the right password.
            Assert.Equal(DataBaseHandler.eUserCheckResult.NoSuchUser, DataBaseHandler.CheckUserExists(m_UserName.ToUpper(), k_Password));
            Assert.Equal(DataBaseHandler.eUserCheckResult.WrongPassword, DataBaseHandler.CheckUserExists(m_UserName, "PW"));
            Assert.Equal(DataBaseHandler.eUserCheckResult.UserExists, DataBaseHandler.CheckUserExists(m_UserName, k_Password));
        }

        [Fact]
        public void CheckUserPassword_GivesTheFilledQuestionsWithTheirAnswers()
        {
            List<string> questions;
            List<string> answers;
            string password;
            Assert.Equal(DataBaseHandler.eUserCheckResult.UserExists, DataBaseHandler.CheckUserPassword(m_UserName, out questions, out answers, out password));
            // The empty second question is skipped: two entries come back, in the order 1, 3,
            // paired with their answers.
            Assert.Equal(new List<string> { "Q1?", "Q3?" }, questions);
            Assert.Equal(new List<string> { "A1", "A3" }, answers);
            Assert.Equal(k_Password, password);
            Assert.Equal(DataBaseHandler.eUserCheckResult.NoSuchUser, DataBaseHandler.CheckUserPassword(m_UserName + "x", out questions, out answers, out password));
        }

        /// <summary>
        /// Every login saved here has the same user and password fields; only the addresses, name
        /// and extra fields change. The field count is taken from the list, so the two always
        /// agree.
        /// </summary>
        private static void SaveLogin(string i_OriginalAddress, string i_Address, string i_Name, List<FieldType> i_Fields)
        {
            DataBaseHandler.UpdateWebLoginDataRow(i_OriginalAddress, i_Address, "user", "joe", "text", "pass", "secret", "password", "notes", i_Name, i_Fields.Count, i_Fields);
        }

        [Fact]
        public void WebLogin_SavedWithAdditionalFields_IsInTheDataSetAndTheEngineHash()
        {
            SaveLogin("http://a.example/", "http://a.example/", "A", new List<FieldType>
            {
                new FieldType("pin", "1234", "PIN", "password"),
                new FieldType("site", "main", "Site", "text")
            });

            MainDataSet.WebLoginDataRow row = Assert.Single(DataBaseHandler.CurrentDataSet.WebLoginData.Cast<MainDataSet.WebLoginDataRow>());
            Assert.Equal("A", row.Name);
            Assert.Equal(2, row.NumOfAdditionalFields);
            Assert.Equal(2, DataBaseHandler.CurrentDataSet.WebLoginAdditionalFields.Count);
            Hashtable hash = DataBaseHandler.GetWebLoginDataAsHashTable();
            WebLoginDataAppDB login = (WebLoginDataAppDB)hash["http://a.example/"];
            // The engine's value list puts the user and password fields first, then the additional
            // fields in the order they were saved.
            Assert.Equal(new[] { "user", "pass", "pin", "site" }, login.ValueList.Select(i => i.Name));
            Assert.Equal(new[] { "joe", "secret", "1234", "main" }, login.ValueList.Select(i => i.Value));
            Assert.Equal(new[] { "text", "password", "password", "text" }, login.ValueList.Select(i => i.ItemType));
            Assert.Equal("PIN", DataBaseHandler.GetAdditionalLoginData("http://a.example/")[0].Label);

            // a stored row without field names gives the engine nothing to fill
            DataBaseHandler.UpdateWebLoginDataRow("http://b.example/", "http://b.example/", null, "joe", "text", null, "secret", "password", "", "B", 0, new List<FieldType>());
            // Row B is still in the data set; only the engine's hash, keyed by address, leaves it
            // out.
            Assert.Equal(2, DataBaseHandler.CurrentDataSet.WebLoginData.Count);
            Assert.False(DataBaseHandler.GetWebLoginDataAsHashTable().ContainsKey("http://b.example/"));
        }

        [Fact]
        public void WebLogin_SavedUnderANewAddress_MovesWithItsFields_ThenDeletes()
        {
            SaveLogin("http://old.example/", "http://old.example/", "Old", new List<FieldType> { new FieldType("pin", "1", "PIN", "text") });
            // The original address is the old one, so this save moves the row instead of adding a
            // second. Its fields are replaced, not merged: pin 1 gives way to pin 2 and zip 3.
            SaveLogin("http://old.example/", "http://new.example/", "New", new List<FieldType>
            {
                new FieldType("pin", "2", "PIN", "text"),
                new FieldType("zip", "3", "Zip", "text")
            });

            Assert.Null(DataBaseHandler.WebAddressExists("http://old.example/"));
            Assert.Equal("New", DataBaseHandler.WebAddressExists("http://new.example/").Name);
            Assert.Single(DataBaseHandler.CurrentDataSet.WebLoginData);
            Assert.Equal(0, DataBaseHandler.GetAdditionalLoginData("http://old.example/").Count);
            Assert.Equal(new[] { "2", "3" }, DataBaseHandler.GetAdditionalLoginData("http://new.example/").Cast<MainDataSet.WebLoginAdditionalFieldsRow>().Select(r => r.FieldValue));

            // Deleting the row also removes its additional fields from the data set, as the last
            // assertion shows.
            DataBaseHandler.DeleteWebLoginDataRow("http://new.example/");
            Assert.Null(DataBaseHandler.WebAddressExists("http://new.example/"));
            Assert.Equal(0, DataBaseHandler.CurrentDataSet.WebLoginData.Count);
            Assert.Equal(0, DataBaseHandler.CurrentDataSet.WebLoginAdditionalFields.Count);
        }

        [Fact]
        public void DataCard_InsertedThenSavedAgain_KeepsItsIndexAndReplacesItsFields_ThenDeletes()
        {
            // The out-of-range index asks for a new card, and the call returns the index the card
            // was stored under.
            int index = DataBaseHandler.InsertCardRow(ConstantsClass.m_OutOfRangeIndex, "Visa", "Credit Card", "n", 2,
                new List<FieldType> { new FieldType("Card Number", "4111"), new FieldType("PIN Code", "99") });
            MainDataSet.DataCardsRow card = Assert.Single(DataBaseHandler.CurrentDataSet.DataCards.Cast<MainDataSet.DataCardsRow>());
            Assert.Equal(index, card.CardIndex);
            Assert.Equal(2, DataBaseHandler.CurrentDataSet.DataCardsAdditionalData.Count);

            // Passing an existing index updates that card in place and returns the same index.
            Assert.Equal(index, DataBaseHandler.InsertCardRow(index, "Old Visa", "General", "m", 1, new List<FieldType> { new FieldType("Note", "x") }));
            card = DataBaseHandler.CurrentDataSet.DataCards[0];
            // The expected and actual values are compared as object arrays, so one assertion
            // covers all four columns.
            Assert.Equal(new object[] { "Old Visa", "General", "m", 1 }, new object[] { card.CardName, card.CardType, card.Notes, card.NumOfAdditionalFields });
            // The fields are read back through the adapter into a fresh table. This shows the
            // database itself now holds only the single field "x", not just the data set.
            MainDataSet.DataCardsAdditionalDataDataTable fields = new MainDataSet.DataCardsAdditionalDataDataTable();
            DataBaseHandler.CardsAdditionalDataAdapter.FillByCardIndex(fields, index);
            Assert.Equal("x", Assert.Single(fields.Cast<MainDataSet.DataCardsAdditionalDataRow>()).FieldValue);

            DataBaseHandler.DeleteDataCard(index);
            Assert.Equal(0, DataBaseHandler.CurrentDataSet.DataCards.Count);
            Assert.Equal(0, DataBaseHandler.CurrentDataSet.DataCardsAdditionalData.Count);
        }

        // a set row as PersonalDataForm makes it: every column given, empty where the user typed nothing
        private static MainDataSet.PersonalDataRow NewSetRow(string i_FirstName)
        {
            MainDataSet.PersonalDataRow row = DataBaseHandler.CurrentDataSet.PersonalData.NewPersonalDataRow();
            // Only string columns are filled. Non-string columns keep their defaults unless set
            // below, such as LeadingPhone here and CustomFieldsNum by the caller.
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    row[column] = string.Empty;
                }
            }

            row.FirstName = i_FirstName;
            row.LeadingPhone = 2;
            return row;
        }

        [Fact]
        public void PersonalSet_InsertedThenSavedAgain_KeepsItsIndexAndReplacesItsCustomFields_ThenDeletes()
        {
            MainDataSet.PersonalDataRow row = NewSetRow("Dana");
            row.SetName = "Home";
            row.CustomFieldsNum = 1;
            // The out-of-range index makes a new set. The FieldType arguments land in FieldLabel,
            // FieldValue, FieldContains, TextType and ComboType, as the assertion on the saved
            // field shows.
            int index = DataBaseHandler.InsertPersonalSet(ConstantsClass.m_OutOfRangeIndex, "Home", row, 1,
                new List<FieldType> { new FieldType("Pet", "Rex", "pet,dog", true, false) });
            MainDataSet.PersonalDataRow saved = DataBaseHandler.GetPersonalSetByIndex(index);
            // The given row's UserName was left empty by NewSetRow, so the insert itself must
            // stamp the current user's name.
            Assert.Equal(new object[] { m_UserName, "Home", "Dana", 2, 1 }, new object[] { saved.UserName, saved.SetName, saved.FirstName, saved.LeadingPhone, saved.CustomFieldsNum });
            MainDataSet.PersonalDataCustomFieldsRow field = DataBaseHandler.GetCustomPersonalSetFieldsByIndex(index)[0];
            Assert.Equal(new object[] { "Pet", "Rex", "pet,dog", true, false }, new object[] { field.FieldLabel, field.FieldValue, field.FieldContains, field.TextType, field.ComboType });
            // The custom field is reachable from the set's row, so the data set's relation links
            // the two tables after the insert.
            Assert.Equal(1, DataBaseHandler.CurrentDataSet.PersonalData[0].GetPersonalDataCustomFieldsRows().Length);

            row = NewSetRow("Dina");
            row.SetName = "Work";
            row.CustomFieldsNum = 0;
            // Saving again under the same index keeps the index. Passing zero fields with an empty
            // list removes the earlier custom field.
            Assert.Equal(index, DataBaseHandler.InsertPersonalSet(index, "Work", row, 0, new List<FieldType>()));
            saved = Assert.Single(DataBaseHandler.CurrentDataSet.PersonalData.Cast<MainDataSet.PersonalDataRow>());
            Assert.Equal(new object[] { index, "Work", "Dina", 0 }, new object[] { saved.SetIndex, saved.SetName, saved.FirstName, saved.CustomFieldsNum });
            Assert.Equal(0, DataBaseHandler.GetCustomPersonalSetFieldsByIndex(index).Count);

            DataBaseHandler.DeletePersonalSet(index);
            // Once the set is deleted, lookup by its index gives null rather than throwing.
            Assert.Null(DataBaseHandler.GetPersonalSetByIndex(index));
            Assert.Equal(0, DataBaseHandler.CurrentDataSet.PersonalData.Count);
        }

        [Fact]
        public void FormFillTokens_CreatedInTheHelpersRowOrder_ChangedAndReset()
        {
            // One token row is created for each default read from the XML file.
            DataBaseHandler.CreateNewFormFillTokens(m_UserName);
            MainDataSet.FormFillValuesDataTable tokens = DataBaseHandler.CurrentDataSet.FormFillValues;
            Assert.Equal(MainLogicHandler.GetDefaultFormFillValuesFromXML().Count, tokens.Count);
            // Rows are reached by casting the helper's enum to an index, so the creation order
            // must match the enum's order.
            Assert.Equal("Country", tokens[(int)FillEntireFormHelper.eFillFormTableRowName.Country].FieldName);
            Assert.Equal("BirthMonth", tokens[(int)FillEntireFormHelper.eFillFormTableRowName.BirthMonth].FieldName);

            // as FillFormTokenEditForm edits it: its own copy, column k_ValueColumn (3) is FieldValue
            MainDataSet.FormFillValuesDataTable edited = new MainDataSet.FormFillValuesDataTable();
            DataBaseHandler.FormFillTableAdapter.FillByUser(edited, m_UserName);
            Assert.Equal("FieldValue", edited.Columns[3].ColumnName);
            // The second row is left unchanged; it checks that the update changes only the edited
            // row.
            string lastName = edited[1].FieldValue;
            edited[0].FieldValue = "given,first";
            DataBaseHandler.UpdateFormFillTable(edited);
            // tokens was taken before the update, so this requires the update to change the data
            // set's own table rather than swap in a new one.
            Assert.Equal("given,first", tokens[0].FieldValue);
            Assert.Equal(lastName, tokens[1].FieldValue);

            // the editor's cell check warns only of new tokens: row 29's "streetnumber" contains row 28's "street"
            int house = (int)FillEntireFormHelper.eFillFormTableRowName.BldNumber;
            // Saved first, so the form loads this value when it opens.
            edited[house].FieldValue = "streetnumber,houseno";
            DataBaseHandler.UpdateFormFillTable(edited);
            using (FillFormTokenEditForm form = new FillFormTokenEditForm())
            {
                // Showing the form loads its grid; setting a cell below then runs the form's cell
                // check.
                form.Show();
                System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView)form.Controls.Find("dataGridViewMain", true)[0];
                System.Windows.Forms.Control status = form.Controls.Find("labelStatus", true)[0];
                grid["FieldValue", house].Value = "houseno,streetnumber"; // reordered, none new
                Assert.Equal("Cell check Ok!", status.Text);
                grid["FieldValue", house].Value = DBNull.Value; // cleared
                // A cleared cell is stored as an empty string, not DBNull.
                Assert.Equal("", grid["FieldValue", house].Value);

                // The private reset handler is called as the form's own control would call it.
                LoginTests.Call(form, "ResetFormFillTokens");
                // The trailing space makes the new value differ from the reset default, so the
                // check runs on the default's tokens, and none of them counts as new.
                grid["FieldValue", house].Value = grid["FieldValue", house].Value + " "; // the default again, none new
                Assert.Equal("Cell check Ok!", status.Text);
            }

            DataBaseHandler.DeleteFormFillToken(m_UserName);
            // The adapter reads from the database, so the empty result shows the delete removed
            // all of the user's tokens.
            DataBaseHandler.FormFillTableAdapter.FillByUser(edited, m_UserName);
            Assert.Equal(0, edited.Count);
        }
    }
}
