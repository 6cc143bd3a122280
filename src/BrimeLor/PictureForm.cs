/*
 * Shows a picture in a fixed-size dialog and collects four clicks on it as picture-password
 * points. Each click on the picture box adds to the click list, updates the instruction label and,
 * in choose mode, repaints so numbered circles of radius m_Accuracy mark the points. The fourth
 * click sets DialogResult to OK, which closes a modally shown form. FormClosing then sets the
 * cancel flag, and the caller reads CapturedClicks and UserCanceled once the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public class PictureForm : Form
    {
        private const int k_NumOfClicks = 4;
        private const int k_MinWidth = 380;
        private const string k_LoginInstructions = "Please click your {0} password points on the picture ({1}/{0}).";
        private const string k_ChooseInstructions = "Please choose {0} password points on the picture ({1}/{0}).";

        private IContainer components = null;
        /// <summary>
        /// Clicks in picture-box coordinates, kept in click order. The property hands out this same
        /// list, not a copy.
        /// </summary>
        private List<Point> m_CapturedClicks = new List<Point>();
        private int m_Accuracy;
        private bool m_IsLogin;
        private bool m_UserCanceled = false;

        // i_IsLogin: true when the user logs in (clicks are not shown), false when choosing the points.
        public PictureForm(Bitmap i_Picture, int i_Accuracy, bool i_IsLogin)
        {
            InitializeComponent();
            m_Accuracy = i_Accuracy;
            m_IsLogin = i_IsLogin;
            // a copy: Mono's PictureBox shows no picture read from a stream
            pictureBoxPicture.Image = new Bitmap(i_Picture);
            pictureBoxPicture.Size = i_Picture.Size;
            // The form is at least k_MinWidth wide, and Cancel sits right-aligned below the
            // picture: for a 300-pixel-wide picture the width is 380 and the button's left edge is
            // 380 - 75 - 10 = 295.
            buttonCancel.Location = new Point(Math.Max(pictureBoxPicture.Width, k_MinWidth) - buttonCancel.Width - 10, pictureBoxPicture.Bottom + 6);
            this.ClientSize = new Size(Math.Max(pictureBoxPicture.Width, k_MinWidth), buttonCancel.Bottom + 6);
            UpdateInstructions();
        }

        public List<Point> CapturedClicks
        {
            get { return m_CapturedClicks; }
        }

        public bool UserCanceled
        {
            get { return m_UserCanceled; }
        }

        private void UpdateInstructions()
        {
            // After one login click this reads "Please click your 4 password points on the picture
            // (1/4)."
            labelInstructions.Text = string.Format(m_IsLogin ? k_LoginInstructions : k_ChooseInstructions, k_NumOfClicks, m_CapturedClicks.Count);
        }

        private void pictureBoxPicture_MouseClick(object sender, MouseEventArgs e)
        {
            m_CapturedClicks.Add(e.Location);
            UpdateInstructions();
            // Refresh forces a Paint so the new circle shows at once. In login mode nothing is
            // drawn, so the points stay hidden.
            if (!m_IsLogin)
            {
                pictureBoxPicture.Refresh();
            }

            if (m_CapturedClicks.Count == k_NumOfClicks)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void pictureBoxPicture_Paint(object sender, PaintEventArgs e)
        {
            if (!m_IsLogin)
            {
                using (Pen circlePen = new Pen(Color.Red, 2))
                {
                    for (int i = 0; i < m_CapturedClicks.Count; i++)
                    {
                        Point click = m_CapturedClicks[i];
                        // Circle centred on the click: with accuracy 10, a click at (50, 40) gives
                        // bounding box (40, 30, 20, 20).
                        e.Graphics.DrawEllipse(circlePen, click.X - m_Accuracy, click.Y - m_Accuracy, 2 * m_Accuracy, 2 * m_Accuracy);
                        e.Graphics.DrawString((i + 1).ToString(), this.Font, Brushes.Red, click.X - 4, click.Y - 6);
                    }
                }
            }
        }

        private void PictureForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the Cancel button, Escape (through CancelButton) or the window's close
            // box leaves DialogResult other than OK, so it counts as canceled.
            m_UserCanceled = this.DialogResult != DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // the copy made in the constructor: disposing the picture box does not free its image
            if (disposing && (pictureBoxPicture.Image != null))
            {
                pictureBoxPicture.Image.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelInstructions = new Label();
            this.pictureBoxPicture = new PictureBox();
            this.buttonCancel = new Button();
            ((ISupportInitialize)(this.pictureBoxPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.Location = new Point(10, 8);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new Size(35, 13);
            this.labelInstructions.TabIndex = 1;
            // 
            // pictureBoxPicture
            // 
            this.pictureBoxPicture.Cursor = Cursors.Cross;
            this.pictureBoxPicture.Location = new Point(0, 30);
            this.pictureBoxPicture.Name = "pictureBoxPicture";
            this.pictureBoxPicture.SizeMode = PictureBoxSizeMode.Normal;
            this.pictureBoxPicture.TabIndex = 2;
            this.pictureBoxPicture.TabStop = false;
            this.pictureBoxPicture.MouseClick += new MouseEventHandler(this.pictureBoxPicture_MouseClick);
            this.pictureBoxPicture.Paint += new PaintEventHandler(this.pictureBoxPicture_Paint);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = Color.LightCyan;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // PictureForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Azure;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.pictureBoxPicture);
            this.Controls.Add(this.labelInstructions);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PictureForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Picture Password";
            this.FormClosing += new FormClosingEventHandler(this.PictureForm_FormClosing);
            ((ISupportInitialize)(this.pictureBoxPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label labelInstructions;
        private PictureBox pictureBoxPicture;
        private Button buttonCancel;
    }
}
