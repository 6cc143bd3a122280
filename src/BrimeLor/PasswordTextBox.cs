/*
 * A user control that pairs a "Password:" label with a box that masks input with '*'. Every text
 * change raises PasswordChanged with no arguments, so handlers read the current text through
 * GetPassword.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public class PasswordTextBox : UserControl
    {
        public delegate void PasswordChangedEventHandler();

        public event PasswordChangedEventHandler PasswordChanged;

        private IContainer components = null;

        public PasswordTextBox()
        {
            InitializeComponent();
        }

        public string GetPassword
        {
            get { return textBoxPassword.Text; }
        }

        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            // With no subscribers the event is null, and calling it without this check would
            // throw.
            if (PasswordChanged != null)
            {
                PasswordChanged();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.SuspendLayout();
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(16, 3);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(56, 13);
            this.labelPassword.TabIndex = 1;
            this.labelPassword.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.BackColor = Color.GhostWhite;
            this.textBoxPassword.Location = new Point(123, 0);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(100, 20);
            this.textBoxPassword.TabIndex = 0;
            this.textBoxPassword.TextChanged += new EventHandler(this.textBoxPassword_TextChanged);
            // 
            // PasswordTextBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Azure;
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Name = "PasswordTextBox";
            this.Size = new Size(226, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label labelPassword;
        private TextBox textBoxPassword;
    }
}
