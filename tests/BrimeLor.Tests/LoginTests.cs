/*
 * Drives the new-user wizard, the login checks and the user-details form without anyone at the
 * keyboard. Private fields and handlers are reached through reflection with Field and Call, which
 * DataBaseHandlerTests also uses. RunWizard puts into the wizard's panels what user input would
 * leave there and then clicks Finish. Each test uses a random user name that Dispose deletes, and
 * checks the result through DataBaseHandler and LoginForm's static checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrimeLor.NewUserWizardPanels;
using Xunit;

namespace BrimeLor.Tests
{
    [Collection("Database")]
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// Only non-public instance members match. A static member, or a private field declared in
        /// a base class, is not found: GetField then gives null and the call fails.
        /// </summary>
        private const BindingFlags k_Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string k_Password = "secret";
        private readonly string m_UserName = "login" + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// Unlike DataBaseHandlerTests, no user is inserted here; the wizard creates it.
        /// </summary>
        public LoginTests()
        {
            new DataBaseHandler();
        }

        public void Dispose()
        {
            DatabaseFixture.DeleteUser(m_UserName); // the user's tokens go with it
        }

        internal static T Field<T>(object i_Owner, string i_Name)
        {
            // The field is looked up on the owner's runtime type, and a wrong T fails at the cast.
            return (T)i_Owner.GetType().GetField(i_Name, k_Private).GetValue(i_Owner);
        }

        // calls a form's private method, as its button or menu item does
        internal static void Call(object i_Owner, string i_Name, params object[] i_Args)
        {
            // An exception thrown by the called method reaches the test wrapped in a
            // TargetInvocationException.
            i_Owner.GetType().GetMethod(i_Name, k_Private).Invoke(i_Owner, i_Args);
        }

        // fills the wizard's steps as its panels hold them after the user's input, then clicks Finish.
        private void RunWizard(Bitmap i_Picture, List<Point> i_Clicks, string i_Question, string i_Answer)
        {
            using (NewUserWizardForm wizard = new NewUserWizardForm())
            {
                Step1Panel step1 = Field<Step1Panel>(wizard, "m_Step1Panel");
                step1.UserName = m_UserName;
                step1.Password = k_Password;
                if (i_Picture != null)
                {
                    Step2Panel step2 = Field<Step2Panel>(wizard, "m_Step2Panel");
                    ((CheckBox)step2.Controls["checkBoxIncludePicture"]).Checked = true;
                    // These private fields hold what the picture step would have captured: the
                    // image, its type and the clicked points, in order.
                    typeof(Step2Panel).GetField("m_Picture", k_Private).SetValue(step2, i_Picture);
                    typeof(Step2Panel).GetField("m_PictureType", k_Private).SetValue(step2, "bmp");
                    typeof(Step2Panel).GetField("m_CapturedClicks", k_Private).SetValue(step2, i_Clicks);
                }

                Step3Panel step3 = Field<Step3Panel>(wizard, "m_Step3Panel");
                if (i_Question != null)
                {
                    // Only a question marked valid is saved. Question 2 below is filled but never
                    // marked valid.
                    step3.Question1Valid = true;
                    step3.Question1 = i_Question;
                    step3.Answer1 = i_Answer;
                }

                // typed in, then unchecked: not saved
                step3.Question2 = "Unchecked?";
                step3.Answer2 = "no";
                // The sender is null and the handler is called directly; the OK result shows the
                // wizard accepted the input.
                Call(wizard, "buttonFinish_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }
        }

        [Fact]
        public void WizardUserWithoutPictureOrQuestions_LogsInWithPasswordOnlyAndCannotRecoverIt()
        {
            RunWizard(null, null, null, null);

            Assert.Equal(DataBaseHandler.eUserCheckResult.UserExists, DataBaseHandler.CheckUserExists(m_UserName, k_Password));
            Bitmap picture;
            List<Point> clicks;
            int accuracy = 0;
            // No picture was given, so there is no picture password and the call returns false.
            Assert.False(DataBaseHandler.GetUserImagePassword(m_UserName, out picture, out clicks, ref accuracy));
            List<string> questions;
            List<string> answers;
            string password;
            DataBaseHandler.CheckUserPassword(m_UserName, out questions, out answers, out password);
            Assert.Empty(questions);
            // Finishing the wizard also gives the new user form-fill tokens, which appear in the
            // current data set.
            Assert.NotEmpty(DataBaseHandler.CurrentDataSet.FormFillValues);
        }

        [Fact]
        public void WizardUserWithPicture_ClicksMustFallWithinTheAccuracyRadiusInOrder()
        {
            List<Point> chosen = new List<Point> { new Point(20, 20), new Point(180, 20), new Point(100, 75), new Point(20, 130) };
            RunWizard(new Bitmap(200, 150), chosen, null, null);

            Bitmap picture;
            List<Point> stored;
            int accuracy = 0;
            Assert.True(DataBaseHandler.GetUserImagePassword(m_UserName, out picture, out stored, ref accuracy));
            Assert.Equal(new Size(200, 150), picture.Size);
            Assert.Equal(chosen, stored);
            Assert.Equal(20, accuracy); // the wizard's default: medium

            // 12,16 away is 20 pixels: inside; 15,15 is 21.2: outside
            Assert.True(LoginForm.IsPicturePasswordValid(stored, chosen.ConvertAll(p => new Point(p.X + 12, p.Y - 16)), accuracy));
            List<Point> oneOutside = new List<Point>(chosen);
            oneOutside[3] = new Point(chosen[3].X + 15, chosen[3].Y + 15);
            Assert.False(LoginForm.IsPicturePasswordValid(stored, oneOutside, accuracy));
            // The first two points are swapped. Each point is within range of some stored point,
            // but the order is wrong, so the check fails.
            Assert.False(LoginForm.IsPicturePasswordValid(stored, new List<Point> { chosen[1], chosen[0], chosen[2], chosen[3] }, accuracy));
        }

        [Fact]
        public void WizardUserWithQuestion_ForgotPasswordNeedsTheExactAnswer()
        {
            RunWizard(null, null, "First pet?", "Rex");

            List<string> questions;
            List<string> answers;
            string password;
            Assert.Equal(DataBaseHandler.eUserCheckResult.UserExists, DataBaseHandler.CheckUserPassword(m_UserName, out questions, out answers, out password));
            Assert.Equal(new List<string> { "First pet?" }, questions);
            Assert.Equal(k_Password, password);
            Assert.True(LoginForm.AnswersMatch(answers, new List<string> { "Rex" }));
            // The match is case-sensitive: "rex" does not answer "Rex".
            Assert.False(LoginForm.AnswersMatch(answers, new List<string> { "rex" }));
        }

        [Fact]
        public void ChangeUserDetails_SavesTheNewPasswordAndClickPoints_TheOldPasswordIsRefused()
        {
            List<Point> chosen = new List<Point> { new Point(20, 20), new Point(180, 20), new Point(100, 75), new Point(20, 130) };
            RunWizard(new Bitmap(200, 150), chosen, null, null);
            // RunWizard does not set the current user; it is set here so the form edits this user.
            DataBaseHandler.CurrentUserName = m_UserName;
            List<Point> changed = new List<Point> { new Point(30, 40), new Point(50, 60), new Point(70, 80), new Point(90, 100) };

            using (ModifyUserDetailsForm form = new ModifyUserDetailsForm())
            {
                Field<CheckBox>(form, "checkBoxPassword").Checked = true;
                // The password is typed into the inner text box of the PasswordTextBox control.
                Field<PasswordTextBox>(form, "m_FirstPassword").Controls["textBoxPassword"].Text = "changed";
                Field<TextBox>(form, "textBoxPassword2").Text = "changed";
                Field<CheckBox>(form, "checkBoxChangePoints").Checked = true;
                typeof(ModifyUserDetailsForm).GetField("m_UserPasswordClicks", k_Private).SetValue(form, changed); // as PictureForm hands them back
                Call(form, "buttonOk_Click", null, EventArgs.Empty);
            }

            Assert.Equal(DataBaseHandler.eUserCheckResult.UserExists, DataBaseHandler.CheckUserExists(m_UserName, "changed"));
            Assert.Equal(DataBaseHandler.eUserCheckResult.WrongPassword, DataBaseHandler.CheckUserExists(m_UserName, k_Password));
            Bitmap picture;
            List<Point> stored;
            int accuracy = 0;
            Assert.True(DataBaseHandler.GetUserImagePassword(m_UserName, out picture, out stored, ref accuracy));
            Assert.Equal(changed, stored);
            // Only the points were changed, so the picture saved by the wizard is kept.
            Assert.Equal(new Size(200, 150), picture.Size);
        }
    }
}
