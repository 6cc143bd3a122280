/*
 * Runs WebScanLogic against browser windows that are files. The variable named by
 * ShellWindows.k_WindowsFolderVariable points at a folder for each test, and each file in it holds
 * a window's address on the first line and the page HTML after it. Tests write or delete those
 * files through Show and File.Delete, start an engine with StartEngine, then poll with WaitFor or
 * sleep for multiples of k_Poll before asserting. Engine events are recorded as strings in
 * m_Events, with their login data at the same position in m_LoginData. ValueOf reads a field back
 * through ShellWindows and mshtml. Dispose resets the engine, waits for its thread, puts back
 * three SettingsForm statics and removes the folder and any user created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using mshtml;
using SHDocVw;
using Xunit;

namespace BrimeLor.Tests
{
    // The engine over the Internet Explorer stand-in: each test's windows are files in its own folder.
    [Collection("Database")]
    public class WebScanLogicTests : IDisposable
    {
        /// <summary>
        /// The three addresses the tests use; a handler below approves filling by comparing against
        /// them.
        /// </summary>
        private const string k_Login = "http://localhost/login";
        private const string k_Register = "http://localhost/register";
        private const string k_Other = "http://localhost/home";
        /// <summary>
        /// Time unit in milliseconds for the sleeps: a quiet spell of 2 * k_Poll (1200 ms) is taken
        /// as long enough for the engine to have reacted if it was going to.
        /// </summary>
        private const int k_Poll = 600;

        /// <summary>
        /// A full GUID under the temp folder, so each test's windows are apart from every other
        /// test's.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "scan" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Event strings and their login data are kept at matching indexes; both lists are written
        /// under the m_Events lock because the handlers can run on the engine's thread.
        /// </summary>
        private readonly List<string> m_Events = new List<string>();
        private readonly List<WebLoginDataAppDB> m_LoginData = new List<WebLoginDataAppDB>();
        /// <summary>
        /// Read at construction, before the constructor sets MinimumFieldsForAutoFill to 5, so
        /// Dispose can put back the value found there.
        /// </summary>
        private readonly int m_MinFields = SettingsForm.MinimumFieldsForAutoFill;
        private readonly SettingsForm.eEngineMode m_FillMode = SettingsForm.FillFormEngineMode;
        private readonly int m_PersonalSet = SettingsForm.PersonalSetIndex;
        private WebScanLogic m_Engine;
        /// <summary>
        /// Stays null unless CreateUserWithPersonalSet runs; Dispose deletes a user only when it is
        /// set.
        /// </summary>
        private string m_UserName = null;

        public WebScanLogicTests()
        {
            Directory.CreateDirectory(m_Folder);
            // Points ShellWindows at this test's folder, so only files written here count as open
            // windows.
            Environment.SetEnvironmentVariable(ShellWindows.k_WindowsFolderVariable, m_Folder);
            // Five fields: the eight-field registration page reaches it, while the log-in pages,
            // with at most four inputs, stay below it.
            SettingsForm.MinimumFieldsForAutoFill = 5;
        }

        public void Dispose()
        {
            // Tests that never call StartEngine leave m_Engine null.
            if (m_Engine != null)
            {
                m_Engine.ResetEngine();
            }

            Thread.Sleep(k_Poll + 200); // its thread ends before the next test's folder
            SettingsForm.MinimumFieldsForAutoFill = m_MinFields;
            SettingsForm.FillFormEngineMode = m_FillMode;
            SettingsForm.PersonalSetIndex = m_PersonalSet;
            Directory.Delete(m_Folder, true);
            if (m_UserName != null)
            {
                // Removes the tokens made by CreateNewFormFillTokens before the user itself.
                DataBaseHandler.DeleteFormFillToken(m_UserName);
                DatabaseFixture.DeleteUser(m_UserName);
            }
        }

        // the engine as MainForm.SuccessfulUserLogin joins it; the events go to m_Events
        private void StartEngine(Hashtable i_Saved, WebScanLogic.FoundFillableFormEventHandler i_FillableForm)
        {
            // The Hashtable maps a page address to its saved WebLoginDataAppDB.
            m_Engine = new WebScanLogic(i_Saved);
            m_Engine.NewLoginData += (url, data, exists) => Record("login " + url + " " + exists, data);
            m_Engine.FillableForm += (url, name) => Record("form " + url + " " + name, null);
            // A null handler becomes a no-op, so FillableForm always has this second subscriber;
            // the recording one runs before it.
            m_Engine.FillableForm += i_FillableForm ?? ((url, name) => { });
            m_Engine.PopUpMessage += (url, name) => Record("popup " + url + " " + name, null);
            m_Engine.LogWriting += (fillForm, url) => Record("log " + fillForm + " " + url, null);
            // Scanning starts here, so the handlers must all be attached first.
            m_Engine.Run();
        }

        private void Record(string i_Event, WebLoginDataAppDB i_Data)
        {
            lock (m_Events)
            {
                m_Events.Add(i_Event);
                // Events other than NewLoginData store null, which keeps both lists the same
                // length.
                m_LoginData.Add(i_Data);
            }
        }

        private List<string> Events()
        {
            lock (m_Events)
            {
                // A copy made under the lock, so callers can search it while the engine keeps
                // adding.
                return new List<string>(m_Events);
            }
        }

        private void WaitFor(string i_Event, int i_Times = 1)
        {
            // Checks every 50 ms until the event has been seen i_Times times or 8000 ms have
            // passed.
            for (int waited = 0; Events().FindAll(e => e == i_Event).Count < i_Times && waited < 8000; waited += 50)
            {
                Thread.Sleep(50);
            }

            // Exact equality: seeing the event more often than i_Times fails too, for example 2
            // occurrences with i_Times 1.
            Assert.Equal(i_Times, Events().FindAll(e => e == i_Event).Count);
        }

        // opens or navigates a window; the page's inputs as name=type:value, a select as name=select:option,option...
        private void Show(string i_Window, string i_URL, string i_Title, params string[] i_Inputs)
        {
            string page = "<html><head><title>" + i_Title + "</title></head><body><form>";
            foreach (string input in i_Inputs)
            {
                // Splits on both '=' and ':', so "title=select:,Mr,Mrs" gives "title", "select"
                // and ",Mr,Mrs"; a value holding either character would be cut short.
                string[] parts = input.Split('=', ':');
                if (parts[1] == "select")
                {
                    // Each comma starts a new option: ",Mr,Mrs" gives an empty first option, then
                    // "Mr" and "Mrs".
                    page += "<select name=\"" + parts[0] + "\"><option>" + parts[2].Replace(",", "</option><option>") + "</option></select>";
                }
                else
                {
                    page += "<input type=\"" + parts[1] + "\" name=\"" + parts[0] + "\" value=\"" + parts[2] + "\">";
                }
            }

            // Writing over an existing file replaces that window's address and page, which is how
            // a window navigates; deleting the file closes it.
            File.WriteAllText(Path.Combine(m_Folder, i_Window), i_URL + "\n" + page + "</form></body></html>");
        }

        // the value of an input, or the chosen option of a select, in the (only) window, as the window file shows it
        private static string ValueOf(string i_Name)
        {
            // Returns the first match in any window; the tests call it with a single window open.
            foreach (WebBrowser window in new ShellWindows())
            {
                foreach (HTMLInputTextElement input in ((HTMLDocument)window.Document).getElementsByTagName("input"))
                {
                    if (input.name == i_Name)
                    {
                        return input.value;
                    }
                }

                foreach (HTMLSelectElement select in ((HTMLDocument)window.Document).getElementsByTagName("select"))
                {
                    if (select.name == i_Name)
                    {
                        // The option at selectedIndex, read as its text.
                        return ((IHTMLElement)((HTMLElementCollection)select.options).item(select.selectedIndex, 0)).innerText;
                    }
                }
            }

            // Null when no input or select has the name.
            return null;
        }

        private static Hashtable SavedLogin(string i_URL, string i_User, string i_Pass)
        {
            WebLoginDataAppDB login = new WebLoginDataAppDB();
            // The field names "user" and "pass" match the inputs on the log-in pages written by
            // Show.
            login.Add("user", i_User, WebScanLogic.m_TextType);
            login.Add("pass", i_Pass, WebScanLogic.m_PasswordType);
            Hashtable saved = new Hashtable();
            saved[i_URL] = login;
            return saved;
        }

        // a user with the default form-fill tokens and one personal set, logged in as MainForm does
        private int CreateUserWithPersonalSet()
        {
            // Set first, so Dispose removes the user even if a later step throws.
            m_UserName = "scan" + Guid.NewGuid().ToString("N").Substring(0, 10);
            new DataBaseHandler();
            DataBaseHandler.InsertNewUser(m_UserName, "pw", false, 0, "", "", "", "", "", "", "", null, null);
            DataBaseHandler.CreateNewFormFillTokens(m_UserName);
            DataBaseHandler.CurrentUserName = m_UserName;
            DataBaseHandler.FillDataSetByUserName();
            MainDataSet.PersonalDataRow set = DataBaseHandler.CurrentDataSet.PersonalData.NewPersonalDataRow();
            // Every column gets an empty string or 0, so no column is left without a value before
            // the chosen ones are set.
            foreach (DataColumn column in set.Table.Columns)
            {
                set[column] = (column.DataType == typeof(string)) ? (object)string.Empty : 0;
            }

            set.FirstName = "Dana";
            set.LastName = "Levi";
            set.Email1 = "dana@example.com";
            set.Title = "Mr";
            // These five values, and the custom "Gender" field, are what the registration page is
            // expected to receive.
            set.Country = "Sweden";
            // Sex is empty: the gender select is left to the custom field
            return DataBaseHandler.InsertPersonalSet(ConstantsClass.m_OutOfRangeIndex, "Home", set, 1, new List<FieldType> { new FieldType("Gender", "Female", "gender", false, true) });
        }

        private void ShowRegistration(string i_URL)
        {
            // Eight inputs with three selects, each select opening on an empty first option; the
            // page always goes into window w1.
            Show("w1", i_URL, "Register", "firstname=text:", "lastname=text:", "email=text:", "city=text:", "zip=text:",
                "title=select:,Mr,Mrs", "country=select:,Norway,Sweden", "gender=select:,Male,Female");
        }

        [Fact]
        public void TypedLogin_IsOfferedOnceTheWindowLeavesThePage_OnlyWithAPasswordAndOnlyFilledFields()
        {
            // w1 is a page without a password field; w2 holds the typed log-in.
            Show("w1", k_Other, "Search", "q=text:shoes");
            Show("w2", k_Login, "Login", "user=text:alice", "pass=password:pw1", "nick=text:", "token=hidden:x");
            StartEngine(new Hashtable(), null);
            // Two polls with both pages still open: nothing is offered yet.
            Thread.Sleep(2 * k_Poll);
            Assert.Empty(Events());

            // Both windows leave their pages; only w2 had a password.
            Show("w1", k_Register, "Search");
            Show("w2", k_Other, "Home");
            // False is the exists flag: no saved login for this address.
            WaitFor("login " + k_Login + " False");
            // One more poll, so a late second offer would show up in the count.
            Thread.Sleep(k_Poll);

            // A single event: w1's search page, with no password, was not offered.
            Assert.Single(Events());
            List<InputItemData> typed = m_LoginData[0].ValueList;
            Assert.Equal(new[] { "user", "alice", "text" }, typed[0].GetAsList());
            Assert.Equal(new[] { "pass", "pw1", "password" }, typed[1].GetAsList());
            // Two fields only: the empty nick and the hidden token are not among them.
            Assert.Equal(2, typed.Count);
        }

        [Fact]
        public void SavedLogin_IsFilledIn_NotOfferedAgainUnchanged_OfferedWhenChangedAndTheWindowCloses()
        {
            // A saved login for k_Login with user "alice" and password "pw1".
            StartEngine(SavedLogin(k_Login, "alice", "pw1"), null);
            Show("w1", k_Login, "Login", "user=text:", "pass=password:");
            // A log event with first argument False follows the saved login being filled in.
            WaitFor("log False " + k_Login);
            Assert.Equal("alice", ValueOf("user"));
            Assert.Equal("pw1", ValueOf("pass"));

            Show("w1", k_Other, "Home");
            Thread.Sleep(2 * k_Poll);
            // Leaving the page unchanged gives no offer; the only event is still the first log.
            Assert.Single(Events());

            Show("w1", k_Login, "Login", "user=text:", "pass=password:");
            // Coming back fills the page again, making a second log event.
            WaitFor("log False " + k_Login, 2);
            // The file now holds the user's typed change of password to pw2.
            Show("w1", k_Login, "Login", "user=text:alice", "pass=password:pw2");
            Thread.Sleep(2 * k_Poll);
            // Deleting the file closes the window.
            File.Delete(Path.Combine(m_Folder, "w1"));
            // True: the address already has a saved login.
            WaitFor("login " + k_Login + " True");
            // The login data sits at the same index as its event; ValueList[1] is the password
            // field.
            Assert.Equal("pw2", m_LoginData[Events().IndexOf("login " + k_Login + " True")].ValueList[1].Value);
        }

        [Fact]
        public void PausedEngine_DoesNothingUntilResumed()
        {
            StartEngine(SavedLogin(k_Login, "alice", "pw1"), null);
            // Set before the log-in page opens, so the first scan finds the engine paused.
            m_Engine.StopEngine = true;
            Show("w1", k_Login, "Login", "user=text:", "pass=password:");
            Thread.Sleep(3 * k_Poll);
            Assert.Empty(Events());
            // The input is still empty, so the saved login was not filled in.
            Assert.Equal("", ValueOf("user"));

            // Resuming lets the same open page be filled.
            m_Engine.StopEngine = false;
            WaitFor("log False " + k_Login);
            Assert.Equal("alice", ValueOf("user"));

            // reset and run again at once: the reset engine's thread still ends
            Thread resetThread = LoginTests.Field<Thread>(m_Engine, "m_ScanThread");
            // Reset and Run with no pause between them.
            m_Engine.ResetEngine();
            m_Engine.Run();
            Thread.Sleep(2 * k_Poll);
            // After two polls the thread that was running before the reset has ended.
            Assert.False(resetThread.IsAlive);
        }

        [Fact]
        public void FillableForm_IsFilledFromTheChosenSetOnlyWhenTheHandlerSaysOk()
        {
            int setIndex = CreateUserWithPersonalSet();
            bool failedOnce = false;
            // In Normal mode filling waits for the FillableForm handler's answer.
            SettingsForm.FillFormEngineMode = SettingsForm.eEngineMode.Normal;
            StartEngine(new Hashtable(), (url, name) =>
            {
                // The first FillableForm for k_Login throws once, to show a failed page is raised
                // again.
                if (url == k_Login && !failedOnce)
                {
                    failedOnce = true;
                    throw new InvalidOperationException("the page failed once");
                }

                // Only these two addresses are approved; k_Other gets no OkToFill and is left
                // empty.
                if (url == k_Register || url == k_Login)
                {
                    m_Engine.OkToFill = true;
                    m_Engine.TempPersonalSetIndex = setIndex;
                }
            });

            ShowRegistration(k_Register);
            // A log event with first argument True follows a form fill.
            WaitFor("log True " + k_Register);
            // The FillableForm event comes before the fill it led to.
            Assert.Equal("form " + k_Register + " Register", Events()[0]);
            Assert.Equal("Dana", ValueOf("firstname"));
            Assert.Equal("Levi", ValueOf("lastname"));
            Assert.Equal("dana@example.com", ValueOf("email"));
            Assert.Equal("Mr", ValueOf("title"));
            Assert.Equal("Sweden", ValueOf("country"));
            // The custom "Gender" field fills this select, since the set's Sex is empty.
            Assert.Equal("Female", ValueOf("gender"));

            ShowRegistration(k_Other);
            WaitFor("form " + k_Other + " Register");
            Thread.Sleep(k_Poll);
            // The unapproved page keeps its empty first name.
            Assert.Equal("", ValueOf("firstname"));
            Assert.DoesNotContain("log True " + k_Other, Events());

            // a page whose handling failed is handled again on the next scan
            ShowRegistration(k_Login);
            // Waits for the fill that follows the second raise of the page after the first one
            // threw.
            WaitFor("log True " + k_Login);
            // Two form events for k_Login: the thrown one and the retry.
            Assert.Equal(2, Events().FindAll(e => e == "form " + k_Login + " Register").Count);
            Assert.Equal("Dana", ValueOf("firstname"));
        }

        [Fact]
        public void FillableForm_InSilentMode_PopsUpAndFillsFromTheDefaultSet()
        {
            // The new set becomes the default used in silent mode.
            SettingsForm.PersonalSetIndex = CreateUserWithPersonalSet();
            SettingsForm.FillFormEngineMode = SettingsForm.eEngineMode.Silent;
            StartEngine(new Hashtable(), (url, name) => m_Engine.OkToFill = true);

            ShowRegistration(k_Register);
            WaitFor("log True " + k_Register);
            // Exactly two events: the pop-up then the fill, with no form event.
            Assert.Equal(new[] { "popup " + k_Register + " Register", "log True " + k_Register }, Events());
            Assert.Equal("Dana", ValueOf("firstname"));
        }

        [Fact]
        public void Inspector_ListsTheFieldsOfAnOpenWindow_CreateWebLoginGivesItsAddressAndTheChosenFields()
        {
            // Three inputs in this order, including a checkbox.
            Show("w1", k_Login, "Login", "user=text:alice", "pass=password:pw1", "remember=checkbox:on");
            string[] created = null;
            // The engine is constructed but never run; the inspector reads the open window's
            // fields.
            ElementInspector inspector = new ElementInspector(new WebScanLogic(new Hashtable()));
            inspector.CreateNewWebLogin += (url, user, userType, pass, passType, third, thirdType) =>
                created = new[] { url, user, userType, pass, passType, third, thirdType };
            inspector.Show();
            try
            {
                System.Windows.Forms.ListView fields = (System.Windows.Forms.ListView)inspector.Controls.Find("listViewFields", true)[0];
                // All three fields are listed, in page order.
                Assert.Equal(new[] { "user", "pass", "remember" }, fields.Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => i.Text));
                // One item is selected at a time, so each button takes a single field.
                fields.Items[0].Selected = true;
                ((System.Windows.Forms.Button)inspector.Controls.Find("buttonSetUser", true)[0]).PerformClick();
                fields.Items[0].Selected = false;
                fields.Items[1].Selected = true;
                ((System.Windows.Forms.Button)inspector.Controls.Find("buttonSetPassword", true)[0]).PerformClick();
                ((System.Windows.Forms.Button)inspector.Controls.Find("buttonCreateWebLogin", true)[0]).PerformClick();
                // The third field and its type are null because none was chosen.
                Assert.Equal(new[] { k_Login, "user", "text", "pass", "password", null, null }, created);
            }
            finally
            {
                inspector.Close();
            }

            // the inspector's Copy pasted into a web login's field name box gives the name and the type; a box with
            // the marker typed in, not pasted, keeps its text
            using (WebLoginDataForm loginForm = new WebLoginDataForm())
            {
                System.Windows.Forms.Control name = loginForm.Controls.Find("textBoxUserNameFieldName", true)[0];
                // Marker text that was typed is left as it is.
                name.Text = ConstantsClass.m_CopyPasteIDString + "us";
                Assert.Equal(ConstantsClass.m_CopyPasteIDString + "us", name.Text);
                // Text in the inspector's Copy form is split: "user" stays in the name box and
                // "text" goes to the type box.
                name.Text = "#@#user#@#text#@#";
                Assert.Equal("user", name.Text);
                Assert.Equal("text", loginForm.Controls.Find("textBoxUserNameType", true)[0].Text);
            }
        }
    }
}
