/*
 * Logs a user in by checking the typed name and password with DataBaseHandler and then, if the
 * user has a picture password, by matching clicks captured in a PictureForm against the stored
 * points. A successful login raises LoginSuccess and then closes the dialog with OK. The form also
 * opens the new-user wizard and recovers a forgotten password by asking each stored question in
 * turn and showing the password when all answers match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public partial class LoginForm : Form
    {
        private const string k_NoSuchUser = "No such user, please check the user name.";
        private const string k_WrongPassword = "Wrong password, please try again.";
        private const string k_WrongClicks = "The picture password clicks are wrong, please try again.";
        private const string k_NoQuestions = "No questions were defined for this user, the password can not be recovered.";
        private const string k_WrongAnswers = "One or more of the answers is wrong.";
        private const string k_YourPassword = "Your password is: {0}";
        private const string k_PasswordTitle = "Password Recovery";

        public delegate void SuccessfulLoginEventHandler(object sender, string i_UserName);

        public event SuccessfulLoginEventHandler LoginSuccess;

        public LoginForm()
        {
            InitializeComponent();
        }

        // every click must fall within the accuracy radius of the matching password point.
        public static bool IsPicturePasswordValid(List<Point> i_PasswordClicks, List<Point> i_CapturedClicks, int i_Accuracy)
        {
            // Clicks are compared pairwise in order and the loop stops at the first miss; a count
            // mismatch fails at once, e.g. three stored points against two clicks, while two empty
            // lists pass.
            bool isValid = i_CapturedClicks.Count == i_PasswordClicks.Count;
            for (int i = 0; i < i_PasswordClicks.Count && isValid; i++)
            {
                isValid = MainLogicHandler.IsPointInCircle(i_PasswordClicks[i], i_CapturedClicks[i], i_Accuracy);
            }

            return isValid;
        }

        public static bool AnswersMatch(List<string> i_Answers, List<string> i_GivenAnswers)
        {
            // Answers must match in count and order; the CurrentCulture comparison is
            // case-sensitive, so an answer differing only in letter case fails.
            bool isMatch = i_Answers.Count == i_GivenAnswers.Count;
            for (int i = 0; i < i_Answers.Count && isMatch; i++)
            {
                isMatch = i_Answers[i].Equals(i_GivenAnswers[i], StringComparison.CurrentCulture);
            }

            return isMatch;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string userName = textBoxUserName.Text;
            // Any result other than the two failures below goes on to the picture password check.
            switch (DataBaseHandler.CheckUserExists(userName, textBoxPassword.Text))
            {
                case DataBaseHandler.eUserCheckResult.NoSuchUser:
                    MessageBox.Show(k_NoSuchUser, ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case DataBaseHandler.eUserCheckResult.WrongPassword:
                    MessageBox.Show(k_WrongPassword, ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    // LoginSuccess is raised before DialogResult is set, and setting DialogResult
                    // to OK closes the modal form; a failed picture check leaves the form open for
                    // another try.
                    if (CheckPicturePassword(userName))
                    {
                        OnLoginSuccess(userName);
                        this.DialogResult = DialogResult.OK;
                    }

                    break;
            }
        }

        private bool CheckPicturePassword(string i_UserName)
        {
            // Starts true so a user for whom GetUserImagePassword returns false logs in on the
            // text password alone.
            bool passed = true;
            Bitmap picture;
            List<Point> passwordClicks;
            int accuracy = 0;
            if (DataBaseHandler.GetUserImagePassword(i_UserName, out picture, out passwordClicks, ref accuracy))
            {
                using (PictureForm picForm = new PictureForm(picture, accuracy, true))
                {
                    // Clicks are validated only after the dialog returns OK; cancelling counts as
                    // a failure but shows no error message.
                    passed = picForm.ShowDialog() == DialogResult.OK && IsPicturePasswordValid(passwordClicks, picForm.CapturedClicks, accuracy);
                    if (!passed && !picForm.UserCanceled)
                    {
                        MessageBox.Show(k_WrongClicks, ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // The bitmap comes from the database call rather than the form, so it is disposed
                // here once the form using it has closed.
                picture.Dispose();
            }

            return passed;
        }

        private void OnLoginSuccess(string i_UserName)
        {
            if (LoginSuccess != null)
            {
                LoginSuccess(this, i_UserName);
            }
        }

        private void buttonNewUser_Click(object sender, EventArgs e)
        {
            NewUserWizardForm wizard = new NewUserWizardForm();
            wizard.ShowDialog();
        }

        private void buttonForgot_Click(object sender, EventArgs e)
        {
            List<string> questions;
            List<string> answers;
            string password;
            // Only NoSuchUser is rejected; for any other result the out lists are used as filled
            // in.
            if (DataBaseHandler.CheckUserPassword(textBoxUserName.Text, out questions, out answers, out password) == DataBaseHandler.eUserCheckResult.NoSuchUser)
            {
                MessageBox.Show(k_NoSuchUser, ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (questions.Count == 0)
            {
                MessageBox.Show(k_NoQuestions, ConstantsClass.m_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                List<string> givenAnswers = new List<string>();
                bool answered = true;
                // Questions are asked one at a time and the loop ends as soon as a dialog is not
                // confirmed; that dialog's text is still added, but nothing is shown afterwards,
                // so cancelling ends recovery silently.
                for (int i = 0; i < questions.Count && answered; i++)
                {
                    using (OneInputLineDialog dialog = new OneInputLineDialog(questions[i]))
                    {
                        answered = dialog.ShowDialog() == DialogResult.OK;
                        givenAnswers.Add(dialog.Data);
                    }
                }

                // The stored answers and givenAnswers line up by index with questions, which
                // AnswersMatch relies on.
                if (answered && AnswersMatch(answers, givenAnswers))
                {
                    MessageBox.Show(string.Format(k_YourPassword, password), k_PasswordTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (answered)
                {
                    MessageBox.Show(k_WrongAnswers, ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
