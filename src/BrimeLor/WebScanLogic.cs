using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using mshtml;
using SHDocVw;

namespace BrimeLor
{
    /// <summary>
    /// Polls the open Internet Explorer windows every k_ScanInterval ms on a background thread. It
    /// fills saved logins and offers to fill forms on a newly reached page, and reports login data
    /// typed on a page once its window leaves it or closes.
    /// </summary>
    public class WebScanLogic
    {
        #region Consts
        public const string m_PasswordType = "password";
        public const string m_TextType = "text";
        public const string m_NameAttribute = "name";
        public const string m_IdAttribute = "id";
        public const string m_TypeAttribute = "type";
        public const string m_InputTag = "input";
        public const string m_SelectTag = "select";
        public const string k_LabelTag = "label";
        /// <summary>
        /// Milliseconds between scans.
        /// </summary>
        private const int k_ScanInterval = 500;
        #endregion

        #region Delegates And Events
        public delegate void FoundNewWebLoginDataEventHandler(string i_WebAddress, WebLoginDataAppDB i_LoginData, bool i_URLExistsInTheDB);
        public delegate void FoundFillableFormEventHandler(string i_URL, string i_Name);
        public delegate void DisplayPopUpMessage(string i_URL, string i_Name);
        public delegate void WriteToLog(bool i_FillFormType, string i_URL);

        public event FoundNewWebLoginDataEventHandler NewLoginData;
        public event FoundFillableFormEventHandler FillableForm;
        public event DisplayPopUpMessage PopUpMessage;
        public event WriteToLog LogWriting;
        #endregion

        #region Data Members
        private Hashtable m_WebLoginDataHash;
        private readonly object m_HashLock = new object();
        /// <summary>
        /// Written by Run on the caller's thread and read by the scan thread, which exits as soon
        /// as it is no longer the thread held here.
        /// </summary>
        private volatile Thread m_ScanThread = null;
        private volatile bool m_EngineRunning = false;
        /// <summary>
        /// Pauses scanning but keeps the thread alive; ResetEngine ends the thread.
        /// </summary>
        private volatile bool m_StopEngine = false;
        /// <summary>
        /// A FillableForm handler sets this during the event call to accept the fill.
        /// </summary>
        private bool m_OkToFill = false;
        private int m_TempPersonalSetIndex = ConstantsClass.m_OutOfRangeIndex;

        // per window (by HWND): the last address seen and the login data typed on it
        private Dictionary<int, string> m_LastURLs = new Dictionary<int, string>();
        /// <summary>
        /// A null value means the page's current inputs hold no typed password.
        /// </summary>
        private Dictionary<int, WebLoginDataAppDB> m_TypedLoginData = new Dictionary<int, WebLoginDataAppDB>();
        #endregion

        /// <summary>
        /// Keys are web addresses and values WebLoginDataAppDB; every later read and write goes
        /// under m_HashLock, since the scan thread reads it too.
        /// </summary>
        public WebScanLogic(Hashtable i_WebLoginDataHash)
        {
            m_WebLoginDataHash = i_WebLoginDataHash;
        }

        #region Properties
        public bool StopEngine
        {
            get { return m_StopEngine; }
            set { m_StopEngine = value; }
        }

        public bool OkToFill
        {
            get { return m_OkToFill; }
            set { m_OkToFill = value; }
        }

        public int TempPersonalSetIndex
        {
            get { return m_TempPersonalSetIndex; }
            set { m_TempPersonalSetIndex = value; }
        }
        #endregion

        #region Engine Control
        /// <summary>
        /// Each call starts a new thread. An earlier one sees m_ScanThread is no longer itself and
        /// exits after its current scan or sleep.
        /// </summary>
        public void Run()
        {
            m_EngineRunning = true;
            m_ScanThread = new Thread(new ThreadStart(Scan));
            m_ScanThread.IsBackground = true;
            m_ScanThread.Start();
        }

        /// <summary>
        /// The thread exits after its current sleep; nothing waits for it.
        /// </summary>
        public void ResetEngine()
        {
            m_EngineRunning = false;
        }

        public void UpdateWebLoginDataHash(string i_WebAddress, WebLoginDataAppDB i_LoginData)
        {
            lock (m_HashLock)
            {
                m_WebLoginDataHash[i_WebAddress] = i_LoginData;
            }
        }

        public void DeleteWebFromScanLogic(string i_WebAddress)
        {
            lock (m_HashLock)
            {
                m_WebLoginDataHash.Remove(i_WebAddress);
            }
        }

