/*
 * Runs a three-step wizard for creating a new user, one panel per step, all stacked in panelSteps
 * with only the current one visible. The constructor subscribes to each step's status events and
 * then shows step 0. ShowStep and the Back and Next buttons move between steps, and each step's
 * change events re-run UpdateButtons. Finish reads values from all three panels, inserts the user
 * through DataBaseHandler, creates the user's form-fill tokens and sets the dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public partial class NewUserWizardForm : Form
    {
        private wizardPanel[] m_Steps;
        /// <summary>
        /// Index into m_Steps. It starts at 0, so the first ShowStep(0) call hides step 0 and then
        /// shows it again.
        /// </summary>
        private int m_CurrentStep = 0;

        public NewUserWizardForm()
        {
            InitializeComponent();
            // The array order is the step order, and UpdateButtons treats the last entry as the
            // final step.
            m_Steps = new wizardPanel[] { m_Step1Panel, m_Step2Panel, m_Step3Panel };
            foreach (wizardPanel step in m_Steps)
            {
                // Every panel sits at the same origin, so hiding all but one makes them look like
                // pages.
                step.Location = new Point(0, 0);
                step.Visible = false;
                step.NextStatusChanged += new wizardPanel.NextEnableStatusChanged(step_NextStatusChanged);
                step.BackStatusChanged += new wizardPanel.BackEnableStatusChanged(step_BackStatusChanged);
                panelSteps.Controls.Add(step);
            }

            ShowStep(0);
        }

        private void ShowStep(int i_Step)
        {
            // There is no range check. UpdateButtons disables Next on the last step, so Next can
            // never pass the end, and staying above 0 depends on the first step's BackEnable being
            // false.
            m_Steps[m_CurrentStep].Visible = false;
            m_CurrentStep = i_Step;
            labelStepStatus.Text = m_Steps[m_CurrentStep].StepStatus;
            labelStepInstructions.Text = m_Steps[m_CurrentStep].StepInstructions;
            m_Steps[m_CurrentStep].Visible = true;
            // Init runs every time a step is shown, revisits included, and only after the panel is
            // visible.
            m_Steps[m_CurrentStep].Init();
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // With 3 steps and m_CurrentStep 2, isLastStep is true, so Next is disabled and Finish
            // takes over the step's NextEnable; on steps 0 and 1 it is the other way round.
            bool isLastStep = m_CurrentStep == m_Steps.Length - 1;
            buttonBack.Enabled = m_Steps[m_CurrentStep].BackEnable;
            buttonNext.Enabled = m_Steps[m_CurrentStep].NextEnable && !isLastStep;
            buttonFinish.Enabled = m_Steps[m_CurrentStep].NextEnable && isLastStep;
        }

        /// <summary>
        /// The argument is ignored: UpdateButtons reads the current step's flags again, so an event
        /// from a hidden step changes nothing.
        /// </summary>
        private void step_NextStatusChanged(bool i_NextEnabled)
        {
            UpdateButtons();
        }

        private void step_BackStatusChanged(bool i_BackEnabled)
        {
            UpdateButtons();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            ShowStep(m_CurrentStep + 1);
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            ShowStep(m_CurrentStep - 1);
        }

        private void buttonFinish_Click(object sender, EventArgs e)
        {
            // Answers are blanked together with their question when it is not marked valid, and
            // the accuracy list index is turned into pixels first.
            DataBaseHandler.InsertNewUser(m_Step1Panel.UserName, m_Step1Panel.Password, m_Step2Panel.IncludePicture,
                MainLogicHandler.ConvertIndexToAccuracyInPixels(m_Step2Panel.AccuracySelectedIndex),
                ValidOrEmpty(m_Step3Panel.Question1Valid, m_Step3Panel.Question1), ValidOrEmpty(m_Step3Panel.Question1Valid, m_Step3Panel.Answer1),
                ValidOrEmpty(m_Step3Panel.Question2Valid, m_Step3Panel.Question2), ValidOrEmpty(m_Step3Panel.Question2Valid, m_Step3Panel.Answer2),
                ValidOrEmpty(m_Step3Panel.Question3Valid, m_Step3Panel.Question3), ValidOrEmpty(m_Step3Panel.Question3Valid, m_Step3Panel.Answer3),
                m_Step2Panel.PictureType, m_Step2Panel.CapturedClicks, m_Step2Panel.Picture);
            // The tokens are keyed by the user name just inserted, so this must run after
            // InsertNewUser.
            DataBaseHandler.CreateNewFormFillTokens(m_Step1Panel.UserName);
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK.
            this.DialogResult = DialogResult.OK;
        }

        // an unchecked question is saved empty.
        private static string ValidOrEmpty(bool i_IsValid, string i_Value)
        {
            return i_IsValid ? i_Value : string.Empty;
        }
    }
}
