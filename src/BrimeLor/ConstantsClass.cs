/*
 * Gathers shared constants, two-language choice lists and timestamped log lines. The constants,
 * colours and log builders are static, but the lists are instance fields, so a caller needs a
 * ConstantsClass object to read them. Each list is a two-row array in which [0, i] is the English
 * text and [1, i] the Hebrew text of the same item, so one index picks the same item in either
 * language.
 */
using System;
using System.Drawing;

namespace BrimeLor
{
    public class ConstantsClass
    {
        #region Consts
        /// <summary>
        /// Matches the -1 that ComboBox.SelectedIndex and List.IndexOf give for no selection or no
        /// match, which is how FillFormAlertForm uses it.
        /// </summary>
        public const int m_OutOfRangeIndex = -1;
        public const string m_HelpFileName = "BrimeLor.chm";
        public const string m_NotImplementedMsg = "This option is not implemented yet.";
        public const string m_NotImplementedLabel = "Not Implemented";
        public const string m_Question = "Question";
        public const string m_Warning = "Warning";
        public const string m_WrongData = "Wrong Data";

        // the inspector tool puts it around a copied field's name and type
        public const string m_CopyPasteIDString = "#@#";

        public static readonly Color m_TextBoxEnabledColor = Color.GhostWhite;
        public static readonly Color m_TextBoxDisabledColor = Color.Gainsboro;
        #endregion

        #region Lists (row 0 English, row 1 Hebrew)
        private readonly string[,] m_TitleList =
        {
            { "Mr", "Mrs", "Ms", "Dr", "Prof" },
            { "מר", "גברת", "גב'", "ד\"ר", "פרופ'" }
        };

        private readonly string[,] m_GenderList =
        {
            { "Male", "Female" },
            { "זכר", "נקבה" }
        };

        /// <summary>
        /// The compiler requires both rows of a rectangular array to have equal length, here 42.
        /// The Hebrew row follows the English alphabetical order, so column 20 is Israel in both
        /// rows.
        /// </summary>
        private readonly string[,] m_CountryList =
        {
            {
                "Argentina", "Australia", "Austria", "Belgium", "Brazil", "Bulgaria", "Canada", "Chile", "China", "Cyprus",
                "Czech Republic", "Denmark", "Egypt", "Finland", "France", "Germany", "Greece", "Hungary", "India", "Ireland",
                "Israel", "Italy", "Japan", "Jordan", "Mexico", "Netherlands", "New Zealand", "Norway", "Poland", "Portugal",
                "Romania", "Russia", "Singapore", "South Africa", "Spain", "Sweden", "Switzerland", "Thailand", "Turkey", "Ukraine",
                "United Kingdom", "United States"
            },
            {
                "ארגנטינה", "אוסטרליה", "אוסטריה", "בלגיה", "ברזיל", "בולגריה", "קנדה", "צ'ילה", "סין", "קפריסין",
                "צ'כיה", "דנמרק", "מצרים", "פינלנד", "צרפת", "גרמניה", "יוון", "הונגריה", "הודו", "אירלנד",
                "ישראל", "איטליה", "יפן", "ירדן", "מקסיקו", "הולנד", "ניו זילנד", "נורווגיה", "פולין", "פורטוגל",
                "רומניה", "רוסיה", "סינגפור", "דרום אפריקה", "ספרד", "שוודיה", "שווייץ", "תאילנד", "טורקיה", "אוקראינה",
                "בריטניה", "ארצות הברית"
            }
        };

        private readonly string[,] m_CreditCardsList =
        {
            { "Visa", "MasterCard", "American Express", "Diners", "Isracard" },
            { "ויזה", "מאסטרקארד", "אמריקן אקספרס", "דיינרס", "ישראכרט" }
        };

        // short English names: a select's option text contains them whether it shows "Jan" or "January"
        private readonly string[,] m_MonthList =
        {
            { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" },
            { "ינואר", "פברואר", "מרץ", "אפריל", "מאי", "יוני", "יולי", "אוגוסט", "ספטמבר", "אוקטובר", "נובמבר", "דצמבר" }
        };
        #endregion

        #region Properties
        /// <summary>
        /// Each getter returns the stored array itself, not a copy. Readonly only fixes the field,
        /// so an element changed through a getter is seen by every later reader of this object.
        /// </summary>
        public string[,] GetTitleList
        {
            get { return m_TitleList; }
        }

        public string[,] GetGenderList
        {
            get { return m_GenderList; }
        }

        public string[,] GetCountryList
        {
            get { return m_CountryList; }
        }

        public string[,] GetCreditCardsList
        {
            get { return m_CreditCardsList; }
        }

        public string[,] GetMonthList
        {
            get { return m_MonthList; }
        }
        #endregion

        #region Log Lines
        /// <summary>
        /// Each log line is the timestamp prefix, then the message and the URL, with no line break
        /// added, so the caller separates lines.
        /// </summary>
        public static string GetNewLoginLogString(string i_URL)
        {
            return GetTimeStamp() + "New login data saved for " + i_URL;
        }

        public static string GetLoginLogString(string i_URL)
        {
            return GetTimeStamp() + "Login data filled in " + i_URL;
        }

        public static string GetFormFillLogString(string i_URL)
        {
            return GetTimeStamp() + "Form filled with personal data in " + i_URL;
        }

        private static string GetTimeStamp()
        {
            // In a custom format, "/" and ":" are replaced by the current culture's date and time
            // separators, and HH gives a 24-hour clock.
            return DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - ";
        }
        #endregion
    }
}
