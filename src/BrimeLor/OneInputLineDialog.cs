/*
 * A fixed-size modal dialog that asks for one or two lines of text, and callers read the entries
 * back through Data and Data2. The OK and Cancel buttons set the dialog result, and Enter and Esc
 * trigger them. The one-prompt constructor hides the second row and shrinks the form to fit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public class OneInputLineDialog : Form
    {
        private IContainer components = null;

        public OneInputLineDialog(string i_Text)
        {
            InitializeComponent();
            labelText.Text = i_Text;
            labelText2.Visible = false;
            textBoxData2.Visible = false;
            // The buttons move up into the hidden box's row. The box's Top is 78, so the buttons
            // span 78 to 101 and the client height drops from 143 to 111.
            buttonOk.Top = textBoxData2.Top;
            buttonCancel.Top = textBoxData2.Top;
            this.ClientSize = new Size(this.ClientSize.Width, buttonOk.Bottom + 10);
        }

        public OneInputLineDialog(string i_Text1, string i_Text2)
        {
            InitializeComponent();
            labelText.Text = i_Text1;
            labelText2.Text = i_Text2;
        }

        public string Data
        {
            get { return textBoxData.Text; }
        }

        /// <summary>
        /// In one-prompt mode this box is hidden, so the user cannot type into it.
        /// </summary>
        public string Data2
        {
            get { return textBoxData2.Text; }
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
            this.labelText = new Label();
            this.textBoxData = new TextBox();
            this.labelText2 = new Label();
            this.textBoxData2 = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new Point(12, 12);
            this.labelText.Name = "labelText";
            this.labelText.Size = new Size(35, 13);
            this.labelText.TabIndex = 4;
            // 
            // textBoxData
            // 
            this.textBoxData.BackColor = Color.GhostWhite;
            this.textBoxData.Location = new Point(15, 30);
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new Size(270, 20);
            this.textBoxData.TabIndex = 0;
            // 
            // labelText2
            // 
            this.labelText2.AutoSize = true;
            this.labelText2.Location = new Point(12, 60);
            this.labelText2.Name = "labelText2";
            this.labelText2.Size = new Size(35, 13);
            this.labelText2.TabIndex = 5;
            // 
            // textBoxData2
            // 
            this.textBoxData2.BackColor = Color.GhostWhite;
            this.textBoxData2.Location = new Point(15, 78);
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new Size(270, 20);
            this.textBoxData2.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = Color.LightCyan;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(129, 110);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = Color.LightCyan;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(210, 110);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // OneInputLineDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Azure;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(300, 143);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxData2);
            this.Controls.Add(this.labelText2);
            this.Controls.Add(this.textBoxData);
            this.Controls.Add(this.labelText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OneInputLineDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BrimeLor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label labelText;
        private TextBox textBoxData;
        private Label labelText2;
        private TextBox textBoxData2;
        private Button buttonOk;
        private Button buttonCancel;
    }
}
