/*
 * Base user control for wizard step panels. It holds the step's status and instruction text and
 * the Next and Back enable flags, and it reports each flag change through an event. Setting
 * NextEnable or BackEnable always raises NextStatusChanged or BackStatusChanged, even when the
 * value is unchanged. Derived panels override Init and CheckNextCanBeEnabled, which do nothing
 * here, and set the flags from them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public class wizardPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private string m_StepStatus;
        private string m_StepInstructions;
        /// <summary>
        /// Both flags start false, so a step allows neither Next nor Back until it sets them.
        /// </summary>
        private bool m_NextEnable = false;
        private bool m_BackEnable = false;
        public delegate void NextEnableStatusChanged(bool i_NextEnabled);
        public delegate void BackEnableStatusChanged(bool i_BackEnabled);
        public wizardPanel()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.SuspendLayout();
            // 
            // wizardPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.Name = "wizardPanel";
            this.ResumeLayout(false);

        }

        #endregion
        public string StepStatus
        {
            get { return m_StepStatus; }
            set { m_StepStatus = value; }
        }

        public string StepInstructions
        {
            get { return m_StepInstructions; }
            set { m_StepInstructions = value; }
        }


        public event NextEnableStatusChanged NextStatusChanged;

        public bool NextEnable
        {
            get { return m_NextEnable; }
            // The event carries the new value, so listeners need not read the property back.
            set { m_NextEnable = value; OnNextStatusChanged(m_NextEnable); }
        }

        public event BackEnableStatusChanged BackStatusChanged;

        public bool BackEnable
        {
            get { return m_BackEnable; }
            set { m_BackEnable = value; OnBackStatusChanged(m_BackEnable); }
        }

        /// <summary>
        /// Empty hook; a derived panel puts its rule for enabling Next here.
        /// </summary>
        protected virtual void CheckNextCanBeEnabled()
        {

        }

        public virtual void Init()
        {

        }

        /// <summary>
        /// Skips the call when nothing has subscribed, so setting a flag before any listener is
        /// attached does no harm.
        /// </summary>
        private void OnNextStatusChanged(bool i_NextEnable)
        {
            if (NextStatusChanged != null)
            {
                NextStatusChanged(i_NextEnable);
            }
        }

        private void OnBackStatusChanged(bool i_BackEnable)
        {
            if (BackStatusChanged != null)
            {
                BackStatusChanged(i_BackEnable);
            }
        }
    }
}
