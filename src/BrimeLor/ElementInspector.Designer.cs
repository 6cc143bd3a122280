namespace BrimeLor
{
    partial class ElementInspector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelWindows = new System.Windows.Forms.Label();
            this.comboBoxWindows = new System.Windows.Forms.ComboBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.listViewFields = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonSetUser = new System.Windows.Forms.Button();
            this.buttonSetPassword = new System.Windows.Forms.Button();
            this.buttonSetThird = new System.Windows.Forms.Button();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxThird = new System.Windows.Forms.TextBox();
            this.buttonCreateWebLogin = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelWindows
            // 
            this.labelWindows.AutoSize = true;
            this.labelWindows.Location = new System.Drawing.Point(12, 15);
            this.labelWindows.Name = "labelWindows";
            this.labelWindows.Size = new System.Drawing.Size(80, 13);
            this.labelWindows.TabIndex = 0;
            this.labelWindows.Text = "Open Windows:";
            // 
            // comboBoxWindows
            // 
            this.comboBoxWindows.BackColor = System.Drawing.Color.Azure;
            this.comboBoxWindows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWindows.Location = new System.Drawing.Point(98, 12);
            this.comboBoxWindows.Name = "comboBoxWindows";
            this.comboBoxWindows.Size = new System.Drawing.Size(330, 21);
            this.comboBoxWindows.TabIndex = 1;
            this.comboBoxWindows.SelectedIndexChanged += new System.EventHandler(this.comboBoxWindows_SelectedIndexChanged);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.BackColor = System.Drawing.Color.LightCyan;
            this.buttonRefresh.Location = new System.Drawing.Point(434, 11);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 2;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = false;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // listViewFields
            // 
            this.listViewFields.BackColor = System.Drawing.Color.Azure;
            this.listViewFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderId,
            this.columnHeaderType,
            this.columnHeaderValue});
            this.listViewFields.FullRowSelect = true;
            this.listViewFields.HideSelection = false;
            this.listViewFields.Location = new System.Drawing.Point(12, 42);
            this.listViewFields.MultiSelect = false;
            this.listViewFields.Name = "listViewFields";
            this.listViewFields.Size = new System.Drawing.Size(497, 200);
            this.listViewFields.TabIndex = 3;
            this.listViewFields.UseCompatibleStateImageBehavior = false;
            this.listViewFields.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            // 
            // columnHeaderId
            // 
            this.columnHeaderId.Text = "ID";
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            // 
            // buttonCopy
            // 
            this.buttonCopy.BackColor = System.Drawing.Color.LightCyan;
            this.buttonCopy.Location = new System.Drawing.Point(12, 250);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(120, 23);
            this.buttonCopy.TabIndex = 4;
            this.buttonCopy.Text = "Copy Field";
            this.buttonCopy.UseVisualStyleBackColor = false;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonSetUser
            // 
            this.buttonSetUser.BackColor = System.Drawing.Color.LightCyan;
            this.buttonSetUser.Location = new System.Drawing.Point(12, 281);
            this.buttonSetUser.Name = "buttonSetUser";
            this.buttonSetUser.Size = new System.Drawing.Size(120, 23);
            this.buttonSetUser.TabIndex = 5;
            this.buttonSetUser.Text = "Set As User Name";
            this.buttonSetUser.UseVisualStyleBackColor = false;
            this.buttonSetUser.Click += new System.EventHandler(this.buttonSetUser_Click);
            // 
            // buttonSetPassword
            // 
            this.buttonSetPassword.BackColor = System.Drawing.Color.LightCyan;
            this.buttonSetPassword.Location = new System.Drawing.Point(12, 310);
            this.buttonSetPassword.Name = "buttonSetPassword";
            this.buttonSetPassword.Size = new System.Drawing.Size(120, 23);
            this.buttonSetPassword.TabIndex = 7;
            this.buttonSetPassword.Text = "Set As Password";
            this.buttonSetPassword.UseVisualStyleBackColor = false;
            this.buttonSetPassword.Click += new System.EventHandler(this.buttonSetPassword_Click);
            // 
            // buttonSetThird
            // 
            this.buttonSetThird.BackColor = System.Drawing.Color.LightCyan;
            this.buttonSetThird.Location = new System.Drawing.Point(12, 339);
            this.buttonSetThird.Name = "buttonSetThird";
            this.buttonSetThird.Size = new System.Drawing.Size(120, 23);
            this.buttonSetThird.TabIndex = 9;
            this.buttonSetThird.Text = "Set As Third Field";
            this.buttonSetThird.UseVisualStyleBackColor = false;
            this.buttonSetThird.Click += new System.EventHandler(this.buttonSetThird_Click);
            // 
            // textBoxUser
            // 
            this.textBoxUser.BackColor = System.Drawing.Color.Azure;
            this.textBoxUser.Location = new System.Drawing.Point(138, 283);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.ReadOnly = true;
            this.textBoxUser.Size = new System.Drawing.Size(200, 20);
            this.textBoxUser.TabIndex = 6;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.BackColor = System.Drawing.Color.Azure;
            this.textBoxPassword.Location = new System.Drawing.Point(138, 312);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.ReadOnly = true;
            this.textBoxPassword.Size = new System.Drawing.Size(200, 20);
            this.textBoxPassword.TabIndex = 8;
            // 
            // textBoxThird
            // 
            this.textBoxThird.BackColor = System.Drawing.Color.Azure;
            this.textBoxThird.Location = new System.Drawing.Point(138, 341);
            this.textBoxThird.Name = "textBoxThird";
            this.textBoxThird.ReadOnly = true;
            this.textBoxThird.Size = new System.Drawing.Size(200, 20);
            this.textBoxThird.TabIndex = 10;
            // 
            // buttonCreateWebLogin
            // 
            this.buttonCreateWebLogin.BackColor = System.Drawing.Color.LightCyan;
            this.buttonCreateWebLogin.Location = new System.Drawing.Point(353, 310);
            this.buttonCreateWebLogin.Name = "buttonCreateWebLogin";
            this.buttonCreateWebLogin.Size = new System.Drawing.Size(156, 23);
            this.buttonCreateWebLogin.TabIndex = 11;
            this.buttonCreateWebLogin.Text = "Create Web Login";
            this.buttonCreateWebLogin.UseVisualStyleBackColor = false;
            this.buttonCreateWebLogin.Click += new System.EventHandler(this.buttonCreateWebLogin_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.LightCyan;
            this.buttonClose.Location = new System.Drawing.Point(434, 339);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 12;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // ElementInspector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(521, 374);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonCreateWebLogin);
            this.Controls.Add(this.textBoxThird);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxUser);
            this.Controls.Add(this.buttonSetThird);
            this.Controls.Add(this.buttonSetPassword);
            this.Controls.Add(this.buttonSetUser);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.listViewFields);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.comboBoxWindows);
            this.Controls.Add(this.labelWindows);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ElementInspector";
            this.Text = "Inspector Tool";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ElementInspector_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelWindows;
        private System.Windows.Forms.ComboBox comboBoxWindows;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.ListView listViewFields;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderId;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonSetUser;
        private System.Windows.Forms.Button buttonSetPassword;
        private System.Windows.Forms.Button buttonSetThird;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxThird;
        private System.Windows.Forms.Button buttonCreateWebLogin;
        private System.Windows.Forms.Button buttonClose;
    }
}
