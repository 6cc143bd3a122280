/*
 * Tests the personal-data editor and the fill-form prompt for a user created fresh for each test.
 * The constructor makes a uniquely named user current in the shared database and Dispose deletes
 * it along with its sets. Find reaches any nested control by name, Click presses a tool-strip
 * button by item name, and OpenFromList opens an existing set the way the main window's list does.
 * The first test saves a profile with two custom fields, reopens it, edits it and checks that the
 * same set index is updated. The second test checks which set the prompt returns for a given
 * default and what Cancel gives.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrimeLor.Tests
{
    /// <summary>
    /// Shares the database collection with the other classes, so none of them runs at the same time
    /// as this one.
    /// </summary>
    [Collection("Database")]
    public class PersonalDataFormTests : IDisposable
    {
        /// <summary>
        /// "profile" plus 10 hex digits of a new GUID, unique for each test instance.
        /// </summary>
        private readonly string m_UserName = "profile" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public PersonalDataFormTests()
        {
            // Constructed only before the static calls; the instance is not kept.
            new DataBaseHandler();
            DataBaseHandler.InsertNewUser(m_UserName, "pw", false, 0, "", "", "", "", "", "", "", null, null);
            DataBaseHandler.CurrentUserName = m_UserName;
        }

        public void Dispose()
        {
            DatabaseFixture.DeleteUser(m_UserName); // its sets go with it
        }

        /// <summary>
        /// Controls.Find with true searches nested containers. [0] throws IndexOutOfRangeException
        /// when no control has the name, and the cast throws when the control is of another type.
        /// </summary>
        private static T Find<T>(Form i_Form, string i_Name) where T : Control
        {
            return (T)i_Form.Controls.Find(i_Name, true)[0];
        }

        private static void Click(Form i_Form, string i_ToolStripButton)
        {
            // Items[name] looks up the item by its Name; an unknown name returns null, and
            // PerformClick then throws NullReferenceException.
            Find<ToolStrip>(i_Form, "toolStrip1").Items[i_ToolStripButton].PerformClick();
        }

        /// <summary>
        /// Builds a shown host form whose list has one selected item carrying the row in its Tag,
        /// then opens PersonalDataForm on that list.
        /// </summary>
        private static PersonalDataForm OpenFromList(MainDataSet.PersonalDataRow i_Row)
        {
            ListView listView = new ListView(); // as MainForm's list shows it: Mono selects only in a shown list
            Form mainForm = new Form();
            mainForm.Controls.Add(listView);
            mainForm.Show();
            ListViewItem item = listView.Items.Add(i_Row.SetName);
            // Tag carries the row itself, not a copy of its fields.
            item.Tag = i_Row;
            item.Selected = true;
            PersonalDataForm form = new PersonalDataForm(listView);
            form.Show();
            return form;
        }

        [Fact]
        public void ProfileWithCustomFields_SavedThroughTheForm_OpensAgainAndSavesChangesToTheSameSet()
        {
            // The parameterless constructor opens an empty editor for a new set.
            PersonalDataForm form = new PersonalDataForm();
            form.Show();
            Find<TextBox>(form, "textBoxSetName").Text = "Home";
            Find<TextBox>(form, "FirstName").Text = "Dana";
            // The work phone is split across two boxes; the second one is checked after reopening.
            Find<TextBox>(form, "WorkPhone0").Text = "03";
            Find<TextBox>(form, "WorkPhone1").Text = "5551234";
            Find<ComboBox>(form, "Title").SelectedItem = "Dr";
            Find<ComboBox>(form, "Country").SelectedItem = "Israel";
            Find<ComboBox>(form, "CardExpMonth").SelectedItem = "Mar";
            // "Work" is stored as the number 3, checked below.
            Find<ComboBox>(form, "LeadingPhone").SelectedItem = "Work";
            // Two clicks add two custom field rows, whose controls are numbered 0 and 1.
            Click(form, "toolStripButtonAddField");
            Click(form, "toolStripButtonAddField");
            Find<TextBox>(form, "CustomLabel0").Text = "Pet";
            Find<TextBox>(form, "CustomValue0").Text = "Rex";
            Find<TextBox>(form, "CustomTokens0").Text = "pet\ndog name"; // typed under Mono, the box not left
            Find<CheckBox>(form, "CustomCombo0").Checked = true;
            Find<TextBox>(form, "CustomLabel1").Text = "Club";
            Find<TextBox>(form, "CustomValue1").Text = "Chess";
            // A trailing CRLF leaves an empty last line; the stored tokens are not asserted for
            // this field.
            Find<TextBox>(form, "CustomTokens1").Text = "club\r\n";
            Find<Button>(form, "buttonOk").PerformClick();
            Assert.True(form.IsDisposed);

            // Assert.Single proves the save added exactly one set row.
            MainDataSet.PersonalDataRow row = Assert.Single(DataBaseHandler.CurrentDataSet.PersonalData.Rows.Cast<MainDataSet.PersonalDataRow>());
            Assert.Equal("Home", row.SetName);
            Assert.Equal("Dr", row.Title);
            Assert.Equal("3", row.CardExpMonth); // a number, FillEntireFormHelper matches it to the site's month names
            Assert.Equal(3, row.LeadingPhone);
            // A box left untouched is stored as an empty string.
            Assert.Equal("", row.LastName);
            int setIndex = row.SetIndex;
            MainDataSet.PersonalDataCustomFieldsDataTable fields = DataBaseHandler.GetCustomPersonalSetFieldsByIndex(setIndex);
            Assert.Equal(2, fields.Count);
            // One token per line, stored joined by commas: "pet\ndog name" becomes "pet,dog name".
            Assert.Equal("pet,dog name", fields[0].FieldContains);
            Assert.True(fields[0].TextType && fields[0].ComboType);

            // Reopens the saved row the way the main window's list does.
            form = OpenFromList(row);
            // The caption is "Personal Data - " followed by the set name.
            Assert.Equal("Personal Data - Home", form.Text);
            Assert.Equal("Dana", Find<TextBox>(form, "FirstName").Text);
            Assert.Equal("5551234", Find<TextBox>(form, "WorkPhone1").Text);
            Assert.Equal("Dr", Find<ComboBox>(form, "Title").Text);
            Assert.Equal("Israel", Find<ComboBox>(form, "Country").Text);
            Assert.Equal("Mar", Find<ComboBox>(form, "CardExpMonth").Text);
            Assert.Equal("Work", Find<ComboBox>(form, "LeadingPhone").Text);
            Assert.Equal("Pet", Find<TextBox>(form, "CustomLabel0").Text);
            Assert.Equal("Rex", Find<TextBox>(form, "CustomValue0").Text);
            // Stored commas come back as lines, each ending in CRLF: "pet,dog name" shows as
            // "pet\r\ndog name\r\n".
            Assert.Equal("pet\r\ndog name\r\n", Find<TextBox>(form, "CustomTokens0").Text);
            Assert.True(Find<CheckBox>(form, "CustomCombo0").Checked);
            Assert.Equal("Chess", Find<TextBox>(form, "CustomValue1").Text);
            Assert.False(Find<CheckBox>(form, "CustomCombo1").Checked);

            Find<TextBox>(form, "FirstName").Text = "Dan";
            Click(form, "toolStripButtonDeleteField");
            Find<Button>(form, "buttonOk").PerformClick();

            MainDataSet.PersonalDataRow changed = Assert.Single(DataBaseHandler.CurrentDataSet.PersonalData.Rows.Cast<MainDataSet.PersonalDataRow>());
            // Same index as before, so the second save updated the set rather than adding one.
            Assert.Equal(setIndex, changed.SetIndex);
            Assert.Equal("Dan", changed.FirstName);
            // CustomFieldsNum goes from 2 to 1 after the delete.
            Assert.Equal(1, changed.CustomFieldsNum);
            Assert.Equal("Rex", Assert.Single(DataBaseHandler.GetCustomPersonalSetFieldsByIndex(setIndex).Rows.Cast<MainDataSet.PersonalDataCustomFieldsRow>()).FieldValue);
        }

        [Fact]
        public void FillFormAlert_ReturnsTheChosenSet_SettingsDefaultFirst()
        {
            // Two sets, 11 and 12, added only to the in-memory table, are the prompt's choices.
            MainDataSet.PersonalDataDataTable sets = DataBaseHandler.CurrentDataSet.PersonalData;
            foreach (int setIndex in new int[] { 11, 12 })
            {
                MainDataSet.PersonalDataRow row = sets.NewPersonalDataRow();
                row.SetIndex = setIndex;
                row.SetName = "Set" + setIndex;
                sets.Rows.Add(row);
            }

            // Saved here and put back in finally, because the test changes the static.
            int savedDefault = SettingsForm.PersonalSetIndex;
            try
            {
                SettingsForm.PersonalSetIndex = 12;
                FillFormAlertForm alert = new FillFormAlertForm("Shop", "http://shop.example/order");
                alert.Show();
                // With default 12 the combo box opens on that set's name.
                Assert.Equal("Set12", Find<ComboBox>(alert, "comboBoxPersonalSet").Text);
                Find<Button>(alert, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, alert.DialogResult);
                Assert.Equal(12, alert.SelectedSetIndex);

                // With no default set, the prompt falls to the first row, index 11.
                SettingsForm.PersonalSetIndex = ConstantsClass.m_OutOfRangeIndex; // no default: the first set
                alert = new FillFormAlertForm("Shop", "http://shop.example/order");
                alert.Show();
                Find<Button>(alert, "buttonOk").PerformClick();
                Assert.Equal(11, alert.SelectedSetIndex);

                alert = new FillFormAlertForm("Shop", "http://shop.example/order");
                alert.Show();
                // Cancel closes the prompt with DialogResult.Cancel; the selected index is not
                // checked.
                Find<Button>(alert, "buttonCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, alert.DialogResult);
            }
            finally
            {
                SettingsForm.PersonalSetIndex = savedDefault;
            }
        }
    }
}
