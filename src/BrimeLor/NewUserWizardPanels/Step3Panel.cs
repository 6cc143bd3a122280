/*
 * Lets the user enter up to three pairs of forgotten-password questions and answers as one step of
 * the new-user wizard, and decides whether the wizard may move on. Each check box turns its
 * question and answer boxes on or off. Every check-box change or text edit re-runs
 * CheckNextCanBeEnabled, which sets the inherited NextEnable flag. When the user leaves an empty
 * box, the shared warning label is moved next to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor.NewUserWizardPanels
{
    public partial class Step3Panel : wizardPanel
    {
        private const string k_Step3Status = "Step 3 : Password Forgot - Validation Questions.";
        private const string k_Step3Instructions = "Please Supply Question and Answers which will be used to get the password,\nIn case it is forgotten. Up to three questions can be supplied.";
        private const string k_WarningMessage = "Field Can not be empty!";
        /// <summary>
        /// A single warning label shared by all six text boxes; DisplayWarning moves it beside
        /// whichever box was just left empty.
        /// </summary>
        private TimedLabel m_Label;

        public Step3Panel()
        {
            InitializeComponent();
            StepStatus = k_Step3Status;
            StepInstructions = k_Step3Instructions;
            m_Label = new TimedLabel(120, 15, 1, 1);
            m_Label.Text = k_WarningMessage;
            this.Controls.Add(m_Label);
        }

        public override void Init()
        {
            // Re-evaluated each time the step is entered, so Next matches the current check boxes
            // and text; Back is always allowed on this step.
            CheckNextCanBeEnabled();
            this.BackEnable = true;
        }

        /// <summary>
        /// Next is blocked only by a checked pair whose question or answer is empty; unchecked
        /// pairs are ignored, so with no box checked Next is enabled. For example, question 1
        /// checked with text but an empty answer gives enableNext1 false and so NextEnable false.
        /// </summary>
        protected override void CheckNextCanBeEnabled()
        {
            bool enableNext1 = true;
            bool enableNext2 = true;
            bool enableNext3 = true;

            if (checkBoxQuestion1.Checked)
            {
                if (textBoxQ1.Text.Equals(string.Empty) || textBoxA1.Text.Equals(string.Empty))
                {
                    enableNext1 = false;
                }
                else
                {
                    enableNext1 = true;
                }
            }

            if (checkBoxQuestion2.Checked)
            {
                if (textBoxQ2.Text.Equals(string.Empty) || textBoxA2.Text.Equals(string.Empty))
                {
                    enableNext2 = false;
                }
                else
                {
                    enableNext2 = true;
                }
            }

            if (checkBoxQuestion3.Checked)
            {
                if (textBoxQ3.Text.Equals(string.Empty) || textBoxA3.Text.Equals(string.Empty))
                {
                    enableNext3 = false;
                }
                else
                {
                    enableNext3 = true;
                }
            }

            NextEnable = enableNext1 && enableNext2 && enableNext3;
        }

        private void checkBoxQuestion1_CheckedChanged(object sender, EventArgs e)
        {
            // Changing Enabled also raises EnabledChanged on each box, which recolours it.
            textBoxA1.Enabled = checkBoxQuestion1.Checked;
            textBoxQ1.Enabled = checkBoxQuestion1.Checked;
            CheckNextCanBeEnabled();
        }

        private void checkBoxQuestion2_CheckedChanged(object sender, EventArgs e)
        {
            textBoxA2.Enabled = checkBoxQuestion2.Checked;
            textBoxQ2.Enabled = checkBoxQuestion2.Checked;
            CheckNextCanBeEnabled();
        }

        private void checkBoxQuestion3_CheckedChanged(object sender, EventArgs e)
        {
            textBoxA3.Enabled = checkBoxQuestion3.Checked;
            textBoxQ3.Enabled = checkBoxQuestion3.Checked;
            CheckNextCanBeEnabled();
        }

        /// <summary>
        /// Acts only on an empty box: the label goes 5 pixels right of the box on the same row,
        /// e.g. textBoxQ1 at X 93 with width 163 puts it at (261, 15).
        /// </summary>
        private void DisplayWarning(TextBox i_TextBox)
        {
            if (i_TextBox.Text.Equals(string.Empty))
            {
                Point movedLabel = new Point(i_TextBox.Size.Width + 5 + i_TextBox.Location.X, i_TextBox.Location.Y);
                m_Label.Location = movedLabel;
                m_Label.Display();
            }
        }

        private void textBoxQ1_Leave(object sender, EventArgs e)
        {
            DisplayWarning(sender as TextBox);
        }

        private void textBoxA1_Leave(object sender, EventArgs e)
        {
            DisplayWarning(sender as TextBox);
        }

        private void textBoxQ2_Leave(object sender, EventArgs e)
        {
            DisplayWarning(sender as TextBox);
        }

        private void textBoxA2_Leave(object sender, EventArgs e)
        {
            DisplayWarning(sender as TextBox);
        }

        private void textBoxQ3_Leave(object sender, EventArgs e)
        {
            DisplayWarning(sender as TextBox);
        }

        private void textBoxA3_Leave(object sender, EventArgs e)
        {
            DisplayWarning(sender as TextBox);
        }

        /// <summary>
        /// Wired to TextChanged of all six text boxes, so NextEnable is recomputed on every edit.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            CheckNextCanBeEnabled();
        }

        /// <summary>
        /// Despite its name, the designer attaches this handler to EnabledChanged of all six text
        /// boxes; it colours whichever box raised the event through MainLogicHandler.
        /// </summary>
        private void textBoxQ1_EnabledChanged(object sender, EventArgs e)
        {
            MainLogicHandler.ColorControlAccordingToEnableStatus(sender as Control);
        }
    }
}
