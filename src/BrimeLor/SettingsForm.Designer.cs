using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BrimeLor
{
    partial class SettingsForm : NormalDataForm
    {
        private IContainer components = null;
        private RadioButton radioButtonLoginEngineSilent;
        private GroupBox groupBoxEngineMode;
        private RadioButton radioButtonLoginEngineNormal;
        private GroupBox groupBox1;
        private RadioButton radioButtonFormFillEngineSilent;
        private RadioButton radioButtonFormFillEngineNormal;
        private Button buttonOk;
        private TabControl tabControlSettings;
        private TabPage tabPageLogin;
        private TabPage tabPageFormFill;
        private GroupBox groupBox2;
        private NumericUpDown numericUpDownDeep;
        private Button buttonDefault;
        private NumericUpDown numericUpDownMinFill;
        private System.Windows.Forms.ComboBox comboBoxPersonalSet;
        private System.Windows.Forms.GroupBox groupBox3;
        private Label label3;
        private Label label2;
        private Button buttonCancel;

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
            this.radioButtonLoginEngineSilent = new System.Windows.Forms.RadioButton();
            this.groupBoxEngineMode = new System.Windows.Forms.GroupBox();
            this.radioButtonLoginEngineNormal = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPageLogin = new System.Windows.Forms.TabPage();
            this.tabPageFormFill = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxPersonalSet = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numericUpDownDeep = new System.Windows.Forms.NumericUpDown();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.numericUpDownMinFill = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonFormFillEngineSilent = new System.Windows.Forms.RadioButton();
            this.radioButtonFormFillEngineNormal = new System.Windows.Forms.RadioButton();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxEngineMode.SuspendLayout();
            this.tabControlSettings.SuspendLayout();
            this.tabPageLogin.SuspendLayout();
            this.tabPageFormFill.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinFill)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonLoginEngineSilent
            // 
            this.radioButtonLoginEngineSilent.AutoSize = true;
            this.radioButtonLoginEngineSilent.Location = new System.Drawing.Point(23, 66);
            this.radioButtonLoginEngineSilent.Name = "radioButtonLoginEngineSilent";
            this.radioButtonLoginEngineSilent.Size = new System.Drawing.Size(103, 17);
            this.radioButtonLoginEngineSilent.TabIndex = 2;
            this.radioButtonLoginEngineSilent.TabStop = true;
            this.radioButtonLoginEngineSilent.Text = "Silent (No Alerts)";
            this.radioButtonLoginEngineSilent.UseVisualStyleBackColor = true;
            // 
            // groupBoxEngineMode
            // 
            this.groupBoxEngineMode.Controls.Add(this.radioButtonLoginEngineSilent);
            this.groupBoxEngineMode.Controls.Add(this.radioButtonLoginEngineNormal);
            this.groupBoxEngineMode.Location = new System.Drawing.Point(8, 22);
            this.groupBoxEngineMode.Name = "groupBoxEngineMode";
            this.groupBoxEngineMode.Size = new System.Drawing.Size(134, 100);
            this.groupBoxEngineMode.TabIndex = 3;
            this.groupBoxEngineMode.TabStop = false;
            this.groupBoxEngineMode.Text = "Login Engine Mode";
            // 
            // radioButtonLoginEngineNormal
            // 
            this.radioButtonLoginEngineNormal.AutoSize = true;
            this.radioButtonLoginEngineNormal.Location = new System.Drawing.Point(23, 34);
            this.radioButtonLoginEngineNormal.Name = "radioButtonLoginEngineNormal";
            this.radioButtonLoginEngineNormal.Size = new System.Drawing.Size(58, 17);
            this.radioButtonLoginEngineNormal.TabIndex = 1;
            this.radioButtonLoginEngineNormal.TabStop = true;
            this.radioButtonLoginEngineNormal.Text = "Normal";
            this.radioButtonLoginEngineNormal.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.LightCyan;
            this.buttonOk.Location = new System.Drawing.Point(242, 231);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 8;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Controls.Add(this.tabPageLogin);
            this.tabControlSettings.Controls.Add(this.tabPageFormFill);
            this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlSettings.Location = new System.Drawing.Point(0, 0);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(386, 225);
            this.tabControlSettings.TabIndex = 0;
            // 
            // tabPageLogin
            // 
            this.tabPageLogin.BackColor = System.Drawing.Color.Azure;
            this.tabPageLogin.Controls.Add(this.groupBoxEngineMode);
            this.tabPageLogin.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogin.Name = "tabPageLogin";
            this.tabPageLogin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLogin.Size = new System.Drawing.Size(378, 199);
            this.tabPageLogin.TabIndex = 0;
            this.tabPageLogin.Text = "Login Settings";
            // 
            // tabPageFormFill
            // 
            this.tabPageFormFill.BackColor = System.Drawing.Color.Azure;
            this.tabPageFormFill.Controls.Add(this.groupBox3);
            this.tabPageFormFill.Controls.Add(this.groupBox2);
            this.tabPageFormFill.Controls.Add(this.groupBox1);
            this.tabPageFormFill.Location = new System.Drawing.Point(4, 22);
            this.tabPageFormFill.Name = "tabPageFormFill";
            this.tabPageFormFill.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFormFill.Size = new System.Drawing.Size(378, 199);
            this.tabPageFormFill.TabIndex = 1;
            this.tabPageFormFill.Text = "Form Fill Settings";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxPersonalSet);
            this.groupBox3.Location = new System.Drawing.Point(8, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(360, 50);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Default Personal Set that will be used:";
            // 
            // comboBoxPersonalSet
            // 
            this.comboBoxPersonalSet.BackColor = System.Drawing.Color.GhostWhite;
            this.comboBoxPersonalSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPersonalSet.FormattingEnabled = true;
            this.comboBoxPersonalSet.Location = new System.Drawing.Point(11, 19);
            this.comboBoxPersonalSet.Name = "comboBoxPersonalSet";
            this.comboBoxPersonalSet.Size = new System.Drawing.Size(218, 21);
            this.comboBoxPersonalSet.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDownDeep);
            this.groupBox2.Controls.Add(this.buttonDefault);
            this.groupBox2.Controls.Add(this.numericUpDownMinFill);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(150, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(218, 116);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auto Fill Settings";
            // 
            // numericUpDownDeep
            // 
            this.numericUpDownDeep.BackColor = System.Drawing.Color.GhostWhite;
            this.numericUpDownDeep.Location = new System.Drawing.Point(165, 56);
            this.numericUpDownDeep.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownDeep.Name = "numericUpDownDeep";
            this.numericUpDownDeep.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownDeep.TabIndex = 4;
            this.numericUpDownDeep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonDefault
            // 
            this.buttonDefault.BackColor = System.Drawing.Color.LightCyan;
            this.buttonDefault.Location = new System.Drawing.Point(56, 87);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(97, 23);
            this.buttonDefault.TabIndex = 5;
            this.buttonDefault.Text = "Default Values";
            this.buttonDefault.UseVisualStyleBackColor = false;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // numericUpDownMinFill
            // 
            this.numericUpDownMinFill.BackColor = System.Drawing.Color.GhostWhite;
            this.numericUpDownMinFill.Location = new System.Drawing.Point(165, 24);
            this.numericUpDownMinFill.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownMinFill.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownMinFill.Name = "numericUpDownMinFill";
            this.numericUpDownMinFill.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownMinFill.TabIndex = 3;
            this.numericUpDownMinFill.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "No. of levels for deep scanning:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Minimum fields for auto - fill:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonFormFillEngineSilent);
            this.groupBox1.Controls.Add(this.radioButtonFormFillEngineNormal);
            this.groupBox1.Location = new System.Drawing.Point(8, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 116);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Form Fill Engine Mode";
            // 
            // radioButtonFormFillEngineSilent
            // 
            this.radioButtonFormFillEngineSilent.AutoSize = true;
            this.radioButtonFormFillEngineSilent.Location = new System.Drawing.Point(23, 66);
            this.radioButtonFormFillEngineSilent.Name = "radioButtonFormFillEngineSilent";
            this.radioButtonFormFillEngineSilent.Size = new System.Drawing.Size(103, 17);
            this.radioButtonFormFillEngineSilent.TabIndex = 2;
            this.radioButtonFormFillEngineSilent.Text = "Silent (No Alerts)";
            this.radioButtonFormFillEngineSilent.UseVisualStyleBackColor = true;
            // 
            // radioButtonFormFillEngineNormal
            // 
            this.radioButtonFormFillEngineNormal.AutoSize = true;
            this.radioButtonFormFillEngineNormal.Location = new System.Drawing.Point(23, 34);
            this.radioButtonFormFillEngineNormal.Name = "radioButtonFormFillEngineNormal";
            this.radioButtonFormFillEngineNormal.Size = new System.Drawing.Size(58, 17);
            this.radioButtonFormFillEngineNormal.TabIndex = 1;
            this.radioButtonFormFillEngineNormal.Text = "Normal";
            this.radioButtonFormFillEngineNormal.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.LightCyan;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(62, 231);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(386, 256);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControlSettings);
            this.Controls.Add(this.buttonOk);
            this.Name = "SettingsForm";
            this.Text = "Engine Settings";
            this.groupBoxEngineMode.ResumeLayout(false);
            this.groupBoxEngineMode.PerformLayout();
            this.tabControlSettings.ResumeLayout(false);
            this.tabPageLogin.ResumeLayout(false);
            this.tabPageFormFill.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinFill)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
