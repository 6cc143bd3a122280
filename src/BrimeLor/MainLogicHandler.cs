/*
 * Static helpers read two XML files found relative to the executable: one holds table columns,
 * card types and list-view orders, the other default form-fill values. They also match a scanned
 * login form's inputs to a username, a password and an optional third field, and supply image,
 * CSV, option-value, drawing and logging utilities. HandleNewLoginData builds an index order that
 * ExtractInputItemFromLoginData later uses to write the user's values back into the same login
 * items. The class keeps no state between calls, and each XML loader re-reads its file every time
 * it runs. InputItemData holds one form input's name, value and type, and FormFillDataContainer
 * holds one default form-fill entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using mshtml;

namespace BrimeLor
{
    public class MainLogicHandler
    {
        #region Consts
        /// <summary>
        /// This one message is used for every structural check in GetInitDataFromXML, so the
        /// exception does not say which element was wrong.
        /// </summary>
        private const string k_BadXMLMsg = "Bad XML Init File - Program Will Exit...";
        #endregion

        /// <summary>
        /// Returns true when the Euclidean distance between the two points is within the radius,
        /// and the boundary counts as inside. For example, (0,0) and (3,4) with radius 5 give a
        /// distance of exactly 5, so the result is true.
        /// </summary>
        public static bool IsPointInCircle(Point i_FirstPoint, Point i_TargetPoint, long i_Radius)
        {
            bool isPointInCircle = false;
            long xDistance = i_TargetPoint.X - i_FirstPoint.X;
            long yDistance = i_TargetPoint.Y - i_FirstPoint.Y;
            double LengthOfVector = Math.Sqrt(Math.Pow(xDistance, 2) + Math.Pow(yDistance, 2));

            if (LengthOfVector <= i_Radius)
            {
                isPointInCircle = true;
            }

            return isPointInCircle;
        }

        /// <summary>
        /// Walks the settings XML in a fixed element order: Settings, Columns (WebLoginDataTable,
        /// DataCardsTable, PersonalSetTable), CardsTypes, then ListViewItemOrder with the same
        /// three tables. Any element found out of place throws BadFormatXMLFile. Each table's child
        /// texts become one output list, in document order. The Settings element is only checked by
        /// name and its content is not read.
        /// </summary>
        public static void GetInitDataFromXML(out List<string> o_LoginColumnList,
                                              out List<string> o_CardsColumnList,
                                              out List<string> o_PersonalSetColumnList,
                                              out List<List<string>> o_CardsTypes,
                                              out List<int> o_LoginListItemOrder,
                                              out List<int> o_CardsListItemOrder,
                                              out List<int> o_PersonalSetListItemOrder)
        {
            o_LoginColumnList = null;
            o_CardsColumnList = null;
            // Path.Combine resolves a relative setting against the executable's folder, while an
            // absolute path in the setting is used as it is.
            string filePath = Path.Combine(Application.StartupPath, BrimeLor.Properties.Settings.Default["XMLSettingsFilePath"].ToString());

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the loader does not fetch external entities or DTDs that the file
            // refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(filePath);

            // Navigation is by position, not by name lookup. A comment node placed before an
            // element would show up here as "#comment" and fail the name check.
            XmlNode currentNode = xmlDoc.DocumentElement.FirstChild;  // first element
            if (currentNode.Name != "Settings")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            // second element
            currentNode = currentNode.NextSibling;
            if (currentNode.Name != "Columns")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            // get the columns
            XmlNode locXMLColumnsForTable = currentNode.FirstChild; // WebLogindataTable
            if (locXMLColumnsForTable.Name != "WebLoginDataTable")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            o_LoginColumnList = new List<string>();
            foreach (XmlNode item in locXMLColumnsForTable.ChildNodes)
            {
                o_LoginColumnList.Add(item.InnerText);
            }

            locXMLColumnsForTable = locXMLColumnsForTable.NextSibling; // DataCardsTable
            if (locXMLColumnsForTable.Name != "DataCardsTable")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            o_CardsColumnList = new List<string>();
            foreach (XmlNode item in locXMLColumnsForTable.ChildNodes)
            {
                o_CardsColumnList.Add(item.InnerText);
            }

            locXMLColumnsForTable = locXMLColumnsForTable.NextSibling; // PersonalSetTable
            if (locXMLColumnsForTable.Name != "PersonalSetTable")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            o_PersonalSetColumnList = new List<string>();
            foreach (XmlNode item in locXMLColumnsForTable.ChildNodes)
            {
                o_PersonalSetColumnList.Add(item.InnerText);
            }

            // Cards Types
            currentNode = currentNode.NextSibling;
            if (currentNode.Name != "CardsTypes")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            // get the columns data
            o_CardsTypes = new List<List<string>>();
            // Each CardsTypes child becomes one inner list holding the inner texts of its own
            // children. A card type with no children adds an empty list.
            foreach (XmlNode cardType in currentNode.ChildNodes)
            {
                List<string> cardTypeData = new List<string>();
                foreach (XmlNode item in cardType.ChildNodes)
                {
                    cardTypeData.Add(item.InnerText);
                }

                o_CardsTypes.Add(cardTypeData);
            }

            // ListView item order node
            currentNode = currentNode.NextSibling;
            if (currentNode.Name != "ListViewItemOrder")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            // get the columns data
            locXMLColumnsForTable = currentNode.FirstChild; // WebLogindataTable
            if (locXMLColumnsForTable.Name != "WebLoginDataTable")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            o_LoginListItemOrder = new List<int>();
            foreach (XmlNode item in locXMLColumnsForTable.ChildNodes)
            {
                // int.Parse throws FormatException for any entry that is not an integer, so every
                // order entry must be numeric.
                o_LoginListItemOrder.Add(int.Parse(item.InnerText));
            }

            locXMLColumnsForTable = locXMLColumnsForTable.NextSibling; // DataCardsTable
            if (locXMLColumnsForTable.Name != "DataCardsTable")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            o_CardsListItemOrder = new List<int>();
            foreach (XmlNode item in locXMLColumnsForTable.ChildNodes)
            {
                o_CardsListItemOrder.Add(int.Parse(item.InnerText));
            }

            locXMLColumnsForTable = locXMLColumnsForTable.NextSibling; // PersonalSetTable
            if (locXMLColumnsForTable.Name != "PersonalSetTable")
            {
                throw new BrimeLorExceptions.BadFormatXMLFile(k_BadXMLMsg);
            }

            o_PersonalSetListItemOrder = new List<int>();
            foreach (XmlNode item in locXMLColumnsForTable.ChildNodes)
            {
                o_PersonalSetListItemOrder.Add(int.Parse(item.InnerText));
            }
        }

        #region Handle Web Login Data

        /// <summary>
        /// Clears every slot so that GetFirstPosNotHit starts again from index 0.
        /// </summary>
        public static void ResetHitArray(ref bool[] arr)
        {
            for (int i = 0; i < arr.Length; i++)
            {
                arr[i] = false;
            }
        }

        // Caller responsible for checking for -1 value!
        private static int GetFirstPosNotHit(ref bool[] arr)
        {
            // If every slot is already hit, the method returns ConstantsClass.m_OutOfRangeIndex.
            int pos = ConstantsClass.m_OutOfRangeIndex;
            for (int i = 0; i < arr.Length; i++)
            {
                if (!arr[i])
                {
                    // The slot is marked before returning, so repeated calls hand out successive
                    // free indices. For example, [T,F,T,F] returns 1, then 3, then the
                    // out-of-range value.
                    arr[i] = true;
                    pos = i;
                    break;
                }
            }

            return pos;
        }

        /// <summary>
        /// Classifies each input of a scanned login form. o_ItemsOrder[0] is the username index,
        /// [1] the password index and [2] a third field, which exists only when the form has more
        /// than two inputs. o_Values copies every input's value in its original order. Any slot
        /// left unfilled by the scan keeps ConstantsClass.m_OutOfRangeIndex unless a fallback below
        /// fills it.
        /// </summary>
        public static void HandleNewLoginData(WebLoginDataAppDB i_NewLoginData, out List<string> o_Values, out int[] o_ItemsOrder)
        {
            o_Values = new List<string>();
            String id;
            bool hasID = false, hasThirdField = false;
            // The hits array runs parallel to ValueList and records which inputs have already been
            // given a role. GetFirstPosNotHit later reads it to choose fallbacks.
            bool[] hits = new bool[i_NewLoginData.ValueList.Count];
            ResetHitArray(ref hits);

            // is theere a third valid field (not unknown or initialized to invalid)
            hasThirdField = i_NewLoginData.ValueList.Count > 2 ? true : false;

            // if there is a third field then valid values are 0, 1, 2 otherwise only 0,1
            int numOfValidFields = hasThirdField ? 3 : 2;
            // The array length of 2 or 3 is what ExtractInputItemFromLoginData later uses to
            // decide whether a third value is written.
            o_ItemsOrder = new int[numOfValidFields];

            // set the items to out of range value
            for (int i = 0; i < numOfValidFields; i++)
            {
                o_ItemsOrder[i] = ConstantsClass.m_OutOfRangeIndex;
            }

            InputItemData locTempInputData;
            for (int i = 0; i < i_NewLoginData.ValueList.Count; i++)
            {
                // extract the approperiate information
                locTempInputData = i_NewLoginData.ValueList[i];
                id = locTempInputData.Name.ToLower();

                // if its a field for password - 
                if (locTempInputData.ItemType == WebScanLogic.m_PasswordType)
                {
                    // A later password-type input overwrites an earlier one, so the last password
                    // field wins. Slot 1 has no fallback: only a password-type input ever sets it.
                    o_ItemsOrder[1] = i;
                    hits[i] = true;
                }
                // if its not a password doesnt contain any id keyword
                else if ((id.Contains("id") || id.Contains("emai") || id.Contains("use") || id.Contains("name")
                    || id.Contains("log")) && !hasID && locTempInputData.ItemType.Equals(WebScanLogic.m_TextType))
                {
                    // Only the first text-type input whose lowercased name contains one of the
                    // keywords becomes the username. hasID blocks any later matches.
                    o_ItemsOrder[0] = i;
                    hasID = true;
                    hits[i] = true;
                }
                // anything else will classified as a thrid field
                else
                {
                    if (hasThirdField)
                    {
                        // Every remaining input overwrites slot 2, so the last unclassified input
                        // wins. With exactly two inputs these inputs get no role and stay unhit,
                        // which leaves them available to the username fallback.
                        o_ItemsOrder[2] = i;
                        hits[i] = true;
                    }
                }

                o_Values.Add(locTempInputData.Value);
            }

            // may be a case where we found a password but not a username ...
            if (o_ItemsOrder[0] == ConstantsClass.m_OutOfRangeIndex)
            {
                // For example, inputs [code(text), pass(password)] match no keyword, so "code"
                // stays unhit and the fallback sets slot 0 to 0, giving the order [0,1].
                o_ItemsOrder[0] = GetFirstPosNotHit(ref hits);
            }

            // maybe a case where we found a username and password but not a third item (its not necessarily was detected at all)
            if (hasThirdField)
            {
                if (o_ItemsOrder[2] == ConstantsClass.m_OutOfRangeIndex)
                {
                    // This call runs after the username fallback, so the username takes the first
                    // free index and the third field takes the next one.
                    o_ItemsOrder[2] = GetFirstPosNotHit(ref hits);
                }
            }
        }

        /// <summary>
        /// Uses the index order from HandleNewLoginData to pick the username, password and optional
        /// third inputs, in that order. InputItemData is a class, so each assignment to Value
        /// changes the object held in i_LoginData.ValueList itself, and the returned list shares
        /// those objects.
        /// </summary>
        public static List<InputItemData> ExtractInputItemFromLoginData(WebLoginDataAppDB i_LoginData, string i_UserNameValue, string i_PasswordValue,
                                                        string i_ThirdFieldValue, bool i_IsThirdFieldValid, int[] i_ItemsOrder)
        {
            List<InputItemData> locLoginDataAccordingToXmlOrder = new List<InputItemData>();

            InputItemData tempInputItem = i_LoginData.ValueList[i_ItemsOrder[0]];
            tempInputItem.Value = i_UserNameValue;
            locLoginDataAccordingToXmlOrder.Add(tempInputItem);

            tempInputItem = i_LoginData.ValueList[i_ItemsOrder[1]];
            tempInputItem.Value = i_PasswordValue;
            locLoginDataAccordingToXmlOrder.Add(tempInputItem);

            // if we have a third field in the items order
            if (i_ItemsOrder.Length > 2)
            {
                tempInputItem = i_LoginData.ValueList[i_ItemsOrder[2]];
                tempInputItem.Value = i_ThirdFieldValue;
                locLoginDataAccordingToXmlOrder.Add(tempInputItem);
            }

            return locLoginDataAccordingToXmlOrder;
        }
        #endregion

        /// <summary>
        /// Encodes the bitmap into memory in the format named by i_PicType. "bmp" and "jpg" are
        /// matched without regard to case, and every other string, including "jpeg", produces GIF
        /// bytes.
        /// </summary>
        public static byte[] ConvertBitmapToByteArr(Bitmap i_Pic, string i_PicType)
        {
            byte[] locRawByteArray = null;
            MemoryStream locMemoryStream = new MemoryStream();
            if (i_PicType.Equals("bmp", StringComparison.OrdinalIgnoreCase))
            {
                i_Pic.Save(locMemoryStream, ImageFormat.Bmp);
            }
            else if (i_PicType.Equals("jpg", StringComparison.OrdinalIgnoreCase))
            {
                i_Pic.Save(locMemoryStream, ImageFormat.Jpeg);
            }
            else
            {
                // assuming its gif 
                i_Pic.Save(locMemoryStream, ImageFormat.Gif);
            }

            locRawByteArray = locMemoryStream.ToArray();
            return locRawByteArray;
        }

        //this function covert byte array of image to Bitmap class object
        public static Bitmap ConvertByteArrToBitmap(byte[] i_ByteArray)
        {
            Bitmap locNewBitMap = null;
            // The stream is not disposed here because a GDI+ Bitmap built from a stream needs that
            // stream to stay open for the bitmap's lifetime.
            MemoryStream locMemoryStream = new MemoryStream(i_ByteArray);
            locNewBitMap = new Bitmap(locMemoryStream);

            return locNewBitMap;
        }

        /// <summary>
        /// The list order must match ConvertIndexToAccuracyInPixels: index 0, 1 and 2 map to 10, 20
        /// and 30 pixels, as the labels state.
        /// </summary>
        public static List<string> CreateAccuracyComboItems()
        {
            List<string> retList = new List<string>();
            retList.Add("High (10 Pixels Error Radius)");
            retList.Add("Medium (20 Pixels Error Radius)");
            retList.Add("Low (30 Pixels Error Radius)");

            return retList;
        }

        public static int ConvertIndexToAccuracyInPixels(int i_Index)
        {
            // Maps a combo index to a radius of 10 * index + 10. For example, index 1 gives 20.
            int locAccuracyRadius = 10 * i_Index + 10;
            return locAccuracyRadius;
        }

        public static int ConvertPixelsToIndex(int i_Pixels)
        {
            // This is the inverse of ConvertIndexToAccuracyInPixels, using integer division. For
            // example, 20 gives 1, and 25 also gives 1 because the remainder is dropped.
            int locIndex = i_Pixels / 10 - 1;
            return locIndex;
        }

        /// <summary>
        /// Splits on every comma after trimming spaces and commas from both ends of the whole
        /// string. Quotes are not treated specially, and spaces inside fields are kept. For
        /// example, "a, b,c," becomes "a", " b", "c".
        /// </summary>
        public static List<string> ParseCSV(string i_CsvString)
        {
            char[] removedChars = { ' ', ',' };
            List<string> csvDataListAfterParse = new List<string>();
            i_CsvString = i_CsvString.Trim(removedChars);
            int headIndex = 0;
            int nextCommaPos = i_CsvString.IndexOf(',', headIndex);
            // When no comma is found, the whole trimmed string is returned as the only element.
            if (nextCommaPos == ConstantsClass.m_OutOfRangeIndex)
            {
                csvDataListAfterParse.Add(i_CsvString);
                return csvDataListAfterParse;
            }

            string str = i_CsvString.Substring(0, nextCommaPos);
            csvDataListAfterParse.Add(str);
            headIndex = nextCommaPos;
            // headIndex always holds the position of the last comma consumed. Searching from
            // headIndex + 1 skips past it, and two adjacent commas produce an empty field.
            while ((nextCommaPos = i_CsvString.IndexOf(',', headIndex + 1)) != ConstantsClass.m_OutOfRangeIndex)
            {
                int subStrLength = nextCommaPos - (headIndex + 1);
                str = i_CsvString.Substring(headIndex + 1, subStrLength);
                csvDataListAfterParse.Add(str);
                headIndex = nextCommaPos;
            }

            // The text after the final comma is the last field. The end trim means it is never
            // empty because of a trailing comma.
            str = i_CsvString.Substring(headIndex + 1);
            csvDataListAfterParse.Add(str);

            return csvDataListAfterParse;
        }

        public static void AddUniqueItemToList(List<string> io_List, String i_Item)
        {
            // List.Contains compares strings ordinally, so items that differ only in letter case
            // are both added.
            if (!io_List.Contains(i_Item))
            {
                io_List.Add(i_Item);
            }
        }

        /// <summary>
        /// Builds one FormFillDataContainer from each child of the root element. The child's own
        /// children are read by position: name, value, CanBeText, CanBeCombo, comment.
        /// </summary>
        public static List<FormFillDataContainer> GetDefaultFormFillValuesFromXML()
        {
            List<FormFillDataContainer> listToReturn = new List<FormFillDataContainer>();

            string filePath = Path.Combine(Application.StartupPath, BrimeLor.Properties.Settings.Default["FormFillDefaultValuesFilePath"].ToString());

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(filePath);

            foreach (XmlNode currentNode in xmlDoc.DocumentElement.ChildNodes)
            {
                FormFillDataContainer formFillContainer = new FormFillDataContainer();

                XmlNodeList fieldParameters = currentNode.ChildNodes;
                formFillContainer.FieldName = fieldParameters[0].InnerText;
                formFillContainer.FieldValue = fieldParameters[1].InnerText;
                // XmlConvert.ToBoolean accepts "true", "false", "1" or "0" and throws
                // FormatException on anything else.
                formFillContainer.CanBeText = XmlConvert.ToBoolean(fieldParameters[2].InnerText);
                formFillContainer.CanBeCombo = XmlConvert.ToBoolean(fieldParameters[3].InnerText);
                formFillContainer.Comment = fieldParameters[4].InnerText;

                listToReturn.Add(formFillContainer);
            }

            return listToReturn;
        }

        /// <summary>
        /// Translates a value only when the option's visible text contains no English letters. It
        /// searches row 0 of the sub-matrix chosen for the table row and returns the row 1 entry in
        /// the same column. For example, a match at column 2 returns subMatrix[1,2]. Otherwise
        /// i_Value is returned unchanged.
        /// </summary>
        public static string GetValueAccordingToLanguage(string i_Value, HTMLOptionElement i_Option, int i_Row)
        {
            bool isParsable = true;
            string actualValue = i_Value; // should be == i_Option.value
            string[,] subMatrix = null;
            ConstantsClass entireFormValuesVector = new ConstantsClass();

            String optionText = i_Option.innerText.ToLower();
            Regex englishLowerCaseExp = new Regex("[a-z]");
            Regex englishUpperCaseExp = new Regex("[A-Z]");
            if (!englishLowerCaseExp.IsMatch(optionText) && !englishUpperCaseExp.IsMatch(optionText))
            {
                // i_Row is cast directly to the row enum. Email and any row without a case here
                // are left untranslated.
                switch ((FillEntireFormHelper.eFillFormTableRowName)i_Row)
                {
                    case FillEntireFormHelper.eFillFormTableRowName.Title:
                        subMatrix = entireFormValuesVector.GetTitleList;
                        break;
                    case FillEntireFormHelper.eFillFormTableRowName.Country:
                        subMatrix = entireFormValuesVector.GetCountryList;
                        break;
                    case FillEntireFormHelper.eFillFormTableRowName.CardType:
                        subMatrix = entireFormValuesVector.GetCreditCardsList;
                        break;
                    case FillEntireFormHelper.eFillFormTableRowName.Sex:
                        subMatrix = entireFormValuesVector.GetGenderList;
                        break;
                    case FillEntireFormHelper.eFillFormTableRowName.Email:
                    default:
                        isParsable = false;
                        break;
                }

                if (isParsable)
                {
                    // The loop stops at the first exact, case-sensitive match. If nothing matches,
                    // actualValue keeps i_Value.
                    for (int i = 0; i < subMatrix.GetLength(1); i++)
                    {
                        if (subMatrix[0, i].Equals(i_Value))
                        {
                            actualValue = subMatrix[1, i];
                            break;
                        }
                    }
                }
            }

            return actualValue;
        }

        /// <summary>
        /// Converts a numeric month value into the month text the option list uses. English option
        /// text takes row 0 of the month matrix. Text with neither English letters nor digits takes
        /// row 1. Purely numeric option text keeps the value as given.
        /// </summary>
        public static string GetMatchingMonth(string i_Value, HTMLOptionElement i_Option)
        {
            ConstantsClass entireFormValuesVector = new ConstantsClass();
            string[,] monthList = entireFormValuesVector.GetMonthList;
            string actualValue = i_Value; // should be == i_Option.value

            int monthIndex = 1;
            try
            {
                monthIndex = int.Parse(i_Value);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Parse failed!" + ex.Message);
                return actualValue; // not a month number: the value as it is
            }

            String optionText = i_Option.innerText.ToLower();
            Regex isNumExp = new Regex("[0-9]");

            if (IsEnglish(optionText))
            {
                // monthIndex is 1-based, so "3" reads column 2. The value must parse to a number
                // from 1 up to the matrix's column count, or indexing fails.
                actualValue = monthList[0, monthIndex - 1];
            }
            else if (!isNumExp.IsMatch(optionText)) // If there's a an option text that is other than simple numbers or english characters
            {
                actualValue = monthList[1, monthIndex - 1];
            }

            return actualValue;
        }

        /// <summary>
        /// Copies one row of a two-dimensional array into a new one-dimensional array. Its length
        /// is the matrix's second dimension.
        /// </summary>
        public static string[] GetRowFromMatrix(string[,] i_Matrix, int i_Row)
        {
            int colNum = i_Matrix.GetLength(1);
            string[] rowToReturn = new string[colNum];
            for (int i = 0; i < colNum; i++)
            {
                rowToReturn[i] = i_Matrix[i_Row, i];
            }

            return rowToReturn;
        }

        #region Logger Help Functions

        #region Value Checkers

        /// <summary>
        /// Returns true only for a non-null, non-empty string. A string of only whitespace still
        /// counts as existing.
        /// </summary>
        public static bool ValueExists(string i_Value)
        {
            bool isExists = false;

            if (i_Value != null)
            {
                if (!i_Value.Equals(string.Empty))
                {
                    isExists = true;
                }
            }

            return isExists;
        }

        #endregion

        #region Color Related

        /// <summary>
        /// Reads Enabled once at the time of the call, so it must be called again after Enabled
        /// changes for the color to follow.
        /// </summary>
        public static void ColorControlAccordingToEnableStatus(Control i_Control)
        {
            if (i_Control.Enabled)
            {
                i_Control.BackColor = ConstantsClass.m_TextBoxEnabledColor;
            }
            else
            {
                i_Control.BackColor = ConstantsClass.m_TextBoxDisabledColor;
            }
        }

        /// <summary>
        /// An owner-draw handler for tab headers. It fills each tab with Azure and draws its text
        /// in black, centred and shifted down 3 pixels.
        /// </summary>
        public static void ColorTabControl(TabControl i_TabControl, DrawItemEventArgs e)
        {
            Font itemFont;
            Brush backgroundBrush = new SolidBrush(Color.Azure);
            Brush stringBrush = new SolidBrush(Color.Black);
            if (e.Index == i_TabControl.SelectedIndex)
            {
                // Only the selected tab gets its own Font instance, and only that instance is
                // disposed below. e.Font belongs to the event and must not be disposed here.
                itemFont = new Font(e.Font, FontStyle.Regular);
            }
            else
            {
                itemFont = e.Font;
            }

            string currentStr = i_TabControl.TabPages[e.Index].Text;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            Rectangle tempRec = e.Bounds;
            tempRec = new Rectangle(tempRec.X, tempRec.Y + 3, tempRec.Width, tempRec.Height - 3);
            e.Graphics.DrawString(currentStr, itemFont, stringBrush, tempRec, stringFormat);

            stringFormat.Dispose();
            if (e.Index == i_TabControl.SelectedIndex)
            {
                itemFont.Dispose();
            }

            stringBrush.Dispose();
            backgroundBrush.Dispose();
        }

        /// <summary>
        /// Returns true if any ASCII letter a to z or A to Z appears anywhere in the string. For
        /// example, "héllo" is true and "123" is false.
        /// </summary>
        public static bool IsEnglish(string i_Value)
        {
            Regex englishLowerCaseExp = new Regex("[a-z]");
            Regex englishUpperCaseExp = new Regex("[A-Z]");
            bool isEnglish = englishLowerCaseExp.IsMatch(i_Value) || englishUpperCaseExp.IsMatch(i_Value); 
            return isEnglish;
        }

        #endregion

        #region Image Manipulation

        /// <summary>
        /// Shrinks the image to fit within the given box while keeping its aspect ratio, and never
        /// enlarges it. For example, 800x600 into 400x400 gives 400x300, and 300x900 into 400x400
        /// gives 133x400.
        /// </summary>
        public static System.Drawing.Image ResizeImage(System.Drawing.Image i_Image, int i_NewWidth, int i_NewHeight)
        {
            // because of a known bug in gdi+ (the core of .NET graphics system) when the image is some kind of a screenshot,
            // it will not resize it correctly.
            // this code solves this problem.
            i_Image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
            i_Image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);

            // Figure out the ratio
            float ratioX = (float)i_NewWidth / (float)i_Image.Width;
            float ratioY = (float)i_NewHeight / (float)i_Image.Height;

            // now we can get the new height and width
            float retRatioY = i_Image.Height;
            float retRatioX = i_Image.Width;

            // Width is fitted first. The height check below runs on the width-adjusted height, so
            // the tighter of the two limits wins.
            if (i_Image.Width > i_NewWidth)
            {
                retRatioX = i_NewWidth;
                retRatioY = ratioX * i_Image.Height;  
            }

            if (retRatioY > i_NewHeight)
            {
                retRatioY = i_NewHeight;
                retRatioX = ratioY * i_Image.Width;
            }

            int newHeight = (int)Math.Floor(retRatioY);
            int newWidth = (int)Math.Floor(retRatioX);

            System.Drawing.Image retImage;

            // GetThumbnailImage returns a new image, and the caller owns it. The rotate calls
            // above have already changed i_Image in place.
            retImage = i_Image.GetThumbnailImage(newWidth, newHeight, null, IntPtr.Zero);

            return retImage;
        }

        #endregion

        /// <summary>
        /// Writes one line with a trailing newline. Append mode creates the file if it is missing,
        /// and the other mode overwrites any existing file.
        /// </summary>
        public static void WriteLogToFile(bool i_Append, string i_Path, string i_Log)
        {
            if (i_Append)
            {
                using (StreamWriter w = File.AppendText(i_Path))
                {
                    w.WriteLine(i_Log);
                }
            }
            else
            {
                using (StreamWriter w = File.CreateText(i_Path))
                {
                    w.WriteLine(i_Log);
                }
            }
        }

        #endregion

        #region Inner Classes

        /// <summary>
        /// A plain holder for one default form-fill entry. GetDefaultFormFillValuesFromXML fills it
        /// through the parameterless constructor and the setters.
        /// </summary>
        public class FormFillDataContainer
        {
            #region Data Members
            private string m_FieldName;
            private string m_FieldValue;
            private string m_Comment;
            private bool m_CanBeText;
            private bool m_CanBeCombo;
            #endregion

            #region Properties
            public string FieldName
            {
                get { return m_FieldName; }
                set { m_FieldName = value; }
            }

            public string FieldValue
            {
                get { return m_FieldValue; }
                set { m_FieldValue = value; }
            }

            public string Comment
            {
                get { return m_Comment; }
                set { m_Comment = value; }
            }

            public bool CanBeText
            {
                get { return m_CanBeText; }
                set { m_CanBeText = value; }
            }

            public bool CanBeCombo
            {
                get { return m_CanBeCombo; }
                set { m_CanBeCombo = value; }
            }
            #endregion

            #region C'Tors

            public FormFillDataContainer()
            {
            }

            public FormFillDataContainer(string i_Name, string i_Value, string i_Comment, bool i_IsText, bool i_IsCombo)
            {
                m_FieldName = i_Name;
                m_FieldValue = i_Value;
                m_Comment = i_Comment;
                m_CanBeText = i_IsText;
                m_CanBeCombo = i_IsCombo;
            }

            #endregion
        }

        #endregion
    }

    #region Misc

    /// <summary>
    /// Holds one form input's name, value and type string. HandleNewLoginData compares that type
    /// string against WebScanLogic's password and text types.
    /// </summary>
    public class InputItemData : ICloneable
    {
        #region Data Members
        private String m_Name;
        private String m_Value;
        private string m_Type;
        #endregion

        #region Properties   
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public string ItemType
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        #endregion

        #region C'Tor

        public InputItemData(String i_Name, String i_Value, string i_Type)
        {
            m_Name = i_Name;
            m_Value = i_Value;
            m_Type = i_Type;
        }

        #endregion

        #region Data Export

        /// <summary>
        /// The order is name, value, type, matching the constructor's parameter order.
        /// </summary>
        public List<string> GetAsList()
        {
            List<string> listToReturn = new List<string>();
            listToReturn.Add(m_Name);
            listToReturn.Add(m_Value);
            listToReturn.Add(m_Type);
            return listToReturn;
        }

        #endregion

        #region ICloneable methods
        /// <summary>
        /// Implemented explicitly, so it can only be reached through an ICloneable reference.
        /// string.Copy throws ArgumentNullException if Name, Value or ItemType is null.
        /// </summary>
        object ICloneable.Clone()
        {
            string newItemName = string.Copy(this.Name);
            string newItemValue = string.Copy(this.Value);
            string newItemType = string.Copy(this.ItemType);
            InputItemData newItem = new InputItemData(newItemName, newItemValue, newItemType);
            return newItem;
        }

        #endregion
    }
    #endregion
}
