/*
 * Collects the input fields of one saved web login as an ordered list of InputItemData.
 * InitFromRow fills the list from a WebLoginDataRow: the user field first, then the password
 * field, then any extra fields that DataBaseHandler.GetAdditionalLoginData returns for the row's
 * address. Clone builds a new instance whose list holds a clone of each item.
 */
using System;
using System.Collections.Generic;

namespace BrimeLor
{
    public class WebLoginDataAppDB : ICloneable
    {
        private List<InputItemData> m_ValueList = new List<InputItemData>();

        public List<InputItemData> ValueList
        {
            get
            {
                return m_ValueList;
            }
            set
            {
                m_ValueList = value;
            }
        }

        /// <summary>
        /// Returns true only when the list holds zero items.
        /// </summary>
        public bool IsEmpty()
        {
            bool isEmpty = false;
            if (m_ValueList.Count == 0)
            {
                isEmpty = true;
            }
            return isEmpty;
        }

        public void Add(string i_Name, string i_Value, string i_Type)
        {
            InputItemData currentInputItemData = new InputItemData(i_Name, i_Value, i_Type);
            m_ValueList.Add(currentInputItemData);
        }

        public void Add(InputItemData i_NewItem)
        {
            m_ValueList.Add(i_NewItem);
        }

        /// <summary>
        /// Returns false and adds nothing when either the password field name or the user field
        /// name column is DBNull. Items are appended rather than replacing the list, so calling
        /// this on a filled instance keeps the old items ahead of the new ones.
        /// </summary>
        public bool InitFromRow(MainDataSet.WebLoginDataRow i_DataRow)
        {
            bool b_InitSucceeded = false;

            if (!((System.DBNull.Value.Equals(i_DataRow["PasswordFieldName"])) || (System.DBNull.Value.Equals(i_DataRow["UserFieldName"]))))
            {
                InputItemData passItemData = new InputItemData(i_DataRow.PasswordFieldName, i_DataRow.PasswordFieldValue, i_DataRow.PasswordFieldType);
                InputItemData userItemData = new InputItemData(i_DataRow.UserFieldName, i_DataRow.UserFieldValue, i_DataRow.UserFieldType);

                ValueList.Add(userItemData);
                ValueList.Add(passItemData);

                var additionalLoginDataTable = DataBaseHandler.GetAdditionalLoginData(i_DataRow.Address);
                for (int i = 0; i < additionalLoginDataTable.Count; i++)
                {
                    InputItemData additionalItemData = new InputItemData(additionalLoginDataTable[i].FieldName, additionalLoginDataTable[i].FieldValue,
                                                                 additionalLoginDataTable[i].FieldType);
                    ValueList.Add(additionalItemData);
                }
                b_InitSucceeded = true;
            }
            return b_InitSucceeded;
        }

        /// <summary>
        /// This explicit implementation is reachable only through an ICloneable reference. Each
        /// item is copied through its own ICloneable.Clone into a new list, and the original list
        /// is left untouched.
        /// </summary>
        object System.ICloneable.Clone()
        {
            WebLoginDataAppDB clone = new WebLoginDataAppDB();

            foreach (InputItemData item in ValueList)
            {
                var newItem = ((ICloneable)item).Clone() as InputItemData;
                clone.Add(newItem);
            }
            return clone;
        }
    }
}
