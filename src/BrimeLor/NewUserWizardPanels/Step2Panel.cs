/*
 * Runs the optional picture password step of a wizard. The accuracy combo is filled when the panel
 * is built. Checking the box enables the picture panel. Browsing loads a file, keeps the bitmap
 * returned by MainLogicHandler.ResizeImage with 600 by 450 limits, and clears any clicks already
 * captured. Capturing opens a PictureForm with the chosen accuracy in pixels and keeps its clicks
 * only when the user confirms. Next is enabled when the box is unchecked, or when a picture is
 * loaded and exactly four clicks exist. The results are read through the read-only properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrimeLor.NewUserWizardPanels
{
    public class Step2Panel : wizardPanel
    {
        private const string k_Step2Status = "Step 2 : Picture Password (Optional).";
        private const string k_Step2Instructions = "You may add a picture password: select a picture, the click accuracy,\nand capture the four points to click on it when logging in.";
        private const string k_ClicksCaptured = "Clicks captured.";
        private const string k_NoClicksCaptured = "No clicks captured yet.";
        private const int k_NumOfClicks = 4;
        private const int k_MaxPictureWidth = 600;
        private const int k_MaxPictureHeight = 450;

        /// <summary>
        /// The panel owns this bitmap. Browsing replaces it and disposes the previous one.
        /// </summary>
        private Bitmap m_Picture = null;
        private string m_PictureType = string.Empty;
        /// <summary>
        /// Null means no clicks have been captured since the current picture was loaded.
        /// </summary>
        private List<Point> m_CapturedClicks = null;

        private CheckBox checkBoxIncludePicture;
        private Panel panelPicture;
        private Button buttonBrowse;
        private Label labelAccuracy;
        private ComboBox comboBoxAccuracy;
        private Button buttonCapture;
        private Label labelClicks;
        private PictureBox pictureBoxPreview;
        private OpenFileDialog openFileDialogPicture;
        private IContainer components = null;

        public Step2Panel()
        {
            InitializeComponent();
            StepStatus = k_Step2Status;
            StepInstructions = k_Step2Instructions;
            comboBoxAccuracy.Items.AddRange(MainLogicHandler.CreateAccuracyComboItems().ToArray());
            // Selects the second item as the default, which requires CreateAccuracyComboItems to
            // supply at least two items.
            comboBoxAccuracy.SelectedIndex = 1;
            // The checkbox starts unchecked, so Next starts enabled.
            CheckNextCanBeEnabled();
        }

        public bool IncludePicture
        {
            get { return checkBoxIncludePicture.Checked; }
        }

        public Bitmap Picture
        {
            get { return m_Picture; }
        }

        public string PictureType
        {
            get { return m_PictureType; }
        }

        public int AccuracySelectedIndex
        {
            get { return comboBoxAccuracy.SelectedIndex; }
        }

        public List<Point> CapturedClicks
        {
            get { return m_CapturedClicks; }
        }

        public override void Init()
        {
            CheckNextCanBeEnabled();
            // Back is always enabled on this step, whatever the picture state is.
            BackEnable = true;
        }

        protected override void CheckNextCanBeEnabled()
        {
            // For example, with the box checked, a picture loaded and 3 clicks captured, Next is
            // false. With the box unchecked, Next is true whatever the picture and clicks are.
            NextEnable = !IncludePicture || (m_Picture != null && m_CapturedClicks != null && m_CapturedClicks.Count == k_NumOfClicks);
        }

        private void checkBoxIncludePicture_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts panelPicture disabled, so browse, accuracy and capture stay
            // unusable until the box is checked.
            panelPicture.Enabled = checkBoxIncludePicture.Checked;
            CheckNextCanBeEnabled();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialogPicture.ShowDialog() == DialogResult.OK)
            {
                // The old bitmap is disposed only after the preview shows the new one. Disposing
                // it earlier would leave the PictureBox holding a disposed image.
                Bitmap previousPicture = m_Picture;
                // The bitmap loaded from the file is disposed when this block ends, so only the
                // value ResizeImage returned is kept.
                using (Bitmap original = new Bitmap(openFileDialogPicture.FileName))
                {
                    m_Picture = (Bitmap)MainLogicHandler.ResizeImage(original, k_MaxPictureWidth, k_MaxPictureHeight);
                }

                // For example, a file named Beach.JPG gives ".JPG", then "JPG" after the dot is
                // trimmed, then "jpg".
                m_PictureType = Path.GetExtension(openFileDialogPicture.FileName).TrimStart('.').ToLower();
                pictureBoxPreview.Image = m_Picture;
                if (previousPicture != null)
                {
                    previousPicture.Dispose();
                }

                // Clicks captured on the previous picture no longer apply, so Next stays disabled
                // until four new clicks are captured.
                m_CapturedClicks = null;
                labelClicks.Text = k_NoClicksCaptured;
                buttonCapture.Enabled = true;
                CheckNextCanBeEnabled();
            }
        }

        private void buttonCapture_Click(object sender, EventArgs e)
        {
            using (PictureForm picForm = new PictureForm(m_Picture, MainLogicHandler.ConvertIndexToAccuracyInPixels(comboBoxAccuracy.SelectedIndex), false))
            {
                // A cancelled capture leaves any earlier clicks and the label unchanged.
                if (picForm.ShowDialog() == DialogResult.OK)
                {
                    m_CapturedClicks = picForm.CapturedClicks;
                    labelClicks.Text = k_ClicksCaptured;
                    CheckNextCanBeEnabled();
                }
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

        /// <summary>
        /// Builds the controls. panelPicture and buttonCapture start disabled, and the file
        /// dialog's filter lists jpg, bmp and gif.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxIncludePicture = new CheckBox();
            this.panelPicture = new Panel();
            this.buttonBrowse = new Button();
            this.labelAccuracy = new Label();
            this.comboBoxAccuracy = new ComboBox();
            this.buttonCapture = new Button();
            this.labelClicks = new Label();
            this.pictureBoxPreview = new PictureBox();
            this.openFileDialogPicture = new OpenFileDialog();
            this.panelPicture.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxIncludePicture
            // 
            this.checkBoxIncludePicture.AutoSize = true;
            this.checkBoxIncludePicture.Location = new Point(10, 15);
            this.checkBoxIncludePicture.Name = "checkBoxIncludePicture";
            this.checkBoxIncludePicture.Size = new Size(150, 17);
            this.checkBoxIncludePicture.TabIndex = 0;
            this.checkBoxIncludePicture.Text = "Use a Picture Password?";
            this.checkBoxIncludePicture.UseVisualStyleBackColor = true;
            this.checkBoxIncludePicture.CheckedChanged += new EventHandler(this.checkBoxIncludePicture_CheckedChanged);
            // 
            // panelPicture
            // 
            this.panelPicture.Controls.Add(this.buttonBrowse);
            this.panelPicture.Controls.Add(this.labelAccuracy);
            this.panelPicture.Controls.Add(this.comboBoxAccuracy);
            this.panelPicture.Controls.Add(this.buttonCapture);
            this.panelPicture.Controls.Add(this.labelClicks);
            this.panelPicture.Controls.Add(this.pictureBoxPreview);
            this.panelPicture.Enabled = false;
            this.panelPicture.Location = new Point(0, 40);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new Size(400, 105);
            this.panelPicture.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.BackColor = Color.LightCyan;
            this.buttonBrowse.Location = new Point(10, 5);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(118, 23);
            this.buttonBrowse.TabIndex = 0;
            this.buttonBrowse.Text = "&Select Picture...";
            this.buttonBrowse.UseVisualStyleBackColor = false;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // labelAccuracy
            // 
            this.labelAccuracy.AutoSize = true;
            this.labelAccuracy.Location = new Point(10, 42);
            this.labelAccuracy.Name = "labelAccuracy";
            this.labelAccuracy.Size = new Size(80, 13);
            this.labelAccuracy.TabIndex = 4;
            this.labelAccuracy.Text = "Click Accuracy:";
            // 
            // comboBoxAccuracy
            // 
            this.comboBoxAccuracy.BackColor = Color.GhostWhite;
            this.comboBoxAccuracy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAccuracy.Location = new Point(93, 39);
            this.comboBoxAccuracy.Name = "comboBoxAccuracy";
            this.comboBoxAccuracy.Size = new Size(170, 21);
            this.comboBoxAccuracy.TabIndex = 1;
            // 
            // buttonCapture
            // 
            this.buttonCapture.BackColor = Color.LightCyan;
            this.buttonCapture.Enabled = false;
            this.buttonCapture.Location = new Point(10, 73);
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.Size = new Size(118, 23);
            this.buttonCapture.TabIndex = 2;
            this.buttonCapture.Text = "&Capture Clicks >>";
            this.buttonCapture.UseVisualStyleBackColor = false;
            this.buttonCapture.Click += new EventHandler(this.buttonCapture_Click);
            // 
            // labelClicks
            // 
            this.labelClicks.AutoSize = true;
            this.labelClicks.Location = new Point(135, 78);
            this.labelClicks.Name = "labelClicks";
            this.labelClicks.Size = new Size(110, 13);
            this.labelClicks.TabIndex = 5;
            this.labelClicks.Text = k_NoClicksCaptured;
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxPreview.Location = new Point(272, 5);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new Size(120, 90);
            this.pictureBoxPreview.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxPreview.TabIndex = 3;
            this.pictureBoxPreview.TabStop = false;
            // 
            // openFileDialogPicture
            // 
            this.openFileDialogPicture.Filter = "jpg|*.jpg|bmp|*.bmp|gif|*.gif";
            // 
            // Step2Panel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.BackColor = Color.Azure;
            this.Controls.Add(this.panelPicture);
            this.Controls.Add(this.checkBoxIncludePicture);
            this.Name = "Step2Panel";
            this.Size = new Size(400, 150);
            this.panelPicture.ResumeLayout(false);
            this.panelPicture.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
