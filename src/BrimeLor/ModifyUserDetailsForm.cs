/*
 * Lets the signed-in user change their password, security questions and answers, and
 * picture-password settings, then writes them back in one database update. Init loads the current
 * user's row once and fills the questions panel and accuracy combo from it, while check boxes
 * decide which sections are enabled and, later, which values get copied. buttonCapture_Click
 * reopens the stored picture so new clicks can be recorded into m_UserPasswordClicks.
 * buttonOk_Click checks each ticked section, and only when all pass does SaveToDB copy the chosen
 * values into m_UserRow and send every field of that row to DataBaseHandler, so unticked sections
 * are resent unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace BrimeLor
{
    public partial class ModifyUserDetailsForm : NormalDataForm
    {

        #region Members

        /// <summary>
        /// Copied from the row's PictureIsValid in Init; while false, the points and accuracy
        /// panels stay disabled even after the change-picture box is ticked.
        /// </summary>
        private bool m_PictureDefined;
        /// <summary>
        /// Null until a capture: GetUserImagePassword fills it with the stored clicks, and a
        /// confirmed PictureForm replaces it with the new ones.
        /// </summary>
        private List<Point> m_UserPasswordClicks;
        /// <summary>
        /// Passed by ref to GetUserImagePassword, then overridden from the combo when the accuracy
        /// box is ticked, before PictureForm is shown.
        /// </summary>
        private int m_Accuracy;
        /// <summary>
        /// Fetched once in Init; SaveToDB changes it in place and then reads every field back out
        /// for the update call.
        /// </summary>
        private MainDataSet.UsersRow m_UserRow;
        private PasswordTextBox m_FirstPassword;
        /// <summary>
        /// Starts true so Ok is not blocked before any capture; set false only when the picture
        /// dialog reports UserCanceled, and true again after an OK capture.
        /// </summary>
        private bool m_IsCapturedClicksOk = true;
        #endregion

        #region Constructor

        public ModifyUserDetailsForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it adds to and reads from the
            // designer-created controls.
            Init();
        }

        #endregion

        #region Events Handlers


        private void Init()
        {
            // Owner drawing makes the tab headers go through tabControlMain_DrawItem.
            tabControlMain.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControlMain.DrawItem += new DrawItemEventHandler(tabControlMain_DrawItem);
            tabPageQuestions.Controls.Add(m_Step3Panel);
            tabPagePicture.Controls.Add(m_Step2Panel);
            m_Step3Panel.Size = new Size(tabPageQuestions.Size.Width, tabPageQuestions.Size.Height);
            // Both panels take the questions tab's size; all three tab pages are 413 by 308.
            m_Step2Panel.Size = new Size(tabPageQuestions.Size.Width, tabPageQuestions.Size.Height);
            // Placed at y 93, below panelAccuracy, which ends at y 80; it stays hidden until the
            // change-picture box is ticked.
            m_Step2Panel.Location = new Point(0, 93);
            m_Step3Panel.Location = new Point(0, 25);
            m_Step2Panel.Visible = false;
            m_UserRow = DataBaseHandler.GetUserRow(DataBaseHandler.CurrentUserName);
            m_Step3Panel.Answer1 = m_UserRow.Answer1;
            m_Step3Panel.Answer2 = m_UserRow.Answer2;
            m_Step3Panel.Answer3 = m_UserRow.Answer3;
            m_Step3Panel.Question1 = m_UserRow.Question1;
            m_Step3Panel.Question2 = m_UserRow.Question2;
            m_Step3Panel.Question3 = m_UserRow.Question3;
            List<string> comboItems = MainLogicHandler.CreateAccuracyComboItems();
            comboBoxAccuracy.Items.AddRange(comboItems.ToArray());
            // Turns the stored pixel accuracy back into a combo position, the reverse of
            // ConvertIndexToAccuracyInPixels used when saving.
            comboBoxAccuracy.SelectedIndex = MainLogicHandler.ConvertPixelsToIndex(m_UserRow.Accuracy);
            m_PictureDefined = m_UserRow.PictureIsValid;
            // With no valid stored picture there is nothing to recapture or re-tune, so both
            // panels start disabled and the combo is recoloured to look disabled.
            if (!m_PictureDefined)
            {
                panelChangePoints.Enabled = false;
                panelAccuracy.Enabled = false;
                MainLogicHandler.ColorControlAccordingToEnableStatus(comboBoxAccuracy);
            }
            // Built in code at (3, 50) inside panelPassword, above the re-enter box at y 95;
            // TabIndex 1 puts it before textBoxPassword2 (2).
            m_FirstPassword = new PasswordTextBox();
            m_FirstPassword.Location = new Point(3, 50);
            
            panelPassword.Controls.Add(m_FirstPassword);
            m_FirstPassword.TabIndex = 1;
        }

        private void tabControlMain_DrawItem(object sender, DrawItemEventArgs e)
        {
            MainLogicHandler.ColorTabControl(tabControlMain, e);
        }

        private void checkBoxChangePicture_CheckedChanged(object sender, EventArgs e)
        {
            m_Step2Panel.Visible = checkBoxChangePicture.Checked;
            // Unticking clears the points and accuracy boxes, so those earlier choices cannot be
            // applied later by SaveToDB.
            if (!checkBoxChangePicture.Checked)
            {
                checkBoxChangePoints.Checked = false;
                checkBoxChangeAccuracy.Checked = false;
                panelAccuracy.Enabled = false;
                panelChangePoints.Enabled = false;
            }
            else
            {
                if (m_PictureDefined)
                {
                    panelAccuracy.Enabled = true;
                    panelChangePoints.Enabled = true;
                }
            }
        }

        private void buttonCapture_Click(object sender, EventArgs e)
        {
            Bitmap picture;
            // Runs only when the stored picture is read back; if it is not, nothing happens and
            // the clicks and flag keep their values.
            if (DataBaseHandler.GetUserImagePassword(DataBaseHandler.CurrentUserName, out picture, out m_UserPasswordClicks, ref m_Accuracy))
            {
                if (checkBoxChangeAccuracy.Checked)
                {
                    m_Accuracy = MainLogicHandler.ConvertIndexToAccuracyInPixels(comboBoxAccuracy.SelectedIndex);
                }
                PictureForm picForm = new PictureForm(picture, m_Accuracy, false);
                if (picForm.ShowDialog() == DialogResult.OK)
                {
                    m_UserPasswordClicks = picForm.CapturedClicks;
                    m_IsCapturedClicksOk = true;
                }
                else
                {
                    // Closing the dialog without OK and without UserCanceled leaves both the flag
                    // and the previous clicks as they were.
                    if (picForm.UserCanceled)
                    {
                        m_IsCapturedClicksOk = false;
                    }
                }
                picForm.Dispose();
                picture.Dispose();
            }
        }

        private void checkBoxPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the panel turns both password boxes on or off together.
            panelPassword.Enabled = checkBoxPassword.Checked;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            bool passwordsChecked = true;
            bool questionsChecked = true;
            bool picturePointsChecked = true;
            bool pictureChecked = true;
            if (checkBoxPassword.Checked)
            {
                // Fails on a mismatch or an empty second box: "abc" against "abc" passes, but ""
                // against "" fails because the second box is empty.
                if (!m_FirstPassword.GetPassword.Equals(textBoxPassword2.Text, StringComparison.CurrentCulture) ||
                    textBoxPassword2.Text == string.Empty)
                {
                    passwordsChecked = false;
                    MessageBox.Show(@"The two password values do not match, Please reenter", ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (checkBoxQuestions.Checked)
            {
                // The questions panel's NextEnable serves as its validity check.
                if (!m_Step3Panel.NextEnable)
                {
                    questionsChecked = false;
                    MessageBox.Show("Problem with one of the questions/answers.", ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (checkBoxChangePoints.Checked)
            {
                // Fails if the last capture was cancelled or no capture has been made at all.
                if (!m_IsCapturedClicksOk || m_UserPasswordClicks == null)
                {
                    picturePointsChecked = false;
                    MessageBox.Show("Incomplete points for picture password, please select again", ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The new picture is checked only when it is to be included; a failure here clears
            // picturePointsChecked.
            if (checkBoxChangePicture.Checked && m_Step2Panel.IncludePicture)
            {
                if (!m_Step2Panel.NextEnable)
                {
                    picturePointsChecked = false;
                    MessageBox.Show("Problem with the selected picture", ConstantsClass.m_WrongData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Each failing section has already shown its own message, so several may appear; on
            // any failure the form stays open for correction.
            if (passwordsChecked && questionsChecked && picturePointsChecked && pictureChecked)
            {
                SaveToDB();
                Close();
            }
        }

        private void SaveToDB()
        {
            // Stays null when the new settings leave out the picture, or when the stored picture
            // is not valid.
            byte[] byteArray = null;
            if (checkBoxPassword.Checked)
            {
                // The second box's text is saved, which buttonOk_Click has already matched against
                // the first box.
                m_UserRow.Password = textBoxPassword2.Text;
            }
            if (checkBoxQuestions.Checked)
            {
                m_UserRow.Question1 = m_Step3Panel.Question1;
                m_UserRow.Question2 = m_Step3Panel.Question2;
                m_UserRow.Question3 = m_Step3Panel.Question3;
                m_UserRow.Answer1 = m_Step3Panel.Answer1;
                m_UserRow.Answer2 = m_Step3Panel.Answer2;
                m_UserRow.Answer3 = m_Step3Panel.Answer3;
            }
            if (checkBoxChangePicture.Checked)
            {
                // Leaving out the picture only clears PictureIsValid; the old points, type and
                // accuracy stay in the row.
                if (!m_Step2Panel.IncludePicture)
                {
                    m_UserRow.PictureIsValid = false;
                }
                else
                {
                    m_UserRow.Accuracy = MainLogicHandler.ConvertIndexToAccuracyInPixels(m_Step2Panel.AccuracySelectedIndex);
                    m_UserRow.PictureType = m_Step2Panel.PictureType;
                    byteArray = MainLogicHandler.ConvertBitmapToByteArr(m_Step2Panel.Picture, m_Step2Panel.PictureType);
                    m_UserRow.PictureIsValid = m_Step2Panel.IncludePicture;
                    // Reads indexes 0 to 3, so CapturedClicks must hold at least four points.
                    SetPoints(m_Step2Panel.CapturedClicks[0].X, m_Step2Panel.CapturedClicks[1].X,
                        m_Step2Panel.CapturedClicks[2].X, m_Step2Panel.CapturedClicks[3].X,
                        m_Step2Panel.CapturedClicks[0].Y, m_Step2Panel.CapturedClicks[1].Y,
                        m_Step2Panel.CapturedClicks[2].Y, m_Step2Panel.CapturedClicks[3].Y);
                }
            }
            else
            {
                // Recaptured points and accuracy apply only when the picture itself is not being
                // replaced.
                if (checkBoxChangePoints.Checked)
                {
                    SetPoints(m_UserPasswordClicks[0].X, m_UserPasswordClicks[1].X,
                        m_UserPasswordClicks[2].X, m_UserPasswordClicks[3].X,
                        m_UserPasswordClicks[0].Y, m_UserPasswordClicks[1].Y,
                        m_UserPasswordClicks[2].Y, m_UserPasswordClicks[3].Y);
                }
                if (checkBoxChangeAccuracy.Checked)
                {
                    m_UserRow.Accuracy = MainLogicHandler.ConvertIndexToAccuracyInPixels(comboBoxAccuracy.SelectedIndex);
                }
                // Resends the stored picture bytes so the update keeps the current picture.
                if (m_UserRow.PictureIsValid)
                {
                    byteArray = m_UserRow.Picture;
                }
            }
            // Every field is sent, whichever sections changed; the unchanged ones carry the values
            // loaded in Init.
            DataBaseHandler.UpdateUserDetailsSettings(m_UserRow.Password, m_UserRow.Question1, m_UserRow.Question2,
                m_UserRow.Question3, m_UserRow.Answer1, m_UserRow.Answer2, m_UserRow.Answer3, 
                m_UserRow.Point1X, m_UserRow.Point2X, m_UserRow.Point3X, m_UserRow.Point4X, 
                m_UserRow.Point1Y, m_UserRow.Point2Y, m_UserRow.Point3Y, m_UserRow.Point4Y,
                byteArray, m_UserRow.PictureType, m_UserRow.PictureIsValid, m_UserRow.Accuracy);
        }

        /// <summary>
        /// Takes all four X values first, then all four Y values, and writes them into the matching
        /// Point columns of m_UserRow.
        /// </summary>
        private void SetPoints(int i_X1, int i_X2, int i_X3, int i_X4, int i_Y1, int i_Y2, int i_Y3, int i_Y4)
        {
            m_UserRow.Point1X = i_X1;
            m_UserRow.Point2X = i_X2;
            m_UserRow.Point3X = i_X3;
            m_UserRow.Point4X = i_X4;
            
            m_UserRow.Point1Y = i_Y1;
            m_UserRow.Point2Y = i_Y2;
            m_UserRow.Point3Y = i_Y3;
            m_UserRow.Point4Y = i_Y4;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBoxPassword2_EnabledChanged(object sender, EventArgs e)
        {
            // Shared by textBoxPassword2 and comboBoxAccuracy, so it recolours whichever control
            // raised the event.
            MainLogicHandler.ColorControlAccordingToEnableStatus(sender as Control);
        }
        #endregion
    }
}
