namespace BrimeLor
{
    // one additional field of a web login, data card or personal set, as the data forms pass it to DataBaseHandler
    public class FieldType
    {
        #region Data Members
        private string m_FieldName;
        private string m_FieldValue;
        private string m_FieldLabel;
        private string m_FieldTokens;
        private bool m_IsTextType;
        private bool m_IsComboType;
        #endregion

        #region Properties
        public string FieldName
        {
            get { return m_FieldName; }
        }

        public string FieldValue
        {
            get { return m_FieldValue; }
        }

        public string FieldLabel
        {
            get { return m_FieldLabel; }
        }

        // the field type of a web login field, the search tokens of a personal set field
        public string FieldTokens
        {
            get { return m_FieldTokens; }
        }

        public bool IsTextType
        {
            get { return m_IsTextType; }
        }

        public bool IsComboType
        {
            get { return m_IsComboType; }
        }
        #endregion

        #region C'Tors
        // data card field
        public FieldType(string i_Name, string i_Value)
        {
            m_FieldName = i_Name;
            m_FieldValue = i_Value;
        }

        // web login additional field
        public FieldType(string i_Name, string i_Value, string i_Label, string i_Type)
            : this(i_Name, i_Value)
        {
            m_FieldLabel = i_Label;
            m_FieldTokens = i_Type;
        }

        // personal set custom field
        public FieldType(string i_Label, string i_Value, string i_Tokens, bool i_IsText, bool i_IsCombo)
        {
            m_FieldLabel = i_Label;
            m_FieldValue = i_Value;
            m_FieldTokens = i_Tokens;
            m_IsTextType = i_IsText;
            m_IsComboType = i_IsCombo;
        }
        #endregion
    }
}
