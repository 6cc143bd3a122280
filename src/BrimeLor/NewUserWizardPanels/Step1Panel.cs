/*
 * Runs the first step of the new-user wizard, where the user picks a user name and types a
 * password twice. Next is enabled only when three flags are all true: the availability check has
 * been run, it found the name free, and the two password entries match and are not empty. Every
 * flag setter reruns CheckNextCanBeEnabled. When it passes, that method copies the name and
 * password into UserName and Password. Editing the name clears the check flags, so the check must
 * be run again, and pasting into the confirmation box is blocked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor.NewUserWizardPanels
{
    public class Step1Panel : wizardPanel
    {
        private const string k_Step1Status = "Step 1 : User Name and Password.";
        private const string k_Step1Instructions = "Please select the user name, verify it is available and type in a password.";

        private const string k_UserAvailable = "User Available";
        private const string k_UserUnAvailable = "User Unavailable";

        string m_UserName;
        string m_Password;
        /// <summary>
        /// These three flags are set only through the matching properties below, so that every
        /// change re-evaluates Next.
        /// </summary>
        bool m_PasswordStatus = false;
        bool m_UserAvailable = false;
        bool m_IsCheckUserClicked = false;
        PasswordTextBox m_FirstPassword;
        TimedLabel m_Label;

        private Button buttonStep1CheckUser;
        private TextBox textBoxStep1Pass2;
        private TextBox textBoxStep1User;
        private Label labelStep1Pass2;
        private Label labelStep1User;
        private ContextMenuStrip contextMenuStripDummy;
        private IContainer components = null;

        /// <summary>
        /// Filled by CheckNextCanBeEnabled only once all three conditions hold.
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        /// <summary>
        /// These are write-only setters: each stores its flag and then recomputes NextEnable.
        /// </summary>
        public bool PasswordStatus
        {
            set
            {
                m_PasswordStatus = value;
                CheckNextCanBeEnabled();
            }
        }

        public bool UserAvailable
        {
            set
            {
                m_UserAvailable = value;
                CheckNextCanBeEnabled();
            }
        }

        public bool IsCheckUserClicked
        {
            set 
            { 
                m_IsCheckUserClicked = value;
                CheckNextCanBeEnabled();
            }
        }

        /// <summary>
        /// The first password box is created in code and given tab index 2, so focus moves from the
        /// user name and check button to it and then on to the confirmation box at index 3.
        /// </summary>
        public Step1Panel()
        {
            InitializeComponent();
            StepStatus = k_Step1Status;
            StepInstructions = k_Step1Instructions;
            m_FirstPassword = new PasswordTextBox();
            m_FirstPassword.Location = new Point(0, 67);
            m_FirstPassword.PasswordChanged += new PasswordTextBox.PasswordChangedEventHandler(m_FirstPassword_PasswordChanged);
            
            this.Controls.Add(m_FirstPassword);
            m_FirstPassword.TabIndex = 2;

            m_Label = new TimedLabel(245, 6, 35, 13);
            this.Controls.Add(m_Label);
        }

        /// <summary>
        /// Back is disabled because this is the first step, and Next is recomputed from the current
        /// flags.
        /// </summary>
        public override void Init()
        {
            CheckNextCanBeEnabled();
            BackEnable = false;
        }

        private void buttonStep1CheckUser_Click(object sender, EventArgs e)
        {
            // With an empty name nothing happens: the flags and the label stay as they were.
            bool userNameUnavailable = textBoxStep1User.Text.Equals(string.Empty);

            if (!userNameUnavailable)
            {
                IsCheckUserClicked = true;
                // The name counts as available only when the lookup returns NoSuchUser; any other
                // result marks it unavailable.
                userNameUnavailable = !(DataBaseHandler.CheckUserExists(textBoxStep1User.Text, "") == DataBaseHandler.eUserCheckResult.NoSuchUser);

                if (!userNameUnavailable)
                {
                    UserAvailable = true;
                    m_Label.Text = k_UserAvailable;
                    m_Label.ForeColor = Color.Green;
                }
                else
                {
                    m_Label.Text = k_UserUnAvailable;
                    m_Label.ForeColor = Color.Red;
                }

                m_Label.Display();
            }
        }

        private void textBoxStep1User_TextChanged(object sender, EventArgs e)
        {
            // Any edit clears the check, so a name can be accepted only after it has been checked
            // in its current form.
            IsCheckUserClicked = false;
            UserAvailable = false;
            m_Label.Remove();
        }

        protected override void CheckNextCanBeEnabled()
        {
            if (m_IsCheckUserClicked && m_UserAvailable && m_PasswordStatus)
            {
                NextEnable = true;
                // The values are captured here, so UserName and Password hold what was typed when
                // Next last became enabled.
                m_UserName = textBoxStep1User.Text;
                m_Password = m_FirstPassword.GetPassword;
            }
            else
            {
                NextEnable = false;
            }
        }

        private bool PasswordCheck()
        {
            bool retVal = false;

            // The comparison is culture-sensitive, and an empty confirmation fails even when the
            // first box is also empty.
            if (m_FirstPassword.GetPassword.Equals(textBoxStep1Pass2.Text, StringComparison.CurrentCulture) && !textBoxStep1Pass2.Text.Equals(string.Empty))
            {
                retVal = true;
            }

            return retVal;
        }

        private void textBoxStep1Pass2_TextChanged(object sender, EventArgs e)
        {
            PasswordStatus = PasswordCheck();
        }

        private void m_FirstPassword_PasswordChanged()
        {
            PasswordStatus = PasswordCheck();
        }

        /// <summary>
        /// Returning true marks Ctrl+V as handled, so it is swallowed while the confirmation box
        /// has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (textBoxStep1Pass2.Focused && keyData == (Keys.Control | Keys.V))
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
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
        /// The confirmation box is given an empty context menu in place of the default one, so it
        /// offers no Paste item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.buttonStep1CheckUser = new Button();
            this.textBoxStep1Pass2 = new TextBox();
            this.contextMenuStripDummy = new ContextMenuStrip(this.components);
            this.textBoxStep1User = new TextBox();
            this.labelStep1Pass2 = new Label();
            this.labelStep1User = new Label();
            this.SuspendLayout();
            // 
            // buttonStep1CheckUser
            // 
            this.buttonStep1CheckUser.BackColor = Color.LightCyan;
            this.buttonStep1CheckUser.Location = new Point(248, 22);
            this.buttonStep1CheckUser.Name = "buttonStep1CheckUser";
            this.buttonStep1CheckUser.Size = new Size(118, 23);
            this.buttonStep1CheckUser.TabIndex = 1;
            this.buttonStep1CheckUser.Text = "Check If &Available";
            this.buttonStep1CheckUser.UseVisualStyleBackColor = false;
            this.buttonStep1CheckUser.Click += new EventHandler(this.buttonStep1CheckUser_Click);
            // 
            // textBoxStep1Pass2
            // 
            this.textBoxStep1Pass2.BackColor = Color.GhostWhite;
            this.textBoxStep1Pass2.ContextMenuStrip = this.contextMenuStripDummy;
            this.textBoxStep1Pass2.Location = new Point(123, 110);
            this.textBoxStep1Pass2.Name = "textBoxStep1Pass2";
            this.textBoxStep1Pass2.PasswordChar = '*';
            this.textBoxStep1Pass2.Size = new Size(100, 20);
            this.textBoxStep1Pass2.TabIndex = 3;
            this.textBoxStep1Pass2.TextChanged += new EventHandler(this.textBoxStep1Pass2_TextChanged);
            // 
            // contextMenuStripDummy
            // 
            this.contextMenuStripDummy.Name = "contextMenuStripDummy";
            this.contextMenuStripDummy.Size = new Size(61, 4);
            // 
            // textBoxStep1User
            // 
            this.textBoxStep1User.BackColor = Color.GhostWhite;
            this.textBoxStep1User.Location = new Point(123, 24);
            this.textBoxStep1User.Name = "textBoxStep1User";
            this.textBoxStep1User.Size = new Size(100, 20);
            this.textBoxStep1User.TabIndex = 0;
            this.textBoxStep1User.TextChanged += new EventHandler(this.textBoxStep1User_TextChanged);
            // 
            // labelStep1Pass2
            // 
            this.labelStep1Pass2.AutoSize = true;
            this.labelStep1Pass2.Location = new Point(16, 113);
            this.labelStep1Pass2.Name = "labelStep1Pass2";
            this.labelStep1Pass2.Size = new Size(100, 13);
            this.labelStep1Pass2.TabIndex = 23;
            this.labelStep1Pass2.Text = "Re-enter Password:";
            // 
            // labelStep1User
            // 
            this.labelStep1User.AutoSize = true;
            this.labelStep1User.Location = new Point(16, 27);
            this.labelStep1User.Name = "labelStep1User";
            this.labelStep1User.Size = new Size(63, 13);
            this.labelStep1User.TabIndex = 0;
            this.labelStep1User.Text = "User Name:";
            // 
            // Step1Panel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.BackColor = Color.Azure;
            this.Controls.Add(this.buttonStep1CheckUser);
            this.Controls.Add(this.textBoxStep1Pass2);
            this.Controls.Add(this.textBoxStep1User);
            this.Controls.Add(this.labelStep1Pass2);
            this.Controls.Add(this.labelStep1User);
            this.Name = "Step1Panel";
            this.Size = new Size(375, 154);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
