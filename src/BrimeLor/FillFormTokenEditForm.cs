/*
 * Lets the current user edit their form-fill tokens in a grid and checks each edited token cell as
 * it changes. On load the user's rows are read into m_FormFillTable, bound to the grid, and each
 * row's FieldValue is copied into a snapshot list in row order. An edit to the token column is
 * trimmed, compared with the snapshot to find the tokens just added, and checked against the other
 * tokens in that cell and in the other rows; the result is shown in the status label. Ok writes
 * the table back only after an edit or reset and a confirmation. Reset rebuilds the defaults and
 * the snapshot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace BrimeLor
{
    public class FillFormTokenEditForm : NormalDataForm
    {
        #region Consts:
        /// <summary>
        /// BuildMessageFromTokens appends these headers followed by the offending tokens;
        /// k_OkStatus is shown only when all three token lists come back empty.
        /// </summary>
        private const string k_OkStatus = "Cell check Ok!";
        private const string k_Doubles = "Found new tokens that appear more then once: ";
        private const string k_Redundant = "Found redundant tokens in the same row: ";
        private const string k_Contained = "Found new tokens that contain previous ones or new tokens that are contained in one of the next ones: ";
        /// <summary>
        /// Index in the grid's column collection, not its display order. The change handler and
        /// GetDifferences read the edited cell by this index, while the other checks read
        /// "FieldValue" by name, so both must refer to the same column.
        /// </summary>
        private const int k_ValueColumn = 3;
        #endregion
        #region Controls:
        private DataGridView dataGridViewMain;
        private Label label1;
        private Button buttonCancel;
        private Button buttonOk;
        private GroupBox groupBoxStatus;
        private Label labelStatus;
        private Panel panel2;
        private Button buttonReset;
        private Label label2;
        private Label label3;
        private IContainer components = null;
        #endregion
        #region Help Members:
        /// <summary>
        /// Holds only the current user's rows, filled by FillByUser; it is the grid's data source
        /// and the table passed to UpdateFormFillTable on Ok.
        /// </summary>
        MainDataSet.FormFillValuesDataTable m_FormFillTable = new MainDataSet.FormFillValuesDataTable();
        /// <summary>
        /// Entry i must stay aligned with grid row i, because GetDifferences indexes it by the
        /// edited row's index.
        /// </summary>
        List<string> m_CellValuesBeforeEdit = new List<string>(); // will be used to identify new entries that the user has entered.
        bool m_DataChanged = false; // used to indicate whether we need to update the form fill tokens after closing coz the user didnt
        // changed a thing :).
        #endregion
 
        #region Constructors:
       
        public FillFormTokenEditForm()
        {
            InitializeComponent();
        }

        #endregion


        #region Events Callbacks
        private void FillFormTokenEditForm_Load(object sender, EventArgs e)
        {
            DataBaseHandler.FormFillTableAdapter.FillByUser(m_FormFillTable, DataBaseHandler.CurrentUserName);
            // The grid generates its columns from the bound table, so this must run before
            // SetColumnsProperties, whose name lookups find no columns until then.
            dataGridViewMain.DataSource = m_FormFillTable;
            SetColumnsProperties();
            // The snapshot is built in table order, which is also the grid's row order because
            // rows cannot be added and the visible columns cannot be sorted.
            foreach (MainDataSet.FormFillValuesRow rowData in m_FormFillTable)
            {
                m_CellValuesBeforeEdit.Add(rowData.FieldValue);
            }
            // Replaces the designer's placeholder text so no report shows until the first edit.
            labelStatus.Text = string.Empty;
        }

        /// <summary>
        /// Hides the row key, field name and user columns, and shows the read-only Comment column
        /// first with the editable FieldValue column beside it. Sorting is turned off on every
        /// visible column so header clicks cannot reorder rows away from the snapshot order.
        /// </summary>
        private void SetColumnsProperties()
        {
            dataGridViewMain.Columns["DataRowNum"].Visible = false;
            dataGridViewMain.Columns["FieldName"].Visible = false;
            dataGridViewMain.Columns["UserName"].Visible = false;
            dataGridViewMain.Columns["Comment"].DisplayIndex = 0;
            dataGridViewMain.Columns["Comment"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["Comment"].ReadOnly = true;
            dataGridViewMain.Columns["Comment"].HeaderText = "Tokens Name";
            dataGridViewMain.Columns["FieldValue"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["FieldValue"].HeaderText = "Tokens";
            dataGridViewMain.Columns["FieldValue"].DisplayIndex = 1;
            dataGridViewMain.Columns["TextVal"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["TextVal"].HeaderText = "can be TextBox?";
            dataGridViewMain.Columns["ComboVal"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["ComboVal"].HeaderText = "Can be Combo?";
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // With no edit and no reset since opening, the form closes without touching the
            // database.
            if (m_DataChanged)
            {
                if (MessageBox.Show("Are you sure you want to modify the form fill token values?", ConstantsClass.m_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // If the user declines the prompt, the form stays open with the edits still in
                    // the table.
                    DataBaseHandler.UpdateFormFillTable(m_FormFillTable);
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Strips spaces and commas from both ends only; for example " a, b ," becomes "a, b", and
        /// inner separators are left alone.
        /// </summary>
        private void TrimRow(int i_Index)
        {
            char[] trimmingChars = {' ',','};
            string s = Convert.ToString(dataGridViewMain["FieldValue", i_Index].Value); // a cleared cell holds DBNull

            s = s.Trim(trimmingChars);
            // Writes the trimmed text back so the table, and later the checks, hold the cleaned
            // value.
            dataGridViewMain["FieldValue", i_Index].Value = s;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the tokens in the new value that are not matched by a token in the row's
        /// snapshot, treating both as multisets. For example, old "a,b" and new "a,a,c": the first
        /// "a" removes one old "a", the second "a" finds only "b", and "c" finds nothing, so the
        /// result is [a, c].
        /// </summary>
        List<string> GetDifferences(string i_NewValue,int i_DatasetIndex)
        {
            List<string> newTokens = MainLogicHandler.ParseCSV(i_NewValue); 
            List<string> oldTokens = MainLogicHandler.ParseCSV(m_CellValuesBeforeEdit[i_DatasetIndex]); 
            int listSize = newTokens.Count;

            // listSize shrinks with each removal, so the outer loop stops at the new end of the
            // list.
            for (int newIndex = 0; newIndex < listSize; newIndex++)
            {
                for (int oldIndex = 0; oldIndex < oldTokens.Count && newIndex < newTokens.Count; oldIndex++)
                {
                    if (newTokens[newIndex].Equals(oldTokens[oldIndex])) // this is an item that was unchanged, need to remove it from definition
                    ///check list, bcz we look only for new ones:
                   {
                       newTokens.RemoveAt(newIndex);
                       oldTokens.RemoveAt(oldIndex); // each old token accounts for one new token only
                       listSize--;
                       newIndex--; // the next new token moved to this index: check it against all old tokens
                       break;
                   }
                }
            }
            
            return newTokens;
        }

        /// <summary>
        /// Fills the three lists with new tokens that repeat in the cell, overlap another token in
        /// the cell as a substring, or overlap a token in another row. Each list keeps one copy per
        /// token through AddUniqueItemToList.
        /// </summary>
        void CheckNewTokens(DataGridViewCellEventArgs e,List<string> io_RedundantNewTokens,List<string> io_ContainedNewTokens, List<string> io_DoubledNewTokens)
        {
            // Only tokens added by this edit are checked, so problems that were already present
            // before the edit are not reported again.
            List<string> cellsTokenStringList = GetDifferences(dataGridViewMain[e.ColumnIndex, e.RowIndex].Value as string, e.RowIndex);
            string unParsedCellValue = dataGridViewMain["FieldValue", e.RowIndex].Value as string;
            List<string> allTokensInThisCell = MainLogicHandler.ParseCSV(unParsedCellValue); 
            //a loop to check if there are double items in the specific cell:
            foreach (string unparsedTokenString in cellsTokenStringList)
            {
                // For example, old "x" and new "x, x": GetDifferences returns one "x", and the
                // scan below counts two equal tokens, so "x" is reported as doubled.
                int minimumMatches = 0; // counts the matches of the current token in this cell - one will be of its self
                
                foreach (string curTokenString in allTokensInThisCell)
                {
                    if (!unparsedTokenString.Equals(curTokenString))
                    {
                        // A substring match in either direction counts: in "ab, abc", adding "abc"
                        // flags it because "ab" lies inside it.
                        if (unparsedTokenString.Contains(curTokenString) || curTokenString.Contains(unparsedTokenString))
                        {
                            MainLogicHandler.AddUniqueItemToList(io_RedundantNewTokens, unparsedTokenString);
                        }
                    }
                    else
                    {
                        minimumMatches++;
                        if (minimumMatches > 1) // if a certian token existed more then once in this cell, add it to double tokens list:
                        {
                            MainLogicHandler.AddUniqueItemToList(io_DoubledNewTokens, unparsedTokenString);                            
                        }
                    }
                }
            }
            
            //a loop to check if there are any containmeant issues with the token:
            foreach (string token in cellsTokenStringList)
            {
                // For earlier rows, the new token is flagged when it contains one of their tokens;
                // for example, "abc" is flagged when an earlier row has "ab".
                for (int i = e.RowIndex - 1; i >= 0; i--)
                {
                    string itemText = dataGridViewMain["FieldValue", i].Value as string;
                    List<string> parsedItemText = MainLogicHandler.ParseCSV(itemText);

                    foreach (string itemToken in parsedItemText)
                    {
                        if (token.Contains(itemToken))
                        {
                             MainLogicHandler.AddUniqueItemToList(io_ContainedNewTokens, token);
                        }
                    }
                }
                // For later rows the test is reversed: the new token is flagged when a token there
                // contains it.
                for (int i = e.RowIndex + 1; i < dataGridViewMain.RowCount; i++)
                {
                    string itemText = dataGridViewMain["FieldValue", i].Value as string;
                    List<string> parsedItemText = MainLogicHandler.ParseCSV(itemText);
                    foreach (string itemToken in parsedItemText)
                    {
                        if (itemToken.Contains(token))
                        {
                            MainLogicHandler.AddUniqueItemToList(io_ContainedNewTokens, token);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the report in a fixed order of redundant, doubled and contained sections. The
        /// label turns green with the OK text only when all three sections are empty, and red
        /// otherwise.
        /// </summary>
        void GenerateReport(List<string> i_RedundantNewTokens,List<string> i_ContainedNewTokens,List<string>i_DoubledNewTokens)
        {
            bool redundantHasError = false;
            bool doublesHasError = false;
            bool containHasError = false;
            string statusString = "";

            BuildMessageFromTokens(i_RedundantNewTokens, ref redundantHasError, ref statusString, k_Redundant);
            BuildMessageFromTokens(i_DoubledNewTokens, ref doublesHasError, ref statusString, k_Doubles);
            BuildMessageFromTokens(i_ContainedNewTokens, ref containHasError, ref statusString, k_Contained);
            
            if (!doublesHasError && !redundantHasError && !containHasError)
            {
                statusString = k_OkStatus;
                labelStatus.ForeColor = Color.Green;
            }
            else
            {
                labelStatus.ForeColor = Color.Red;
            }

            labelStatus.Text = statusString;
        }

        /// <summary>
        /// Appends nothing and leaves io_HasProblem unchanged when i_Tokens is empty. Otherwise it
        /// appends the header, then the tokens joined by ", ", then a newline; for example,
        /// ["ab","cd"] with k_Doubles adds the header followed by "ab, cd\n".
        /// </summary>
        private void BuildMessageFromTokens(List<string> i_Tokens, ref bool io_HasProblem,ref string io_Msg, string i_ConstMsg)
        {
            bool firstItem = true; 

            if (i_Tokens.Count != 0)
            {
                io_HasProblem = true;
                io_Msg += i_ConstMsg;
                
                foreach (string str in i_Tokens)
                {
                    if (firstItem)
                    {
                        firstItem = false;
                        io_Msg += str;
                    }
                    else
                    {
                        io_Msg += ", " + str;
                    }
                }

                io_Msg += "\n";
            }
        }

        private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == k_ValueColumn)
            {
                // New lists on every change mean the report covers only the cell just edited.
                List<string> redundantNewTokens = new List<string>();
                List<string> containedNewTokens = new List<string>();
                List<string> doubledNewTokens = new List<string>();
            
                // A RowIndex of -1 refers to the header row, which has no token value to check.
                if (e.RowIndex >= 0)
                {
                    m_DataChanged = true;
                    // Trimming comes first so that the comparison against the snapshot and the
                    // overlap checks both see the cleaned value.
                    TrimRow(e.RowIndex);
                    CheckNewTokens(e,redundantNewTokens,containedNewTokens,doubledNewTokens);
                    GenerateReport(redundantNewTokens, containedNewTokens, doubledNewTokens);
                }
            }
        }

        /// <summary>
        /// Starting an edit in the token column clears the previous report so it is not read as
        /// referring to the new value.
        /// </summary>
        private void dataGridViewMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == k_ValueColumn)
            {
                labelStatus.Text = string.Empty;
            }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("You are about to reset the form fill token values. Are you sure?", ConstantsClass.m_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ResetFormFillTokens();
                // The reset is already in the database, but the flag still makes Ok send the
                // reloaded table through UpdateFormFillTable.
                m_DataChanged = true;
            }
        }

        /// <summary>
        /// Deletes the user's stored tokens, creates the defaults, and reloads them into the bound
        /// table. This order keeps the table from being read before the defaults exist.
        /// </summary>
        void ResetFormFillTokens()
        {
            DataBaseHandler.DeleteFormFillToken(DataBaseHandler.CurrentUserName);
            DataBaseHandler.CreateNewFormFillTokens(DataBaseHandler.CurrentUserName);
            DataBaseHandler.FormFillTableAdapter.FillByUser(m_FormFillTable, DataBaseHandler.CurrentUserName);
            // Rebuilding the snapshot makes later edits compare against the defaults instead of
            // the values loaded earlier.
            m_CellValuesBeforeEdit.Clear();
            foreach (MainDataSet.FormFillValuesRow rowData in m_FormFillTable)
            {
                m_CellValuesBeforeEdit.Add(rowData.FieldValue);
            }
        }
        #endregion

        #region Designer:
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Row adding and deleting are turned off, so RowCount equals the table's row count and
        /// grid indexes stay aligned with the snapshot. Enter triggers Ok and Esc triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FillFormTokenEditForm));
            this.dataGridViewMain = new DataGridView();
            this.label1 = new Label();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.groupBoxStatus = new GroupBox();
            this.labelStatus = new Label();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.buttonReset = new Button();
            ((ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.groupBoxStatus.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewMain.BackgroundColor = Color.GhostWhite;
            this.dataGridViewMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMain.Dock = DockStyle.Top;
            this.dataGridViewMain.Location = new Point(0, 59);
            this.dataGridViewMain.MultiSelect = false;
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.RowHeadersVisible = false;
            this.dataGridViewMain.Size = new Size(682, 207);
            this.dataGridViewMain.TabIndex = 0;
            this.dataGridViewMain.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridViewMain_CellBeginEdit);
            this.dataGridViewMain.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewMain_CellValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new Point(2, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(674, 52);
            this.label1.TabIndex = 1;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = Color.LightCyan;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(54, 348);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = Color.LightCyan;
            this.buttonOk.Location = new Point(553, 348);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.labelStatus);
            this.groupBoxStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.groupBoxStatus.Location = new Point(15, 272);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new Size(655, 67);
            this.groupBoxStatus.TabIndex = 4;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Auto Check Report";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.labelStatus.Location = new Point(7, 20);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(24, 39);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "test\r\ntest\r\ntest";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(682, 59);
            this.panel2.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label3.ForeColor = Color.Green;
            this.label3.Location = new Point(2, 30);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Tip:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Warning:";
            // 
            // buttonReset
            // 
            this.buttonReset.BackColor = Color.LightCyan;
            this.buttonReset.Location = new Point(288, 348);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new Size(141, 23);
            this.buttonReset.TabIndex = 2;
            this.buttonReset.Text = "Reset Tokens to Default";
            this.buttonReset.UseVisualStyleBackColor = false;
            this.buttonReset.Click += new EventHandler(this.buttonReset_Click);
            // 
            // FillFormTokenEditForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(682, 374);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FillFormTokenEditForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fill Form Token Edit Form";
            this.Load += new EventHandler(this.FillFormTokenEditForm_Load);
            ((ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
