/*
 * Windows Forms editor for one stored web login. It holds a display name, a web address, the
 * user-name and password values with the page field name and type of each, free notes, and any
 * number of extra field rows. Four constructors fill it: from a selected list row, from values
 * captured on a page, from field names only, or empty. Extra rows live in four parallel lists of
 * text boxes that grow and shrink together at the end, moving the form height by a fixed step. OK
 * and SilentSave go through the inherited SaveData, and the SaveToDB override decides which
 * address keys the update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    /// <summary>
    /// Builds on NormalDataForm, supplying CreateMandatoryControlsList and SaveToDB, and uses the
    /// inherited SetTitle, SaveData, OnOpenInspectorTool, m_MandatoryControls and CustomTextBox.
    /// </summary>
    public class WebLoginDataForm:NormalDataForm
    {
        /// <summary>
        /// Passed with the current title to SetTitle, and returned by Trim when it has no trimmed
        /// string.
        /// </summary>
        private const string k_DefaultTitle = "Web Login Data - Untitled";
        private const string k_Title = "Web Login Data";
        /// <summary>
        /// Title given to SetTitle by the constructor that takes captured page values.
        /// </summary>
        private const string k_NewLoginDataFound = "New Login Data Found!";
        /// <summary>
        /// Second prompt of the Save As dialog, whose answer is read back as Data2 and used as the
        /// new address.
        /// </summary>
        private const string k_SaveAsDialogText2 = "Please Enter a new URL:";
        /// <summary>
        /// First prompt of the Save As dialog, whose answer is read back as Data and used as the
        /// new name.
        /// </summary>
        private const string k_SaveAsDialogText1 = "Please Enter a new Name:";
        /// <summary>
        /// Label for the optional third captured value; the field-names constructor uses "Third
        /// Field" instead.
        /// </summary>
        private const string k_ThirdFieldLabel = "Security Field";
        /// <summary>
        /// Pixel step per extra row, added to both m_RefFieldYPos and the form height in AddField
        /// and taken off again in DeleteField.
        /// </summary>
        private const int k_AdditionSize = 27;
        private Label labelWebAddressLabel;
        private Label labelPassword;
        private Label labelUserName;
        private Button buttonOk;
        private Label labelName;
        private TextBox textBoxName;
        private ComboBox comboBoxUserNameValue;
        private ComboBox comboBoxPasswordValue;
        private TabControl tabControlMain;
        private TabPage tabPageGeneral;
        private TabPage tabPageNotes;
        private TextBox textBoxNotes;
        private TextBox textBoxUserNameType;
        private TextBox textBoxUserNameFieldName;
        private TextBox textBoxPasswordType;
        private TextBox textBoxPasswordFieldName;
        private Label label2;
        private Label label1;
        private Label label3;
        private Button buttonCancel;
        private Panel panel1;
        private TextBox textBoxWebAddress;
        private Label label4;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonSaveAsNewLogin;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonAddField;
        private ToolStripButton toolStripButtonDeleteField;
        /// <summary>
        /// Hidden by the designer; only the captured-values constructor shows it, when the address
        /// is already stored.
        /// </summary>
        private Label labelOverwrite;
        private ToolStripButton toolStripButtonInspector;
        private Button buttonIELaunch;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonHelp;
        /// <summary>
        /// The components
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Only the Width (512) is read: every add or delete resets the width to it and changes
        /// only the height.
        /// </summary>
        private Size k_InitSize = new Size(512, 285);
        /// <summary>
        /// Address as loaded from the list row; SaveToDB compares against it and passes it as the
        /// key of the row to update.
        /// </summary>
        private String m_OriginalURL;
        /// <summary>
        /// Set only by the list constructor; it sends SaveToDB down the path that detects and
        /// confirms address changes.
        /// </summary>
        private bool m_OpenedFromListView = false;
        /// <summary>
        /// X columns for extra rows; 117, 259 and 370 match the designer's value, field-name and
        /// type columns.
        /// </summary>
        private int m_LabelRefXpos = 6;
        private int m_ValueRefXpos = 117;
        private int m_FieldNameRefXpos = 259;
        private int m_TypeRefXpos = 370;
        /// <summary>
        /// Y of the lowest row so far, starting at the password row's 132; AddField moves it down
        /// before placing each row.
        /// </summary>
        private int m_RefFieldYPos = 132;
        /// <summary>
        /// Index i in this list and the three below it together make one extra row, so all four
        /// always have the same length and lose items only from the end.
        /// </summary>
        private List<NormalDataForm.CustomTextBox> m_CustomValues = new List<NormalDataForm.CustomTextBox>();
        private List<NormalDataForm.CustomTextBox> m_CustomFieldNames = new List<NormalDataForm.CustomTextBox>();
        private List<NormalDataForm.CustomTextBox> m_CustomTypes = new List<NormalDataForm.CustomTextBox>();
        private List<NormalDataForm.CustomTextBox> m_CustomLabels = new List<NormalDataForm.CustomTextBox>();
        /// <summary>
        /// Tab index for the next extra box, starting above the designer's indexes on the General
        /// page; each row takes four.
        /// </summary>
        private int m_TabOrder = 10;
        /// <summary>
        /// Set only after a successful save through OK or SilentSave and exposed as Saved.
        /// </summary>
        private bool m_Saved = false;
        /// <summary>
        /// Set true by the captured-values constructor when the address is not stored yet; callers
        /// may change it through NormalSave.
        /// </summary>
        private bool m_NormalSave = false;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-held components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WebLoginDataForm));
            this.labelWebAddressLabel = new Label();
            this.labelPassword = new Label();
            this.labelUserName = new Label();
            this.buttonOk = new Button();
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.comboBoxUserNameValue = new ComboBox();
            this.comboBoxPasswordValue = new ComboBox();
            this.tabControlMain = new TabControl();
            this.tabPageGeneral = new TabPage();
            this.buttonIELaunch = new Button();
            this.labelOverwrite = new Label();
            this.label4 = new Label();
            this.textBoxWebAddress = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.textBoxPasswordType = new TextBox();
            this.textBoxPasswordFieldName = new TextBox();
            this.textBoxUserNameType = new TextBox();
            this.textBoxUserNameFieldName = new TextBox();
            this.tabPageNotes = new TabPage();
            this.textBoxNotes = new TextBox();
            this.buttonCancel = new Button();
            this.panel1 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonSaveAsNewLogin = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButtonInspector = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButtonAddField = new ToolStripButton();
            this.toolStripButtonDeleteField = new ToolStripButton();
            this.toolStripButtonHelp = new ToolStripButton();
            this.tabControlMain.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageNotes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelWebAddressLabel
            // 
            this.labelWebAddressLabel.AutoSize = true;
            this.labelWebAddressLabel.Location = new Point(34, 35);
            this.labelWebAddressLabel.Name = "labelWebAddressLabel";
            this.labelWebAddressLabel.Size = new Size(74, 13);
            this.labelWebAddressLabel.TabIndex = 3;
            this.labelWebAddressLabel.Text = "Web Address:";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(22, 137);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(56, 13);
            this.labelPassword.TabIndex = 6;
            this.labelPassword.Text = "Password:";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new Point(22, 112);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new Size(63, 13);
            this.labelUserName.TabIndex = 7;
            this.labelUserName.Text = "User Name:";
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = Color.LightCyan;
            this.buttonOk.Location = new Point(374, 7);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelName.Location = new Point(34, 12);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(43, 13);
            this.labelName.TabIndex = 19;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.BackColor = Color.GhostWhite;
            this.textBoxName.Location = new Point(113, 9);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(325, 20);
            this.textBoxName.TabIndex = 0;
            this.textBoxName.Leave += new EventHandler(this.textBoxName_Leave);
            // 
            // comboBoxUserNameValue
            // 
            this.comboBoxUserNameValue.BackColor = Color.GhostWhite;
            this.comboBoxUserNameValue.FormattingEnabled = true;
            this.comboBoxUserNameValue.Location = new Point(117, 107);
            this.comboBoxUserNameValue.Name = "comboBoxUserNameValue";
            this.comboBoxUserNameValue.Size = new Size(132, 21);
            this.comboBoxUserNameValue.TabIndex = 2;
            // 
            // comboBoxPasswordValue
            // 
            this.comboBoxPasswordValue.BackColor = Color.GhostWhite;
            this.comboBoxPasswordValue.FormattingEnabled = true;
            this.comboBoxPasswordValue.Location = new Point(117, 132);
            this.comboBoxPasswordValue.Name = "comboBoxPasswordValue";
            this.comboBoxPasswordValue.Size = new Size(132, 21);
            this.comboBoxPasswordValue.TabIndex = 5;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageGeneral);
            this.tabControlMain.Controls.Add(this.tabPageNotes);
            this.tabControlMain.Dock = DockStyle.Fill;
            this.tabControlMain.Location = new Point(0, 40);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new Size(506, 220);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = Color.Azure;
            this.tabPageGeneral.Controls.Add(this.buttonIELaunch);
            this.tabPageGeneral.Controls.Add(this.labelOverwrite);
            this.tabPageGeneral.Controls.Add(this.label4);
            this.tabPageGeneral.Controls.Add(this.textBoxWebAddress);
            this.tabPageGeneral.Controls.Add(this.label3);
            this.tabPageGeneral.Controls.Add(this.label2);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.textBoxPasswordType);
            this.tabPageGeneral.Controls.Add(this.textBoxPasswordFieldName);
            this.tabPageGeneral.Controls.Add(this.textBoxUserNameType);
            this.tabPageGeneral.Controls.Add(this.textBoxUserNameFieldName);
            this.tabPageGeneral.Controls.Add(this.labelWebAddressLabel);
            this.tabPageGeneral.Controls.Add(this.comboBoxPasswordValue);
            this.tabPageGeneral.Controls.Add(this.comboBoxUserNameValue);
            this.tabPageGeneral.Controls.Add(this.textBoxName);
            this.tabPageGeneral.Controls.Add(this.labelName);
            this.tabPageGeneral.Controls.Add(this.labelPassword);
            this.tabPageGeneral.Controls.Add(this.labelUserName);
            this.tabPageGeneral.Location = new Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new Padding(3);
            this.tabPageGeneral.Size = new Size(498, 194);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // buttonIELaunch
            // 
            this.buttonIELaunch.BackColor = Color.LightCyan;
            this.buttonIELaunch.Image = ((Image)(resources.GetObject("buttonIELaunch.Image")));
            this.buttonIELaunch.ImageAlign = ContentAlignment.TopCenter;
            this.buttonIELaunch.Location = new Point(441, 9);
            this.buttonIELaunch.Name = "buttonIELaunch";
            this.buttonIELaunch.Size = new Size(51, 43);
            this.buttonIELaunch.TabIndex = 8;
            this.buttonIELaunch.Text = ">";
            this.buttonIELaunch.TextAlign = ContentAlignment.MiddleRight;
            this.buttonIELaunch.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonIELaunch.UseVisualStyleBackColor = false;
            this.buttonIELaunch.Click += new EventHandler(this.buttonIELaunch_Click);
            // 
            // labelOverwrite
            // 
            this.labelOverwrite.AutoSize = true;
            this.labelOverwrite.ForeColor = Color.Red;
            this.labelOverwrite.Location = new Point(34, 64);
            this.labelOverwrite.Name = "labelOverwrite";
            this.labelOverwrite.Size = new Size(441, 13);
            this.labelOverwrite.TabIndex = 38;
            this.labelOverwrite.Text = "Login Data For this WebSite Changed. By Pressing Ok you Will Overwrite the Old LoginData";
            this.labelOverwrite.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label4.Location = new Point(34, 87);
            this.label4.Name = "label4";
            this.label4.Size = new Size(42, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "Label ";
            // 
            // textBoxWebAddress
            // 
            this.textBoxWebAddress.BackColor = Color.GhostWhite;
            this.textBoxWebAddress.Location = new Point(113, 32);
            this.textBoxWebAddress.Name = "textBoxWebAddress";
            this.textBoxWebAddress.Size = new Size(325, 20);
            this.textBoxWebAddress.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new Point(135, 87);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Web Field Value";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new Point(377, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Web Field Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new Point(262, 87);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Web Field Name";
            // 
            // textBoxPasswordType
            // 
            this.textBoxPasswordType.BackColor = Color.GhostWhite;
            this.textBoxPasswordType.Location = new Point(370, 133);
            this.textBoxPasswordType.Name = "textBoxPasswordType";
            this.textBoxPasswordType.Size = new Size(101, 20);
            this.textBoxPasswordType.TabIndex = 7;
            // 
            // textBoxPasswordFieldName
            // 
            this.textBoxPasswordFieldName.BackColor = Color.GhostWhite;
            this.textBoxPasswordFieldName.Location = new Point(259, 133);
            this.textBoxPasswordFieldName.Name = "textBoxPasswordFieldName";
            this.textBoxPasswordFieldName.Size = new Size(100, 20);
            this.textBoxPasswordFieldName.TabIndex = 6;
            this.textBoxPasswordFieldName.TextChanged += new EventHandler(this.textBoxPasswordFieldName_TextChanged);
            // 
            // textBoxUserNameType
            // 
            this.textBoxUserNameType.BackColor = Color.GhostWhite;
            this.textBoxUserNameType.Location = new Point(370, 108);
            this.textBoxUserNameType.Name = "textBoxUserNameType";
            this.textBoxUserNameType.Size = new Size(101, 20);
            this.textBoxUserNameType.TabIndex = 4;
            // 
            // textBoxUserNameFieldName
            // 
            this.textBoxUserNameFieldName.BackColor = Color.GhostWhite;
            this.textBoxUserNameFieldName.Location = new Point(259, 108);
            this.textBoxUserNameFieldName.Name = "textBoxUserNameFieldName";
            this.textBoxUserNameFieldName.Size = new Size(100, 20);
            this.textBoxUserNameFieldName.TabIndex = 3;
            this.textBoxUserNameFieldName.TextChanged += new EventHandler(this.textBoxUserNameFieldName_TextChanged);
            // 
            // tabPageNotes
            // 
            this.tabPageNotes.BackColor = Color.Azure;
            this.tabPageNotes.Controls.Add(this.textBoxNotes);
            this.tabPageNotes.Location = new Point(4, 22);
            this.tabPageNotes.Name = "tabPageNotes";
            this.tabPageNotes.Padding = new Padding(3);
            this.tabPageNotes.Size = new Size(498, 194);
            this.tabPageNotes.TabIndex = 1;
            this.tabPageNotes.Text = "Notes";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.BackColor = Color.GhostWhite;
            this.textBoxNotes.Dock = DockStyle.Fill;
            this.textBoxNotes.Location = new Point(3, 3);
            this.textBoxNotes.MaxLength = 500;
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new Size(492, 188);
            this.textBoxNotes.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = Color.LightCyan;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(41, 7);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonOk);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 223);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(506, 37);
            this.panel1.TabIndex = 32;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.PowderBlue;
            this.toolStrip1.ImageScalingSize = new Size(20, 20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButtonSaveAsNewLogin,
                this.toolStripSeparator2,
                this.toolStripButtonInspector,
                this.toolStripSeparator1,
                this.toolStripButtonAddField,
                this.toolStripButtonDeleteField,
                this.toolStripButtonHelp});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(506, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStripWebLoginForm";
            // 
            // toolStripButtonSaveAsNewLogin
            // 
            this.toolStripButtonSaveAsNewLogin.Image = ((Image)(resources.GetObject("toolStripButtonSaveAsNewLogin.Image")));
            this.toolStripButtonSaveAsNewLogin.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonSaveAsNewLogin.Name = "toolStripButtonSaveAsNewLogin";
            this.toolStripButtonSaveAsNewLogin.Size = new Size(50, 37);
            this.toolStripButtonSaveAsNewLogin.Text = "Save As";
            this.toolStripButtonSaveAsNewLogin.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonSaveAsNewLogin.Click += new EventHandler(this.toolStripButtonSaveAsNewLogin_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 40);
            // 
            // toolStripButtonInspector
            // 
            this.toolStripButtonInspector.Image = ((Image)(resources.GetObject("toolStripButtonInspector.Image")));
            this.toolStripButtonInspector.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonInspector.Name = "toolStripButtonInspector";
            this.toolStripButtonInspector.Size = new Size(109, 37);
            this.toolStripButtonInspector.Text = "Open Inspector Tool";
            this.toolStripButtonInspector.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonInspector.Click += new EventHandler(this.toolStripButtonInspector_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 40);
            // 
            // toolStripButtonAddField
            // 
            this.toolStripButtonAddField.Image = ((Image)(resources.GetObject("toolStripButtonAddField.Image")));
            this.toolStripButtonAddField.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAddField.Name = "toolStripButtonAddField";
            this.toolStripButtonAddField.Size = new Size(55, 37);
            this.toolStripButtonAddField.Text = "Add Field";
            this.toolStripButtonAddField.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonAddField.Click += new EventHandler(this.toolStripButtonAddField_Click);
            // 
            // toolStripButtonDeleteField
            // 
            this.toolStripButtonDeleteField.Image = ((Image)(resources.GetObject("toolStripButtonDeleteField.Image")));
            this.toolStripButtonDeleteField.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDeleteField.Name = "toolStripButtonDeleteField";
            this.toolStripButtonDeleteField.Size = new Size(67, 37);
            this.toolStripButtonDeleteField.Text = "Delete Field";
            this.toolStripButtonDeleteField.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteField.Click += new EventHandler(this.toolStripButtonDeleteField_Click);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButtonHelp.Image = ((Image)(resources.GetObject("toolStripButtonHelp.Image")));
            this.toolStripButtonHelp.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new Size(32, 37);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButtonHelp.Click += new EventHandler(this.toolStripButtonHelp_Click);
            // 
            // WebLoginDataForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(506, 260);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WebLoginDataForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "New Login Data Found!";
            this.tabControlMain.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabPageNotes.ResumeLayout(false);
            this.tabPageNotes.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="WebLoginDataForm"/> class inorder to open a form with values.
        /// </summary>
        /// <param name="sender" /> The ListView It came from
        public WebLoginDataForm(Object sender)
        {
            // InitializeComponent must run first because InitForm and the fill calls use the
            // designer controls.
            this.InitializeComponent();
            this.InitForm(false);
            // The sender must be a ListView with at least one selected item; the first selected
            // item's Tag must be a WebLoginDataRow, otherwise the cast yields null and the fill
            // call throws.
            ListViewItem selectedListViewItem = ((ListView)sender).SelectedItems[0];
            MainDataSet.WebLoginDataRow selectedRow = selectedListViewItem.Tag as MainDataSet.WebLoginDataRow;
            this.FillTextBoxesWithRowData(selectedRow, false);
            // Extra rows are looked up only when the stored count is above zero.
            if (selectedRow.NumOfAdditionalFields > 0)
            {
                this.CreateCustomFields(selectedRow);
            }

            this.SetTitle(this.textBoxName, k_DefaultTitle, k_Title);
            // Set after filling, so m_OriginalURL holds the stored address rather than an empty
            // box.
            m_OpenedFromListView = true;
            m_OriginalURL = this.textBoxWebAddress.Text;
        }

        /// <summary>
        /// Blank form with an editable address and no extra rows.
        /// </summary>
        public WebLoginDataForm()
        {
            this.InitializeComponent();
            this.InitForm(false);
            this.SetTitle(this.textBoxName, k_DefaultTitle, k_Title);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="WebLoginDataForm"/> class inorder to open a form with values.
        /// </summary>
        public WebLoginDataForm(List<String> i_Values, String i_WebAddress, WebLoginDataAppDB i_LoginData, int[] i_ItemsOrder,
            bool i_URLExistsInDB)
        {
            // Passing true locks the address box, so this record's key stays the captured address.
            this.InitializeComponent();
            this.InitForm(true);
            // Both combo boxes list every captured value, letting the user pick a different one
            // than the engine chose.
            this.InitComboBoxes(i_Values);
            // i_ItemsOrder[0] and i_ItemsOrder[1] index into ValueList as the user-name and
            // password entries, so the array needs at least two elements.
            this.comboBoxUserNameValue.SelectedItem = i_LoginData.ValueList[i_ItemsOrder[0]].Value;
            this.textBoxUserNameFieldName.Text = i_LoginData.ValueList[i_ItemsOrder[0]].Name;
            this.textBoxUserNameType.Text = i_LoginData.ValueList[i_ItemsOrder[0]].ItemType;
            this.comboBoxPasswordValue.SelectedItem = i_LoginData.ValueList[i_ItemsOrder[1]].Value;
            this.textBoxPasswordFieldName.Text = i_LoginData.ValueList[i_ItemsOrder[1]].Name;
            this.textBoxPasswordType.Text = i_LoginData.ValueList[i_ItemsOrder[1]].ItemType; 
            this.textBoxWebAddress.Text = i_WebAddress;
            // If a record with this address exists, only its name and notes are copied (flag
            // true), so the captured values stay on screen and OK overwrites the stored ones.
            MainDataSet.WebLoginDataRow existingLogin = DataBaseHandler.WebAddressExists(i_WebAddress);
            if (existingLogin != null)
            {
                this.labelOverwrite.Visible = true;
                this.FillTextBoxesWithRowData(existingLogin, true);
            }
            else
            {
                // New address: the name becomes the host part of the address and the form is
                // marked as a normal save.
                this.textBoxName.Text = this.Trim(i_WebAddress);
                this.m_NormalSave = true;
            }

            this.SetTitle(this.textBoxName, k_DefaultTitle, k_NewLoginDataFound);
            // A third index, when present, becomes one extra row with its captured value.
            if (i_ItemsOrder.Length > 2)
            {
                this.AddField(k_ThirdFieldLabel, i_LoginData.ValueList[i_ItemsOrder[2]].Name, i_LoginData.ValueList[i_ItemsOrder[2]].Value, 
                    i_LoginData.ValueList[i_ItemsOrder[2]].ItemType);
            }
        }

        /// <summary>
        /// Receives field names and types but no values; each pair is copied only when its name is
        /// non-null, and a third field becomes an extra row with an empty value.
        /// </summary>
        public WebLoginDataForm(String i_WebAddress, String i_UserName,String i_UserType,String i_Pass,String i_PassType,
            String i_Third, String i_ThirdType)
        {
            this.InitializeComponent();
            this.InitForm(false);
            this.SetTitle(this.textBoxName, k_DefaultTitle, k_Title);
            this.textBoxWebAddress.Text = i_WebAddress;
            if (i_UserName != null)
            {
                this.textBoxUserNameFieldName.Text = i_UserName;
                this.textBoxUserNameType.Text = i_UserType;
            }

            if (i_Pass != null)
            {
                this.textBoxPasswordFieldName.Text = i_Pass;
                this.textBoxPasswordType.Text = i_PassType;
            }

            if (i_Third != null)
            {
                this.AddField("Third Field", i_Third, String.Empty, i_ThirdType);
            }

            // The name defaults to the host part of the address, as in the captured-values
            // constructor.
            this.textBoxName.Text = this.Trim(i_WebAddress);
        }

        /// <summary>
        /// Inits the form.
        /// </summary>
        private void InitForm(bool i_OpenedByEngine)
        {
            // When the engine opened the form, the address box is disabled and recolored for that
            // state.
            if (i_OpenedByEngine)
            {
                this.textBoxWebAddress.Enabled = false;
                MainLogicHandler.ColorControlAccordingToEnableStatus(this.textBoxWebAddress);
            }

            // Stored in the inherited m_MandatoryControls; the list comes from this class's
            // override.
            this.m_MandatoryControls = this.CreateMandatoryControlsList();
            // Owner drawing is needed for DrawItem to fire; the handler hands the coloring to
            // MainLogicHandler.
            this.tabControlMain.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControlMain.DrawItem += new DrawItemEventHandler(this.tabControlMain_DrawItem);
        }

        /// <summary>
        /// Overriden Event Handler for the DrawItemEvent for the TabControl. Colors the tabs.
        /// </summary>
        /// <param name="sender"><see cref="TabControl"/></param>
        /// <param name="e"><see cref="DrawItemEventArgs"/></param>
        private void tabControlMain_DrawItem(object sender, DrawItemEventArgs e)
        {
            MainLogicHandler.ColorTabControl(this.tabControlMain, e);                 
        }

        /// <summary>
        /// Fills the text boxes with row data.
        /// </summary>
        /// <param name="i_LoginRow">The i login row.</param>
        /// <param name="i_CalledByEngine">if set to <c>true</c>, only the name and notes are filled.</param>
        private void FillTextBoxesWithRowData(MainDataSet.WebLoginDataRow i_LoginRow, bool i_CalledByEngine)
        {
            // With false, every value, field name, type and the address are copied; with true,
            // only name and notes, as the captured-values constructor needs.
            if(!i_CalledByEngine)
            {
                this.comboBoxPasswordValue.Text = i_LoginRow.PasswordFieldValue;
                this.textBoxPasswordFieldName.Text = i_LoginRow.PasswordFieldName;
                this.textBoxPasswordType.Text = i_LoginRow.PasswordFieldType;
                this.comboBoxUserNameValue.Text = i_LoginRow.UserFieldValue;
                this.textBoxUserNameFieldName.Text = i_LoginRow.UserFieldName;
                this.textBoxUserNameType.Text = i_LoginRow.UserFieldType;
                this.textBoxWebAddress.Text = i_LoginRow.Address;
            }

            this.textBoxName.Text = i_LoginRow.Name;
            this.textBoxNotes.Text = i_LoginRow.Notes;            
        }

        /// <summary>
        /// Creates the custom fields if necessary.
        /// </summary>
        /// <param name="i_DataRow">The i_ data row.</param>
        private void CreateCustomFields(MainDataSet.WebLoginDataRow i_DataRow)
        {
            // A fresh table is filled for each call with the rows matching this row's UserName and
            // Address.
            MainDataSet.WebLoginAdditionalFieldsDataTable additionalTable = new MainDataSet.WebLoginAdditionalFieldsDataTable();
            DataBaseHandler.WebAdditionalFieldsTableAdapter.FillByUserAndAddress(additionalTable, i_DataRow.UserName, i_DataRow.Address);
            // Reads the first NumOfAdditionalFields rows in the order the adapter returns them and
            // turns each into an extra row.
            for (int i = 0; i < i_DataRow.NumOfAdditionalFields; i++)
            {
                // Get the Row 
                MainDataSet.WebLoginAdditionalFieldsRow row = additionalTable.Rows[i] as MainDataSet.WebLoginAdditionalFieldsRow;
                this.AddField(row.Label, row.FieldName, row.FieldValue, row.FieldType);
            }
        }

        /// <summary>
        /// Adds the field.
        /// </summary>
        private void AddField(String i_Label, String i_FieldName, String i_FieldValue, String i_FieldType)
        {
            // Add Data Field
            m_RefFieldYPos += k_AdditionSize;
            // The Y step has already been applied, so the first extra row sits at 132 + 27 = 159
            // and the second at 186; its four boxes take consecutive tab indexes, 10 to 13 for the
            // first row.
            CustomTextBox label = new CustomTextBox(i_Label, m_LabelRefXpos, m_RefFieldYPos, true, false, CustomTextBox.eCustomTextBoxSize.Small, m_TabOrder);
            tabPageGeneral.Controls.Add(label);
            m_CustomLabels.Add(label);
            ++m_TabOrder;
            CustomTextBox value = new CustomTextBox(i_FieldValue, m_ValueRefXpos, m_RefFieldYPos, true, false, CustomTextBox.eCustomTextBoxSize.Medium, m_TabOrder);
            tabPageGeneral.Controls.Add(value);
            m_CustomValues.Add(value);
            ++m_TabOrder;
            CustomTextBox fieldName = new CustomTextBox(i_FieldName, m_FieldNameRefXpos, m_RefFieldYPos, true, false, CustomTextBox.eCustomTextBoxSize.Small, m_TabOrder);
            // Only the field-name box of an extra row is watched, so text pasted from the
            // inspector splits into this row's type box.
            fieldName.TextChanged += new EventHandler(this.nameField_TextChanged);
            tabPageGeneral.Controls.Add(fieldName);
            m_CustomFieldNames.Add(fieldName);
            fieldName.Tag = m_CustomFieldNames.Count - 1; // used to find the matching type box upon copy&paste
            ++m_TabOrder;
            CustomTextBox fieldType = new CustomTextBox(i_FieldType, m_TypeRefXpos, m_RefFieldYPos, true, false, CustomTextBox.eCustomTextBoxSize.Small, m_TabOrder);
            tabPageGeneral.Controls.Add(fieldType);
            m_CustomTypes.Add(fieldType);
            ++m_TabOrder;
            // Delete is enabled as soon as any extra row exists; DeleteField disables it again
            // when the last one goes.
            this.toolStripButtonDeleteField.Enabled = true;
            // Height grows by 27 per row while width snaps back to 512.
            this.Size = new Size(k_InitSize.Width, this.Size.Height + k_AdditionSize);           
        }

        /// <summary>
        /// Handles the TextChanged event of an added field name box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nameField_TextChanged(object sender, System.EventArgs e)
        {
            // The Tag is the row index from AddField; rows are removed only from the end, so the
            // tags of rows still shown stay valid.
            int i = (int)((TextBox)sender).Tag;
            this.CheckIfCopyPasteFromInspector(m_CustomFieldNames[i], m_CustomTypes[i]);
        }

        /// <summary>
        /// Deletes the last field.
        /// </summary>
        private void DeleteField()
        {
            // Does nothing when there are no extra rows.
            if (m_CustomLabels.Count > 0)
            {
                // The last row is taken off the page, its four boxes disposed, and the same index
                // removed from each list so the lists stay aligned.
                int lastElem = m_CustomLabels.Count - 1;
                tabPageGeneral.Controls.Remove(m_CustomLabels[lastElem]);
                tabPageGeneral.Controls.Remove(m_CustomFieldNames[lastElem]);
                tabPageGeneral.Controls.Remove(m_CustomTypes[lastElem]);
                tabPageGeneral.Controls.Remove(m_CustomValues[lastElem]);
                m_CustomLabels[lastElem].Dispose();
                m_CustomFieldNames[lastElem].Dispose();
                m_CustomTypes[lastElem].Dispose();
                m_CustomValues[lastElem].Dispose();
                m_CustomFieldNames.RemoveAt(lastElem);
                m_CustomLabels.RemoveAt(lastElem);
                m_CustomTypes.RemoveAt(lastElem);
                m_CustomValues.RemoveAt(lastElem);
                if (m_CustomLabels.Count == 0)
                {
                    toolStripButtonDeleteField.Enabled = false;
                }

                // Undoes AddField's Y and height steps, so the next added row reuses this
                // position.
                m_RefFieldYPos -= k_AdditionSize;
                this.Size = new Size(k_InitSize.Width, this.Size.Height - k_AdditionSize);

            }
        }

        /// <summary>
        /// Inits the combo boxes.
        /// </summary>
        /// <param name="i_Values">Values List</param>
        private void InitComboBoxes(List<String> i_Values)
        {
            // ToArray is called once per box, so the two combo boxes get separate arrays with the
            // same values.
            this.comboBoxUserNameValue.Items.AddRange(i_Values.ToArray());
            this.comboBoxPasswordValue.Items.AddRange(i_Values.ToArray());
        }

        /// <summary>
        /// Trims the specified i_ web address.
        /// </summary>
        /// <param name="i_WebAddress">The i_ web address.</param>
        /// <returns>Returns the trimmed Web Address.</returns>
        private String Trim(String i_WebAddress)
        {
            String trimmedStr = null;

            trimmedStr = String.Copy(i_WebAddress);
            bool httpStrFound = trimmedStr.StartsWith("http://");
            bool httpsStrFound = trimmedStr.StartsWith("https://");
            if (httpStrFound)
            {
                trimmedStr = trimmedStr.Substring(7);
            }
            else if (httpsStrFound)
            {
                trimmedStr = trimmedStr.Substring(8);
            }
    
            if (trimmedStr != null)
            {
                int delimiterIndex = trimmedStr.IndexOf("/");
                if (delimiterIndex != ConstantsClass.m_OutOfRangeIndex)
                {
                    trimmedStr = trimmedStr.Substring(0, delimiterIndex);
                }
            }
            else
            {
                trimmedStr = k_DefaultTitle;
            }

            return trimmedStr;
        }

        // Event Handlers
        /// <summary>
        /// Handles the Click event of the buttonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel is also the form's CancelButton with DialogResult.Cancel, so Escape takes
            // this path too.
            this.Close();
        }
        /// <summary>
        /// Creates the mandatory controls list.
        /// </summary>
        /// <returns></returns>
        protected override List<Control> CreateMandatoryControlsList()
        {
            // Name, address, and the value, field name and type of both user and password rows;
            // notes and extra rows are not included.
            List<Control> newList = new List<Control>();
            newList.Add(this.textBoxName);
            newList.Add(this.textBoxPasswordFieldName);
            newList.Add(this.textBoxPasswordType);
            newList.Add(this.textBoxUserNameFieldName);
            newList.Add(this.textBoxUserNameType);
            newList.Add(this.comboBoxPasswordValue);
            newList.Add(this.comboBoxUserNameValue);
            newList.Add(this.textBoxWebAddress);
            return newList;
        }
        /// <summary>
        /// Handles the Click event of the buttonOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Save...
            if(this.SaveData())
            {
                // m_Saved is set and the form closed only when SaveData succeeds; otherwise the
                // form stays open for corrections.
                this.m_Saved = true;
                this.Close();
            }
        }

        /// <summary>
        /// Saves the form data to the database.
        /// </summary>
        /// <returns></returns>
        protected override bool SaveToDB()
        {
            // rc true means the save was refused; the method returns its negation.
            bool rc = false;

            // Update the row data
            String a_AlreadyExistsString = "A record with the same Web Address already exists, Please change the Web Address";
            String a_ErrorDialogTitle = "Web Login Data Exists";
            if (this.m_OpenedFromListView) // Could be a save or a save as.
            {
                // Check if Web Address was changed
                if(!String.Equals(this.textBoxWebAddress.Text, this.m_OriginalURL, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A new address that another record already uses is refused with a message.
                    if(DataBaseHandler.WebAddressExists(this.textBoxWebAddress.Text) != null)
                    {
                        MessageBox.Show(a_AlreadyExistsString, a_ErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        rc = true;
                    }
                    else if(MessageBox.Show("You are about to change the web address. Are you sure?", "Web Address change detected",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        // Declining the change prompt also refuses the save and keeps the form
                        // open.
                        rc = true;
                    }

                    else
                    {
                        // The original URL picks the stored row and the new address replaces it;
                        // the extra-row count and their contents are written alongside.
                        DataBaseHandler.UpdateWebLoginDataRow(this.m_OriginalURL, this.textBoxWebAddress.Text, this.textBoxUserNameFieldName.Text,
                            this.comboBoxUserNameValue.Text, this.textBoxUserNameType.Text,
                            this.textBoxPasswordFieldName.Text, this.comboBoxPasswordValue.Text,
                            this.textBoxPasswordType.Text, this.textBoxNotes.Text,
                            this.textBoxName.Text, this.m_CustomLabels.Count, this.UserInputToFieldType());
                    }
                }
                else
                {
                    DataBaseHandler.UpdateWebLoginDataRow(this.m_OriginalURL, this.textBoxWebAddress.Text, this.textBoxUserNameFieldName.Text,
                                this.comboBoxUserNameValue.Text, this.textBoxUserNameType.Text,
                                this.textBoxPasswordFieldName.Text, this.comboBoxPasswordValue.Text,
                                this.textBoxPasswordType.Text, this.textBoxNotes.Text,
                                this.textBoxName.Text, this.m_CustomLabels.Count, this.UserInputToFieldType());
                }
            }

            else
            {
                // Not opened from the list: the current address is both the key and the stored
                // value.
                DataBaseHandler.UpdateWebLoginDataRow(this.textBoxWebAddress.Text, this.textBoxWebAddress.Text, this.textBoxUserNameFieldName.Text,
                    this.comboBoxUserNameValue.Text, this.textBoxUserNameType.Text,
                    this.textBoxPasswordFieldName.Text, this.comboBoxPasswordValue.Text,
                    this.textBoxPasswordType.Text, this.textBoxNotes.Text,
                    this.textBoxName.Text, this.m_CustomLabels.Count, this.UserInputToFieldType());
            }

            // True means the row was written.
            return !rc;
        }

        /// <summary>
        /// One FieldType per extra row, built from the four parallel lists at the same index as
        /// name, value, label and type.
        /// </summary>
        private List<FieldType> UserInputToFieldType()
        {
            List<FieldType> list = new List<FieldType>();
            for (int i = 0; i < m_CustomLabels.Count; i++)
            {
                FieldType type = new FieldType(m_CustomFieldNames[i].Text,
                                m_CustomValues[i].Text,
                                m_CustomLabels[i].Text,
                                m_CustomTypes[i].Text);
                list.Add(type);
            }

            return list;
        }

        /// <summary>
        /// Handles the Click event of the toolStripButtonAddField control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripButtonAddField_Click(object sender, EventArgs e)
        {
            // Adds an empty row below the existing ones.
            AddField(String.Empty, String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Handles the Click event of the toolStripButtonDeleteField control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripButtonDeleteField_Click(object sender, EventArgs e)
        {
            DeleteField();
        }

        /// <summary>
        /// Handles the Click event of the toolStripButtonSaveAsNewLogin control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripButtonSaveAsNewLogin_Click(object sender, EventArgs e)
        {
            // Save As writes a second record with the current form contents under a new name and
            // address.
            String a_AlreadyExistsString = "A record with the same Web Address already exists, Please change the Web Address";
            String a_ErrorDialogTitle = "Web Login Data Exists";
            OneInputLineDialog dialog = new OneInputLineDialog(k_SaveAsDialogText1 , k_SaveAsDialogText2);
            if(dialog.ShowDialog() == DialogResult.OK)
            {
                // An address that is already stored is refused and nothing is written.
                if(DataBaseHandler.WebAddressExists(dialog.Data2) != null)
                {
                    MessageBox.Show(a_AlreadyExistsString, a_ErrorDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                else
                {

                    // The dialog's address is both key and value and its name replaces the form's;
                    // this path neither closes the form nor sets m_Saved.
                    DataBaseHandler.UpdateWebLoginDataRow(dialog.Data2, dialog.Data2, this.textBoxUserNameFieldName.Text,
                        this.comboBoxUserNameValue.Text, this.textBoxUserNameType.Text,
                        this.textBoxPasswordFieldName.Text, this.comboBoxPasswordValue.Text,
                        this.textBoxPasswordType.Text, this.textBoxNotes.Text,
                        dialog.Data, this.m_CustomLabels.Count, this.UserInputToFieldType());
                }
            }
            // The dialog is disposed whether or not OK was chosen.
            dialog.Dispose();
        }

        /// <summary>
        /// Removes the * from a textBox when no dirty data exists at Leave. (Title bar)
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxName_Leave(object sender, EventArgs e)
        {
            // Refreshes the title from the name box each time it loses focus.
            SetTitle(textBoxName, k_DefaultTitle, k_Title);
        }

        /// <summary>
        /// Handles the Click event of the toolStripButtonInspector control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripButtonInspector_Click(object sender, EventArgs e)
        {
            // Opening the inspector is left to the inherited handler.
            this.OnOpenInspectorTool();
        }

        /// <summary>
        /// Silents the save.
        /// </summary>
        /// <returns>Returns a popup login content</returns>
        public String SilentSave()
        {
            // Saves without closing; returns null when the save fails, otherwise a three-line
            // summary of name, user name and password.
            String rc = null;
            if(this.SaveData())
            {
                rc = "WebLogin Name: " + this.textBoxName.Text + "\nUserName: " + this.comboBoxUserNameValue.Text +
                    "\nPassword: " + this.comboBoxPasswordValue.Text;
                this.m_Saved = true;
            }

            return rc;
        }

        /// <summary>
        /// Handles the Click event of the buttonIELaunch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonIELaunch_Click(object sender, EventArgs e)
        {
            // Opens Internet Explorer with the address box text as its argument.
            System.Diagnostics.Process.Start("iexplore.exe", this.textBoxWebAddress.Text);
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file under MainForm.m_HelpDir at topic id "1060".
            Help.ShowHelp(this, MainForm.m_HelpDir, HelpNavigator.TopicId, "1060");
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="WebLoginDataForm"/> is saved.
        /// </summary>
        public bool Saved
        {
            get 
            { 
                // True only after OK or SilentSave saved successfully.
                return this.m_Saved; 
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [normal save].
        /// </summary>
        /// <value><c>true</c> if [normal save]; otherwise, <c>false</c>.</value>
        public bool NormalSave
        {
            get
            {
                // Lets the caller read or override the captured-values constructor's choice.
                return this.m_NormalSave;
            }

            set
            {
                this.m_NormalSave = value;
            }
        }
        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <value>The URL.</value>
        public String URL
        {
            get
            {
                // Returns the live address box text, not m_OriginalURL.
                return this.textBoxWebAddress.Text;
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxUserNameFieldName control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxUserNameFieldName_TextChanged(object sender, EventArgs e)
        {
            // Lets a paste from the inspector fill both the user field name and its type.
            this.CheckIfCopyPasteFromInspector(textBoxUserNameFieldName, textBoxUserNameType);
        }

        /// <summary>
        /// Splits a name pasted from the inspector tool into the field name and type boxes.
        /// </summary>
        /// <param name="i_Name">The field name box.</param>
        /// <param name="i_Type">The field type box.</param>
        private void CheckIfCopyPasteFromInspector(TextBox i_Name, TextBox i_Type)
        {
            // the inspector's copy holds the marker three times: before the name, between it and the type, after the type
            if (i_Name.Text.Split(new string[] { ConstantsClass.m_CopyPasteIDString }, StringSplitOptions.None).Length > 3)
            {
                // With a one-character marker '#', "#user#text#" splits into four parts; the first
                // marker is at 0, so the name runs from 1 to the marker at 5 ("user") and the type
                // from 6 to the marker at 10 ("text"); text before the first marker is dropped.
                int lengthOfCompareString = ConstantsClass.m_CopyPasteIDString.Length;
                int lengthOfStringToParse = i_Name.Text.IndexOf(ConstantsClass.m_CopyPasteIDString, 0);
                int startFieldNameString = lengthOfStringToParse + lengthOfCompareString;
                int endFieldNameString = i_Name.Text.IndexOf(ConstantsClass.m_CopyPasteIDString, startFieldNameString);
                String copiedFieldName = i_Name.Text.Substring(startFieldNameString, endFieldNameString - startFieldNameString);
                int startTypeString = endFieldNameString + lengthOfCompareString;
                endFieldNameString = i_Name.Text.IndexOf(ConstantsClass.m_CopyPasteIDString, startTypeString);
                String copiedType = i_Name.Text.Substring(startTypeString, endFieldNameString - startTypeString);
                // Setting the name re-raises TextChanged, but the new text has no markers, so the
                // split runs only once.
                i_Name.Text = copiedFieldName;
                i_Type.Text = copiedType;
            }
        }

        private void textBoxPasswordFieldName_TextChanged(object sender, EventArgs e)
        {
            // Same split for the password row's field name and type.
            this.CheckIfCopyPasteFromInspector(textBoxPasswordFieldName, textBoxPasswordType);
        }
    }
}
