namespace BrimeLor.NewUserWizardPanels
{
    partial class Step3Panel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialogPicture = new System.Windows.Forms.OpenFileDialog();
            this.textBoxQ1 = new System.Windows.Forms.TextBox();
            this.textBoxA1 = new System.Windows.Forms.TextBox();
            this.textBoxQ2 = new System.Windows.Forms.TextBox();
            this.textBoxA2 = new System.Windows.Forms.TextBox();
            this.textBoxQ3 = new System.Windows.Forms.TextBox();
            this.textBoxA3 = new System.Windows.Forms.TextBox();
            this.labelAnswer1 = new System.Windows.Forms.Label();
            this.labelAnswer2 = new System.Windows.Forms.Label();
            this.labelAnswer3 = new System.Windows.Forms.Label();
            this.checkBoxQuestion3 = new System.Windows.Forms.CheckBox();
            this.checkBoxQuestion2 = new System.Windows.Forms.CheckBox();
            this.checkBoxQuestion1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // openFileDialogPicture
            // 
            this.openFileDialogPicture.FileName = "openFileDialog";
            this.openFileDialogPicture.Filter = "jpg|*.jpg|bmp|*.bmp|gif|*.gif";
            // 
            // textBoxQ1
            // 
            this.textBoxQ1.BackColor = System.Drawing.Color.Azure;
            this.textBoxQ1.Enabled = false;
            this.textBoxQ1.Location = new System.Drawing.Point(93, 15);
            this.textBoxQ1.Name = "textBoxQ1";
            this.textBoxQ1.Size = new System.Drawing.Size(163, 20);
            this.textBoxQ1.TabIndex = 1;
            this.textBoxQ1.Leave += new System.EventHandler(this.textBoxQ1_Leave);
            this.textBoxQ1.EnabledChanged += new System.EventHandler(this.textBoxQ1_EnabledChanged);
            this.textBoxQ1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBoxA1
            // 
            this.textBoxA1.BackColor = System.Drawing.Color.Azure;
            this.textBoxA1.Enabled = false;
            this.textBoxA1.Location = new System.Drawing.Point(93, 37);
            this.textBoxA1.Name = "textBoxA1";
            this.textBoxA1.Size = new System.Drawing.Size(163, 20);
            this.textBoxA1.TabIndex = 2;
            this.textBoxA1.Leave += new System.EventHandler(this.textBoxA1_Leave);
            this.textBoxA1.EnabledChanged += new System.EventHandler(this.textBoxQ1_EnabledChanged);
            this.textBoxA1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBoxQ2
            // 
            this.textBoxQ2.BackColor = System.Drawing.Color.Azure;
            this.textBoxQ2.Enabled = false;
            this.textBoxQ2.Location = new System.Drawing.Point(93, 67);
            this.textBoxQ2.Name = "textBoxQ2";
            this.textBoxQ2.Size = new System.Drawing.Size(163, 20);
            this.textBoxQ2.TabIndex = 4;
            this.textBoxQ2.Leave += new System.EventHandler(this.textBoxQ2_Leave);
            this.textBoxQ2.EnabledChanged += new System.EventHandler(this.textBoxQ1_EnabledChanged);
            this.textBoxQ2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBoxA2
            // 
            this.textBoxA2.BackColor = System.Drawing.Color.Azure;
            this.textBoxA2.Enabled = false;
            this.textBoxA2.Location = new System.Drawing.Point(93, 87);
            this.textBoxA2.Name = "textBoxA2";
            this.textBoxA2.Size = new System.Drawing.Size(163, 20);
            this.textBoxA2.TabIndex = 5;
            this.textBoxA2.Leave += new System.EventHandler(this.textBoxA2_Leave);
            this.textBoxA2.EnabledChanged += new System.EventHandler(this.textBoxQ1_EnabledChanged);
            this.textBoxA2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBoxQ3
            // 
            this.textBoxQ3.BackColor = System.Drawing.Color.Azure;
            this.textBoxQ3.Enabled = false;
            this.textBoxQ3.Location = new System.Drawing.Point(93, 120);
            this.textBoxQ3.Name = "textBoxQ3";
            this.textBoxQ3.Size = new System.Drawing.Size(163, 20);
            this.textBoxQ3.TabIndex = 7;
            this.textBoxQ3.Leave += new System.EventHandler(this.textBoxQ3_Leave);
            this.textBoxQ3.EnabledChanged += new System.EventHandler(this.textBoxQ1_EnabledChanged);
            this.textBoxQ3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBoxA3
            // 
            this.textBoxA3.BackColor = System.Drawing.Color.Azure;
            this.textBoxA3.Enabled = false;
            this.textBoxA3.Location = new System.Drawing.Point(93, 142);
            this.textBoxA3.Name = "textBoxA3";
            this.textBoxA3.Size = new System.Drawing.Size(163, 20);
            this.textBoxA3.TabIndex = 8;
            this.textBoxA3.Leave += new System.EventHandler(this.textBoxA3_Leave);
            this.textBoxA3.EnabledChanged += new System.EventHandler(this.textBoxQ1_EnabledChanged);
            this.textBoxA3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelAnswer1
            // 
            this.labelAnswer1.AutoSize = true;
            this.labelAnswer1.Location = new System.Drawing.Point(27, 40);
            this.labelAnswer1.Name = "labelAnswer1";
            this.labelAnswer1.Size = new System.Drawing.Size(51, 13);
            this.labelAnswer1.TabIndex = 16;
            this.labelAnswer1.Text = "Answer1:";
            // 
            // labelAnswer2
            // 
            this.labelAnswer2.AutoSize = true;
            this.labelAnswer2.Location = new System.Drawing.Point(27, 90);
            this.labelAnswer2.Name = "labelAnswer2";
            this.labelAnswer2.Size = new System.Drawing.Size(51, 13);
            this.labelAnswer2.TabIndex = 17;
            this.labelAnswer2.Text = "Answer2:";
            // 
            // labelAnswer3
            // 
            this.labelAnswer3.AutoSize = true;
            this.labelAnswer3.Location = new System.Drawing.Point(27, 145);
            this.labelAnswer3.Name = "labelAnswer3";
            this.labelAnswer3.Size = new System.Drawing.Size(51, 13);
            this.labelAnswer3.TabIndex = 18;
            this.labelAnswer3.Text = "Answer3:";
            // 
            // checkBoxQuestion3
            // 
            this.checkBoxQuestion3.AutoSize = true;
            this.checkBoxQuestion3.Location = new System.Drawing.Point(10, 122);
            this.checkBoxQuestion3.Name = "checkBoxQuestion3";
            this.checkBoxQuestion3.Size = new System.Drawing.Size(77, 17);
            this.checkBoxQuestion3.TabIndex = 6;
            this.checkBoxQuestion3.Text = "Question3:";
            this.checkBoxQuestion3.UseVisualStyleBackColor = true;
            this.checkBoxQuestion3.CheckedChanged += new System.EventHandler(this.checkBoxQuestion3_CheckedChanged);
            // 
            // checkBoxQuestion2
            // 
            this.checkBoxQuestion2.AutoSize = true;
            this.checkBoxQuestion2.Location = new System.Drawing.Point(10, 69);
            this.checkBoxQuestion2.Name = "checkBoxQuestion2";
            this.checkBoxQuestion2.Size = new System.Drawing.Size(77, 17);
            this.checkBoxQuestion2.TabIndex = 3;
            this.checkBoxQuestion2.Text = "Question2:";
            this.checkBoxQuestion2.UseVisualStyleBackColor = true;
            this.checkBoxQuestion2.CheckedChanged += new System.EventHandler(this.checkBoxQuestion2_CheckedChanged);
            // 
            // checkBoxQuestion1
            // 
            this.checkBoxQuestion1.AutoSize = true;
            this.checkBoxQuestion1.Location = new System.Drawing.Point(10, 17);
            this.checkBoxQuestion1.Name = "checkBoxQuestion1";
            this.checkBoxQuestion1.Size = new System.Drawing.Size(77, 17);
            this.checkBoxQuestion1.TabIndex = 0;
            this.checkBoxQuestion1.Text = "Question1:";
            this.checkBoxQuestion1.UseVisualStyleBackColor = true;
            this.checkBoxQuestion1.CheckedChanged += new System.EventHandler(this.checkBoxQuestion1_CheckedChanged);
            // 
            // Step3Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Azure;
            this.Controls.Add(this.labelAnswer3);
            this.Controls.Add(this.labelAnswer2);
            this.Controls.Add(this.labelAnswer1);
            this.Controls.Add(this.textBoxA3);
            this.Controls.Add(this.textBoxQ3);
            this.Controls.Add(this.textBoxA2);
            this.Controls.Add(this.textBoxQ2);
            this.Controls.Add(this.textBoxA1);
            this.Controls.Add(this.textBoxQ1);
            this.Controls.Add(this.checkBoxQuestion3);
            this.Controls.Add(this.checkBoxQuestion2);
            this.Controls.Add(this.checkBoxQuestion1);
            this.Name = "Step3Panel";
            this.Size = new System.Drawing.Size(399, 172);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialogPicture;
        private System.Windows.Forms.TextBox textBoxQ1;
        private System.Windows.Forms.TextBox textBoxA1;
        private System.Windows.Forms.TextBox textBoxQ2;
        private System.Windows.Forms.TextBox textBoxA2;
        private System.Windows.Forms.TextBox textBoxQ3;
        private System.Windows.Forms.TextBox textBoxA3;
        private System.Windows.Forms.Label labelAnswer1;
        private System.Windows.Forms.Label labelAnswer2;
        private System.Windows.Forms.Label labelAnswer3;
        private System.Windows.Forms.CheckBox checkBoxQuestion3;
        private System.Windows.Forms.CheckBox checkBoxQuestion2;
        private System.Windows.Forms.CheckBox checkBoxQuestion1;

        public bool Question1Valid
        {
            get { return checkBoxQuestion1.Checked; }
            set { checkBoxQuestion1.Checked = value; }
        }

        public bool Question2Valid
        {
            get { return checkBoxQuestion2.Checked; }
            set { checkBoxQuestion2.Checked = value; }
        }

        public bool Question3Valid
        {
            get { return checkBoxQuestion3.Checked; }
            set { checkBoxQuestion3.Checked = value; }
        }

        public string Question1
        {
            get { return textBoxQ1.Text; }
            set { textBoxQ1.Text = value; }
        }

        public string Question2
        {
            get { return textBoxQ2.Text; }
            set { textBoxQ2.Text = value; }
        }

        public string Question3
        {
            get { return textBoxQ3.Text; }
            set { textBoxQ3.Text = value; }
        }

        public string Answer1
        {
            get { return textBoxA1.Text; }
            set { textBoxA1.Text = value; }
        }

        public string Answer2
        {
            get { return textBoxA2.Text; }
            set { textBoxA2.Text = value; }
        }

        public string Answer3
        {
            get { return textBoxA3.Text; }
            set { textBoxA3.Text = value; }
        }
    }
}
