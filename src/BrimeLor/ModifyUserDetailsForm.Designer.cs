namespace BrimeLor
{
    partial class ModifyUserDetailsForm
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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPagePassword = new System.Windows.Forms.TabPage();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPassword2 = new System.Windows.Forms.TextBox();
            this.checkBoxPassword = new System.Windows.Forms.CheckBox();
            this.tabPageQuestions = new System.Windows.Forms.TabPage();
            this.checkBoxQuestions = new System.Windows.Forms.CheckBox();
            this.tabPagePicture = new System.Windows.Forms.TabPage();
            this.panelChangePoints = new System.Windows.Forms.Panel();
            this.buttonCapture = new System.Windows.Forms.Button();
            this.checkBoxChangePoints = new System.Windows.Forms.CheckBox();
            this.panelAccuracy = new System.Windows.Forms.Panel();
            this.checkBoxChangeAccuracy = new System.Windows.Forms.CheckBox();
            this.comboBoxAccuracy = new System.Windows.Forms.ComboBox();
            this.checkBoxChangePicture = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.tabControlMain.SuspendLayout();
            this.tabPagePassword.SuspendLayout();
            this.panelPassword.SuspendLayout();
            this.tabPageQuestions.SuspendLayout();
            this.tabPagePicture.SuspendLayout();
            this.panelChangePoints.SuspendLayout();
            this.panelAccuracy.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.LightCyan;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(82, 340);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPagePassword);
            this.tabControlMain.Controls.Add(this.tabPageQuestions);
            this.tabControlMain.Controls.Add(this.tabPagePicture);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(421, 334);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPagePassword
            // 
            this.tabPagePassword.BackColor = System.Drawing.Color.Azure;
            this.tabPagePassword.Controls.Add(this.panelPassword);
            this.tabPagePassword.Controls.Add(this.checkBoxPassword);
            this.tabPagePassword.Location = new System.Drawing.Point(4, 22);
            this.tabPagePassword.Name = "tabPagePassword";
            this.tabPagePassword.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePassword.Size = new System.Drawing.Size(413, 308);
            this.tabPagePassword.TabIndex = 0;
            this.tabPagePassword.Text = "Change Password";
            // 
            // panelPassword
            // 
            this.panelPassword.Controls.Add(this.label2);
            this.panelPassword.Controls.Add(this.textBoxPassword2);
            this.panelPassword.Enabled = false;
            this.panelPassword.Location = new System.Drawing.Point(10, 36);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(400, 174);
            this.panelPassword.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Re-enter Pasword:";
            // 
            // textBoxPassword2
            // 
            this.textBoxPassword2.BackColor = System.Drawing.Color.Azure;
            this.textBoxPassword2.Location = new System.Drawing.Point(125, 95);
            this.textBoxPassword2.Name = "textBoxPassword2";
            this.textBoxPassword2.PasswordChar = '*';
            this.textBoxPassword2.Size = new System.Drawing.Size(100, 20);
            this.textBoxPassword2.TabIndex = 2;
            this.textBoxPassword2.EnabledChanged += new System.EventHandler(this.textBoxPassword2_EnabledChanged);
            // 
            // checkBoxPassword
            // 
            this.checkBoxPassword.AutoSize = true;
            this.checkBoxPassword.Location = new System.Drawing.Point(10, 20);
            this.checkBoxPassword.Name = "checkBoxPassword";
            this.checkBoxPassword.Size = new System.Drawing.Size(118, 17);
            this.checkBoxPassword.TabIndex = 0;
            this.checkBoxPassword.Text = "Change Password?";
            this.checkBoxPassword.UseVisualStyleBackColor = true;
            this.checkBoxPassword.CheckedChanged += new System.EventHandler(this.checkBoxPassword_CheckedChanged);
            // 
            // tabPageQuestions
            // 
            this.tabPageQuestions.BackColor = System.Drawing.Color.Azure;
            this.tabPageQuestions.Controls.Add(this.checkBoxQuestions);
            this.tabPageQuestions.Location = new System.Drawing.Point(4, 22);
            this.tabPageQuestions.Name = "tabPageQuestions";
            this.tabPageQuestions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuestions.Size = new System.Drawing.Size(413, 308);
            this.tabPageQuestions.TabIndex = 1;
            this.tabPageQuestions.Text = "Questions/Answers";
            // 
            // checkBoxQuestions
            // 
            this.checkBoxQuestions.AutoSize = true;
            this.checkBoxQuestions.Location = new System.Drawing.Point(10, 18);
            this.checkBoxQuestions.Name = "checkBoxQuestions";
            this.checkBoxQuestions.Size = new System.Drawing.Size(170, 17);
            this.checkBoxQuestions.TabIndex = 1;
            this.checkBoxQuestions.Text = "Change Questions / Answers?";
            this.checkBoxQuestions.UseVisualStyleBackColor = true;
            // 
            // tabPagePicture
            // 
            this.tabPagePicture.BackColor = System.Drawing.Color.Azure;
            this.tabPagePicture.Controls.Add(this.panelChangePoints);
            this.tabPagePicture.Controls.Add(this.panelAccuracy);
            this.tabPagePicture.Controls.Add(this.checkBoxChangePicture);
            this.tabPagePicture.Location = new System.Drawing.Point(4, 22);
            this.tabPagePicture.Name = "tabPagePicture";
            this.tabPagePicture.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePicture.Size = new System.Drawing.Size(413, 308);
            this.tabPagePicture.TabIndex = 2;
            this.tabPagePicture.Text = "Change Picture Settings";
            // 
            // panelChangePoints
            // 
            this.panelChangePoints.Controls.Add(this.buttonCapture);
            this.panelChangePoints.Controls.Add(this.checkBoxChangePoints);
            this.panelChangePoints.Location = new System.Drawing.Point(0, 10);
            this.panelChangePoints.Name = "panelChangePoints";
            this.panelChangePoints.Size = new System.Drawing.Size(413, 36);
            this.panelChangePoints.TabIndex = 9;
            // 
            // buttonCapture
            // 
            this.buttonCapture.BackColor = System.Drawing.Color.LightCyan;
            this.buttonCapture.Location = new System.Drawing.Point(261, 6);
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.Size = new System.Drawing.Size(126, 23);
            this.buttonCapture.TabIndex = 1;
            this.buttonCapture.Text = "Capture New Clicks >>";
            this.buttonCapture.UseVisualStyleBackColor = false;
            this.buttonCapture.Click += new System.EventHandler(this.buttonCapture_Click);
            // 
            // checkBoxChangePoints
            // 
            this.checkBoxChangePoints.AutoSize = true;
            this.checkBoxChangePoints.Location = new System.Drawing.Point(10, 9);
            this.checkBoxChangePoints.Name = "checkBoxChangePoints";
            this.checkBoxChangePoints.Size = new System.Drawing.Size(226, 17);
            this.checkBoxChangePoints.TabIndex = 0;
            this.checkBoxChangePoints.Text = "Change Password Picture Points Position?";
            this.checkBoxChangePoints.UseVisualStyleBackColor = true;
            // 
            // panelAccuracy
            // 
            this.panelAccuracy.Controls.Add(this.checkBoxChangeAccuracy);
            this.panelAccuracy.Controls.Add(this.comboBoxAccuracy);
            this.panelAccuracy.Location = new System.Drawing.Point(0, 42);
            this.panelAccuracy.Name = "panelAccuracy";
            this.panelAccuracy.Size = new System.Drawing.Size(413, 38);
            this.panelAccuracy.TabIndex = 8;
            // 
            // checkBoxChangeAccuracy
            // 
            this.checkBoxChangeAccuracy.AutoSize = true;
            this.checkBoxChangeAccuracy.Location = new System.Drawing.Point(10, 10);
            this.checkBoxChangeAccuracy.Name = "checkBoxChangeAccuracy";
            this.checkBoxChangeAccuracy.Size = new System.Drawing.Size(143, 17);
            this.checkBoxChangeAccuracy.TabIndex = 0;
            this.checkBoxChangeAccuracy.Text = "Change Click Accuracy?";
            this.checkBoxChangeAccuracy.UseVisualStyleBackColor = true;
            // 
            // comboBoxAccuracy
            // 
            this.comboBoxAccuracy.BackColor = System.Drawing.Color.GhostWhite;
            this.comboBoxAccuracy.FormattingEnabled = true;
            this.comboBoxAccuracy.Location = new System.Drawing.Point(172, 8);
            this.comboBoxAccuracy.Name = "comboBoxAccuracy";
            this.comboBoxAccuracy.Size = new System.Drawing.Size(215, 21);
            this.comboBoxAccuracy.TabIndex = 1;
            this.comboBoxAccuracy.EnabledChanged += new System.EventHandler(this.textBoxPassword2_EnabledChanged);
            // 
            // checkBoxChangePicture
            // 
            this.checkBoxChangePicture.AutoSize = true;
            this.checkBoxChangePicture.Location = new System.Drawing.Point(10, 86);
            this.checkBoxChangePicture.Name = "checkBoxChangePicture";
            this.checkBoxChangePicture.Size = new System.Drawing.Size(154, 17);
            this.checkBoxChangePicture.TabIndex = 0;
            this.checkBoxChangePicture.Text = "Change Password Picture?";
            this.checkBoxChangePicture.UseVisualStyleBackColor = true;
            this.checkBoxChangePicture.CheckedChanged += new System.EventHandler(this.checkBoxChangePicture_CheckedChanged);
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.LightCyan;
            this.buttonOk.Location = new System.Drawing.Point(265, 340);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ModifyUserDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 365);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.buttonCancel);
            this.Name = "ModifyUserDetailsForm";
            this.Text = "Modify User Details";            
            this.tabControlMain.ResumeLayout(false);
            this.tabPagePassword.ResumeLayout(false);
            this.tabPagePassword.PerformLayout();
            this.panelPassword.ResumeLayout(false);
            this.panelPassword.PerformLayout();
            this.tabPageQuestions.ResumeLayout(false);
            this.tabPageQuestions.PerformLayout();
            this.tabPagePicture.ResumeLayout(false);
            this.tabPagePicture.PerformLayout();
            this.panelChangePoints.ResumeLayout(false);
            this.panelChangePoints.PerformLayout();
            this.panelAccuracy.ResumeLayout(false);
            this.panelAccuracy.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPagePassword;
        private System.Windows.Forms.TabPage tabPageQuestions;
        private System.Windows.Forms.CheckBox checkBoxPassword;
        private System.Windows.Forms.TabPage tabPagePicture;
        private System.Windows.Forms.CheckBox checkBoxQuestions;
        private NewUserWizardPanels.Step3Panel m_Step3Panel = new NewUserWizardPanels.Step3Panel();
        private System.Windows.Forms.CheckBox checkBoxChangePoints;
        private NewUserWizardPanels.Step2Panel m_Step2Panel = new NewUserWizardPanels.Step2Panel();
        private System.Windows.Forms.TextBox textBoxPassword2;
        private System.Windows.Forms.Panel panelPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxChangePicture;
        private System.Windows.Forms.Button buttonCapture;
        private System.Windows.Forms.CheckBox checkBoxChangeAccuracy;
        private System.Windows.Forms.ComboBox comboBoxAccuracy;
        private System.Windows.Forms.Panel panelAccuracy;
        private System.Windows.Forms.Panel panelChangePoints;
        private System.Windows.Forms.Button buttonOk;
    }
}
