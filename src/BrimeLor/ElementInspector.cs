/*
 * Lists the text inputs of an open browser window picked from a combo box, and lets the user copy
 * one to the clipboard or mark inputs as the user name, password and third field of a web login.
 * RefreshWindows fills m_Windows from the WebScanLogic and mirrors it in the combo, and each new
 * selection clears the marks and reloads the list through ListFields. Marks are kept as name/type
 * pairs taken from the selected row and are passed to CreateNewWebLogin subscribers with the
 * window URL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mshtml;

namespace BrimeLor
{
    public partial class ElementInspector : Form
    {
        /// <summary>
        /// Arguments are the window URL followed by the name and type of the user, password and
        /// third fields; a field that was never marked is passed as null for both parts.
        /// </summary>
        public delegate void CreateWebLoginFromElements(string i_WebAddress, string i_UserName, string i_UserType,
            string i_Pass, string i_PassType, string i_Third, string i_ThirdType);

        public event CreateWebLoginFromElements CreateNewWebLogin;

        /// <summary>
        /// Shared by all instances: the constructor raises it and FormClosed lowers it, so it
        /// counts inspectors created and not yet closed.
        /// </summary>
        private static int m_NumOfOpenedInstances = 0;
        private WebScanLogic m_ScanLogic;
        /// <summary>
        /// Kept in the same order as comboBoxWindows.Items, so a combo index is also an index into
        /// this list.
        /// </summary>
        private List<SHDocVw.WebBrowser> m_Windows = new List<SHDocVw.WebBrowser>();

        // the chosen fields: [0] name, [1] type
        private string[] m_UserField = null;
        private string[] m_PassField = null;
        private string[] m_ThirdField = null;

        public ElementInspector(WebScanLogic i_ScanLogic)
        {
            InitializeComponent();
            m_ScanLogic = i_ScanLogic;
            m_NumOfOpenedInstances++;
            RefreshWindows();
        }

        public static int NumOfOpenedInstances
        {
            get { return m_NumOfOpenedInstances; }
        }

        private void RefreshWindows()
        {
            // The URL chosen before the refresh is saved so the same window stays selected if it
            // is still open; otherwise the first window is picked.
            string chosenURL = comboBoxWindows.SelectedItem as string;
            m_Windows = m_ScanLogic.GetOpenWindows();
            comboBoxWindows.Items.Clear();
            foreach (SHDocVw.WebBrowser browser in m_Windows)
            {
                comboBoxWindows.Items.Add(browser.LocationURL);
            }

            if (comboBoxWindows.Items.Count > 0)
            {
                int index = ConstantsClass.m_OutOfRangeIndex;
                if (chosenURL != null)
                {
                    index = comboBoxWindows.Items.IndexOf(chosenURL);
                }

                // Setting SelectedIndex raises SelectedIndexChanged, which clears the marked
                // fields and relists the inputs of that window.
                comboBoxWindows.SelectedIndex = (index == ConstantsClass.m_OutOfRangeIndex) ? 0 : index;
            }
            else
            {
                // With no windows nothing gets selected, so the stale rows are removed here
                // instead.
                listViewFields.Items.Clear();
            }
        }

        private void ListFields()
        {
            listViewFields.BeginUpdate();
            listViewFields.Items.Clear();
            try
            {
                // A failure here, such as a document that is not an HTMLDocument or an element
                // that cannot be cast to HTMLInputTextElement, is shown in a message box, and
                // EndUpdate below still runs.
                HTMLDocument doc = m_Windows[comboBoxWindows.SelectedIndex].Document as HTMLDocument;
                foreach (HTMLInputTextElement input in doc.getElementsByTagName(WebScanLogic.m_InputTag))
                {
                    ListViewItem item = new ListViewItem(input.name);
                    item.SubItems.Add(input.id);
                    item.SubItems.Add(input.type);
                    item.SubItems.Add(input.value);
                    listViewFields.Items.Add(item);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            listViewFields.EndUpdate();
            listViewFields.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private string[] GetSelectedField()
        {
            string[] field = null;
            if (listViewFields.SelectedItems.Count == 1)
            {
                ListViewItem item = listViewFields.SelectedItems[0];
                // Keeps column 0, the name, and sub-item 2, the Type column; ID and value are
                // dropped. Returns null when no row is selected.
                field = new string[] { item.Text, item.SubItems[2].Text };
            }

            return field;
        }

        private void comboBoxWindows_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_UserField = m_PassField = m_ThirdField = null;
            textBoxUser.Text = textBoxPassword.Text = textBoxThird.Text = string.Empty;
            ListFields();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshWindows();
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            string[] field = GetSelectedField();
            if (field != null)
            {
                string id = ConstantsClass.m_CopyPasteIDString;
                // The marker string wraps and separates the two parts: marker, name, marker, type,
                // marker.
                Clipboard.SetText(id + field[0] + id + field[1] + id);
            }
        }

        private void buttonSetUser_Click(object sender, EventArgs e)
        {
            SetField(ref m_UserField, textBoxUser);
        }

        private void buttonSetPassword_Click(object sender, EventArgs e)
        {
            SetField(ref m_PassField, textBoxPassword);
        }

        private void buttonSetThird_Click(object sender, EventArgs e)
        {
            SetField(ref m_ThirdField, textBoxThird);
        }

        /// <summary>
        /// Through ref the chosen member is replaced only when a row is selected; the text box
        /// shows just the name.
        /// </summary>
        private void SetField(ref string[] o_Field, TextBox i_TextBox)
        {
            string[] field = GetSelectedField();
            if (field != null)
            {
                o_Field = field;
                i_TextBox.Text = field[0];
            }
        }

        private void buttonCreateWebLogin_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless a window is selected and a handler is subscribed.
            if (comboBoxWindows.SelectedIndex != ConstantsClass.m_OutOfRangeIndex && CreateNewWebLogin != null)
            {
                CreateNewWebLogin(comboBoxWindows.SelectedItem as string,
                    FieldPart(m_UserField, 0), FieldPart(m_UserField, 1),
                    FieldPart(m_PassField, 0), FieldPart(m_PassField, 1),
                    FieldPart(m_ThirdField, 0), FieldPart(m_ThirdField, 1));
            }
        }

        private static string FieldPart(string[] i_Field, int i_Part)
        {
            return (i_Field == null) ? null : i_Field[i_Part];
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ElementInspector_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_NumOfOpenedInstances--;
        }
    }
}
