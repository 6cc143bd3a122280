/*
 * Edits one personal data set. The fixed fields are built in code on five tab pages, and the
 * Custom Fields page holds a variable list of extra rows. m_DataControls maps each PersonalData
 * column name to its control, and the control's Tag holds its eFieldKind. SetControlValue and
 * GetControlValue use that kind to convert between stored row values and control state. Opening
 * from a list view fills the controls from the selected row and adds one custom row per stored
 * custom field. Saving builds a detached PersonalDataRow and a FieldType list and passes them,
 * with the set index, to DataBaseHandler.InsertPersonalSet. Custom rows live in six parallel lists
 * and are removed only from the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public class PersonalDataForm : NormalDataForm
    {
        #region Consts

        private const string k_DefaultTitle = "Personal Data - Untitled";
        private const string k_Title = "Personal Data";
        private const string k_SaveAsDialogText = "Please Enter a new name for the new personal set:";
        /// <summary>
        /// This is the vertical step between custom field rows, and the tokens box height is
        /// derived from it (50 - 6 = 44).
        /// </summary>
        private const int k_AdditionSize = 50;
        private const int k_RowHeight = 27;
        private const int k_FirstRowYpos = 12;
        /// <summary>
        /// A column is 250 wide: a 98 label plus a 132 field leaves 20 pixels before the second
        /// column.
        /// </summary>
        private const int k_ColumnWidth = 250;
        private const int k_LabelWidth = 98;
        private const int k_FieldWidth = 132;
        /// <summary>
        /// A phone prefix box is 40 wide. After a 4 pixel gap, the number box gets 132 - 40 - 4 =
        /// 88, so the pair spans the same 132 as a single field.
        /// </summary>
        private const int k_PrefixWidth = 40;

        #endregion

        /// <summary>
        /// The kind is stored in each data control's Tag. Phone is used only while building,
        /// because it becomes two Text boxes.
        /// </summary>
        private enum eFieldKind
        {
            Text,
            List,
            Month,
            Phone,
            LeadingPhone
        }

        #region Class fields

        private IContainer components = null;
        /// <summary>
        /// Keys are column names. A Phone column is split into two keys, such as MobilePhone0 and
        /// MobilePhone1, so both must exist as columns in PersonalData.
        /// </summary>
        private Dictionary<string, Control> m_DataControls = new Dictionary<string, Control>(); // PersonalData column -> its control
        /// <summary>
        /// The page and field index act as a layout cursor for AddDataField. The index resets when
        /// the page changes, so all fields of one page must be added one after another.
        /// </summary>
        private TabPage m_CurrentPage;
        private int m_FieldIndex;
        private int m_FieldRefYPos = 32; // Custom fields Y relative position
        /// <summary>
        /// A single counter supplies tab indexes to the fixed and custom controls. It is never
        /// decremented, so deleting rows leaves gaps.
        /// </summary>
        private int m_TabOrder = 1;
        /// <summary>
        /// It starts at ConstantsClass.m_OutOfRangeIndex for a new set and is replaced by the index
        /// that InsertPersonalSet returns.
        /// </summary>
        private int m_SetIndex = ConstantsClass.m_OutOfRangeIndex;
        /// <summary>
        /// The six lists are parallel: entry i in each belongs to custom row i, and that row's
        /// EditButton carries i as its ListIndex.
        /// </summary>
        private List<CustomTextBox> m_CustomLabels = new List<CustomTextBox>();
        private List<CustomTextBox> m_CustomValues = new List<CustomTextBox>();
        private List<CustomTextBox> m_CustomTokens = new List<CustomTextBox>();
        private List<CustomCheckBox> m_CustomTextChecks = new List<CustomCheckBox>();
        private List<CustomCheckBox> m_CustomComboChecks = new List<CustomCheckBox>();
        private List<EditButton> m_EditButtons = new List<EditButton>();

        #endregion

        #region Constructors & Initializers

        /// <summary>
        /// Constructor when opening form by clicking a ListViewItem
        /// </summary>
        /// <param name="sender">The ListView, its selected item's Tag is the PersonalDataRow</param>
        public PersonalDataForm(object sender)
        {
            // The tab pages must exist before InitForm adds fields to them. m_DataControls must be
            // filled before the row's values are loaded into it.
            InitializeComponent();
            InitForm();
            OpenedByClickingListViewItem(sender);
            // The title is set after the set name is loaded, so an opened set shows its own name.
            SetTitle(this.textBoxSetName, k_DefaultTitle, k_Title);
        }

        /// <summary>
        /// Constructor for a new personal set
        /// </summary>
        public PersonalDataForm()
        {
            InitializeComponent();
            InitForm();
            SetTitle(this.textBoxSetName, k_DefaultTitle, k_Title);
        }

        private void InitForm()
        {
            this.CreateDataFields();
            this.m_MandatoryControls = this.CreateMandatoryControlsList();
            // Owner drawing makes the tab control raise DrawItem, which lets
            // MainLogicHandler.ColorTabControl paint each tab.
            this.tabControlMain.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControlMain.DrawItem += new DrawItemEventHandler(this.tabControlMain_DrawItem);
        }

        private void tabControlMain_DrawItem(object sender, DrawItemEventArgs e)
        {
            MainLogicHandler.ColorTabControl(this.tabControlMain, e);
        }

        private void CreateDataFields()
        {
            // Each list-based field takes its combo items from row 0 of the matrix that these
            // getters return.
            ConstantsClass constants = new ConstantsClass();
            AddDataField(tabPagePersonal, "Title:", "Title", eFieldKind.List, constants.GetTitleList);
            AddDataField(tabPagePersonal, "Nick Name:", "NickName", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "First Name:", "FirstName", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "Middle Name:", "MiddleName", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "Last Name:", "LastName", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "Sex:", "Sex", eFieldKind.List, constants.GetGenderList);
            AddDataField(tabPagePersonal, "Birth Day:", "BirthDay", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "Birth Month:", "BirthMonth", eFieldKind.Month, constants.GetMonthList);
            AddDataField(tabPagePersonal, "Birth Year:", "BirthYear", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "ID:", "ID", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "Driving License:", "DrivingLic", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "Company:", "Company", eFieldKind.Text, null);
            AddDataField(tabPagePersonal, "Job Title:", "JobTitle", eFieldKind.Text, null);
            // Each Phone call creates two text boxes bound to two columns, such as MobilePhone0
            // and MobilePhone1.
            AddDataField(tabPageContact, "Mobile Phone:", "MobilePhone", eFieldKind.Phone, null);
            AddDataField(tabPageContact, "Email:", "Email1", eFieldKind.Text, null);
            AddDataField(tabPageContact, "Home Phone:", "HomePhone", eFieldKind.Phone, null);
            AddDataField(tabPageContact, "MSN:", "MSN", eFieldKind.Text, null);
            AddDataField(tabPageContact, "Work Phone:", "WorkPhone", eFieldKind.Phone, null);
            AddDataField(tabPageContact, "Yahoo:", "Yahoo", eFieldKind.Text, null);
            AddDataField(tabPageContact, "Fax:", "Fax", eFieldKind.Phone, null);
            AddDataField(tabPageContact, "ICQ:", "ICQ", eFieldKind.Text, null);
            AddDataField(tabPageContact, "Leading Phone:", "LeadingPhone", eFieldKind.LeadingPhone, null);
            AddDataField(tabPageAddress, "Street:", "Street", eFieldKind.Text, null);
            AddDataField(tabPageAddress, "Building No.:", "BldNumber", eFieldKind.Text, null);
            AddDataField(tabPageAddress, "Apartment:", "Apartment", eFieldKind.Text, null);
            AddDataField(tabPageAddress, "Floor:", "Floor", eFieldKind.Text, null);
            AddDataField(tabPageAddress, "City:", "City", eFieldKind.Text, null);
            AddDataField(tabPageAddress, "Zip:", "Zip", eFieldKind.Text, null);
            AddDataField(tabPageAddress, "State:", "State", eFieldKind.Text, null);
            AddDataField(tabPageAddress, "P.O.B:", "POB", eFieldKind.Text, null);
            AddDataField(tabPageAddress, "Country:", "Country", eFieldKind.List, constants.GetCountryList);
            AddDataField(tabPageFinance, "Bank Name:", "BankName", eFieldKind.Text, null);
            AddDataField(tabPageFinance, "Account No.:", "AccountNumber", eFieldKind.Text, null);
            AddDataField(tabPageFinance, "Account Owner:", "AccountOwner", eFieldKind.Text, null);
            AddDataField(tabPageFinance, "Card Type:", "CardType", eFieldKind.List, constants.GetCreditCardsList);
            AddDataField(tabPageFinance, "Card Number:", "CardNumber", eFieldKind.Text, null);
            AddDataField(tabPageFinance, "Card Owner:", "CardUserName", eFieldKind.Text, null);
            AddDataField(tabPageFinance, "Exp. Month:", "CardExpMonth", eFieldKind.Month, constants.GetMonthList);
            AddDataField(tabPageFinance, "Exp. Year:", "CardExpYear", eFieldKind.Text, null);
            AddDataField(tabPageFinance, "Pin Code:", "PinCode", eFieldKind.Text, null);
            AddDataField(tabPageWeb, "User Name:", "DefaultUser", eFieldKind.Text, null);
            AddDataField(tabPageWeb, "Password:", "DefaultPass", eFieldKind.Text, null);
            AddDataField(tabPageWeb, "Question:", "Question", eFieldKind.Text, null);
            AddDataField(tabPageWeb, "Answer:", "Answer", eFieldKind.Text, null);
        }

        /// <summary>
        /// Adds a label and its control(s) for a PersonalData column, two fields a line
        /// </summary>
        private void AddDataField(TabPage i_Page, string i_Label, string i_Column, eFieldKind i_Kind, string[,] i_List)
        {
            // A new page restarts the layout at its top left.
            if (i_Page != this.m_CurrentPage)
            {
                this.m_CurrentPage = i_Page;
                this.m_FieldIndex = 0;
            }

            // For example, with m_FieldIndex 3: xPos = 8 + 1 * 250 = 258 and yPos = 12 + 1 * 27 =
            // 39, so the control starts at x 258 + 98 = 356.
            int xPos = 8 + ((this.m_FieldIndex % 2) * k_ColumnWidth);
            int yPos = k_FirstRowYpos + ((this.m_FieldIndex / 2) * k_RowHeight);
            this.m_FieldIndex++;
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(xPos, yPos + 3);
            label.Text = i_Label;
            i_Page.Controls.Add(label);
            xPos += k_LabelWidth;
            // The prefix box sits at xPos and the second box starts 44 pixels to its right.
            if (i_Kind == eFieldKind.Phone)
            {
                this.AddDataControl(i_Page, new TextBox(), i_Column + "0", eFieldKind.Text, xPos, yPos, k_PrefixWidth);
                this.AddDataControl(i_Page, new TextBox(), i_Column + "1", eFieldKind.Text, xPos + k_PrefixWidth + 4, yPos, k_FieldWidth - k_PrefixWidth - 4);
            }
            else if (i_Kind == eFieldKind.Text)
            {
                this.AddDataControl(i_Page, new TextBox(), i_Column, i_Kind, xPos, yPos, k_FieldWidth);
            }
            else
            {
                // List, Month and LeadingPhone all use a drop-down list, so the user can only pick
                // existing items.
                ComboBox comboBox = new ComboBox();
                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                if (i_Kind == eFieldKind.LeadingPhone)
                {
                    // There is no empty item here, so index 0 is Mobile and some leading phone is
                    // always selected.
                    comboBox.Items.AddRange(new object[] { "Mobile", "Home", "Work" });
                }
                else
                {
                    // The empty first item makes index 0 mean no value. For Month lists it also
                    // makes the item index equal the month number, since index 1 is the first
                    // entry of row 0.
                    comboBox.Items.Add(string.Empty);
                    comboBox.Items.AddRange(MainLogicHandler.GetRowFromMatrix(i_List, 0));
                }

                comboBox.SelectedIndex = 0;
                this.AddDataControl(i_Page, comboBox, i_Column, i_Kind, xPos, yPos, k_FieldWidth);
            }
        }

        private void AddDataControl(TabPage i_Page, Control i_Control, string i_Column, eFieldKind i_Kind, int i_Xpos, int i_Ypos, int i_Width)
        {
            // The name is the column key, and the Tag kind is what SetControlValue and
            // GetControlValue switch on later.
            i_Control.Name = i_Column;
            i_Control.Tag = i_Kind;
            i_Control.BackColor = Color.GhostWhite;
            i_Control.Location = new Point(i_Xpos, i_Ypos);
            i_Control.Width = i_Width;
            i_Control.TabIndex = this.m_TabOrder++;
            i_Page.Controls.Add(i_Control);
            // Dictionary.Add throws ArgumentException on a duplicate key, so each column can be
            // added only once.
            this.m_DataControls.Add(i_Column, i_Control);
        }

        /// <summary>
        /// Gets and analyzes the clicked row, fills data acordingly
        /// </summary>
        /// <param name="sender">Must be a ListView</param>
        private void OpenedByClickingListViewItem(object sender)
        {
            // This requires sender to be a ListView with at least one selected item whose Tag is a
            // PersonalDataRow. Otherwise the cast, the indexer or selectedRow throws.
            ListViewItem selectedListViewItem = ((ListView)sender).SelectedItems[0];
            MainDataSet.PersonalDataRow selectedRow = selectedListViewItem.Tag as MainDataSet.PersonalDataRow;
            this.m_SetIndex = selectedRow.SetIndex;
            this.textBoxSetName.Text = selectedRow.SetName;
            foreach (KeyValuePair<string, Control> columnControl in this.m_DataControls)
            {
                // Null columns are skipped, so their controls keep their defaults: empty text, or
                // combo index 0.
                if (!selectedRow.IsNull(columnControl.Key))
                {
                    this.SetControlValue(columnControl.Value, selectedRow[columnControl.Key]);
                }
            }

            // One custom row is added per stored custom field of this set, in the order the
            // handler returns them.
            foreach (MainDataSet.PersonalDataCustomFieldsRow fieldRow in DataBaseHandler.GetCustomPersonalSetFieldsByIndex(this.m_SetIndex))
            {
                this.AddField(fieldRow.FieldLabel, fieldRow.FieldValue, fieldRow.FieldContains, fieldRow.TextType, fieldRow.ComboType);
            }
        }

        #endregion

        #region Column values

        private void SetControlValue(Control i_Control, object i_Value)
        {
            ComboBox comboBox = i_Control as ComboBox;
            int month;
            switch ((eFieldKind)i_Control.Tag)
            {
                case eFieldKind.List:
                    // This selects the item whose text equals the stored value. IndexOf returns -1
                    // when there is no match, and that clears the selection.
                    comboBox.SelectedIndex = comboBox.Items.IndexOf(i_Value.ToString());
                    break;
                case eFieldKind.Month: // months are kept as numbers, FillEntireFormHelper matches them to the site's language
                    // If parsing fails, month stays 0 and the empty item is selected. For example,
                    // "7" selects index 7.
                    int.TryParse(i_Value.ToString(), out month);
                    comboBox.SelectedIndex = month;
                    break;
                case eFieldKind.LeadingPhone: // 1 mobile, 2 home, 3 work
                    // The cast requires the stored value to be a boxed int. For example, 2 gives
                    // index 1.
                    comboBox.SelectedIndex = (int)i_Value - 1;
                    break;
                default:
                    // Text boxes, including both halves of a phone, take the value's string form.
                    i_Control.Text = i_Value.ToString();
                    break;
            }
        }

        private object GetControlValue(Control i_Control)
        {
            // Text and List keep the control's Text. For a drop-down list that is the selected
            // item's text, which is empty when index 0 is selected.
            object value = i_Control.Text;
            int selectedIndex = (i_Control is ComboBox) ? ((ComboBox)i_Control).SelectedIndex : 0;
            switch ((eFieldKind)i_Control.Tag)
            {
                case eFieldKind.Month:
                    // Index 0 gives an empty string, and index 7 gives "7", which SetControlValue
                    // reads back as the same index.
                    value = (selectedIndex > 0) ? selectedIndex.ToString() : string.Empty;
                    break;
                case eFieldKind.LeadingPhone:
                    // Index 0 to 2 is stored as 1 to 3, so Home, at index 1, is saved as 2.
                    value = selectedIndex + 1;
                    break;
            }

            return value;
        }

        /// <summary>
        /// A new PersonalDataRow filled from the controls
        /// </summary>
        private MainDataSet.PersonalDataRow UserInputToRow(string i_SetName)
        {
            // NewPersonalDataRow creates a detached row, and this method only fills it without
            // adding it to the table.
            MainDataSet.PersonalDataRow setRow = DataBaseHandler.CurrentDataSet.PersonalData.NewPersonalDataRow();
            foreach (KeyValuePair<string, Control> columnControl in this.m_DataControls)
            {
                setRow[columnControl.Key] = this.GetControlValue(columnControl.Value);
            }

            setRow.SetName = i_SetName;
            // This records how many custom rows the form holds at the time of the call.
            setRow.CustomFieldsNum = this.m_CustomLabels.Count;
            return setRow;
        }

        #endregion

        #region Custom Fields - Edit, Add, Delete

        private void neweditButton_Click(object sender, EventArgs e)
        {
            // ListIndex picks the custom row. Its label box is enabled, whitened, focused and
            // fully selected for renaming.
            int editButtonIndex = ((EditButton)sender).ListIndex;
            this.m_CustomLabels[editButtonIndex].Enabled = true;
            this.m_CustomLabels[editButtonIndex].BackColor = Color.White;
            this.m_CustomLabels[editButtonIndex].Focus();
            this.m_CustomLabels[editButtonIndex].SelectAll();
        }

        private void toolStripButtonAddField_Click(object sender, EventArgs e)
        {
            // The new row has the default name and value, no tokens, Text checked and Combo
            // unchecked. Then the Custom Fields page is brought to the front.
            this.AddField(k_DefaultFieldName, k_DefaultFieldValue, string.Empty, true, false);
            this.tabControlMain.SelectedTab = this.tabPageCustom;
        }

        /// <summary>
        /// Adds a custom field: label, value, tokens (one a line, kept comma separated) and where it may be filled
        /// </summary>
        private void AddField(string i_Label, string i_Value, string i_Tokens, bool i_IsText, bool i_IsCombo)
        {
            // The count before adding is the new row's position in every list and the suffix of
            // its control names.
            int index = this.m_CustomLabels.Count;
            // AutoScrollPosition.Y is zero or negative. For example, with m_FieldRefYPos 132 and
            // the page scrolled down 50, Y is 82 on screen, which is 132 in the page's scrolled
            // content.
            int yPos = this.m_FieldRefYPos + this.tabPageCustom.AutoScrollPosition.Y;
            string tokensText = string.Empty;
            // Stored tokens are comma separated. Each non-empty token that ParseCSV yields goes on
            // its own line, followed by k_EnterValue.
            foreach (string token in MainLogicHandler.ParseCSV(i_Tokens))
            {
                if (token != string.Empty)
                {
                    tokensText += token + k_EnterValue;
                }
            }

            // Each row takes six consecutive tab indexes: edit button, label, value, tokens, Text
            // check, then Combo check.
            EditButton editButton = new EditButton(yPos - 3, index, this.m_TabOrder++);
            editButton.Click += new EventHandler(this.neweditButton_Click);
            CustomTextBox label = new CustomTextBox(i_Label, 28, yPos, false, false, CustomTextBox.eCustomTextBoxSize.Small, this.m_TabOrder++);
            CustomTextBox value = new CustomTextBox(i_Value, 134, yPos, true, false, CustomTextBox.eCustomTextBoxSize.Medium, this.m_TabOrder++);
            CustomTextBox tokens = new CustomTextBox(tokensText, 271, yPos, true, true, CustomTextBox.eCustomTextBoxSize.Medium, this.m_TabOrder++);
            // At 44 pixels, the tokens box is 6 pixels shorter than the 50 pixel row step, so it
            // does not reach the next row.
            tokens.Height = k_AdditionSize - 6;
            CustomCheckBox isText = new CustomCheckBox(418, yPos, i_IsText, this.m_TabOrder++);
            CustomCheckBox isCombo = new CustomCheckBox(463, yPos, i_IsCombo, this.m_TabOrder++);
            label.Name = "CustomLabel" + index;
            value.Name = "CustomValue" + index;
            tokens.Name = "CustomTokens" + index;
            isText.Name = "CustomText" + index;
            isCombo.Name = "CustomCombo" + index;
            this.tabPageCustom.Controls.AddRange(new Control[] { editButton, label, value, tokens, isText, isCombo });
            this.m_EditButtons.Add(editButton);
            this.m_CustomLabels.Add(label);
            this.m_CustomValues.Add(value);
            this.m_CustomTokens.Add(tokens);
            this.m_CustomTextChecks.Add(isText);
            this.m_CustomComboChecks.Add(isCombo);
            // The next row goes 50 pixels lower. For example, the first row is at 32, the second
            // at 82 and the third at 132.
            this.m_FieldRefYPos += k_AdditionSize;
            this.toolStripButtonDeleteField.Enabled = true;
        }

        private void DeleteField()
        {
            // Only the last row can be removed. The same index is taken from all six lists so they
            // stay aligned.
            int lastIndex = this.m_CustomLabels.Count - 1;
            if (lastIndex >= 0)
            {
                this.tabPageCustom.Controls.Remove(this.m_EditButtons[lastIndex]);
                this.tabPageCustom.Controls.Remove(this.m_CustomLabels[lastIndex]);
                this.tabPageCustom.Controls.Remove(this.m_CustomValues[lastIndex]);
                this.tabPageCustom.Controls.Remove(this.m_CustomTokens[lastIndex]);
                this.tabPageCustom.Controls.Remove(this.m_CustomTextChecks[lastIndex]);
                this.tabPageCustom.Controls.Remove(this.m_CustomComboChecks[lastIndex]);
                // Removing a control from Controls does not dispose it, so each one is disposed
                // here.
                this.m_EditButtons[lastIndex].Dispose();
                this.m_CustomLabels[lastIndex].Dispose();
                this.m_CustomValues[lastIndex].Dispose();
                this.m_CustomTokens[lastIndex].Dispose();
                this.m_CustomTextChecks[lastIndex].Dispose();
                this.m_CustomComboChecks[lastIndex].Dispose();
                this.m_EditButtons.RemoveAt(lastIndex);
                this.m_CustomLabels.RemoveAt(lastIndex);
                this.m_CustomValues.RemoveAt(lastIndex);
                this.m_CustomTokens.RemoveAt(lastIndex);
                this.m_CustomTextChecks.RemoveAt(lastIndex);
                this.m_CustomComboChecks.RemoveAt(lastIndex);
                // The next added row reuses the position just freed.
                this.m_FieldRefYPos -= k_AdditionSize;
                // Deleting is disabled once the removed row was the only one, that is, when
                // lastIndex was 0.
                this.toolStripButtonDeleteField.Enabled = lastIndex > 0;
            }
        }

        private void toolStripButtonDeleteField_Click(object sender, EventArgs e)
        {
            this.DeleteField();
            this.tabControlMain.SelectedTab = this.tabPageCustom;
        }

        /// <summary>
        /// The tokens, one a line, comma separated as FillEntireFormHelper parses them
        /// </summary>
        private string GetTokens(CustomTextBox i_TokensBox)
        {
            // Mono ends a typed line with "\n" alone, GetTextAsList splits on k_EnterValue and wants it after the last line too
            string text = i_TokensBox.Text.Replace(k_EnterValue, "\n").Replace("\n", k_EnterValue);
            // For example, "a" + k_EnterValue + "b" gets one more k_EnterValue at the end, while
            // empty text stays empty.
            if (text != string.Empty && !text.EndsWith(k_EnterValue))
            {
                text += k_EnterValue;
            }

            // The normalized text is written back into the box first, because GetTextAsList is
            // called on the box itself.
            i_TokensBox.Text = text;
            // The tokens are joined with commas, the form that AddField parses when the set is
            // opened again.
            return string.Join(",", i_TokensBox.GetTextAsList());
        }

        private List<FieldType> UserInputToFieldType()
        {
            List<FieldType> returnList = new List<FieldType>();
            // One FieldType is built per custom row, in row order, with its tokens normalized by
            // GetTokens.
            for (int fieldIndex = 0; fieldIndex < this.m_CustomLabels.Count; fieldIndex++)
            {
                returnList.Add(new FieldType(this.m_CustomLabels[fieldIndex].Text, this.m_CustomValues[fieldIndex].Text,
                    this.GetTokens(this.m_CustomTokens[fieldIndex]), this.m_CustomTextChecks[fieldIndex].Checked,
                    this.m_CustomComboChecks[fieldIndex].Checked));
            }

            return returnList;
        }

        #endregion

        #region Buttons - Save, Save As, Inspector, Cancel & Help

        protected override bool SaveToDB()
        {
            // The returned index replaces m_SetIndex, so a later save from this form uses the
            // index of the set just saved.
            this.m_SetIndex = DataBaseHandler.InsertPersonalSet(this.m_SetIndex, this.textBoxSetName.Text,
                this.UserInputToRow(this.textBoxSetName.Text), this.m_CustomLabels.Count, this.UserInputToFieldType());
            // This always returns true, so SaveData in the base class receives success whenever
            // the insert call returns.
            return true;
        }

        private void toolStripButtonSaveAsNewSet_Click(object sender, EventArgs e)
        {
            OneInputLineDialog userDialog = new OneInputLineDialog(k_SaveAsDialogText);
            if (userDialog.ShowDialog() == DialogResult.OK)
            {
                // The out-of-range index and the dialog's name are passed, and the returned index
                // is discarded. m_SetIndex keeps its value, so this form goes on editing the set
                // it had.
                DataBaseHandler.InsertPersonalSet(ConstantsClass.m_OutOfRangeIndex, userDialog.Data, this.UserInputToRow(userDialog.Data),
                    this.m_CustomLabels.Count, this.UserInputToFieldType());
            }

            // The dialog is disposed whether the user confirmed or cancelled.
            userDialog.Dispose();
        }

        private void toolStripButtonInspector_Click(object sender, EventArgs e)
        {
            this.OnOpenInspectorTool();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The form closes only when SaveData reports success and stays open otherwise.
            if (this.SaveData())
            {
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBoxSetName_Leave(object sender, EventArgs e)
        {
            // The title is refreshed each time focus leaves the name box, so it follows the edited
            // name.
            SetTitle(this.textBoxSetName, k_DefaultTitle, k_Title);
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, MainForm.m_HelpDir, HelpNavigator.TopicId, "1070");
        }

        #endregion

        /// <summary>
        /// The set name is the only mandatory control. No data field has to be filled.
        /// </summary>
        protected override List<Control> CreateMandatoryControlsList()
        {
            List<Control> returnList = new List<Control>();
            returnList.Add(this.textBoxSetName);
            return returnList;
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer leaves the five data pages empty. CreateDataFields fills them afterwards,
        /// and AddField adds rows under the Custom Fields header labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSaveAsNewSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInspector = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddField = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteField = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.panelName = new System.Windows.Forms.Panel();
            this.labelSetName = new System.Windows.Forms.Label();
            this.textBoxSetName = new System.Windows.Forms.TextBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPagePersonal = new System.Windows.Forms.TabPage();
            this.tabPageContact = new System.Windows.Forms.TabPage();
            this.tabPageAddress = new System.Windows.Forms.TabPage();
            this.tabPageFinance = new System.Windows.Forms.TabPage();
            this.tabPageWeb = new System.Windows.Forms.TabPage();
            this.tabPageCustom = new System.Windows.Forms.TabPage();
            this.labelCustomLabel = new System.Windows.Forms.Label();
            this.labelCustomValue = new System.Windows.Forms.Label();
            this.labelCustomTokens = new System.Windows.Forms.Label();
            this.labelCustomText = new System.Windows.Forms.Label();
            this.labelCustomCombo = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.panelName.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageCustom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.PowderBlue;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSaveAsNewSet,
            this.toolStripSeparator2,
            this.toolStripButtonInspector,
            this.toolStripSeparator1,
            this.toolStripButtonAddField,
            this.toolStripButtonDeleteField,
            this.toolStripButtonHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(516, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStripPersonalDataForm";
            // 
            // toolStripButtonSaveAsNewSet
            // 
            this.toolStripButtonSaveAsNewSet.Name = "toolStripButtonSaveAsNewSet";
            this.toolStripButtonSaveAsNewSet.Size = new System.Drawing.Size(50, 37);
            this.toolStripButtonSaveAsNewSet.Text = "Save As";
            this.toolStripButtonSaveAsNewSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSaveAsNewSet.Click += new System.EventHandler(this.toolStripButtonSaveAsNewSet_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButtonInspector
            // 
            this.toolStripButtonInspector.Name = "toolStripButtonInspector";
            this.toolStripButtonInspector.Size = new System.Drawing.Size(109, 37);
            this.toolStripButtonInspector.Text = "Open Inspector Tool";
            this.toolStripButtonInspector.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonInspector.Click += new System.EventHandler(this.toolStripButtonInspector_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButtonAddField
            // 
            this.toolStripButtonAddField.Name = "toolStripButtonAddField";
            this.toolStripButtonAddField.Size = new System.Drawing.Size(55, 37);
            this.toolStripButtonAddField.Text = "Add Field";
            this.toolStripButtonAddField.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddField.Click += new System.EventHandler(this.toolStripButtonAddField_Click);
            // 
            // toolStripButtonDeleteField
            // 
            this.toolStripButtonDeleteField.Enabled = false;
            this.toolStripButtonDeleteField.Name = "toolStripButtonDeleteField";
            this.toolStripButtonDeleteField.Size = new System.Drawing.Size(67, 37);
            this.toolStripButtonDeleteField.Text = "Delete Field";
            this.toolStripButtonDeleteField.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteField.Click += new System.EventHandler(this.toolStripButtonDeleteField_Click);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(32, 37);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.labelSetName);
            this.panelName.Controls.Add(this.textBoxSetName);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelName.Location = new System.Drawing.Point(0, 40);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(516, 34);
            this.panelName.TabIndex = 1;
            // 
            // labelSetName
            // 
            this.labelSetName.AutoSize = true;
            this.labelSetName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelSetName.Location = new System.Drawing.Point(12, 11);
            this.labelSetName.Name = "labelSetName";
            this.labelSetName.Size = new System.Drawing.Size(66, 13);
            this.labelSetName.TabIndex = 0;
            this.labelSetName.Text = "Set Name:";
            // 
            // textBoxSetName
            // 
            this.textBoxSetName.BackColor = System.Drawing.Color.GhostWhite;
            this.textBoxSetName.Location = new System.Drawing.Point(110, 8);
            this.textBoxSetName.Name = "textBoxSetName";
            this.textBoxSetName.Size = new System.Drawing.Size(380, 20);
            this.textBoxSetName.TabIndex = 0;
            this.textBoxSetName.Leave += new System.EventHandler(this.textBoxSetName_Leave);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPagePersonal);
            this.tabControlMain.Controls.Add(this.tabPageContact);
            this.tabControlMain.Controls.Add(this.tabPageAddress);
            this.tabControlMain.Controls.Add(this.tabPageFinance);
            this.tabControlMain.Controls.Add(this.tabPageWeb);
            this.tabControlMain.Controls.Add(this.tabPageCustom);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 74);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(516, 229);
            this.tabControlMain.TabIndex = 2;
            // 
            // tabPagePersonal
            // 
            this.tabPagePersonal.BackColor = System.Drawing.Color.Azure;
            this.tabPagePersonal.Name = "tabPagePersonal";
            this.tabPagePersonal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePersonal.TabIndex = 0;
            this.tabPagePersonal.Text = "Personal";
            // 
            // tabPageContact
            // 
            this.tabPageContact.BackColor = System.Drawing.Color.Azure;
            this.tabPageContact.Name = "tabPageContact";
            this.tabPageContact.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageContact.TabIndex = 1;
            this.tabPageContact.Text = "Contact";
            // 
            // tabPageAddress
            // 
            this.tabPageAddress.BackColor = System.Drawing.Color.Azure;
            this.tabPageAddress.Name = "tabPageAddress";
            this.tabPageAddress.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAddress.TabIndex = 2;
            this.tabPageAddress.Text = "Address";
            // 
            // tabPageFinance
            // 
            this.tabPageFinance.BackColor = System.Drawing.Color.Azure;
            this.tabPageFinance.Name = "tabPageFinance";
            this.tabPageFinance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFinance.TabIndex = 3;
            this.tabPageFinance.Text = "Finance";
            // 
            // tabPageWeb
            // 
            this.tabPageWeb.BackColor = System.Drawing.Color.Azure;
            this.tabPageWeb.Name = "tabPageWeb";
            this.tabPageWeb.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWeb.TabIndex = 4;
            this.tabPageWeb.Text = "Web";
            // 
            // tabPageCustom
            // 
            this.tabPageCustom.AutoScroll = true;
            this.tabPageCustom.BackColor = System.Drawing.Color.Azure;
            this.tabPageCustom.Controls.Add(this.labelCustomLabel);
            this.tabPageCustom.Controls.Add(this.labelCustomValue);
            this.tabPageCustom.Controls.Add(this.labelCustomTokens);
            this.tabPageCustom.Controls.Add(this.labelCustomText);
            this.tabPageCustom.Controls.Add(this.labelCustomCombo);
            this.tabPageCustom.Name = "tabPageCustom";
            this.tabPageCustom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCustom.TabIndex = 5;
            this.tabPageCustom.Text = "Custom Fields";
            // 
            // labelCustomLabel
            // 
            this.labelCustomLabel.AutoSize = true;
            this.labelCustomLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelCustomLabel.Location = new System.Drawing.Point(28, 10);
            this.labelCustomLabel.Name = "labelCustomLabel";
            this.labelCustomLabel.Text = "Label";
            // 
            // labelCustomValue
            // 
            this.labelCustomValue.AutoSize = true;
            this.labelCustomValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelCustomValue.Location = new System.Drawing.Point(134, 10);
            this.labelCustomValue.Name = "labelCustomValue";
            this.labelCustomValue.Text = "Value";
            // 
            // labelCustomTokens
            // 
            this.labelCustomTokens.AutoSize = true;
            this.labelCustomTokens.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelCustomTokens.Location = new System.Drawing.Point(271, 10);
            this.labelCustomTokens.Name = "labelCustomTokens";
            this.labelCustomTokens.Text = "Tokens (one a line)";
            // 
            // labelCustomText
            // 
            this.labelCustomText.AutoSize = true;
            this.labelCustomText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelCustomText.Location = new System.Drawing.Point(410, 10);
            this.labelCustomText.Name = "labelCustomText";
            this.labelCustomText.Text = "Text";
            // 
            // labelCustomCombo
            // 
            this.labelCustomCombo.AutoSize = true;
            this.labelCustomCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelCustomCombo.Location = new System.Drawing.Point(450, 10);
            this.labelCustomCombo.Name = "labelCustomCombo";
            this.labelCustomCombo.Text = "Combo";
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.LightCyan;
            this.buttonOk.Location = new System.Drawing.Point(400, 7);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.LightCyan;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(41, 7);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 303);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 37);
            this.panel1.TabIndex = 3;
            // 
            // PersonalDataForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None; // custom fields are added after the form shows: no scaling, so they line up
            this.BackColor = System.Drawing.Color.Azure;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(516, 340);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelName);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Name = "PersonalDataForm";
            this.Text = "Personal Data";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelName.ResumeLayout(false);
            this.panelName.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageCustom.ResumeLayout(false);
            this.tabPageCustom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveAsNewSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonInspector;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddField;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteField;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.Panel panelName;
        private System.Windows.Forms.Label labelSetName;
        private System.Windows.Forms.TextBox textBoxSetName;
        private System.Windows.Forms.TabControl tabControlMain;
        /// <summary>
        /// These five pages receive their labels and controls from AddDataField. tabPageCustom,
        /// declared below, receives custom rows from AddField.
        /// </summary>
        private System.Windows.Forms.TabPage tabPagePersonal;
        private System.Windows.Forms.TabPage tabPageContact;
        private System.Windows.Forms.TabPage tabPageAddress;
        private System.Windows.Forms.TabPage tabPageFinance;
        private System.Windows.Forms.TabPage tabPageWeb;
        private System.Windows.Forms.TabPage tabPageCustom;
        private System.Windows.Forms.Label labelCustomLabel;
        private System.Windows.Forms.Label labelCustomValue;
        private System.Windows.Forms.Label labelCustomTokens;
        private System.Windows.Forms.Label labelCustomText;
        private System.Windows.Forms.Label labelCustomCombo;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panel1;

        #endregion
    }
}