        // the open browser windows, for the inspector tool
        public List<WebBrowser> GetOpenWindows()
        {
            List<WebBrowser> windows = new List<WebBrowser>();
            foreach (WebBrowser browser in new ShellWindows())
            {
                windows.Add(browser);
            }

            return windows;
        }
        #endregion

        #region Scanning
        private void Scan()
        {
            // a thread left behind by ResetEngine stops, even when Run started the engine again meanwhile
            while (m_EngineRunning && m_ScanThread == Thread.CurrentThread)
            {
                if (!m_StopEngine)
                {
                    ScanWindows();
                }

                Thread.Sleep(k_ScanInterval);
            }
        }

        private void ScanWindows()
        {
            List<int> openWindows = new List<int>();
            foreach (WebBrowser browser in new ShellWindows())
            {
                // Checked per window so that a stop or reset takes effect in the middle of a scan.
                if (!m_EngineRunning || m_StopEngine || m_ScanThread != Thread.CurrentThread)
                {
                    return;
                }

                try
                {
                    int hwnd = browser.HWND;
                    string url = browser.LocationURL;
                    string lastURL;
                    // Added before the ready-state check, so a loading window still counts as open
                    // and is not taken as closed below.
                    openWindows.Add(hwnd);
                    if (browser.ReadyState != tagREADYSTATE.READYSTATE_COMPLETE)
                    {
                        // the page is still loading: it is handled on a later scan, once its fields are there
                        continue;
                    }

                    if (!m_LastURLs.TryGetValue(hwnd, out lastURL) || lastURL != url)
                    {
                        // the window left its page
                        CheckTypedLoginData(hwnd);
                        // CheckTypedLoginData ran first, while m_LastURLs still holds the old
                        // address, so typed data is reported against the page it was typed on.
                        HandleNewPage(browser, url);
                        m_LastURLs[hwnd] = url; // only once handled: a page that failed is handled again on the next scan
                    }

                    // Taken on every scan, so the values typed just before leaving the page are
                    // the ones checked. If this throws, the previous snapshot stays.
                    m_TypedLoginData[hwnd] = GetTypedLoginData(browser.Document as HTMLDocument);
                }
                catch (Exception)
                {
                    // swallow! the window may have closed meanwhile
                }
            }

            // The keys are copied, since removing from a Dictionary while enumerating it throws.
            foreach (int hwnd in new List<int>(m_LastURLs.Keys))
            {
                // Skipped when the scan stopped early: openWindows is then partial, and windows
                // not reached would look closed.
                if (m_EngineRunning && !m_StopEngine && !openWindows.Contains(hwnd))
                {
                    CheckTypedLoginData(hwnd);
                    m_LastURLs.Remove(hwnd);
                }
            }
        }

        /// <summary>
        /// A login saved for this exact address wins. Otherwise the page needs at least
        /// MinimumFieldsForAutoFill selects and text inputs.
        /// </summary>
        private void HandleNewPage(WebBrowser i_Browser, string i_URL)
        {
            HTMLDocument doc = i_Browser.Document as HTMLDocument;
            WebLoginDataAppDB savedLoginData = GetSavedLoginData(i_URL);
            if (savedLoginData != null)
            {
                if (FillLoginData(doc, savedLoginData))
                {
                    OnLogWriting(false, i_URL);
                }
            }
            else if (CountFillableFields(doc) >= SettingsForm.MinimumFieldsForAutoFill)
            {
                bool filled = false;
                if (SettingsForm.FillFormEngineMode == SettingsForm.eEngineMode.Normal)
                {
                    // Reset before raising the event. With no handler, or none that sets OkToFill,
                    // nothing is filled.
                    m_OkToFill = false;
                    OnFillableForm(i_URL, i_Browser.LocationName);
                    if (m_OkToFill)
                    {
                        new FillEntireFormHelper(i_Browser, m_TempPersonalSetIndex);
                        filled = true;
                    }
                }
                else
                {
                    // This mode fills without asking, using the set index from the settings.
                    OnPopUpMessage(i_URL, i_Browser.LocationName);
                    new FillEntireFormHelper(i_Browser, SettingsForm.PersonalSetIndex);
                    filled = true;
                }

                if (filled)
                {
                    OnLogWriting(true, i_URL);
                }
            }
        }

        private WebLoginDataAppDB GetSavedLoginData(string i_URL)
        {
            lock (m_HashLock)
            {
                // Hashtable gives null for a missing key, and "as" gives null for a value of
                // another type.
                return m_WebLoginDataHash[i_URL] as WebLoginDataAppDB;
            }
        }

