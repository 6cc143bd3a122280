/*
 * Fills the text inputs and drop-down lists of a web page loaded in a WebBrowser control with one
 * stored personal data set, by matching tokens against the page's labels, element names and ids,
 * and the text of surrounding elements. All the work runs from the constructor: it loads the
 * personal row, the form-fill token table and the custom token table, and then runs three search
 * passes in a fixed order: labels, text inputs, then selects. A closing set of special checks
 * merges names, addresses and phone numbers into inputs that were found earlier. Two hashes keyed
 * by element name or id record which elements were filled, and two boolean arrays record which
 * source rows were used, so a row or element is not taken twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using mshtml;
using SHDocVw;

namespace BrimeLor
{
    /// <summary>
    /// Runs the whole fill as a side effect of construction and exposes no public members besides
    /// its nested enum, so building an instance is the only way to use it.
    /// </summary>
    public class FillEntireFormHelper
    {
        #region Nested Types

        /// <summary>
        /// Each value is a row position in the FormFillValues table: the code casts these members
        /// to int to index m_FormFillHitArray and compares them with the loop index i. If that
        /// table's row order changes, these numbers must change with it, or month handling, the
        /// special checks and the hit lookups will read the wrong rows.
        /// </summary>
        public enum eFillFormTableRowName
        {
            FirstName = 0,
            LastName = 1,
            Sex = 2,
            Email = 3,
            Country = 4,
            Password = 10,
            CardType = 11,
            CardExpMonth = 13,
            BirthMonth = 17,
            MobilePhone0 = 20,
            MobilePhone1 = 21,
            HomePhone0 = 23,
            HomePhone1 = 24,
            Street = 28,
            BldNumber = 29,
            Apartment = 30,
            WorkPhone0 = 32,
            WorkPhone1 = 33,
            Fax0 = 40,
            Fax1 = 41,
            Title = 45
        }

        /// <summary>
        /// Tells the shared fill helpers which table a row index refers to, and therefore which hit
        /// array to mark and whether select values get language or month conversion.
        /// </summary>
        private enum eFillSource
        {
            FillFormTokens,
            CustomTokens
        }

        #endregion

        /// <summary>
        /// Fallback token used by CheckName through QuickSearchAndFillForTextInput when no
        /// first-name input was saved during the search passes.
        /// </summary>
        private const string k_NameToken = "name";
        /// <summary>
        /// Tried only after k_NameToken finds no unfilled input in the same CheckName branch.
        /// </summary>
        private const string k_HebrewNameToken = "שם";
        /// <summary>
        /// Token used by FillMainPhone to find a phone input when no phone input was saved during
        /// the search passes.
        /// </summary>
        private const string k_PhoneToken = "phone";

        /// <summary>
        /// Index of the personal data set to load; it selects both the personal row and its custom
        /// fields.
        /// </summary>
        private int m_PersonalSetIndex;
        private mshtml.HTMLDocument m_Doc;
        /// <summary>
        /// Custom fields of the selected personal set; each row pairs CSV tokens (FieldContains)
        /// with a literal value (FieldValue).
        /// </summary>
        private MainDataSet.PersonalDataCustomFieldsDataTable m_CustomTokens;
        /// <summary>
        /// Higher-priority token table; each row's FieldValue holds CSV tokens, and its FieldName
        /// names the personal row column that supplies the value.
        /// </summary>
        private MainDataSet.FormFillValuesDataTable m_FormFillTable;
        /// <summary>
        /// Maps each input's leading name (name, else id) to whether it has been filled; a missing
        /// key is treated as filled by ElementWasFilled, so inputs without a name or id are never
        /// filled by the search passes.
        /// </summary>
        private Hashtable m_InputElementsHash;
        /// <summary>
        /// Same as m_InputElementsHash but for select elements.
        /// </summary>
        private Hashtable m_SelectElementsHash;
        private MainDataSet.PersonalDataRow m_PersonalDataRow;
        /// <summary>
        /// One flag per m_FormFillTable row, set when that row's value was placed in an element so
        /// that later elements skip it.
        /// </summary>
        private bool[] m_FormFillHitArray;
        /// <summary>
        /// One flag per m_CustomTokens row, with the same meaning as m_FormFillHitArray.
        /// </summary>
        private bool[] m_CustomTokensHitArray;

        /// <summary>
        /// Every input element of the page, shared by SearchUsingTextInput and
        /// QuickSearchAndFillForTextInput; it includes non-text inputs, which both filter out.
        /// </summary>
        private IHTMLElementCollection m_InputElements;

        #region HTML Elements Plain Fields

        /// <summary>
        /// Inputs saved by SaveItemsForSpecialChecks when a matching form-fill row filled them;
        /// they stay null when no such row was used, and SpecialChecks later rewrites their values.
        /// </summary>
        private HTMLInputTextElement m_Street = null;
        private HTMLInputTextElement m_FirstName = null;
        private HTMLInputTextElement m_MobilePhone1 = null;
        private HTMLInputTextElement m_HomePhone1 = null;
        private HTMLInputTextElement m_WorkPhone1 = null;
        private HTMLInputTextElement m_Fax1 = null;

        #endregion

        /// <summary>
        /// Does all the form filling synchronously before returning. A document that is not an
        /// HTMLDocument leaves m_Doc null.
        /// </summary>
        public FillEntireFormHelper(WebBrowser i_Browser, int i_PersonalSetIndex)
        {
            m_Doc = i_Browser.Document as HTMLDocument;
            m_PersonalSetIndex = i_PersonalSetIndex;
            FillEntireForm();
        }

        #region Actions On HTML Elements

        /// <summary>
        /// Sets i_MatchFound to true when any token, lowercased, is a substring of the lowercased
        /// element name or of the optional string; it never sets the flag back to false, so callers
        /// must clear it before each element. For tokens ["mail"], name "UserEmail" matches because
        /// "useremail" contains "mail". A null element name skips the check entirely, even when an
        /// optional string is given.
        /// </summary>
        private void IsTokenFound(List<string> i_Tokens, ref bool i_MatchFound, string i_ElementName, string i_OptionalString)
        {
            bool checkOptionalStringToo = false;
            string optionalString = null;

            if (i_ElementName != null)
            {
                i_ElementName = i_ElementName.ToLower();
                // The optional string is checked only when it has a value; otherwise only the
                // element name is compared.
                if (MainLogicHandler.ValueExists(i_OptionalString))
                {
                    optionalString = i_OptionalString.ToLower();
                    checkOptionalStringToo = true;
                }

                // Each token is compared with the name and then with the optional string before
                // the next token is tried, and the first hit ends the loop.
                foreach (string token in i_Tokens)
                {
                    System.Console.WriteLine("check if - " + i_ElementName + " contains " + token.ToLower() + "\n");
                    if (i_ElementName.Contains(token.ToLower()))
                    {
                        System.Console.WriteLine("It does!\n");
                        i_MatchFound = true;
                        break;
                    }
                    if (checkOptionalStringToo)
                    {
                        System.Console.WriteLine("check if - " + optionalString + " contains " + token.ToLower() + "\n");
                        if (optionalString.Contains(token.ToLower()))
                        {
                            System.Console.WriteLine("It does!\n");
                            i_MatchFound = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects the lowercased innerText and id of up to SettingsForm.TokenSearchDeepness
        /// ancestors, nearest first. With a depth of 3 that gives at most six strings. Because an
        /// ancestor's innerText includes all of its descendants' text, higher levels cover wider
        /// parts of the form and are more likely to produce loose matches.
        /// </summary>
        private List<string> GetHTMLParentsText(IHTMLElement i_Element)
        {
            List<string> parentsLeadingText = new List<string>();
            IHTMLElement currentParent = i_Element;
            string parentText;
            string parentId;
            int generationsToSearch = SettingsForm.TokenSearchDeepness;

            // The walk stops early at the document root, where parentElement is null.
            for (int i = 0; i < generationsToSearch; i++)
            {
                // An exception at one level is ignored and the loop continues with the next
                // iteration, from whatever currentParent holds at that point.
                try
                {
                    currentParent = currentParent.parentElement;
                    if (currentParent != null)
                    {
                        parentText = currentParent.innerText;
                        if (MainLogicHandler.ValueExists(parentText))
                        {
                            parentText = parentText.ToLower();
                            parentsLeadingText.Add(parentText);
                        }

                        parentId = currentParent.id;
                        if (MainLogicHandler.ValueExists(parentId))
                        {
                            parentId = parentId.ToLower();
                            parentsLeadingText.Add(parentId);
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                catch (Exception)
                {
                    // swallow!
                }
            }

            return parentsLeadingText;
        }

        /// <summary>
        /// Builds a hash with one false entry per element of the given tag, keyed by name, or by id
        /// when there is no name. Elements that share a name share one key, so filling one of them
        /// makes ElementWasFilled report all of them as filled. Elements with neither name nor id
        /// get no entry.
        /// </summary>
        private Hashtable GetElementCollectionHitHash(HTMLDocument i_Doc, string i_Tag)
        {
            Hashtable hitHash = new Hashtable();
            IHTMLElementCollection elementCollection = i_Doc.getElementsByTagName(i_Tag);
            foreach (IHTMLElement element in elementCollection)
            {
                string name = element.getAttribute(WebScanLogic.m_NameAttribute, 0) as string;
                string id = element.getAttribute(WebScanLogic.m_IdAttribute, 0) as string;
                string leadingName = GetLeadingName(id, name);
                if (leadingName != null)
                {
                    hitHash[leadingName] = false;
                }
            }

            return hitHash;
        }

        /// <summary>
        /// Accepts only input elements whose type attribute is text or password, compared
        /// case-insensitively; an input without a type attribute is rejected. The out parameter is
        /// null whenever the result is false.
        /// </summary>
        private bool ElementIsTextInput(IHTMLElement i_Element, out HTMLInputTextElement o_InputElement)
        {
            o_InputElement = null;
            bool isTextInput = false;
            string type = i_Element.getAttribute(WebScanLogic.m_TypeAttribute, 0) as string;

            if (MainLogicHandler.ValueExists(type))
            {
                if ((string.Equals(type, WebScanLogic.m_TextType, StringComparison.CurrentCultureIgnoreCase) || string.Equals(type, WebScanLogic.m_PasswordType, StringComparison.CurrentCultureIgnoreCase)) &&
                    string.Equals(i_Element.tagName, WebScanLogic.m_InputTag, StringComparison.CurrentCultureIgnoreCase))
                {
                    isTextInput = true;
                    o_InputElement = i_Element as HTMLInputTextElement;
                }
            }

            return isTextInput;
        }

        /// <summary>
        /// Compares the lowercased tag name with WebScanLogic.m_SelectTag using exact equality; the
        /// out parameter is null when there is no match.
        /// </summary>
        private bool ElementIsSelectElement(IHTMLElement i_Element, out HTMLSelectElement o_SelectElement)
        {
            o_SelectElement = null;
            bool isSelectElement = false;
            string tag = i_Element.tagName;

            if (tag != null)
            {
                tag = tag.ToLower();
                if (tag.Equals(WebScanLogic.m_SelectTag))
                {
                    o_SelectElement = i_Element as HTMLSelectElement;
                    isSelectElement = true;
                }
            }

            return isSelectElement;
        }

        #endregion

        #region Search And Fill Helpers

        /// <summary>
        /// Does nothing when the personal set index has no row. Otherwise it sizes both hit arrays
        /// to their tables, builds the fill-state hashes, and then runs the passes. The order
        /// matters: label matches, which are the most specific, claim elements and source rows
        /// first, the later passes skip what those matches used, and SpecialChecks depends on
        /// inputs saved along the way.
        /// </summary>
        private void FillEntireForm()
        {
            m_PersonalDataRow = DataBaseHandler.GetPersonalSetByIndex(m_PersonalSetIndex);
            if (m_PersonalDataRow != null)
            {
                m_CustomTokens = DataBaseHandler.GetCustomPersonalSetFieldsByIndex(m_PersonalSetIndex);
                m_CustomTokensHitArray = new bool[m_CustomTokens.Count];
                MainLogicHandler.ResetHitArray(ref m_CustomTokensHitArray);
                m_FormFillTable = DataBaseHandler.CurrentDataSet.FormFillValues;
                m_FormFillHitArray = new bool[m_FormFillTable.Count];
                MainLogicHandler.ResetHitArray(ref m_FormFillHitArray);
                m_InputElementsHash = GetElementCollectionHitHash(m_Doc, WebScanLogic.m_InputTag);
                m_SelectElementsHash = GetElementCollectionHitHash(m_Doc, WebScanLogic.m_SelectTag);
                m_InputElements = m_Doc.getElementsByTagName(WebScanLogic.m_InputTag);
                // An exception in any pass ends the whole run quietly, so later passes and the
                // special checks are skipped and only fills made up to that point remain.
                try
                {
                    SearchUsingLabels();
                    SearchUsingTextInput();
                    SearchUsingSelects();
                    SpecialChecks();
                }
                catch (Exception)
                {
                    //swallow!
                }
            }
        }

        /// <summary>
        /// Selects the first option whose lowercased innerText contains the lowercased value and
        /// reports whether one was found. Lists with one option or none are never searched. For
        /// form-fill rows the stored value is first converted with the second option as a sample:
        /// month rows go through GetMatchingMonth, and the others through
        /// GetValueAccordingToLanguage. Custom values are matched as stored.
        /// </summary>
        private bool FindValueInSelectOptions(HTMLSelectElement i_SelectElement, string i_Value, eFillSource i_Source, int i_Index)
        {
            bool keyFound = false;
            string value = i_Value;
            int selectIndex = 0;
            HTMLElementCollection options = i_SelectElement.options as HTMLElementCollection;
            if (options.length > 1)
            {   
                // Check for month string, correspond to the website's language
                if (i_Source == eFillSource.FillFormTokens)
                {
                    // Card Exp Month or Birth month only
                    if (i_Index == (int)eFillFormTableRowName.BirthMonth || i_Index == (int)eFillFormTableRowName.CardExpMonth)
                    {
                        // The second option serves as the sample of the list's wording because its
                        // first option is not consulted here.
                        value = MainLogicHandler.GetMatchingMonth(i_Value, options.item(1, 0) as HTMLOptionElement);
                    }
                    else // Non month value, just switch language
                    {
                        value = MainLogicHandler.GetValueAccordingToLanguage(i_Value, options.item(1, 0) as HTMLOptionElement, i_Index);
                    }
                }               

                // selectIndex counts only items that cast to HTMLOptionElement, so it stays in
                // step with selectedIndex only while every item is an option.
                foreach (IHTMLElement currOption in options)
                {
                    HTMLOptionElement currSelectOption = currOption as HTMLOptionElement;
                    if (currSelectOption != null)
                    {
                        if (MainLogicHandler.ValueExists(currSelectOption.innerText))
                        {
                            string innerText = currSelectOption.innerText.ToLower();
                            // Matching is by substring, so a short value can hit a longer option
                            // earlier in the list, such as value "1" against option "10".
                            if (innerText.Contains(value.ToLower()))
                            {
                                keyFound = true;
                                i_SelectElement.selectedIndex = selectIndex;
                                break;
                            }
                        }

                        selectIndex++;
                    }
                }
            }

            return keyFound;
        }

        /// <summary>
        /// Returns true, meaning skip, when the name is null, when it is missing from the relevant
        /// hash, or when neither type flag is set. Only a known name whose hash entry is still
        /// false yields false.
        /// </summary>
        private bool ElementWasFilled(bool i_IsText, bool i_IsSelect, string i_ElementName)
        {
            bool wasFilled = true;
            if (i_ElementName != null)
            {
                if (i_IsText)
                {
                    if (m_InputElementsHash[i_ElementName] != null)
                    {
                        wasFilled = (bool)m_InputElementsHash[i_ElementName];
                    }
                }
                else if (i_IsSelect)
                {
                    if (m_SelectElementsHash[i_ElementName] != null)
                    {
                        wasFilled = (bool)m_SelectElementsHash[i_ElementName];
                    }
                }
            }

            return wasFilled;
        }

        /// <summary>
        /// Returns true when the row's hit flag is still false. Indexes are not range-checked here,
        /// so callers pass loop indexes within the matching table.
        /// </summary>
        private bool FillSourceRowNotUsed(int i_Index, eFillSource i_Source)
        {
            bool notUsed = false;
            switch (i_Source)
            {
                case eFillSource.FillFormTokens:
                    if (!m_FormFillHitArray[i_Index])
                    {
                        notUsed = true;
                    }
                    break;
                case eFillSource.CustomTokens:
                    if (!m_CustomTokensHitArray[i_Index])
                    {
                        notUsed = true;
                    }
                    break;
                }
            
                return notUsed;
        }

        #endregion
        #region Search Sources

        /// <summary>
        /// Pairs each label that has both text and a for attribute with its target element and
        /// matches the label text against form-fill tokens first, then custom tokens. The target is
        /// keyed by its leading name rather than the label's for value, because the fill hashes are
        /// keyed that way. A label whose target is neither a text input nor a select, or is already
        /// filled, is skipped.
        /// </summary>
        private void SearchUsingLabels()
        {
            bool matchFound;
            System.Console.WriteLine("--------------------------------------->labels<---------------------\n");

            IHTMLElementCollection labels = m_Doc.getElementsByTagName(WebScanLogic.k_LabelTag);
            foreach (IHTMLElement item in labels)
            {
                matchFound = false;
                HTMLLabelElement label = item as HTMLLabelElement;
                string elementId = label.htmlFor;
                string text = label.innerText;

                if ((MainLogicHandler.ValueExists(text)) && (MainLogicHandler.ValueExists(elementId)))
                {
                    IHTMLElement labeledElement = m_Doc.getElementById(elementId);
                    if (labeledElement != null)
                    {
                        string attributeName = labeledElement.getAttribute(WebScanLogic.m_NameAttribute, 0) as string;
                        string attributeId = labeledElement.id;
                        // Reassigns elementId to the leading name, name before id, so that
                        // ElementWasFilled looks up the same key that GetElementCollectionHitHash
                        // created.
                        elementId = GetLeadingName(attributeId, attributeName);

                        HTMLInputTextElement inputElement;
                        HTMLSelectElement selectElement;
                        bool isTextInput = ElementIsTextInput(labeledElement, out inputElement);
                        bool isSelectElement = ElementIsSelectElement(labeledElement, out selectElement);

                        // check if this input was handled already or is already filled
                        if (!ElementWasFilled(isTextInput, isSelectElement, elementId))
                        {
                            // first look in form tokens, the higher priority list
                            System.Console.WriteLine("START search  in form fill values, label - " + text + "\n");
                            // Rows are tried in table order, and the first row whose tokens match
                            // and whose value fills the element ends the loop.
                            for (int i = 0; i < m_FormFillTable.Count; i++)
                            {
                                // check if this value wasn't used yet
                                if (FillSourceRowNotUsed(i, eFillSource.FillFormTokens))
                                {
                                    List<string> tokensList = MainLogicHandler.ParseCSV(m_FormFillTable[i].FieldValue);

                                    // search for the token in the element attributes
                                    if (m_FormFillTable[i].TextVal)
                                    {
                                        // check if element is a plain text element, avoids conversion.
                                        if (isTextInput)
                                        {
                                            // Only the label text is searched; the element's own
                                            // name is not consulted in this pass.
                                            IsTokenFound(tokensList, ref matchFound, text, null);
                                            // When the personal column is empty, FillTextValue
                                            // clears matchFound, so a token hit without a value
                                            // does not block later rows or the custom search.
                                            if (FillTextValue(ref matchFound, ref inputElement, m_PersonalDataRow[m_FormFillTable[i].FieldName] as string, i, eFillSource.FillFormTokens))
                                            {
                                                break;
                                            }
                                        }
                                    }

                                    // search for the token in the element attributes
                                    if (m_FormFillTable[i].ComboVal)
                                    {
                                        // check if element is a select element, avoids conversion.
                                        if (isSelectElement)
                                        {
                                            IsTokenFound(tokensList, ref matchFound, text, null);
                                            if (FillSelectValue(ref matchFound, ref selectElement, m_PersonalDataRow[m_FormFillTable[i].FieldName] as string, i, eFillSource.FillFormTokens))
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            System.Console.WriteLine("END search  in form fill values, label - " + text + "\n");

                            // next check in Custom form tokens list
                            if (!matchFound)
                            {
                                System.Console.WriteLine("START search in form custom values, label - " + text + "\n");
                                for (int i = 0; i < m_CustomTokens.Count; i++)
                                {
                                    if (FillSourceRowNotUsed(i, eFillSource.CustomTokens))
                                    {
                                        List<string> tokensList = MainLogicHandler.ParseCSV(m_CustomTokens[i].FieldContains);

                                        // search for the token in the element attributes
                                        if (m_CustomTokens[i].TextType)
                                        {
                                            // check if element is a plain text element, avoids conversion.
                                            if (isTextInput)
                                            {
                                                IsTokenFound(tokensList, ref matchFound, text, null);
                                                if (FillTextValue(ref matchFound, ref inputElement, m_CustomTokens[i].FieldValue, i, eFillSource.CustomTokens))
                                                {
                                                    break;
                                                }
                                            }
                                        }

                                        // search for the token in the element attributes
                                        if (m_CustomTokens[i].ComboType)
                                        {
                                            // check if element is a select element, avoids conversion.
                                            if (isSelectElement)
                                            {
                                                IsTokenFound(tokensList, ref matchFound, text, null);
                                                if (FillSelectValue(ref matchFound, ref selectElement, m_CustomTokens[i].FieldValue, i, eFillSource.CustomTokens))
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                System.Console.WriteLine("END search  in custom values, label - " + text + "\n");
                            }
                        }
                    }
                }
            }

            System.Console.WriteLine("--------------------------------------->Finish labels<---------------------\n");
        }

        /// <summary>
        /// Fills the input only when a token matched and the value is present; otherwise it clears
        /// the match flag and returns false. On success it marks the element filled in
        /// m_InputElementsHash and marks the source row used. Form-fill rows for Password and Email
        /// are left unmarked, so one stored value can fill several inputs, for example a repeated
        /// email or password field.
        /// </summary>
        private bool FillTextValue(ref bool i_MatchFound, ref HTMLInputTextElement i_InputElement, string i_Value, int i_Index, eFillSource i_Source)
        {
            if (i_MatchFound && MainLogicHandler.ValueExists(i_Value))
            {
                string leadingName = GetLeadingName(i_InputElement.id, i_InputElement.name);
                m_InputElementsHash[leadingName] = true;
                switch (i_Source)
                {
                    //marking FormFill hitArray row to true
                    case eFillSource.FillFormTokens:
                        if (i_Index != (int)eFillFormTableRowName.Password && i_Index != (int)eFillFormTableRowName.Email)
                        {
                            m_FormFillHitArray[i_Index] = true;
                        }

                        // Records the input for SpecialChecks when the row is one of those it
                        // later revisits.
                        SaveItemsForSpecialChecks(i_Index, i_InputElement);
                        break;

                        //marking Custon hitArray row to true
                    case eFillSource.CustomTokens:
                        m_CustomTokensHitArray[i_Index] = true;
                        break;
                }

                // The value is written after the bookkeeping, and the stored value is used as is.
                i_InputElement.value = i_Value;
            }
            else
            {
                i_MatchFound = false;
            }

            return i_MatchFound;
        }

        /// <summary>
        /// Unlike FillTextValue, it marks the element and the row only after
        /// FindValueInSelectOptions actually selects an option; a token hit with no matching option
        /// clears the flag so that later rows can try.
        /// </summary>
        private bool FillSelectValue(ref bool i_MatchFound, ref HTMLSelectElement i_SelectElement, string i_Value, int i_Index, eFillSource i_Source)
        {
            if (i_MatchFound && MainLogicHandler.ValueExists(i_Value))
            {
                if (FindValueInSelectOptions(i_SelectElement, i_Value, i_Source, i_Index))
                {
                    string leadingName = GetLeadingName(i_SelectElement.id, i_SelectElement.name);
                    m_SelectElementsHash[leadingName] = true;
                    switch (i_Source)
                    {
                        //marking FormFill hitArray row to true
                        case eFillSource.FillFormTokens:
                            // Every form-fill row used on a select is marked, including Password
                            // and Email, unlike in FillTextValue.
                            m_FormFillHitArray[i_Index] = true;
                            break;
                        //marking Custon hitArray row to true
                        case eFillSource.CustomTokens:
                            m_CustomTokensHitArray[i_Index] = true;
                            break;
                    }
                }
                else
                {
                    i_MatchFound = false;
                }
            }
            else
            {
                i_MatchFound = false;
            }

            return i_MatchFound;
        }

        /// <summary>
        /// Returns true as soon as any ancestor string contains any token; the strings are checked
        /// nearest ancestor first.
        /// </summary>
        private bool PerformDeepSearch(List<string> i_ParentsText, List<string> i_Tokens)
        {
            bool matchFound = false;
            foreach (string parentText in i_ParentsText)
            {
                IsTokenFound(i_Tokens, ref matchFound, parentText, null);
                if (matchFound)
                {
                    break;
                }
            }

            return matchFound;
        }

        #endregion
        /// <summary>
        /// Prefers the name over the id. For name "email" and id "txtMail" it returns "email"; when
        /// both are empty it returns null, which later makes ElementWasFilled treat the element as
        /// filled.
        /// </summary>
        private string GetLeadingName(string i_Id, string i_Name)
        {
            string leadingName = null;
            if (MainLogicHandler.ValueExists(i_Name))
            {
                leadingName = i_Name;
            }
            else if (MainLogicHandler.ValueExists(i_Id))
            {
                leadingName = i_Id;
            }

            return leadingName;
        }

        /// <summary>
        /// Second pass: each text or password input not yet filled is matched against its leading
        /// name and innerText, and then against its ancestors' text and ids. Form-fill rows are
        /// tried before custom rows. The ancestor list is built once per input and reused for every
        /// row.
        /// </summary>
        private void SearchUsingTextInput()
        {
            bool matchFound;
            System.Console.WriteLine("--------------------------------------->Start INPUTs<---------------------\n");
            foreach (IHTMLElement element in m_InputElements)
            {
                matchFound = false;
                HTMLInputTextElement textInputElement;
                bool isTextInput = ElementIsTextInput(element, out textInputElement);
                if (isTextInput)
                {
                    string leadingName = GetLeadingName(textInputElement.id, textInputElement.name);
                    if (!ElementWasFilled(isTextInput, false, leadingName))
                    {
                        System.Console.WriteLine("START search  in form fill values, input - " + textInputElement.name + "\n");
                        // first look in form tokens, the higher priority list
                        List<string> parentsLeadingText = GetHTMLParentsText(textInputElement as IHTMLElement);
                        // Only rows flagged TextVal are considered here; combo-only rows are left
                        // for the select pass.
                        for (int i = 0; i < m_FormFillTable.Count; i++)
                        {
                            // check if this value wasnt used yet
                            if (FillSourceRowNotUsed(i, eFillSource.FillFormTokens))
                            {
                                List<string> tokensList = MainLogicHandler.ParseCSV(m_FormFillTable[i].FieldValue);

                                // plain text check
                                if (m_FormFillTable[i].TextVal)
                                {
                                    // first try to find this token in the elements id or name
                                    IsTokenFound(tokensList, ref matchFound, leadingName, textInputElement.innerText);
                                    // The ancestor search runs only when the name and innerText
                                    // give no hit, so a direct name match always wins over
                                    // surrounding text.
                                    if (!matchFound)
                                    {
                                        // next search in the element's parents leading text
                                        matchFound = PerformDeepSearch(parentsLeadingText, tokensList);
                                    }

                                    if (FillTextValue(ref matchFound, ref textInputElement, m_PersonalDataRow[m_FormFillTable[i].FieldName] as string, i, eFillSource.FillFormTokens))
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        System.Console.WriteLine("END search  in form fill values, input - " + textInputElement.name + "\n");
                        // in input we don't have a select so matchfound is false
                        // next check in Custom form tokens list
                        if (!matchFound)
                        {
                            System.Console.WriteLine("START search  in Custom values, input - " + textInputElement.name + "\n");
                            for (int i = 0; i < m_CustomTokens.Count; i++)
                            {
                                // check if this value wasnt used yet
                                if (FillSourceRowNotUsed(i, eFillSource.CustomTokens))
                                {
                                    List<string> tokensList = MainLogicHandler.ParseCSV(m_CustomTokens[i].FieldContains);

                                    // plain text check
                                    if (m_CustomTokens[i].TextType)
                                    {
                                        // first try to find this token in the elements id or name
                                        IsTokenFound(tokensList, ref matchFound, leadingName, textInputElement.innerText);
                                        if (!matchFound)
                                        {
                                            // next search in the element's parents leading text
                                            matchFound = PerformDeepSearch(parentsLeadingText, tokensList);
                                        }

                                        if (FillTextValue(ref matchFound, ref textInputElement, m_CustomTokens[i].FieldValue, i, eFillSource.CustomTokens))
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            System.Console.WriteLine("END search  in Custom values, input - " + textInputElement.name + "\n");
                        }
                    }
                }
            }
            System.Console.WriteLine("--------------------------------------->Finished INPUTs<---------------------\n");
        }

        /// <summary>
        /// Third pass: does for unfilled select elements what SearchUsingTextInput does for inputs,
        /// using rows flagged ComboVal or ComboType. A row counts only when one of its options can
        /// actually be selected.
        /// </summary>
        private void SearchUsingSelects()
        {
            bool matchFound;
            string leadingName;
            IHTMLElementCollection selectsElementCollection = m_Doc.getElementsByTagName(WebScanLogic.m_SelectTag);
            System.Console.WriteLine("--------------------------------------->Start SELECTS<---------------------\n");
            foreach (IHTMLElement element in selectsElementCollection)
            {
                matchFound = false;
                HTMLSelectElement selectElement;
                bool isSelectElement = ElementIsSelectElement(element, out selectElement);
                if (isSelectElement)
                {
                    leadingName = GetLeadingName(selectElement.id, selectElement.name);
                    if (!ElementWasFilled(false, isSelectElement, leadingName))
                    {
                        System.Console.WriteLine("START search  in Form Fill values, Select - " + selectElement.name + "\n");
                        // first look in form tokens, the higher priority list
                        List<string> parentsLeadingText = GetHTMLParentsText(selectElement as IHTMLElement);

                        for (int i = 0; i < m_FormFillTable.Count; i++)
                        {
                            // check if this value wasnt used yet
                            if (FillSourceRowNotUsed(i, eFillSource.FillFormTokens))
                            {
                                List<string> tokensList = MainLogicHandler.ParseCSV(m_FormFillTable[i].FieldValue);

                                // search for the token in the element attributes
                                if (m_FormFillTable[i].ComboVal)
                                {
                                    // first try to find this token in elements id
                                    IsTokenFound(tokensList, ref matchFound, leadingName, selectElement.id);
                                    if (!matchFound)
                                    {
                                        // next search in the element's parents leading text
                                        matchFound = PerformDeepSearch(parentsLeadingText, tokensList);
                                    }

                                    if (FillSelectValue(ref matchFound, ref selectElement, m_PersonalDataRow[m_FormFillTable[i].FieldName] as string, i, eFillSource.FillFormTokens))
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        System.Console.WriteLine("END search  in Form Fill values, Select - " + selectElement.name + "\n");
                        // next check in Custom form tokens list
                        if (!matchFound)
                        {
                            System.Console.WriteLine("START search  in Custom values, Select - " + selectElement.name + "\n");
                            for (int i = 0; i < m_CustomTokens.Count; i++)
                            {
                                // check if this value wasnt used yet
                                if (FillSourceRowNotUsed(i, eFillSource.CustomTokens))
                                {
                                    List<string> tokensList = MainLogicHandler.ParseCSV(m_CustomTokens[i].FieldContains);

                                    // search for the token in the element attributes
                                    if (m_CustomTokens[i].ComboType)
                                    {
                                        // first try to find this token in elements id
                                        IsTokenFound(tokensList, ref matchFound, leadingName, selectElement.id);
                                        if (!matchFound)
                                        {
                                            // next search in the element's parents leading text
                                            matchFound = PerformDeepSearch(parentsLeadingText, tokensList);
                                        }

                                        if (FillSelectValue(ref matchFound, ref selectElement, m_CustomTokens[i].FieldValue, i, eFillSource.CustomTokens))
                                        {
                                            break;
                                        }
                                    }
                                }
                            }

                            System.Console.WriteLine("END search  in Custom values, Select - " + selectElement.name + "\n");
                        }
                    }
                }
            }

            System.Console.WriteLine("--------------------------------------->Finished SELECTS<---------------------\n");
        }

        /// <summary>
        /// Runs after all passes, so the saved inputs and hit arrays are final. The fax result is
        /// not used: only home, mobile and work decide whether FillMainPhone runs.
        /// </summary>
        private void SpecialChecks()
        {
            CheckName();
            CheckAddress();
            bool checkHome = CheckPhone(m_PersonalDataRow.HomePhone0, m_PersonalDataRow.HomePhone1, m_HomePhone1, (int)eFillFormTableRowName.HomePhone0);
            CheckPhone(m_PersonalDataRow.Fax0, m_PersonalDataRow.Fax1, m_Fax1, (int)eFillFormTableRowName.Fax0);
            bool checkMobile = CheckPhone(m_PersonalDataRow.MobilePhone0, m_PersonalDataRow.MobilePhone1, m_MobilePhone1, (int)eFillFormTableRowName.MobilePhone0);
            bool checkWork = CheckPhone(m_PersonalDataRow.WorkPhone0, m_PersonalDataRow.WorkPhone1, m_WorkPhone1, (int)eFillFormTableRowName.WorkPhone0);
            // True only when every one of the three CheckPhone calls reported neither a saved
            // input nor a used prefix row.
            if (!(checkHome || checkWork || checkMobile))
            {
                // there is no phone yet!
                FillMainPhone();
            }
        }

        /// <summary>
        /// Keeps only the inputs filled by FirstName, Street and the second part of each phone
        /// (rows ending in 1); every other row index falls through without saving anything.
        /// </summary>
        private void SaveItemsForSpecialChecks(int i_FillFormIndex, HTMLInputTextElement i_InputElement)
        {
            switch ((eFillFormTableRowName)i_FillFormIndex)
            {
                case eFillFormTableRowName.Fax1:
                    m_Fax1 = i_InputElement;
                    break;
                case eFillFormTableRowName.FirstName:
                    m_FirstName = i_InputElement;
                    break;
                case eFillFormTableRowName.HomePhone1:
                    m_HomePhone1 = i_InputElement;
                    break;
                case eFillFormTableRowName.MobilePhone1:
                    m_MobilePhone1 = i_InputElement;
                    break;
                case eFillFormTableRowName.Street:
                    m_Street = i_InputElement;
                    break;
                case eFillFormTableRowName.WorkPhone1:
                    m_WorkPhone1 = i_InputElement;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Picks the phone named by LeadingPhone, where 1 is mobile, 2 is home and 3 is work, and
        /// joins its two parts. For example, a home phone "03" + "5551234" becomes "035551234",
        /// which is then put into the first unfilled input matching "phone". Any other code, or a
        /// phone with a missing part, fills nothing.
        /// </summary>
        private void FillMainPhone()
        {
            int leadingPhone = m_PersonalDataRow.LeadingPhone;
            bool validData = false;
            string leadingPhoneValue = string.Empty;
            switch (leadingPhone)
            {
                case 1:
                    if (MainLogicHandler.ValueExists(m_PersonalDataRow.MobilePhone0) && MainLogicHandler.ValueExists(m_PersonalDataRow.MobilePhone1))
                    {
                        leadingPhoneValue = m_PersonalDataRow.MobilePhone0 + m_PersonalDataRow.MobilePhone1;
                        validData = true;
                    }

                    break;
                case 2:
                    if (MainLogicHandler.ValueExists(m_PersonalDataRow.HomePhone0) && MainLogicHandler.ValueExists(m_PersonalDataRow.HomePhone1))
                    {
                        leadingPhoneValue = m_PersonalDataRow.HomePhone0 + m_PersonalDataRow.HomePhone1;
                        validData = true;
                    }

                    break;
                case 3:
                    if (MainLogicHandler.ValueExists(m_PersonalDataRow.WorkPhone0) && MainLogicHandler.ValueExists(m_PersonalDataRow.WorkPhone1))
                    {
                        leadingPhoneValue = m_PersonalDataRow.WorkPhone0 + m_PersonalDataRow.WorkPhone1;
                        validData = true;
                    }

                    break;
            }

            if (validData)
            {
                QuickSearchAndFillForTextInput(k_PhoneToken, leadingPhoneValue);
            }
        }

        /// <summary>
        /// Needs both name parts. When a first-name input was saved and no last-name row was used,
        /// that input is overwritten with the full name. When no first-name input was saved, an
        /// unfilled "name" input receives the full name, or only the first name when a last-name
        /// field was already filled, with the second token tried as a fallback.
        /// </summary>
        private void CheckName()
        {
            if (MainLogicHandler.ValueExists(m_PersonalDataRow.FirstName) && MainLogicHandler.ValueExists(m_PersonalDataRow.LastName))
            {
                // Joins the parts with two spaces, so "Dana" and "Levi" give "Dana  Levi".
                string fullName = m_PersonalDataRow.FirstName + "  " + m_PersonalDataRow.LastName;
                bool hitLastNameInFillForm = m_FormFillHitArray[(int)eFillFormTableRowName.LastName];
                if (m_FirstName != null)
                {
                    if (!hitLastNameInFillForm)
                    {
                        m_FirstName.value = fullName;
                    }
                }
                else
                {
                    if (!hitLastNameInFillForm)
                    {
                        if (!QuickSearchAndFillForTextInput(k_NameToken, fullName))
                        {
                            QuickSearchAndFillForTextInput(k_HebrewNameToken, fullName);
                        }
                    }
                    else
                    {
                        if (!QuickSearchAndFillForTextInput(k_NameToken, m_PersonalDataRow.FirstName))
                        {
                            QuickSearchAndFillForTextInput(k_HebrewNameToken, m_PersonalDataRow.FirstName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when a street value exists and a street input was saved. It appends the
        /// building number and the apartment when their own form-fill rows were not used, so that
        /// parts already in separate fields are not repeated. For example, street "Main", building
        /// "12", apartment "4", all English, gives "Main  12, Apart4".
        /// </summary>
        private void CheckAddress()
        {
            string addressLine1;
            bool hasStreet = MainLogicHandler.ValueExists(m_PersonalDataRow.Street);
            bool hasBldNumber = MainLogicHandler.ValueExists(m_PersonalDataRow.BldNumber);
            bool hasApartment = MainLogicHandler.ValueExists(m_PersonalDataRow.Apartment);
            if (hasStreet && m_Street != null)
            {
                addressLine1 = m_PersonalDataRow.Street;

                if (hasBldNumber)
                {
                    if (!m_FormFillHitArray[(int)eFillFormTableRowName.BldNumber])
                    {
                        addressLine1 += "  " + m_PersonalDataRow.BldNumber;
                    }
                }

                if (hasApartment)
                {
                    if (!m_FormFillHitArray[(int)eFillFormTableRowName.Apartment])
                    {
                        // The apartment label follows the language of the street value: the
                        // English label when IsEnglish accepts the street, the other label
                        // otherwise.
                        if (MainLogicHandler.IsEnglish(m_PersonalDataRow.Street))
                        {
                            addressLine1 += ", Apart" + m_PersonalDataRow.Apartment;
                        }
                        else
                        {
                            addressLine1 += ",דירה - " + m_PersonalDataRow.Apartment;
                        }
                    }
                }

                m_Street.value = addressLine1;
            }
        }

        /// <summary>
        /// Writes prefix + number into the saved input when the prefix row was not used and both
        /// parts exist, for example "054" + "1234567" into the mobile input. It returns false only
        /// when no input was saved and the prefix row was not used; a saved input or a used prefix
        /// row returns true, even when nothing was written.
        /// </summary>
        private bool CheckPhone(string i_Prefix, string i_Number, HTMLInputTextElement i_InputElement, int i_FillFormPrefixHitRow)
        {
            bool result = true;
            bool hasPrefix = MainLogicHandler.ValueExists(i_Prefix);
            bool hasNumber = MainLogicHandler.ValueExists(i_Number);
            string phoneNumberTotal;
            if (i_InputElement != null && !m_FormFillHitArray[i_FillFormPrefixHitRow])
            {
                if (hasPrefix && hasNumber)
                {
                    phoneNumberTotal = i_Prefix + i_Number;
                    i_InputElement.value = phoneNumberTotal;
                }
            }
            else if (i_InputElement == null && !m_FormFillHitArray[i_FillFormPrefixHitRow])
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Fills the first unfilled text input whose leading name or innerText, or failing that
        /// whose ancestors' text or id, contains the single token. It returns whether an input was
        /// filled. It does not update m_InputElementsHash or any hit array.
        /// </summary>
        private bool QuickSearchAndFillForTextInput(string i_Token, string i_Value)
        {
            bool quickFilled = false;
            List<string> tokenList = new List<string>();
            tokenList.Add(i_Token);
            bool matchFound;
            foreach (IHTMLElement element in m_InputElements)
            {
                matchFound = false;
                HTMLInputTextElement textInputElement;
                bool isTextInput = ElementIsTextInput(element, out textInputElement);
                if (isTextInput)
                {
                    string leadingName = GetLeadingName(textInputElement.id, textInputElement.name);
                    if (!ElementWasFilled(isTextInput, false, leadingName))
                    {
                        List<string> parentsLeadingText = GetHTMLParentsText(textInputElement as IHTMLElement);
                        IsTokenFound(tokenList, ref matchFound, leadingName, textInputElement.innerText);
                        if (!matchFound)
                        {
                            matchFound = PerformDeepSearch(parentsLeadingText, tokenList);
                        }

                        if (matchFound)
                        {
                            textInputElement.value = i_Value;
                            quickFilled = true;
                            break;
                        }
                    }
                }
            }

            return quickFilled;
        }
    }
}
