/*
 * A borderless, topmost form whose animation is a three-state machine advanced by HandleAnimation,
 * one step per call. It starts just below the working area's bottom edge, beside the right edge.
 * It climbs until fully visible, counts ticks, then sinks until it is below the bottom again. The
 * caller closes it once HandleAnimation returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    // A small pop-up over the tray: slides up, stays a few seconds, slides down. MainForm's timer calls HandleAnimation every 20 ms.
    public class PopUpMsgBox : Form
    {
        private const int k_SlideStep = 5;
        /// <summary>
        /// At the 20 ms tick from the class comment, 150 ticks keep the box up for 3 seconds.
        /// </summary>
        private const int k_StayTicks = 150;
        private const int k_Margin = 2;

        private enum eAnimationState
        {
            SlidingIn,
            Staying,
            SlidingOut
        }

        private IContainer components = null;
        private eAnimationState m_State = eAnimationState.SlidingIn;
        private int m_StayedTicks = 0;
        /// <summary>
        /// Taken once, at construction, so later changes to the screen or taskbar do not move a
        /// pop-up that is already showing.
        /// </summary>
        private Rectangle m_WorkingArea = Screen.PrimaryScreen.WorkingArea;

        public PopUpMsgBox(string i_Title, string i_Text)
        {
            InitializeComponent();
            this.labelTitle.Text = i_Title.Trim();
            this.labelText.Text = i_Text;
            // The right edge sits k_Margin pixels inside the work area, and the top sits at its
            // bottom, so the box starts fully hidden.
            this.Location = new Point(m_WorkingArea.Right - this.Width - k_Margin, m_WorkingArea.Bottom);
        }

        /// <summary>
        /// The pop-up appears without taking focus from the window the user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// One animation step
        /// </summary>
        /// <returns>true when the pop-up is done</returns>
        public bool HandleAnimation()
        {
            bool done = false;
            switch (m_State)
            {
                case eAnimationState.SlidingIn:
                    // Math.Max stops the climb exactly at the target. With a bottom of 1040 and a
                    // height of 100 the target is 938, so after 20 steps Top is 940 and the next
                    // step gives 938 rather than 935.
                    this.Top = Math.Max(this.Top - k_SlideStep, m_WorkingArea.Bottom - this.Height - k_Margin);
                    if (this.Top == m_WorkingArea.Bottom - this.Height - k_Margin)
                    {
                        m_State = eAnimationState.Staying;
                    }

                    break;
                case eAnimationState.Staying:
                    m_StayedTicks++;
                    if (m_StayedTicks >= k_StayTicks)
                    {
                        m_State = eAnimationState.SlidingOut;
                    }

                    break;
                case eAnimationState.SlidingOut:
                    this.Top += k_SlideStep;
                    // Going down from 938 in steps of 5, Top reaches 1043 on the 21st call, which
                    // is the first value at or past 1040.
                    done = this.Top >= m_WorkingArea.Bottom;
                    break;
            }

            return done;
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.PowderBlue;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTitle.Location = new System.Drawing.Point(1, 1);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelTitle.Size = new System.Drawing.Size(218, 22);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelText
            // 
            this.labelText.AutoEllipsis = true;
            this.labelText.BackColor = System.Drawing.Color.Azure;
            this.labelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelText.Location = new System.Drawing.Point(1, 23);
            this.labelText.Name = "labelText";
            this.labelText.Padding = new System.Windows.Forms.Padding(4);
            this.labelText.Size = new System.Drawing.Size(218, 76);
            this.labelText.TabIndex = 1;
            // 
            // PopUpMsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(220, 100);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopUpMsgBox";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PopUpMsgBox";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelText;
    }
}
