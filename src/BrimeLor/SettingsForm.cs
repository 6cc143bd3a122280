/*
 * Holds the current user's engine settings in static fields, shows them in a dialog and writes
 * changes back. InitSettings loads the fields from the user's database row. Constructing the form
 * then copies those fields into the controls, so InitSettings must run first for stored values to
 * appear. Ok reads the controls back into the static fields, saves them through
 * DataBaseHandler.UpdateUserSettings and closes the form. Cancel and the Default button change no
 * static field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Mime;


namespace BrimeLor
{
    public partial class SettingsForm : NormalDataForm
    {
        public SettingsForm()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// These are static, so all form instances and other code share one copy; these start-up
        /// values stay until InitSettings or the Ok button replaces them.
        /// </summary>
        private static int m_MinimumFieldsForAutoFill = k_DefaultMinFields;
        private static int m_TokenSearchDeepness = 1;
        private static eEngineMode m_LoginEngineMode = eEngineMode.Normal;
        private static eEngineMode m_FillFormEngineMode = eEngineMode.Normal;
        /// <summary>
        /// Holds a PersonalData SetIndex value, not a combo box position, or the out-of-range
        /// sentinel when no set is chosen.
        /// </summary>
        private static int m_PersonalSetIndex = ConstantsClass.m_OutOfRangeIndex;

        /// <summary>
        /// The numeric values matter because the modes are stored as ints in the user row, cast
        /// back in InitSettings and cast to int again when saving.
        /// </summary>
        public enum eEngineMode
        {
            Silent = 0,
            Normal = 1
        }
        /// <summary>
        /// Runs parallel to comboBoxPersonalSet.Items: entry i is the SetIndex of the set shown at
        /// combo position i. UpdatePersonalSetsComboBox rebuilds it each time.
        /// </summary>
        List<int> m_PersonalSetsIndexList;

        /// <summary>
        /// The Default button writes this to the deep-scan control; 0 lies inside that control's
        /// 0..10 range.
        /// </summary>
        public const int k_DefaultDeep = 0;
        public const int k_DefaultMinFields = 5;

        public static int DefaultDeep
        {
            get
            {
                return k_DefaultDeep;
            }
        }

        public static int DefaultMinFields
        {
            get
            {
                return k_DefaultMinFields;
            }
        }

        public static int MinimumFieldsForAutoFill
        {
            get
            {
                return m_MinimumFieldsForAutoFill;
            }

            set
            {
                m_MinimumFieldsForAutoFill = value;
            }
        }

        public static int TokenSearchDeepness
        {
            get
            {
                return m_TokenSearchDeepness;
            }

            set
            {
                m_TokenSearchDeepness = value;
            }
        }

        public static eEngineMode LoginEngineMode
        {
            get
            {
                return m_LoginEngineMode;
            }

            set
            {
                m_LoginEngineMode = value;
            }
        }

        public static eEngineMode FillFormEngineMode
        {
            get
            {
                return m_FillFormEngineMode;
            }

            set
            {
                m_FillFormEngineMode = value;
            }
        }

        public static int PersonalSetIndex
        {
            get
            {
                return m_PersonalSetIndex;
            }

            set
            {
                m_PersonalSetIndex = value;
            }
        }

        /// <summary>
        /// Copies the settings of DataBaseHandler.CurrentUserName from its Users row into the
        /// static fields, replacing whatever was there.
        /// </summary>
        public static void InitSettings()
        {
            MainDataSet.UsersRow currentUserRow = DataBaseHandler.GetUserRow(DataBaseHandler.CurrentUserName);
            m_FillFormEngineMode = (eEngineMode)currentUserRow.FillFormEngineMode;
            m_LoginEngineMode = (eEngineMode)currentUserRow.LoginEngineMode;
            m_TokenSearchDeepness = currentUserRow.DeepSearch;
            m_MinimumFieldsForAutoFill = currentUserRow.MinFieldsForFill;
            m_PersonalSetIndex = currentUserRow.DefaultPersonalSet;
        }

        private void Init()
        {
            SetFormControls();
        }

        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's range. The
        /// stored settings must therefore lie within 3..20 for minimum fields and 0..10 for depth.
        /// </summary>
        private void SetFormControls()
        {
            UpdatePersonalSetsComboBox();
            numericUpDownDeep.Value = m_TokenSearchDeepness;
            numericUpDownMinFill.Value = m_MinimumFieldsForAutoFill;
            SetRadioButtons();
            // Owner drawing makes the tab control raise DrawItem for each tab, and that event is
            // handed to MainLogicHandler.ColorTabControl to colour the tab.
            tabControlSettings.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControlSettings.DrawItem += tabControlSettings_DrawItem;
        }

        private void tabControlSettings_DrawItem(object sender, DrawItemEventArgs e)
        {
            MainLogicHandler.ColorTabControl(tabControlSettings, e);
        }

        /// <summary>
        /// Checking one radio button clears its partner in the same group box, so each group ends
        /// up with exactly the stored mode selected.
        /// </summary>
        private void SetRadioButtons()
        {
            switch (m_LoginEngineMode)
            {
                case eEngineMode.Normal:
                    radioButtonLoginEngineNormal.Checked = true;
                    break;
                case eEngineMode.Silent:
                    radioButtonLoginEngineSilent.Checked = true;
                    break;
            }

            switch (m_FillFormEngineMode)
            {
                case eEngineMode.Normal:
                    radioButtonFormFillEngineNormal.Checked = true;
                    break;
                case eEngineMode.Silent:
                    radioButtonFormFillEngineSilent.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Adds the set names in PersonalData order and records each SetIndex alongside. It selects
        /// the item whose SetIndex equals the stored one and stops looking after the first match.
        /// Selection is by name, so with duplicate names the first equal item is the one selected.
        /// With the sentinel stored, nothing is selected.
        /// </summary>
        private void UpdatePersonalSetsComboBox()
        {
            bool looking_for_selected_index = false;

            if (m_PersonalSetIndex != ConstantsClass.m_OutOfRangeIndex)
            {
                looking_for_selected_index = true;
            }

            m_PersonalSetsIndexList = new List<int>();
            // BeginUpdate and EndUpdate stop the combo box repainting while the items are added
            // one by one.
            comboBoxPersonalSet.BeginUpdate();
            foreach (MainDataSet.PersonalDataRow row in DataBaseHandler.CurrentDataSet.PersonalData)
            {
                comboBoxPersonalSet.Items.Add(row.SetName);
                m_PersonalSetsIndexList.Add(row.SetIndex);

                if (looking_for_selected_index)
                {
                    if (m_PersonalSetIndex == row.SetIndex)
                    {
                        comboBoxPersonalSet.SelectedItem = row.SetName;
                        looking_for_selected_index = false;
                    }
                }                 
            }
            comboBoxPersonalSet.EndUpdate();
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            numericUpDownDeep.Value = k_DefaultDeep;
            numericUpDownMinFill.Value = k_DefaultMinFields;
        }

        /// <summary>
        /// The order matters: the controls are read into the static fields first, and the save call
        /// then reads those same fields, partly through the properties.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Access settings and update variables
            m_MinimumFieldsForAutoFill = (int)numericUpDownMinFill.Value;
            m_TokenSearchDeepness = (int)numericUpDownDeep.Value;
            GetSelectedPersonalSet();

            GetRadioButtonsData();

            DataBaseHandler.UpdateUserSettings(m_MinimumFieldsForAutoFill, (int)LoginEngineMode, (int)FillFormEngineMode, 
                                               PersonalSetIndex, m_TokenSearchDeepness);
            Close();
        }

        /// <summary>
        /// Maps the combo position back to a SetIndex through the parallel list; for example,
        /// position 2 stores m_PersonalSetsIndexList[2]. A position equal to the sentinel is stored
        /// unchanged.
        /// </summary>
        private void GetSelectedPersonalSet()
        {
            int selectedIndex = comboBoxPersonalSet.SelectedIndex;
            if (selectedIndex == ConstantsClass.m_OutOfRangeIndex)
            {
                m_PersonalSetIndex = selectedIndex;
            }
            else
            {
                m_PersonalSetIndex = m_PersonalSetsIndexList[selectedIndex];
            }

        }
        /// <summary>
        /// A mode whose Normal button is not checked is recorded as Silent.
        /// </summary>
        private void GetRadioButtonsData()
        {
            if (radioButtonFormFillEngineNormal.Checked)
            {
                m_FillFormEngineMode = eEngineMode.Normal;
            }
            else // Silent
            {
                m_FillFormEngineMode = eEngineMode.Silent;
            }

            if (radioButtonLoginEngineNormal.Checked)
            {
                m_LoginEngineMode = eEngineMode.Normal;
            }
            else //silent
            {
                m_LoginEngineMode = eEngineMode.Silent;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
