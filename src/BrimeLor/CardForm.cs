/*
 * A WinForms dialog for creating or editing one data card: a name, a type picked from a combo box,
 * free-form notes, and any number of extra name/value rows on the General tab. Card types arrive
 * as string lists whose first entry is the type name and whose remaining entries are default field
 * names. Choosing a type clears the extra rows and rebuilds them from those defaults. Opening from
 * a list view loads the row held in the selected item's Tag, then loads its extra fields from the
 * database. Three index-aligned control lists hold the rows, and saving turns them into FieldType
 * pairs for DataBaseHandler.InsertCardRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace BrimeLor
{
    public class CardForm : NormalDataForm
    {
        #region Consts

        private const string k_DefaultTitle = "Data Card - Untitled";
        private const string k_Title = "Data Card";
        private const string k_SaveAsDialogText = "Please Enter a new name for the new card:";
        /// <summary>
        /// Vertical step for each extra row: it moves the next row down and also grows or shrinks
        /// the form height by the same amount.
        /// </summary>
        private const int k_AdditionSize = 40;

        #endregion

        #region Components

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddField;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteField;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveAsNewCard;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageNotes;
        private System.Windows.Forms.Label labelCardType;
        private System.Windows.Forms.Label labelCardName;
        private System.Windows.Forms.ComboBox comboBoxCardType;
        private System.Windows.Forms.TextBox textBoxCardName;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;

        #endregion

        #region Class fields

        /// <summary>
        /// Only the width is read; every add or delete pins the form to width 346 while changing
        /// the height relative to the current size.
        /// </summary>
        private Size k_InitSize = new Size(346, 247);
        private int m_RefFieldsXpos = 169; // Fields X relative position
        private int m_RefLabelsXpos = 28; // Labels X relative position
        /// <summary>
        /// Holds the Y of the last placed row; AddField adds 40 before placing, so the first extra
        /// row lands at 103, one step below the card name box at 63.
        /// </summary>
        private int m_FieldRefYPos = 63; // Fields Y relative position

        /// <summary>
        /// Entry i here, in m_AdditionalTextBoxes and in m_EditButtons belongs to the same row;
        /// AddField appends to all three and DeleteField removes from all three at the same index.
        /// </summary>
        private List<CustomTextBox> m_AdditionalLabels = new List<CustomTextBox>(); // Additional labels list
        private List<CustomTextBox> m_AdditionalTextBoxes = new List<CustomTextBox>(); // Additional textboxes list
        private List<EditButton> m_EditButtons = new List<EditButton>(); // Edit buttons list - one for each field
        private List<string> m_CardTypes = new List<string>(); // All default card types
        /// <summary>
        /// Parallel to m_CardTypes and to the combo box items: entry i holds the default field
        /// names of type i.
        /// </summary>
        private List<List<string>> m_CardTypesDefaultFields = new List<List<string>>(); // Default fields according to card type
        /// <summary>
        /// Written back into the combo box when the user cancels a type change.
        /// </summary>
        private string m_LastType = "General"; // In case CardType changes, remembers the former card type
        /// <summary>
        /// The out-of-range value marks a card not yet saved; SaveToDB replaces it with the index
        /// returned by InsertCardRow.
        /// </summary>
        private int m_CardIndex = ConstantsClass.m_OutOfRangeIndex;
        /// <summary>
        /// Next tab index for generated controls; each row uses three values, for example the first
        /// row gives the edit button 3, the name 4 and the value 5, leaving 6 for the next row.
        /// </summary>
        private int m_TabOrder = 3;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors & Initializers
        /// <summary>
        /// Constructor when opening form by clicking a ListViewItem
        /// </summary>
        /// <param name="i_CardTypes">Relevant card types list sent from Main form</param>
        /// <param name="sender">ListViewItem</param>
        public CardForm(List<List<string>> i_CardTypes , object sender)
        {
            // Controls must exist before InitForm fills the combo box, and the row is loaded
            // afterwards so its values land in ready controls; the title is set last from the
            // loaded name.
            InitializeComponent();
            InitForm(i_CardTypes);
            OpenedByClickingListViewItem(sender);
            SetTitle(this.textBoxCardName, k_DefaultTitle, k_Title);
        }

        /// <summary>
        /// Constructor for a new card form
        /// </summary>
        /// <param name="i_CardTypes">Relevant card types list sent from Main form</param>
        public CardForm(List<List<string>> i_CardTypes)
        {
            InitializeComponent();
            InitForm(i_CardTypes);
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // default rows are built explicitly here without the confirmation prompt; this needs
            // at least one card type.
            this.comboBoxCardType.SelectedIndex = 0;
            this.SetFieldsAccordingToType(comboBoxCardType.SelectedIndex);
            SetTitle(this.textBoxCardName, k_DefaultTitle, k_Title);
        }

        private void InitForm(List<List<string>> i_CardTypes)
        {
            this.CreateCardTypesList(i_CardTypes);
            this.comboBoxCardType.Items.AddRange(this.m_CardTypes.ToArray());
            // Only the card name is listed as mandatory by CreateMandatoryControlsList.
            this.m_MandatoryControls = this.CreateMandatoryControlsList();
            // Owner drawing hands tab painting to the DrawItem handler wired on the next line.
            this.tabControlMain.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControlMain.DrawItem += new DrawItemEventHandler(this.tabControlMain_DrawItem);
        }

        private void tabControlMain_DrawItem(object sender, DrawItemEventArgs e)
        {
            MainLogicHandler.ColorTabControl(tabControlMain, e);
        }
        /// <summary>
        /// Splits each type list at index 0, e.g. ["General","Phone","Email"] adds "General" to
        /// m_CardTypes and ["Phone","Email"] to the defaults; a list holding only a name yields an
        /// empty default list.
        /// </summary>
        private void CreateCardTypesList(List<List<string>> i_CardTypes)
        {
            for (int typeIndex = 0; typeIndex < i_CardTypes.Count; typeIndex++)
            {
                this.m_CardTypes.Add(i_CardTypes[typeIndex][0]);
                List<string> tempList = new List<string>();
                for (int fieldIndex = 1; fieldIndex < i_CardTypes[typeIndex].Count; fieldIndex++)
                {
                    tempList.Add(i_CardTypes[typeIndex][fieldIndex]);
                }
                this.m_CardTypesDefaultFields.Add(tempList);
            }
        }

        /// <summary>
        /// Gets and analyzes the clicked row, fills data acordingly
        /// </summary>
        /// <param name="sender">Must be a ListViewItem</param>
        private void OpenedByClickingListViewItem(object sender)
        {
            // The sender is cast to ListView and its first selected item is read, so at least one
            // item must be selected and its Tag must hold a DataCardsRow.
            ListViewItem selectedListViewItem = ((ListView)sender).SelectedItems[0];
            MainDataSet.DataCardsRow selectedRow = selectedListViewItem.Tag as MainDataSet.DataCardsRow;
            this.FillTextBoxesWithRowData(selectedRow);
            // Must be stored before CreateAdditionalFields, which queries the additional data by
            // this index.
            this.m_CardIndex = selectedRow.CardIndex;
            if (selectedRow.NumOfAdditionalFields > 0)
            {
                this.CreateAdditionalFields(selectedRow.NumOfAdditionalFields);
            }
        }

        /// <summary>
        /// Reads all additional data rows for m_CardIndex and adds one form row for each of the
        /// first i_NumOfFields records, in the order the adapter returns them; a count larger than
        /// the rows returned makes the indexing throw.
        /// </summary>
        private void CreateAdditionalFields(int i_NumOfFields)
        {
            MainDataSet.DataCardsAdditionalDataDataTable additionalDataTable = new MainDataSet.DataCardsAdditionalDataDataTable();
            DataBaseHandler.CardsAdditionalDataAdapter.FillByCardIndex(additionalDataTable, this.m_CardIndex);
            for (int rowIndex = 0; rowIndex < i_NumOfFields; rowIndex++)
            {
                MainDataSet.DataCardsAdditionalDataRow additionalDataRow = additionalDataTable.Rows[rowIndex] as MainDataSet.DataCardsAdditionalDataRow;
                this.AddField(additionalDataRow.FieldName, additionalDataRow.FieldValue);
            }
        }

        private void FillTextBoxesWithRowData(MainDataSet.DataCardsRow i_CardRow)
        {
            this.textBoxCardName.Text = i_CardRow.CardName;
            this.comboBoxCardType.Text = i_CardRow.CardType;
            this.textBoxNotes.Text = i_CardRow.Notes;
            // Keeps the loaded type so a cancelled type change reverts to it rather than to
            // "General".
            this.m_LastType = i_CardRow.CardType;
        }
        #endregion

        #region Fields - Edit, Add, Delete

        /// <summary>
        /// An edit button click event - sets the relevant field in our list to be editable
        /// </summary>
        private void neweditButton_Click(object sender, EventArgs e)
        {
            // ListIndex was set by AddField to the row's position in the lists, so it picks the
            // matching name box.
            int editButtonIndex = ((EditButton)sender).ListIndex;
            this.m_AdditionalLabels[editButtonIndex].Enabled = true;
            this.m_AdditionalLabels[editButtonIndex].BackColor = Color.White;
            // Focus plus SelectAll lets typing replace the whole field name at once.
            this.m_AdditionalLabels[editButtonIndex].Focus();
            this.m_AdditionalLabels[editButtonIndex].SelectAll();
        }

        /// <summary>
        /// Create a fieldType list according to the user input
        /// </summary>
        /// <returns></returns>
        private List<FieldType> UserInputToFieldType()
        {
            List<FieldType> returnList = new List<FieldType>();
            // Pairs the i-th name with the i-th value, relying on both lists having equal length.
            for (int fieldIndex = 0; fieldIndex < m_AdditionalLabels.Count; fieldIndex++)
            {
                FieldType tempType = new FieldType(m_AdditionalLabels[fieldIndex].Text, m_AdditionalTextBoxes[fieldIndex].Text);
                returnList.Add(tempType);
            }
            return returnList;
        }

        /// <summary>
        /// 'Add' button click
        /// </summary>
        private void toolStripButtonAddField_Click(object sender, EventArgs e)
        {
            this.AddField(k_DefaultFieldName, k_DefaultFieldValue);
        }

        private void AddField(string i_FieldName, string i_FieldValue)
        {
            // The edit button takes the first tab slot of the row, before the name and value
            // boxes.
            int curTab = this.m_TabOrder;
            this.m_TabOrder++;
            this.m_FieldRefYPos += k_AdditionSize;
            CustomTextBox tempLabel = new CustomTextBox(i_FieldName, this.m_RefLabelsXpos, this.m_FieldRefYPos, false, false, CustomTextBox.eCustomTextBoxSize.Medium, this.m_TabOrder);
            this.tabPageGeneral.Controls.Add(tempLabel);
            this.m_AdditionalLabels.Add(tempLabel);
            this.m_TabOrder++;
            CustomTextBox tempTextBox = new CustomTextBox(i_FieldValue, this.m_RefFieldsXpos, this.m_FieldRefYPos, true, false, CustomTextBox.eCustomTextBoxSize.Medium, this.m_TabOrder);
            this.tabPageGeneral.Controls.Add(tempTextBox);
            this.m_AdditionalTextBoxes.Add(tempTextBox);
            this.m_TabOrder++;
            // The index given is the row just appended, and the button sits 3 pixels above the
            // row's Y.
            EditButton tempButton = new EditButton(this.m_FieldRefYPos - 3, this.m_AdditionalLabels.Count - 1, curTab);
            tempButton.Click += new System.EventHandler(this.neweditButton_Click);
            this.tabPageGeneral.Controls.Add(tempButton);
            this.m_EditButtons.Add(tempButton);
            this.toolStripButtonDeleteField.Enabled = true;
            this.Size = new Size(k_InitSize.Width, this.Size.Height + k_AdditionSize);
        }

        /// <summary>
        /// Removes only the last row and does nothing when there are none; controls leave the page,
        /// are disposed, then leave all three lists, and Y moves back so the next AddField reuses
        /// the freed slot.
        /// </summary>
        private void DeleteField()
        {
            int lastIndex;
            if (this.m_AdditionalLabels.Count > 0)
            {
                lastIndex = this.m_AdditionalLabels.Count - 1;
                this.tabPageGeneral.Controls.Remove(this.m_AdditionalLabels[lastIndex]);
                this.tabPageGeneral.Controls.Remove(this.m_AdditionalTextBoxes[lastIndex]);
                this.tabPageGeneral.Controls.Remove(this.m_EditButtons[lastIndex]);
                this.m_AdditionalLabels[lastIndex].Dispose();
                this.m_AdditionalTextBoxes[lastIndex].Dispose();
                this.m_EditButtons[lastIndex].Dispose();
                this.m_AdditionalLabels.RemoveAt(lastIndex);
                this.m_AdditionalTextBoxes.RemoveAt(lastIndex);
                this.m_EditButtons.RemoveAt(lastIndex);
                if (this.m_AdditionalLabels.Count == 0)
                {
                    // With no rows left there is nothing to delete, so the button is disabled
                    // until AddField runs again.
                    this.toolStripButtonDeleteField.Enabled = false;
                }
                this.Size = new Size(k_InitSize.Width, this.Size.Height - k_AdditionSize);
                this.m_FieldRefYPos -= k_AdditionSize;
            }
        }
        /// <summary>
        /// 'Delete' field button click
        /// </summary>
        private void toolStripButtonDeleteField_Click(object sender, EventArgs e)
        {
            DeleteField();
        }
        #endregion

        #region Save As

        private void toolStripButtonSaveAsNewCard_Click(object sender, EventArgs e)
        {
            OneInputLineDialog userDialog = new OneInputLineDialog(k_SaveAsDialogText);
            if (userDialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's name replaces the card name and the out-of-range index is passed
                // instead of m_CardIndex; the returned index is not kept, so this form stays bound
                // to its own card.
                DataBaseHandler.InsertCardRow(ConstantsClass.m_OutOfRangeIndex, userDialog.Data, this.comboBoxCardType.Text, this.textBoxNotes.Text, this.m_AdditionalLabels.Count, this.UserInputToFieldType());
            }
            // Disposed on both OK and cancel, since ShowDialog does not dispose the dialog.
            userDialog.Dispose();
        }
        #endregion

        #region Card type changes

        /// <summary>
        /// Delete all additional fields, and create new ones according to the new type
        /// </summary>
        /// <param name="i_TypeIndex"></param>
        private void SetFieldsAccordingToType(int i_TypeIndex)
        {
            // DeleteField removes one trailing row per call, so it repeats until the lists are
            // empty.
            while (this.m_AdditionalLabels.Count > 0)
            {
                this.DeleteField(); // Remove previous ones
            }
            // Every rebuilt row gets the type's default name and the default value, so earlier
            // values are lost.
            for (int fieldIndex = 0; fieldIndex < this.m_CardTypesDefaultFields[i_TypeIndex].Count; fieldIndex++)
            {   // Add new ones
                this.AddField(this.m_CardTypesDefaultFields[i_TypeIndex][fieldIndex], k_DefaultFieldValue);
            }
        }

        private void comboBoxCardType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bool userCancelled = false;
            // The prompt guards the data loss in SetFieldsAccordingToType; on Cancel the combo
            // text is restored to m_LastType and nothing else changes.
            if (MessageBox.Show("Changing card type will erase all data. Proceed?", "Change Card Type?", MessageBoxButtons.OKCancel,
                 MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                userCancelled = true;
                this.comboBoxCardType.Text = this.m_LastType;
            }
            if (!userCancelled)
            {
                this.SetFieldsAccordingToType(comboBoxCardType.SelectedIndex);
                // m_LastType moves forward only after the rows are rebuilt for the new type.
                this.m_LastType = this.comboBoxCardType.SelectedItem as string;
            }
        }

        private void textBoxCardName_Leave(object sender, EventArgs e)
        {
            // Keeps the title in step with the card name every time focus leaves the name box.
            SetTitle(this.textBoxCardName, k_DefaultTitle, k_Title);
        }
        #endregion

        #region Buttons - Save, Cancel & Help

        /// <summary>
        /// Save Data - Save Card, and all fields, according to card situation.
        /// 
        /// </summary>
        /// <returns>always true</returns>
        protected override bool SaveToDB()
        {
            // Storing the returned index means later saves from this form pass it instead of the
            // out-of-range value.
            this.m_CardIndex = DataBaseHandler.InsertCardRow(
                this.m_CardIndex
                , this.textBoxCardName.Text
                , this.comboBoxCardType.Text
                , this.textBoxNotes.Text
                , this.m_AdditionalLabels.Count
                , this.UserInputToFieldType());
            return true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The form closes only when SaveData reports success; otherwise it stays open for
            // correction.
            if (this.SaveData())
            {
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // This button is also the form's CancelButton with DialogResult Cancel, so Esc reaches
            // the same close.
            this.Close();
        }
        #endregion

        protected override System.Collections.Generic.List<System.Windows.Forms.Control> CreateMandatoryControlsList()
        {
            List<Control> returnList = new List<Control>();
            returnList.Add(this.textBoxCardName);
            return returnList;
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file under MainForm.m_HelpDir at a fixed topic id.
            Help.ShowHelp(this, MainForm.m_HelpDir, HelpNavigator.TopicId, "1050");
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
        /// Builds the fixed layout: a 40-pixel tool strip on top, the tab control filling the
        /// middle and the Ok/Cancel panel docked at the bottom; extra rows are added to
        /// tabPageGeneral at run time and enlarge the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSaveAsNewCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddField = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteField = new System.Windows.Forms.ToolStripButton();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.labelCardType = new System.Windows.Forms.Label();
            this.labelCardName = new System.Windows.Forms.Label();
            this.comboBoxCardType = new System.Windows.Forms.ComboBox();
            this.textBoxCardName = new System.Windows.Forms.TextBox();
            this.tabPageNotes = new System.Windows.Forms.TabPage();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageNotes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.PowderBlue;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSaveAsNewCard,
            this.toolStripSeparator1,
            this.toolStripButtonAddField,
            this.toolStripButtonDeleteField,
            this.toolStripButtonHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(340, 40);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonSaveAsNewCard
            // 
            this.toolStripButtonSaveAsNewCard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveAsNewCard.Image")));
            this.toolStripButtonSaveAsNewCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAsNewCard.Name = "toolStripButtonSaveAsNewCard";
            this.toolStripButtonSaveAsNewCard.Size = new System.Drawing.Size(50, 37);
            this.toolStripButtonSaveAsNewCard.Text = "Save As";
            this.toolStripButtonSaveAsNewCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSaveAsNewCard.Click += new System.EventHandler(this.toolStripButtonSaveAsNewCard_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripButtonAddField
            // 
            this.toolStripButtonAddField.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddField.Image")));
            this.toolStripButtonAddField.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddField.Name = "toolStripButtonAddField";
            this.toolStripButtonAddField.Size = new System.Drawing.Size(55, 37);
            this.toolStripButtonAddField.Text = "Add Field";
            this.toolStripButtonAddField.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddField.Click += new System.EventHandler(this.toolStripButtonAddField_Click);
            // 
            // toolStripButtonDeleteField
            // 
            this.toolStripButtonDeleteField.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteField.Image")));
            this.toolStripButtonDeleteField.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteField.Name = "toolStripButtonDeleteField";
            this.toolStripButtonDeleteField.Size = new System.Drawing.Size(67, 37);
            this.toolStripButtonDeleteField.Text = "Delete Field";
            this.toolStripButtonDeleteField.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteField.Click += new System.EventHandler(this.toolStripButtonDeleteField_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageGeneral);
            this.tabControlMain.Controls.Add(this.tabPageNotes);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 40);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(340, 145);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.Azure;
            this.tabPageGeneral.Controls.Add(this.labelCardType);
            this.tabPageGeneral.Controls.Add(this.labelCardName);
            this.tabPageGeneral.Controls.Add(this.comboBoxCardType);
            this.tabPageGeneral.Controls.Add(this.textBoxCardName);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(332, 119);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // labelCardType
            // 
            this.labelCardType.AutoSize = true;
            this.labelCardType.Location = new System.Drawing.Point(23, 26);
            this.labelCardType.Name = "labelCardType";
            this.labelCardType.Size = new System.Drawing.Size(59, 13);
            this.labelCardType.TabIndex = 5;
            this.labelCardType.Text = "Card Type:";
            // 
            // labelCardName
            // 
            this.labelCardName.AutoSize = true;
            this.labelCardName.Location = new System.Drawing.Point(23, 66);
            this.labelCardName.Name = "labelCardName";
            this.labelCardName.Size = new System.Drawing.Size(63, 13);
            this.labelCardName.TabIndex = 0;
            this.labelCardName.Text = "Card Name:";
            // 
            // comboBoxCardType
            // 
            this.comboBoxCardType.BackColor = System.Drawing.Color.GhostWhite;
            this.comboBoxCardType.FormattingEnabled = true;
            this.comboBoxCardType.Location = new System.Drawing.Point(169, 23);
            this.comboBoxCardType.Name = "comboBoxCardType";
            this.comboBoxCardType.Size = new System.Drawing.Size(132, 21);
            this.comboBoxCardType.TabIndex = 0;
            this.comboBoxCardType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCardType_SelectionChangeCommitted);
            // 
            // textBoxCardName
            // 
            this.textBoxCardName.BackColor = System.Drawing.Color.GhostWhite;
            this.textBoxCardName.Location = new System.Drawing.Point(169, 63);
            this.textBoxCardName.Name = "textBoxCardName";
            this.textBoxCardName.Size = new System.Drawing.Size(132, 20);
            this.textBoxCardName.TabIndex = 1;
            this.textBoxCardName.Leave += new System.EventHandler(this.textBoxCardName_Leave);
            // 
            // tabPageNotes
            // 
            this.tabPageNotes.BackColor = System.Drawing.Color.Azure;
            this.tabPageNotes.Controls.Add(this.textBoxNotes);
            this.tabPageNotes.Location = new System.Drawing.Point(4, 22);
            this.tabPageNotes.Name = "tabPageNotes";
            this.tabPageNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNotes.Size = new System.Drawing.Size(332, 119);
            this.tabPageNotes.TabIndex = 1;
            this.tabPageNotes.Text = "Notes";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.BackColor = System.Drawing.Color.GhostWhite;
            this.textBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotes.Location = new System.Drawing.Point(3, 3);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(326, 113);
            this.textBoxNotes.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.LightCyan;
            this.buttonOk.Location = new System.Drawing.Point(230, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 15;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.LightCyan;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(30, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonOk);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 185);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 37);
            this.panel1.TabIndex = 1;
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHelp.Image")));
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(32, 37);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // CardForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, 222);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Name = "CardForm";
            this.Text = "Card Form";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabPageNotes.ResumeLayout(false);
            this.tabPageNotes.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