        private bool FillLoginData(HTMLDocument i_Doc, WebLoginDataAppDB i_LoginData)
        {
            bool filled = false;
            foreach (HTMLInputTextElement input in i_Doc.getElementsByTagName(m_InputTag))
            {
                foreach (InputItemData item in i_LoginData.ValueList)
                {
                    // The first saved item with the input's name wins.
                    if (MainLogicHandler.ValueExists(input.name) && input.name == item.Name)
                    {
                        input.value = item.Value;
                        filled = true;
                        break;
                    }
                }
            }

            return filled;
        }

        private int CountFillableFields(HTMLDocument i_Doc)
        {
            // Selects plus inputs typed "text", with the type compared case-insensitively.
            int count = i_Doc.getElementsByTagName(m_SelectTag).length;
            foreach (HTMLInputTextElement input in i_Doc.getElementsByTagName(m_InputTag))
            {
                if (string.Equals(input.type, m_TextType, StringComparison.CurrentCultureIgnoreCase))
                {
                    count++;
                }
            }

            return count;
        }
        #endregion

        #region Typed Login Data
        // text and password inputs with values, a password among them; null when there is none
        private WebLoginDataAppDB GetTypedLoginData(HTMLDocument i_Doc)
        {
            WebLoginDataAppDB loginData = new WebLoginDataAppDB();
            bool hasPassword = false;
            foreach (HTMLInputTextElement input in i_Doc.getElementsByTagName(m_InputTag))
            {
                // Lowered so that "Password" or "TEXT" also match.
                string type = input.type.ToLower();
                if ((type == m_TextType || type == m_PasswordType) && MainLogicHandler.ValueExists(input.value)
                    && MainLogicHandler.ValueExists(input.name))
                {
                    loginData.Add(input.name, input.value, type);
                    hasPassword = hasPassword || type == m_PasswordType;
                }
            }

            // Example: user "joe" and password "x" give both fields, while user "joe" alone gives
            // null.
            return hasPassword ? loginData : null;
        }

        private void CheckTypedLoginData(int i_HWND)
        {
            WebLoginDataAppDB typedLoginData;
            string url;
            // Both entries are needed. The typed entry is removed so the same data is reported
            // only once.
            if (m_TypedLoginData.TryGetValue(i_HWND, out typedLoginData) && m_LastURLs.TryGetValue(i_HWND, out url))
            {
                m_TypedLoginData.Remove(i_HWND);
                if (typedLoginData != null)
                {
                    WebLoginDataAppDB savedLoginData = GetSavedLoginData(url);
                    // Raised for an unsaved address or changed values. The flag tells the handler
                    // whether the address is already saved.
                    if (savedLoginData == null || !SameLoginData(savedLoginData, typedLoginData))
                    {
                        OnNewLoginData(url, typedLoginData, savedLoginData != null);
                    }
                }
            }
        }

        // every saved field was typed with the saved value
        private bool SameLoginData(WebLoginDataAppDB i_Saved, WebLoginDataAppDB i_Typed)
        {
            // Typed fields that are not saved are ignored: saved {user: joe} matches typed {user:
            // joe, pass: x}. An empty saved list always matches.
            foreach (InputItemData savedItem in i_Saved.ValueList)
            {
                InputItemData typedItem = null;
                foreach (InputItemData item in i_Typed.ValueList)
                {
                    if (item.Name == savedItem.Name)
                    {
                        typedItem = item;
                        break;
                    }
                }

                if (typedItem == null || typedItem.Value != savedItem.Value)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Event Raisers
        private void OnNewLoginData(string i_WebAddress, WebLoginDataAppDB i_LoginData, bool i_URLExistsInTheDB)
        {
            // All these events are raised on the scan thread, not the UI thread.
            if (NewLoginData != null)
            {
                NewLoginData(i_WebAddress, i_LoginData, i_URLExistsInTheDB);
            }
        }

        private void OnFillableForm(string i_URL, string i_Name)
        {
            if (FillableForm != null)
            {
                FillableForm(i_URL, i_Name);
            }
        }

        private void OnPopUpMessage(string i_URL, string i_Name)
        {
            if (PopUpMessage != null)
            {
                PopUpMessage(i_URL, i_Name);
            }
        }

        private void OnLogWriting(bool i_FillFormType, string i_URL)
        {
            if (LogWriting != null)
            {
                LogWriting(i_FillFormType, i_URL);
            }
        }
        #endregion
    }
}
