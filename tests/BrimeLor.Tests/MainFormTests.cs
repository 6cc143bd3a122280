/*
 * Drives the main window, the settings dialog and the log writer against a user made fresh for
 * each test in the shared database. The constructor creates a uniquely named user, makes it
 * current and loads its rows into DataBaseHandler.CurrentDataSet. Dispose puts back the five
 * static SettingsForm values captured when the instance was built, then deletes that user. Forms
 * are worked from inside: controls are looked up by name, private members are reached through
 * LoginTests.Field and LoginTests.Call, and WinForms timers answer windows that open while the
 * calling code is blocked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrimeLor.Tests
{
    /// <summary>
    /// xUnit runs classes that share a collection one after another, which matters because these
    /// tests change static DataBaseHandler and SettingsForm state.
    /// </summary>
    [Collection("Database")]
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// "main" plus the first 10 hex digits of a new GUID; xUnit builds a new instance for each
        /// test, so each test gets its own user.
        /// </summary>
        private readonly string m_UserName = "main" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Captured before any test changes them, and boxed in this order; Dispose reads them back
        /// by index 0 to 4, so the two orders must match.
        /// </summary>
        private readonly object[] m_Settings = { SettingsForm.MinimumFieldsForAutoFill, SettingsForm.TokenSearchDeepness,
            SettingsForm.LoginEngineMode, SettingsForm.FillFormEngineMode, SettingsForm.PersonalSetIndex };

        public MainFormTests()
        {
            // The instance is discarded; it is only constructed before the static DataBaseHandler
            // calls below.
            new DataBaseHandler();
            // The password "pw" is what the log-in test types into the log-in window later.
            DataBaseHandler.InsertNewUser(m_UserName, "pw", false, 0, "", "", "", "", "", "", "", null, null);
            DataBaseHandler.CurrentUserName = m_UserName;
            DataBaseHandler.FillDataSetByUserName();
        }

        public void Dispose()
        {
            // Each unboxing cast has to match the boxed type: three ints and two eEngineMode
            // values.
            SettingsForm.MinimumFieldsForAutoFill = (int)m_Settings[0];
            SettingsForm.TokenSearchDeepness = (int)m_Settings[1];
            SettingsForm.LoginEngineMode = (SettingsForm.eEngineMode)m_Settings[2];
            SettingsForm.FillFormEngineMode = (SettingsForm.eEngineMode)m_Settings[3];
            SettingsForm.PersonalSetIndex = (int)m_Settings[4];
            DatabaseFixture.DeleteUser(m_UserName); // the user's data goes with it
        }

        [Fact]
        public void BrowseLists_AfterALogIn_TheWebLoginListShowsTheUsersRowsUnderTheSettingsHeaders()
        {
            // One saved web login for the current user; its name, address, user "joe" and notes
            // are the four cells the list row is expected to show.
            DataBaseHandler.UpdateWebLoginDataRow("http://a.example/", "http://a.example/", "user", "joe", "text", "pass", "secret", "password", "my notes", "Site A", 0, new List<FieldType>());
            MainForm mainForm = new MainForm();
            Timer logIn = new Timer(); // types into the log-in window that MainForm's Load opens
            // 100 ms, so the log-in window is answered soon after it appears.
            logIn.Interval = 100;
            // A WinForms timer ticks only while messages are pumped, here during mainForm.Show.
            // Each tick fills every open LoginForm with the test user's name and password and
            // clicks OK.
            logIn.Tick += (sender, e) =>
            {
                // ToList takes a copy because clicking OK can close the form and so change
                // Application.OpenForms during the loop.
                foreach (LoginForm loginForm in Application.OpenForms.OfType<LoginForm>().ToList())
                {
                    loginForm.Controls.Find("textBoxUserName", true)[0].Text = m_UserName;
                    loginForm.Controls.Find("textBoxPassword", true)[0].Text = "pw";
                    ((Button)loginForm.Controls.Find("buttonOk", true)[0]).PerformClick();
                }
            };
            logIn.Start();
            mainForm.Show();
            // Stopped once Show returns, so no later tick types into another window.
            logIn.Stop();
            try
            {
                TreeView tree = LoginTests.Field<TreeView>(mainForm, "treeViewMain");
                // Nodes.Find with true searches the whole tree by node key; selecting the node is
                // what fills listViewMain. [0] throws if the key is missing.
                tree.SelectedNode = tree.Nodes.Find("WebLoginData", true)[0];
                ListView list = LoginTests.Field<ListView>(mainForm, "listViewMain");
                Assert.Equal(new[] { "Name", "Web Address", "User Name", "Notes" }, list.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                // Assert.Single fails unless the list holds exactly one row, the login saved
                // above.
                ListViewItem item = Assert.Single(list.Items.Cast<ListViewItem>());
                Assert.Equal(new[] { "Site A", "http://a.example/", "joe", "my notes" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            }
            finally
            {
                // Runs even when an assert fails, so the form's scan engine is reset before the
                // form is disposed.
                LoginTests.Field<WebScanLogic>(mainForm, "m_ScanLogic").ResetEngine();
                // Builds a delegate to the form's private handler for this instance. Delegates
                // compare equal by target and method, so -= removes the form from the static event
                // and the event no longer points at a disposed form.
                DataBaseHandler.CurrentDataSetUpdated -= (DataBaseHandler.CurrentDataSetUpdateEventHandle)Delegate.CreateDelegate(
                    typeof(DataBaseHandler.CurrentDataSetUpdateEventHandle), mainForm, "m_DataBaseHandler_CurrentDataSetUpdated");
                mainForm.Dispose();
            }
        }

        [Fact]
        public void DetectionSettings_SavedWithOk_AreWhatTheNextLogInReads()
        {
            // Loads the stored settings before SettingsForm is built.
            SettingsForm.InitSettings();
            // Two sets with indexes 11 and 12 become the personal-set choices; SelectedIndex 1
            // below picks the second, so 12 is expected.
            foreach (int setIndex in new int[] { 11, 12 })
            {
                MainDataSet.PersonalDataRow row = DataBaseHandler.CurrentDataSet.PersonalData.NewPersonalDataRow();
                row.SetIndex = setIndex;
                row.SetName = "Set" + setIndex;
                DataBaseHandler.CurrentDataSet.PersonalData.Rows.Add(row);
            }

            SettingsForm form = new SettingsForm();
            form.Show();
            ((RadioButton)form.Controls.Find("radioButtonLoginEngineSilent", true)[0]).Checked = true;
            ((RadioButton)form.Controls.Find("radioButtonFormFillEngineSilent", true)[0]).Checked = true;
            ((NumericUpDown)form.Controls.Find("numericUpDownMinFill", true)[0]).Value = 7;
            ((ComboBox)form.Controls.Find("comboBoxPersonalSet", true)[0]).SelectedIndex = 1;
            ((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();
            // Checks that OK closed the form: a closed modeless form is disposed.
            Assert.True(form.IsDisposed);

            // The statics are overwritten with other values, so the asserts can pass only if
            // InitSettings reads the saved values back.
            SettingsForm.LoginEngineMode = SettingsForm.FillFormEngineMode = SettingsForm.eEngineMode.Normal;
            SettingsForm.MinimumFieldsForAutoFill = SettingsForm.PersonalSetIndex = 0;
            SettingsForm.InitSettings(); // as MainForm.SuccessfulUserLogin reads them
            Assert.Equal(SettingsForm.eEngineMode.Silent, SettingsForm.LoginEngineMode);
            Assert.Equal(SettingsForm.eEngineMode.Silent, SettingsForm.FillFormEngineMode);
            Assert.Equal(7, SettingsForm.MinimumFieldsForAutoFill);
            // 12 is the set at combo position 1.
            Assert.Equal(12, SettingsForm.PersonalSetIndex);
        }

        [Fact]
        public void LogPane_AppendedToWhatTheFileHeld_OrSavedInPlaceOfIt()
        {
            // GetTempFileName creates an empty file and returns its path.
            string path = Path.GetTempFileName();
            try
            {
                // One line, "old", that the append must keep.
                File.WriteAllText(path, "old" + Environment.NewLine);
                MainLogicHandler.WriteLogToFile(true, path, "new"); // Append&Clear Log
                Assert.Equal(new[] { "old", "new" }, File.ReadAllLines(path));
                MainLogicHandler.WriteLogToFile(false, path, "only"); // Save Log
                // Saving with false replaces the file: "old" and "new" are gone.
                Assert.Equal(new[] { "only" }, File.ReadAllLines(path));
            }
            finally
            {
                File.Delete(path);
            }

            // Append&Clear Log with its save dialog cancelled: nothing written, nothing cleared
            using (MainForm mainForm = new MainForm())
            using (Timer cancel = new Timer())
            {
                LoginTests.Field<TextBox>(mainForm, "textBoxLog").Text = "kept";
                // 300 ms gives the handler called below time to open its dialog before the first
                // tick.
                cancel.Interval = 300;
                // Setting DialogResult on a form shown modally closes it; each tick does this to
                // every open form other than the main window.
                cancel.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != mainForm).ToList())
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                cancel.Start();
                // Calls the private menu handler directly with a null sender; it returns after the
                // dialog is cancelled.
                LoginTests.Call(mainForm, "mitFileAppendLog_Click", null, EventArgs.Empty);
                // The log text is unchanged, so nothing was cleared after the cancelled save.
                Assert.Equal("kept", LoginTests.Field<TextBox>(mainForm, "textBoxLog").Text);
            }
        }
    }
}
