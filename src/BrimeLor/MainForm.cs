/*
 * Runs the main window of a store of web logins, data cards and personal data profiles. Load reads
 * column layouts and card types from XML, then shows a modal login. Each successful login loads
 * that user's data set, resets the views and starts a new WebScanLogic engine seeded with the
 * stored web logins. The tree's three category nodes choose which DataTable, headers and column
 * order fill the list view. Engine callbacks (new login data, fillable forms, popups, log lines)
 * reach the form through Invoke, and every saved web login is pushed back into the engine with
 * UpdateScanLogicDB.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;


namespace BrimeLor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Milliseconds passed to ShowBalloonTip each time the form's size changes.
        /// </summary>
        private const int k_TimeForBalloonTip = 2000;
        //////////// Data Members
        private List< List<string> > m_CardTypes;
        /// <summary>
        /// Header texts for each category's list view columns, filled by GetInitDataFromXML and
        /// applied in order by PopulateListViewColumns.
        /// </summary>
        private List<string> m_DataCardsColumns;
        private List<string> m_WebLoginDataColumns;
        private List<string> m_PersonalSetColumns;
        /// <summary>
        /// Each list holds DataRow column indices. The first index gives an item its initial text
        /// and the rest become sub-items in order, so an order of {1, 3, 4} yields sub-items
        /// row[1]'s text (later replaced by the row's name), row[3] and row[4].
        /// </summary>
        private List<int> m_LoginListItemOrder;
        private List<int> m_CardsListItemOrder;
        private List<int> m_PersonalSetListItemOrder;
        private DataBaseHandler m_DataBaseHandler = new DataBaseHandler();
        /// <summary>
        /// Stays null until the first successful login; each later login resets the old engine and
        /// replaces it.
        /// </summary>
        private WebScanLogic m_ScanLogic = null;
        /// <summary>
        /// The popup being animated. DisplayPopUp sets it and timerSynchPopUps drives it until
        /// HandleAnimation reports completion.
        /// </summary>
        private PopUpMsgBox m_PopupMsg;
        /// <summary>
        /// The inspector window last opened here, brought to the front instead of opening a second
        /// one while ElementInspector.NumOfOpenedInstances is nonzero.
        /// </summary>
        private Form m_OwnedInspectorForm = null;
        /// <summary>
        /// Applied by ResizeColumns after every column rebuild. It starts at HeaderSize to match
        /// the designer's checked "According to Column's Name" item.
        /// </summary>
        private ColumnHeaderAutoResizeStyle m_ColumnResizeStyle = ColumnHeaderAutoResizeStyle.HeaderSize;
        /// <summary>
        /// Full help file path, set in init and shared by both help handlers.
        /// </summary>
        public static string m_HelpDir;

        /////////////////////////////////////
        /////////////////////////////////////
        ////////////// Construction

        public MainForm()
        {
            // Only builds the controls; data loading and the login dialog wait for the Load event.
            InitializeComponent();
        }
        private void MainForm_Load(object sender, EventArgs e)
        {
            // init ends by showing the login dialog modally, so this call returns only after that
            // dialog closes.
            init();
            CheckForIllegalCrossThreadCalls = false;
        }
        private void init()
        {
            // The help path is built from the process's current directory at load time.
            string curFolder = Directory.GetCurrentDirectory();
            m_HelpDir = Path.Combine(curFolder, ConstantsClass.m_HelpFileName);
            m_DataBaseHandler = new DataBaseHandler();
            // The event is static on DataBaseHandler, so this subscription does not depend on
            // which handler instance the field holds.
            DataBaseHandler.CurrentDataSetUpdated += new DataBaseHandler.CurrentDataSetUpdateEventHandle(m_DataBaseHandler_CurrentDataSetUpdated);
            try
            {
                // If this throws, the message is shown and any list it did not assign stays null.
                MainLogicHandler.GetInitDataFromXML(out m_WebLoginDataColumns,out m_DataCardsColumns, out m_PersonalSetColumns,
                                                    out m_CardTypes, out m_LoginListItemOrder, out m_CardsListItemOrder, out m_PersonalSetListItemOrder);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // Login comes after the XML read so the column lists exist before SuccessfulUserLogin
            // resets the views.
            openLoginForm();
        }

        /// <summary>
        /// Each Update*ListView it calls refreshes only if its own node is selected, so changes to
        /// a category not on screen show up when that node is next selected and AfterSelect
        /// repopulates. All and other values fall to default and do nothing.
        /// </summary>
        private void m_DataBaseHandler_CurrentDataSetUpdated(eTreeNodeName i_Node)
        {
            switch (i_Node)
            {
                case eTreeNodeName.WebLoginData:
                    UpdateWebLoginListView(this, new EventArgs());
                    break;
                case eTreeNodeName.DataCards:
                    UpdateCardsListView(this, new EventArgs());
                    break;
                case eTreeNodeName.PersonalData:
                    UpdatePersonalSetListView(this, new EventArgs());
                    break;
                default:
                    break;
            }
        }
        private void openLoginForm()
        {
            LoginForm loginForm = new LoginForm();
            loginForm.LoginSuccess += new LoginForm.SuccessfulLoginEventHandler(SuccessfulUserLogin);
            try
            {
                // Cancel closes the whole program; any other result leaves the main window running
                // with whatever SuccessfulUserLogin set up.
                if (loginForm.ShowDialog() == DialogResult.Cancel)
                {
                    ExitProgram();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Disposing the timer stops popup animation ticks before Close raises FormClosing, which
        /// hides the tray icon.
        /// </summary>
        private void ExitProgram()
        {
            timerSynchPopUps.Dispose();
            Close();
        }

        /// <summary>
        /// Errors while loading the user's data or settings are shown, but the steps after the
        /// catch still run, so views are reset and a new engine starts either way.
        /// </summary>
        private void SuccessfulUserLogin(object sender, string i_UserName)
        {
            try
            {
                DataBaseHandler.CurrentUserName = i_UserName;
                DataBaseHandler.FillDataSetByUserName();
                SettingsForm.InitSettings();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            initViews();
            // On re-login through "Exit To Log In" the previous engine is reset before it is
            // replaced.
            if (m_ScanLogic != null) { m_ScanLogic.ResetEngine(); }
            // The engine is seeded with a hashtable taken now; later edits reach it only through
            // UpdateWebLoginDataHash and DeleteWebFromScanLogic.
            m_ScanLogic = new WebScanLogic(DataBaseHandler.GetWebLoginDataAsHashTable());
            m_ScanLogic.NewLoginData += new WebScanLogic.FoundNewWebLoginDataEventHandler(HandleNewLoginData);
            m_ScanLogic.FillableForm += new WebScanLogic.FoundFillableFormEventHandler(FillFormAlert);
            m_ScanLogic.PopUpMessage += new WebScanLogic.DisplayPopUpMessage(m_ScanLogic_PopUpMessage);
            m_ScanLogic.LogWriting += new WebScanLogic.WriteToLog(m_ScanLogic_LogWriting);
            m_ScanLogic.Run();
        }

        /// <summary>
        /// Selecting the root raises AfterSelect with "DataBaseRoot", which leaves the list alone,
        /// so Clear then removes both items and columns.
        /// </summary>
        private void initViews()
        {
            this.treeViewMain.CollapseAll();
            this.treeViewMain.SelectedNode = this.treeViewMain.Nodes[0];
            this.listViewMain.Clear();
        }

        /// <summary>
        /// Headers are built first, then swapped in between BeginUpdate and EndUpdate. Resizing
        /// uses the current m_ColumnResizeStyle after the new columns exist.
        /// </summary>
        private void PopulateListViewColumns(List<string> i_ColumnHeaders)
        {
            List<ColumnHeader> ColumnHeadersList = new List<ColumnHeader>();
            foreach (string columnName in i_ColumnHeaders)
            {
                ColumnHeader newHeader = new ColumnHeader();
                newHeader.Text = columnName;
                ColumnHeadersList.Add(newHeader);
            }
            this.listViewMain.BeginUpdate();
            this.listViewMain.Columns.Clear();
            this.listViewMain.Columns.AddRange(ColumnHeadersList.ToArray());
            this.listViewMain.EndUpdate();
            ResizeColumns();
        }
        private void ResizeColumns()
        {
            // HeaderSize fits each column to its header text; ColumnContent fits it to the widest
            // cell.
            this.listViewMain.AutoResizeColumns(m_ColumnResizeStyle);
        }

        /// <summary>
        /// Rebuilds every item from the table, skipping Deleted rows because their fields can no
        /// longer be read. The first visible column always ends up holding the row's name, Tag
        /// keeps the DataRow for editing and deletion, and images 4, 5 and 6 are the DataCard,
        /// Personal and WebLogin icons of imageListTreeIcons.
        /// </summary>
        private void PopulateListViewListItems(DataTable i_DataTable, List<int> i_SelectedNodeItemsOrder, eTreeNodeName i_NodeName)
        {
            this.listViewMain.BeginUpdate();
            listViewMain.Items.Clear();
            for (int rowIndex = 0; rowIndex < i_DataTable.Rows.Count; ++rowIndex)
            {
                DataRow currentRow = i_DataTable.Rows[rowIndex];
                if (currentRow.RowState != DataRowState.Deleted)
                {
                    // Needs at least one index in i_SelectedNodeItemsOrder; the column count of
                    // the order list sets the number of sub-items.
                    ListViewItem currentItem = new ListViewItem(currentRow[i_SelectedNodeItemsOrder[0]].ToString());
                    for (int i = 1; i < i_SelectedNodeItemsOrder.Count; ++i)
                    {
                        currentItem.SubItems.Add(currentRow[i_SelectedNodeItemsOrder[i]].ToString());
                    }
                    listViewMain.Items.Add(currentItem);
                    switch (i_NodeName)
                    {
                        case eTreeNodeName.DataCards:
                            currentItem.Text = ((MainDataSet.DataCardsRow)currentRow).CardName;
                            currentItem.Tag = currentRow;
                            currentItem.ImageIndex = 4;
                            break;
                        case eTreeNodeName.WebLoginData:
                            currentItem.Text = ((MainDataSet.WebLoginDataRow)currentRow).Name;
                            currentItem.Tag = currentRow;
                            currentItem.ImageIndex = 6;
                            break;
                        case eTreeNodeName.PersonalData:
                            currentItem.Text = ((MainDataSet.PersonalDataRow)currentRow).SetName;
                            currentItem.Tag = currentRow;
                            currentItem.ImageIndex = 5;
                            break;
                        // Any other node value shows the not-implemented box once for each
                        // non-deleted row.
                        default:
                            MessageBox.Show(ConstantsClass.m_NotImplementedMsg, ConstantsClass.m_NotImplementedLabel,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                    }
                }
            }
            this.listViewMain.EndUpdate();
        }

        /// <summary>
        /// Maps the selected node's Name to that category's headers, table and column order. The
        /// personal node is named "PerosnalData" in the designer, and every comparison in this
        /// class uses that exact spelling. Root and unknown names leave currentTable null, so the
        /// list is not touched.
        /// </summary>
        private void treeViewMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            List<string> columnHeaders=null;
            List<int> selectedNodeItemsOrder = null;
            DataTable currentTable = null;
            // Only read when currentTable is set, and each case that sets the table also sets
            // this.
            eTreeNodeName correctNode = eTreeNodeName.WebLoginData;
            switch (e.Node.Name)
            {
                case "WebLoginData":
                    columnHeaders = m_WebLoginDataColumns;
                    currentTable = DataBaseHandler.CurrentDataSet.WebLoginData;
                    selectedNodeItemsOrder = m_LoginListItemOrder;
                    correctNode = eTreeNodeName.WebLoginData;
                    break;
                case "DataCards":
                    columnHeaders = m_DataCardsColumns;
                    currentTable = DataBaseHandler.CurrentDataSet.DataCards;
                    selectedNodeItemsOrder = m_CardsListItemOrder;
                    correctNode = eTreeNodeName.DataCards;
                    break;
                case "PerosnalData":
                    columnHeaders = m_PersonalSetColumns;
                    currentTable = DataBaseHandler.CurrentDataSet.PersonalData;
                    selectedNodeItemsOrder = m_PersonalSetListItemOrder;
                    correctNode = eTreeNodeName.PersonalData;
                    break;
                case "DataBaseRoot": // user pressed root
                    break;
                default:
                    MessageBox.Show(ConstantsClass.m_NotImplementedMsg, ConstantsClass.m_NotImplementedLabel,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand); //if we forgot to implement somthing
                    break;
            }
            if (currentTable != null)
            {
                PopulateListViewColumns(columnHeaders);
                PopulateListViewListItems(currentTable, selectedNodeItemsOrder, correctNode);
            }
        }

        /// <summary>
        /// CheckOnClick has already toggled the item; clearing all four and marking the chosen one
        /// Indeterminate overrides that toggle, matching how the designer marks Details at start.
        /// </summary>
        private void mitViewLargeIcons_Click_1(object sender, EventArgs e)
        {
            uncheckAllViews();
            mitViewLargeIcons.CheckState = CheckState.Indeterminate;
            this.listViewMain.View = View.LargeIcon;
        }

        private void mitViewSmallIcons_Click_1(object sender, EventArgs e)
        {
            uncheckAllViews();
            mitViewSmallIcons.CheckState = CheckState.Indeterminate;
            this.listViewMain.View = View.SmallIcon;
        }

        private void mitViewDetails_Click_1(object sender, EventArgs e)
        {
            uncheckAllViews();
            mitViewDetails.CheckState = CheckState.Indeterminate;
            this.listViewMain.View = View.Details;
        }

        private void mitViewList_Click_1(object sender, EventArgs e)
        {
            uncheckAllViews();
            mitViewList.CheckState = CheckState.Indeterminate;
            this.listViewMain.View = View.List;
        }

        private void uncheckAllViews()
        {
            mitViewLargeIcons.CheckState = CheckState.Unchecked;
            mitViewSmallIcons.CheckState = CheckState.Unchecked;
            mitViewDetails.CheckState = CheckState.Unchecked;
            mitViewList.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Opens the editor for the category selected in the tree, passing the list view as sender.
        /// Root and unknown nodes open nothing.
        /// </summary>
        private void listViewMain_ItemActivate(object sender, EventArgs e)
        {
            switch (this.treeViewMain.SelectedNode.Name)
            {
                case "DataCards":
                    CardForm cardForm;
                    cardForm = new CardForm(m_CardTypes,sender);
                    cardForm.ShowDialog();
                    break;
                case "WebLoginData":
                    WebLoginDataForm webLoginForm;
                    webLoginForm = new WebLoginDataForm(sender);
                    webLoginForm.OpenInspectorTool += new NormalDataForm.OpenInspectorEventHandler(OpenInspectorForm);
                    webLoginForm.ShowDialog();
                    // Only web logins are mirrored in the engine, so only this case pushes the
                    // saved URL to it.
                    if (webLoginForm.Saved == true)
                        UpdateScanLogicDB(webLoginForm.URL);
                    break;
                case "PerosnalData":
                    PersonalDataForm personalForm;
                    personalForm = new PersonalDataForm(sender);
                    personalForm.OpenInspectorTool += new NormalDataForm.OpenInspectorEventHandler(OpenInspectorForm);
                    personalForm.ShowDialog();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Refreshes items only; the columns stay as they are because the selected node has not
        /// changed.
        /// </summary>
        private void UpdateCardsListView(object sender, EventArgs e)
        {
            if (this.treeViewMain.SelectedNode.Name == "DataCards")
            {
                PopulateListViewListItems(DataBaseHandler.CurrentDataSet.DataCards, m_CardsListItemOrder, eTreeNodeName.DataCards);
            }
        }

        private void UpdateWebLoginListView(object sender, EventArgs e)
        {
            if (this.treeViewMain.SelectedNode.Name == "WebLoginData")
            {
                PopulateListViewListItems(DataBaseHandler.CurrentDataSet.WebLoginData, m_LoginListItemOrder, eTreeNodeName.WebLoginData);
            }
        }
        private void UpdatePersonalSetListView(object sender, EventArgs e)
        {
            if (this.treeViewMain.SelectedNode.Name == "PerosnalData")
            {
                PopulateListViewListItems(DataBaseHandler.CurrentDataSet.PersonalData, m_PersonalSetListItemOrder, eTreeNodeName.PersonalData);
            }
        }


        /// <summary>
        /// Targets for Invoke, which runs the call on the form's UI thread and blocks the caller
        /// until it returns.
        /// </summary>
        private delegate void FormDisplayDelegate(Form i_Form);
        private delegate void PopUpDelegate(string i_Title, string i_Text);
        private delegate void WriteToLogDelegate(string i_LogData);

        /// <summary>
        /// Handles the engine's NewLoginData event. In Silent mode, when the form reports
        /// NormalSave, the data is saved without a dialog and a popup shows SilentSave's message;
        /// otherwise the form is shown modally on the UI thread. A saved result is logged and
        /// pushed to the engine's hash.
        /// </summary>
        private void HandleNewLoginData(string i_WebAddress, WebLoginDataAppDB i_LoginData, bool i_URLExistsInTheDB)
        {
            try
            {
                int[] replacementOrderVector;
                List<string> labelsInOrder;

                MainLogicHandler.HandleNewLoginData(i_LoginData, out labelsInOrder, out replacementOrderVector);
                WebLoginDataForm loginForm = new WebLoginDataForm(labelsInOrder, i_WebAddress,
                    i_LoginData, replacementOrderVector, i_URLExistsInTheDB);
                loginForm.OpenInspectorTool += new NormalDataForm.OpenInspectorEventHandler(OpenInspectorForm);
                if ((SettingsForm.LoginEngineMode == SettingsForm.eEngineMode.Silent) && loginForm.NormalSave)
                    {
                        string textBoxMessage = loginForm.SilentSave();
                        if (textBoxMessage != null)
                        {
                            this.Invoke(new PopUpDelegate(DisplayPopUp), "New Login Data Saved!\n", textBoxMessage);
                        }
                    }
                else
                {
                        // Invoke waits for the modal dialog to close, so Saved below reflects the
                        // user's choice.
                        this.Invoke(new FormDisplayDelegate(DisplayFormFromWebScanThread), loginForm);
                 }
                if (loginForm.Saved == true)
                {
                    string logDataString = ConstantsClass.GetNewLoginLogString(i_WebAddress);
                    this.Invoke(new WriteToLogDelegate(WriteToLogTextBox), logDataString);
                    UpdateScanLogicDB(i_WebAddress);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// True selects the form-fill log line, false the login line; either is appended to the log
        /// box through Invoke.
        /// </summary>
        private void m_ScanLogic_LogWriting(bool i_FillFormType, string i_URL)
        {
            string logDataString;
            if (i_FillFormType)
            {
                logDataString = ConstantsClass.GetFormFillLogString(i_URL);
            }
            else
            {
                logDataString = ConstantsClass.GetLoginLogString(i_URL);
            }
                this.Invoke(new WriteToLogDelegate(WriteToLogTextBox), logDataString);
        }

        /// <summary>
        /// Looks up the stored row for the address, converts it to the engine's WebLoginDataAppDB
        /// type and hands it over under that address, so the engine sees edits without restarting.
        /// </summary>
        private void UpdateScanLogicDB(string i_WebAddress)
        {
            WebLoginDataAppDB webLogin = new WebLoginDataAppDB();
            webLogin.InitFromRow(DataBaseHandler.WebAddressExists(i_WebAddress));
            m_ScanLogic.UpdateWebLoginDataHash(i_WebAddress, webLogin);
        }

        /// <summary>
        /// Order matters: the engine is reset before the data set is cleared, and the views are
        /// emptied before the login dialog. The next successful login builds a fresh engine; Cancel
        /// exits.
        /// </summary>
        private void mitFileExitToLogIn_Click(object sender, EventArgs e)
        {
            m_ScanLogic.ResetEngine();
            DataBaseHandler.ClearDB();
            initViews();
            openLoginForm();
        }

        private void toolStripButtonNewCard_Click(object sender, EventArgs e)
        {
            CardForm cardForm = new CardForm(m_CardTypes);
            cardForm.ShowDialog();
        }

        private void toolStripButtonDeleteItem_Click(object sender, EventArgs e)
        {

            // The list allows a single selection, so this only checks that one item is selected.
            if (listViewMain.SelectedItems.Count == 1)
            {
                //ask for confirmation
                if (MessageBox.Show("Are you Sure You Want to Delete the Item?", "Delete?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    ListViewItem itemToDelete = listViewMain.SelectedItems[0];
                    switch (this.treeViewMain.SelectedNode.Name)
                    {
                        case "DataCards":
                            MainDataSet.DataCardsRow cardRowToDelete = (itemToDelete.Tag as MainDataSet.DataCardsRow);
                            DataBaseHandler.DeleteDataCard(cardRowToDelete.CardIndex);
                            break;
                        case "WebLoginData":
                            MainDataSet.WebLoginDataRow webLoginRow = (itemToDelete.Tag as MainDataSet.WebLoginDataRow);
                            // The address is captured once and used as the key for both the data
                            // set and the engine.
                            string url = webLoginRow.Address;
                            DataBaseHandler.DeleteWebLoginDataRow(url);
                            m_ScanLogic.DeleteWebFromScanLogic(url);
                            break;
                        case "PerosnalData":
                            MainDataSet.PersonalDataRow personalSetRow = itemToDelete.Tag as MainDataSet.PersonalDataRow;
                            DataBaseHandler.DeletePersonalSet(personalSetRow.SetIndex);
                            break;
                        default:
                            break;
                    }
                }

            }
        }

        private void toolStripButtonNewLoginData_Click(object sender, EventArgs e)
        {
            WebLoginDataForm loginForm = new WebLoginDataForm();
            loginForm.OpenInspectorTool += new NormalDataForm.OpenInspectorEventHandler(OpenInspectorForm);
            loginForm.ShowDialog();
            if (loginForm.Saved == true)
            {
                UpdateScanLogicDB(loginForm.URL);
            }
        }

        private void toolStripButtonAddPersonalSet_Click(object sender, EventArgs e)
        {
            PersonalDataForm newPersonalDataForm = new PersonalDataForm();
            newPersonalDataForm.OpenInspectorTool += new NormalDataForm.OpenInspectorEventHandler(OpenInspectorForm);
            newPersonalDataForm.ShowDialog();
        }

        /// <summary>
        /// Fires for deselection as well as selection, so Delete is enabled exactly while an item
        /// is selected.
        /// </summary>
        private void listViewMain_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listViewMain.SelectedItems.Count == 0)
            {
                this.toolStripButtonDeleteItem.Enabled = false;
            }
            else
            {
                this.toolStripButtonDeleteItem.Enabled = true;
            }
        }

        private void listViewMain_Leave(object sender, EventArgs e)
        {
            // Clearing the selection raises ItemSelectionChanged, which disables Delete.
            listViewMain.SelectedItems.Clear();
        }

        private void toolStripButtonInspector_Click(object sender, EventArgs e)
        {
            OpenInspectorForm();
        }
        /// <summary>
        /// Keeps a single inspector: it is created with the current engine and shown modeless only
        /// when none is open. Data forms also call this through their OpenInspectorTool event.
        /// </summary>
        private void OpenInspectorForm()
        {
            if (ElementInspector.NumOfOpenedInstances==0)
            {
                ElementInspector newForm = new ElementInspector(m_ScanLogic);
                newForm.CreateNewWebLogin += new ElementInspector.CreateWebLoginFromElements(newForm_CreateNewWebLogin);
                m_OwnedInspectorForm = newForm;
                newForm.Show();
            }
            else
            {
                m_OwnedInspectorForm.BringToFront();
            }
        }


        /// <summary>
        /// Called by the inspector with the picked field values and types; it opens a prefilled web
        /// login form and pushes a saved result to the engine.
        /// </summary>
        private void newForm_CreateNewWebLogin(string i_WebAddress, string i_UserName, string i_UserType,
           string i_Pass, string i_PassType, string i_Third, string i_ThirdType)
        {
            WebLoginDataForm newLoginForm = new WebLoginDataForm(i_WebAddress, i_UserName, i_UserType,
           i_Pass, i_PassType, i_Third, i_ThirdType);
            newLoginForm.OpenInspectorTool += new NormalDataForm.OpenInspectorEventHandler(OpenInspectorForm);
            newLoginForm.ShowDialog();
            if(newLoginForm.Saved==true)
            {
                UpdateScanLogicDB(newLoginForm.URL);
            }
        }

        private void FillFormAlert(string i_URL, string i_Name)
        {
            FillFormAlertForm alert = new FillFormAlertForm(i_Name, i_URL);
            // The alert is shown modally on the UI thread, so its DialogResult is final when
            // Invoke returns.
            this.Invoke(new FormDisplayDelegate(DisplayFormFromWebScanThread), alert);

            // On any result other than OK, OkToFill and TempPersonalSetIndex are left as they
            // were.
            if (alert.DialogResult == DialogResult.OK)
            {
                m_ScanLogic.OkToFill = true;
                m_ScanLogic.TempPersonalSetIndex = alert.SelectedSetIndex;
            }
        }
        private void mitOptionsSettings_Click(object sender, EventArgs e)
        {
            SettingsForm newSettingsForm = new SettingsForm();
            newSettingsForm.ShowDialog();

        }

        private void mitFileExit_Click(object sender, EventArgs e)
        {
            ExitProgram();
        }

        private void toolStripButtonStopEngine_Click(object sender, EventArgs e)
        {
            // Pausing only sets the engine flag. The buttons are swapped so just one of Pause and
            // Resume is enabled; the designer starts with Resume disabled.
            m_ScanLogic.StopEngine = true;
            this.toolStripButtonStartEngine.Enabled = true;
            this.toolStripButtonStopEngine.Enabled = false;
        }

        private void toolStripButtonStartEngine_Click(object sender, EventArgs e)
        {
            m_ScanLogic.StopEngine = false;
            this.toolStripButtonStartEngine.Enabled = false;
            this.toolStripButtonStopEngine.Enabled = true;
        }

        private void mitOptionsUserDetails_Click(object sender, EventArgs e)
        {
            ModifyUserDetailsForm newForm = new ModifyUserDetailsForm();
            newForm.ShowDialog();
        }

        void m_ScanLogic_PopUpMessage(string i_URL, string i_Name)
        {
            // The popup text is built from the site name only.
            string title = "Form Fill Activated\n";
            string text = "Trying to fill WebSite Name:\n" + i_Name;
            this.Invoke(new PopUpDelegate(DisplayPopUp), title, text);
        }

        private void DisplayFormFromWebScanThread(Form i_Form)
        {
            i_Form.ShowDialog();
        }
        /// <summary>
        /// While the timer runs, a popup is still animating and new popups are dropped, not queued.
        /// </summary>
        private void DisplayPopUp(string i_Title, string i_Text)
        {
            if (!timerSynchPopUps.Enabled)
            {
                m_PopupMsg = new PopUpMsgBox(i_Title, i_Text);
                m_PopupMsg.Show();
                timerSynchPopUps.Start();
            }
        }
        /// <summary>
        /// Each tick (20 ms in the designer) advances the animation; once HandleAnimation returns
        /// true the popup closes and the timer stops, allowing the next popup.
        /// </summary>
        private void timerSynchPopUps_Tick(object sender, EventArgs e)
        {
            if (m_PopupMsg.HandleAnimation())
            {
                m_PopupMsg.Close();
                timerSynchPopUps.Stop();
            }
        }

        /// <summary>
        /// Minimized hides the taskbar entry and shows the tray icon; any other state reverses
        /// both. A balloon is requested on every size change.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            bool isMinimized = false;
            if (this.WindowState == FormWindowState.Minimized) { isMinimized = true; }
            this.ShowInTaskbar = !isMinimized;
            notifyIconMinimized.Visible = isMinimized;
            notifyIconMinimized.ShowBalloonTip(k_TimeForBalloonTip);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            PerformExitCleanUp();
        }

        private void PerformExitCleanUp()
        {
            // Hides the tray icon so it leaves the tray when the window closes.
            notifyIconMinimized.Visible = false;
        }

        private void notifyIconMinimized_DoubleClick(object sender, EventArgs e)
        {
            this.Load -= new EventHandler(this.MainForm_Load); // Mono raises Load again when the recreated window shows
            // Hiding and showing again brings the window back; the WindowState change then lets
            // MainForm_SizeChanged restore the taskbar entry and hide the tray icon.
            this.Hide();
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void MenuItemExit_Click(object sender, EventArgs e)
        {
            ExitProgram();
        }

        private void MenuItemRestore_Click(object sender, EventArgs e)
        {
            notifyIconMinimized_DoubleClick(sender, e);
        }
        /// <summary>
        /// These items have no CheckOnClick, so both checks are set here to keep exactly one
        /// checked; the stored style also applies to later column rebuilds.
        /// </summary>
        private void mitViewColumnsName_Click(object sender, EventArgs e)
        {
            m_ColumnResizeStyle = ColumnHeaderAutoResizeStyle.HeaderSize;
            mitViewColumnsName.Checked = true;
            mitViewColumnsData.Checked = false;
            ResizeColumns();
        }

        private void mitViewColumnsData_Click(object sender, EventArgs e)
        {
            m_ColumnResizeStyle = ColumnHeaderAutoResizeStyle.ColumnContent;
            mitViewColumnsData.Checked = true;
            mitViewColumnsName.Checked = false;
            ResizeColumns();
        }

        private void mitOptionsFillTokens_Click(object sender, EventArgs e)
        {
            FillFormTokenEditForm newForm = new FillFormTokenEditForm();
            newForm.ShowDialog();
        }

        private void mitHelpAbout_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private void mitHelpContents_Click(object sender, EventArgs e)
        {
            // Both help handlers open the same help file at different numeric topic ids.
            Help.ShowHelp(this, m_HelpDir, HelpNavigator.TopicId, "1000");
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, m_HelpDir, HelpNavigator.TopicId, "1030");
        }

        private void mitViewLog_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked, so unchecking collapses the log pane and
            // checking shows it.
            this.splitContainerRight.Panel2Collapsed=!mitViewLog.Checked;
        }

        private void mitFileAppendLog_Click(object sender, EventArgs e)
        {
            // The designer disables the overwrite prompt, so picking an existing file raises no
            // warning.
            if (saveFileDialogLogSave.ShowDialog() == DialogResult.OK)
            {
                // The first argument is true here and false in Save Log, matching the menu texts;
                // the log box is cleared only after a file was chosen.
                MainLogicHandler.WriteLogToFile(true, saveFileDialogLogSave.FileName, textBoxLog.Text);
                textBoxLog.Text = String.Empty;
            }
        }

        private void mitEditClearLog_Click(object sender, EventArgs e)
        {
            textBoxLog.Text = String.Empty;
        }

        private void mitFileSaveLog_Click(object sender, EventArgs e)
        {
            if (saveFileDialogLogSave.ShowDialog() == DialogResult.OK)
            {
                MainLogicHandler.WriteLogToFile(false, saveFileDialogLogSave.FileName, textBoxLog.Text);
            }
        }

        private void WriteToLogTextBox(string i_LogData)
        {
            // Engine callbacks reach this through Invoke, so appends run on the UI thread.
            textBoxLog.AppendText(i_LogData + "\n");
        }
        /// <summary>
        /// Used by the data-set update event and PopulateListViewListItems; tree nodes themselves
        /// are matched by their string names, and All has no case in any switch here.
        /// </summary>
        public enum eTreeNodeName
        {
            WebLoginData = 0, DataCards = 1, PersonalData = 2, All = 5
        }
    
    }
}
