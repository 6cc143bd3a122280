/*
 * A red label that starts hidden and is shown for 3000 ms by Display, after which its own timer
 * hides it through Remove. Remove can also hide it early. The timer belongs to the label and is
 * disposed with it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public class TimedLabel : Label
    {
        private const int k_DisplayTime = 3000;
        private Timer m_Timer;

        public TimedLabel(int i_X, int i_Y, int i_Width, int i_Height)
        {
            this.Location = new Point(i_X, i_Y);
            this.Size = new Size(i_Width, i_Height);
            // AutoSize resizes the label to its text, so the given size is replaced once text is
            // set.
            this.AutoSize = true;
            this.ForeColor = Color.Red;
            this.Visible = false;
            m_Timer = new Timer();
            m_Timer.Interval = k_DisplayTime;
            m_Timer.Tick += new EventHandler(m_Timer_Tick);
        }

        // shows the label for a few seconds.
        public void Display()
        {
            // Stopping before starting restarts the full 3 seconds when Display is called while
            // the label is already showing.
            m_Timer.Stop();
            this.Visible = true;
            this.BringToFront();
            m_Timer.Start();
        }

        public void Remove()
        {
            m_Timer.Stop();
            this.Visible = false;
        }

        private void m_Timer_Tick(object sender, EventArgs e)
        {
            // Remove stops the timer, so each Display hides the label only once.
            Remove();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Timer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
