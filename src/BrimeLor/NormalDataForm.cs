/*
 * Base dialog form for data forms. It fixes the window as a centred, non-resizable dialog with no
 * control box, checks mandatory fields before saving, and raises OpenInspectorTool on request.
 * SaveData colours each control in m_MandatoryControls by whether it is empty, and it calls the
 * virtual SaveToDB only when none are empty. Nested helpers build check boxes, text boxes and edit
 * buttons at given positions. The multiline text box keeps its text ending in CRLF so
 * GetTextAsList can split it into lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    public class NormalDataForm : Form
    {
        public delegate void OpenInspectorEventHandler();
        protected const string k_DefaultFieldName = "NewLabel";
        protected const string k_DefaultFieldValue = "";
        protected const string k_EnterValue = "\r\n";
        protected string m_UserName;
        /// <summary>
        /// Read by SaveData, so it must be assigned before SaveData runs.
        /// </summary>
        protected List<Control> m_MandatoryControls;
        private System.ComponentModel.IContainer components = null;

        public event OpenInspectorEventHandler OpenInspectorTool;

        public NormalDataForm()
        {
            InitializeComponent();
            InitFormProperties();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // NormalDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "NormalDataForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NormalDataForm";
            this.Load += new System.EventHandler(this.NormalDataForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region Initialization

        private void InitFormProperties()
        {
            // Applied again after InitializeComponent, so these dialog settings hold whatever the
            // designer part contains.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ControlBox = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
        }

        /// <summary>
        /// Uses i_Default when the control's text is empty; otherwise joins the two, e.g. i_Title
        /// "Edit" with control text "Notes" gives "Edit - Notes".
        /// </summary>
        protected void SetTitle(Control i_TitleControl, string i_Default, string i_Title)
        {
            if (i_TitleControl.Text == "")
            {
                this.Text = i_Default;
            }
            else
            {
                this.Text = i_Title + " - " + i_TitleControl.Text;
            }
        }

        #endregion

        #region Save Methods

        /// <summary>
        /// Returns true only when every mandatory control has text and SaveToDB succeeds. Every
        /// control is visited, so all empty ones are marked yellow at once. Filled ones are reset,
        /// which clears a mark left by an earlier attempt. With an empty list it goes straight to
        /// SaveToDB.
        /// </summary>
        protected virtual bool SaveData()
        {
            bool mandatoryBoxIsNull = false;
            foreach (Control controlToCheck in m_MandatoryControls)
            {
                if (controlToCheck.Text.Equals(string.Empty))
                {
                    mandatoryBoxIsNull = true;
                    controlToCheck.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    // filled since the last save: the mandatory fields' own colour again
                    controlToCheck.BackColor = System.Drawing.Color.GhostWhite;
                }
            }

            if (mandatoryBoxIsNull == true)
            {
                MessageBox.Show("The marked Fields Can't be Empty, Please fill them out", "Mandatory Field Wasn't Filled", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // SaveToDB is skipped while any field is empty; a false result from it is folded
                // into the same flag, so the caller sees a single failure value.
                if (SaveToDB() != true)
                {
                    mandatoryBoxIsNull = true;
                }
            }

            return !mandatoryBoxIsNull;
        }

        /// <summary>
        /// Override point for the actual storing; the base version reports success.
        /// </summary>
        protected virtual bool SaveToDB()
        {
            return true;
        }

        #endregion

        protected virtual List<Control> CreateMandatoryControlsList()
        {
            List<Control> mandatoryControls = new List<Control>();
            return mandatoryControls;
        }

        /// <summary>
        /// Raises OpenInspectorTool only if something subscribed; with no handlers the event is
        /// null and the call is skipped.
        /// </summary>
        protected void OnOpenInspectorTool()
        {
            if (OpenInspectorTool != null)
            {
                OpenInspectorTool();
            }
        }

        private void NormalDataForm_Load(object sender, EventArgs e)
        {
            // Hands the form's window handle, converted to an int, to
            // WinAPIMethods.SetForegroundWindow once the form loads.
            WinAPIMethods.SetForegroundWindow(this.Handle.ToInt32());
        }

        #region Custom classes

        /// <summary>
        /// A 20 by 20 check box whose position, checked state and tab order are all set in one
        /// constructor call.
        /// </summary>
        protected class CustomCheckBox : CheckBox
        {
            private const int k_Side = 20;
            public CustomCheckBox(int i_Xpos, int i_Ypos, bool i_Checked, int i_TabOrder)
            {
                Size = new Size(k_Side, k_Side);
                Location = new Point(i_Xpos, i_Ypos);
                this.Checked = i_Checked;
                this.TabIndex = i_TabOrder;
            }
        }

        /// <summary>
        /// Text box whose width is one of three fixed sizes at a fixed height of 20, and whose
        /// colour follows its Enabled state.
        /// </summary>
        protected class CustomTextBox : TextBox
        {
            private const int k_WidthLarge = 163;
            private const int k_WidthMedium = 132;
            private const int k_WidthSmall = 101;
            private const int k_Height = 20;
            public enum eCustomTextBoxSize { Small, Medium, Large }

            public CustomTextBox(string i_Text, int i_Xpos, int i_Ypos, bool i_Enabled,
                                bool i_MultiLined, eCustomTextBoxSize i_Size, int i_TabOrder)
            {
                this.Text = i_Text;
                this.Location = new Point(i_Xpos, i_Ypos);
                SetSize(i_Size);
                this.Enabled = i_Enabled; // this should be done first because it set the color
                // Called explicitly because EnabledChanged fires only when Enabled actually
                // changes; otherwise a box created enabled would never be coloured.
                this.SelectColor();
                this.TabIndex = i_TabOrder;
                if (i_MultiLined)
                {
                    this.Multiline = true;
                    this.ScrollBars = ScrollBars.Vertical;
                    this.AcceptsReturn = true;
                }
            }

            /// <summary>
            /// Keeps the colour in step whenever Enabled changes after construction.
            /// </summary>
            protected override void OnEnabledChanged(EventArgs e)
            {
                base.OnEnabledChanged(e);
                this.SelectColor();
            }

            private void SelectColor()
            {
                MainLogicHandler.ColorControlAccordingToEnableStatus(this);
            }

            private void SetSize(eCustomTextBoxSize i_Size)
            {
                switch (i_Size)
                {
                    case eCustomTextBoxSize.Large:
                        this.Size = new Size(k_WidthLarge, k_Height);
                        break;
                    case eCustomTextBoxSize.Medium:
                        this.Size = new Size(k_WidthMedium, k_Height);
                        break;
                    case eCustomTextBoxSize.Small:
                        this.Size = new Size(k_WidthSmall, k_Height);
                        break;
                }
            }

            // separates string to substrings by /n
            public List<string> GetTextAsList()
            {
                // Only text followed by CRLF is returned, and anything after the last CRLF is
                // dropped. For "a\r\nb\r\n", the first search finds 1 and gives "a"; start moves
                // to 3, the next search finds 4 and gives "b", and then no match ends the loop.
                // "a\r\nb" gives only "a", empty text gives an empty list, and two CRLFs in a row
                // give an empty string.
                string text = this.Text;
                int startIndex = 0;
                int endIndex;
                List<string> textAsList = new List<string>();

                endIndex = text.IndexOf(k_EnterValue, startIndex);
                while (endIndex != ConstantsClass.m_OutOfRangeIndex)
                {
                    string substring = text.Substring(startIndex, endIndex - startIndex);
                    textAsList.Add(substring);
                    // Skips past the two-character separator so the next search starts after it.
                    startIndex = endIndex + k_EnterValue.Length;
                    endIndex = text.IndexOf(k_EnterValue, startIndex);
                }

                return textAsList;
            }

            protected override void OnLeave(EventArgs e)
            {
                base.OnLeave(e);

                // Appends CRLF to non-empty multiline text that lacks one, so GetTextAsList also
                // returns the last line.
                if (this.Multiline == true)
                {
                    if (this.Text != "")
                    {
                        if (this.Text.EndsWith(k_EnterValue) == false)
                        {
                            this.Text = this.Text.Insert(this.Text.Length, k_EnterValue);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Square 25 by 25 button fixed at X 1, showing the EditIcon_small resource and carrying
        /// the list index it was created for.
        /// </summary>
        protected class EditButton : Button
        {
            private const int k_Width = 25;
            private const int k_Height = 25;
            private const int k_Xpos = 1;
            //this member is the index for the cell that the button adressed on
            private int m_ListIndex;

            public EditButton(int i_Ypos, int i_ListIndex, int i_TabOrder)
            {
                this.BackgroundImage = Properties.Resources.EditIcon_small;
                this.Location = new Point(k_Xpos, i_Ypos);
                this.Size = new Size(k_Width, k_Height);
                m_ListIndex = i_ListIndex;
                this.TabIndex = i_TabOrder;
            }

            /// <summary>
            /// Read-only: the index is set once in the constructor.
            /// </summary>
            public int ListIndex
            {
                get { return m_ListIndex; }
            }
        }

        #endregion
    }
}
