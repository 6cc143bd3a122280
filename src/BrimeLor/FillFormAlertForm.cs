/*
 * Asks which stored personal set should fill a web form that was found, showing the page name and
 * URL in a dialog that stays on top. The constructor reads every row of
 * DataBaseHandler.CurrentDataSet.PersonalData into the combo box and preselects the set given by
 * SettingsForm.PersonalSetIndex. After Ok, SelectedSetIndex holds the chosen set's SetIndex; after
 * Cancel, or when there are no sets, it stays -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public class FillFormAlertForm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Entry i is the SetIndex of combo item i; both are filled in one loop, so a combo
        /// position maps back to a set key.
        /// </summary>
        private List<int> m_PersonalSetsIndexList = new List<int>();
        private int m_SelectedSetIndex = ConstantsClass.m_OutOfRangeIndex;

        public FillFormAlertForm(string i_Name, string i_URL)
        {
            InitializeComponent();
            this.labelName.Text = i_Name;
            this.labelURL.Text = i_URL;
            FillPersonalSetsComboBox();
        }

        /// <summary>
        /// The SetIndex of the chosen personal set
        /// </summary>
        public int SelectedSetIndex
        {
            get { return m_SelectedSetIndex; }
        }

        private void FillPersonalSetsComboBox()
        {
            foreach (MainDataSet.PersonalDataRow row in DataBaseHandler.CurrentDataSet.PersonalData)
            {
                comboBoxPersonalSet.Items.Add(row.SetName);
                m_PersonalSetsIndexList.Add(row.SetIndex);
            }

            // E.g. a default SetIndex of 7 among sets 3 and 7 selects item 1. A default of 5 is
            // not found and gives -1, and the next check then falls back to item 0.
            comboBoxPersonalSet.SelectedIndex = m_PersonalSetsIndexList.IndexOf(SettingsForm.PersonalSetIndex);
            if (comboBoxPersonalSet.SelectedIndex == ConstantsClass.m_OutOfRangeIndex && comboBoxPersonalSet.Items.Count > 0)
            {
                comboBoxPersonalSet.SelectedIndex = 0;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (comboBoxPersonalSet.SelectedIndex != ConstantsClass.m_OutOfRangeIndex)
            {
                m_SelectedSetIndex = m_PersonalSetsIndexList[comboBoxPersonalSet.SelectedIndex];
            }

            // The designer gives Ok no DialogResult, so it is set here for ShowDialog to return.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelFound = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.labelURL = new System.Windows.Forms.Label();
            this.labelPersonalSet = new System.Windows.Forms.Label();
            this.comboBoxPersonalSet = new System.Windows.Forms.ComboBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFound
            // 
            this.labelFound.AutoSize = true;
            this.labelFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelFound.Location = new System.Drawing.Point(12, 12);
            this.labelFound.Name = "labelFound";
            this.labelFound.Size = new System.Drawing.Size(232, 13);
            this.labelFound.TabIndex = 0;
            this.labelFound.Text = "A form that can be filled was found at:";
            // 
            // labelName
            // 
            this.labelName.AutoEllipsis = true;
            this.labelName.Location = new System.Drawing.Point(12, 34);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(330, 13);
            this.labelName.TabIndex = 1;
            // 
            // labelURL
            // 
            this.labelURL.AutoEllipsis = true;
            this.labelURL.ForeColor = System.Drawing.Color.Blue;
            this.labelURL.Location = new System.Drawing.Point(12, 52);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(330, 13);
            this.labelURL.TabIndex = 2;
            // 
            // labelPersonalSet
            // 
            this.labelPersonalSet.AutoSize = true;
            this.labelPersonalSet.Location = new System.Drawing.Point(12, 82);
            this.labelPersonalSet.Name = "labelPersonalSet";
            this.labelPersonalSet.Size = new System.Drawing.Size(131, 13);
            this.labelPersonalSet.TabIndex = 3;
            this.labelPersonalSet.Text = "Fill it with the personal set:";
            // 
            // comboBoxPersonalSet
            // 
            this.comboBoxPersonalSet.BackColor = System.Drawing.Color.GhostWhite;
            this.comboBoxPersonalSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPersonalSet.FormattingEnabled = true;
            this.comboBoxPersonalSet.Location = new System.Drawing.Point(170, 79);
            this.comboBoxPersonalSet.Name = "comboBoxPersonalSet";
            this.comboBoxPersonalSet.Size = new System.Drawing.Size(172, 21);
            this.comboBoxPersonalSet.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.LightCyan;
            this.buttonOk.Location = new System.Drawing.Point(267, 116);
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
            this.buttonCancel.Location = new System.Drawing.Point(12, 116);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FillFormAlertForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(354, 151);
            this.Controls.Add(this.labelFound);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelURL);
            this.Controls.Add(this.labelPersonalSet);
            this.Controls.Add(this.comboBoxPersonalSet);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FillFormAlertForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fillable Form Found";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFound;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelURL;
        private System.Windows.Forms.Label labelPersonalSet;
        private System.Windows.Forms.ComboBox comboBoxPersonalSet;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
