/*
 * Keeps one shared in-memory MainDataSet for the signed-in user and one static table adapter per
 * database table, and routes every account check, load, save and delete through them. Most write
 * operations follow the same path: the change is written straight to the database through an
 * adapter, any child field rows are replaced by deleting them and inserting the new list, and then
 * the matching tables in the shared dataset are filled again and CurrentDataSetUpdated is raised
 * with the tree node those tables belong to. The shared state is m_DataSet and m_CurrentUserName.
 * m_DataSet stays null until an instance is constructed or CurrentDataSet is assigned.
 * CurrentUserName should be set before FillDataSetByUserName or any per-user save, because the
 * user-scoped adapter calls filter on it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BrimeLor
{
    public class DataBaseHandler
    {
        /// <summary>
        /// Result of the account lookups. CheckUserExists can return any of the three values, while
        /// CheckUserPassword only returns NoSuchUser or UserExists.
        /// </summary>
        public enum eUserCheckResult
        {
            NoSuchUser,
            WrongPassword,
            UserExists
        }

        /// <summary>
        /// The dataset behind the main window. Every method that fills or clears it needs it to
        /// have been created first, either by the constructor or by the CurrentDataSet setter.
        /// </summary>
        static private MainDataSet m_DataSet = null;
        /// <summary>
        /// Each adapter is created once, when the type is first used, and is shared by all callers
        /// through the read-only properties below.
        /// </summary>
        static private BrimeLor.MainDataSetTableAdapters.UsersTableAdapter m_UsersTableAdapter = new BrimeLor.MainDataSetTableAdapters.UsersTableAdapter();
        static private BrimeLor.MainDataSetTableAdapters.DataCardsTableAdapter m_CardsTableAdapter = new BrimeLor.MainDataSetTableAdapters.DataCardsTableAdapter();
        static private BrimeLor.MainDataSetTableAdapters.DataCardsAdditionalDataTableAdapter m_CardsAdditionalDataAdapter = new BrimeLor.MainDataSetTableAdapters.DataCardsAdditionalDataTableAdapter();
        static private BrimeLor.MainDataSetTableAdapters.WebLoginDataTableAdapter m_WebLoginTableAdapter = new BrimeLor.MainDataSetTableAdapters.WebLoginDataTableAdapter();
        static private BrimeLor.MainDataSetTableAdapters.PersonalDataTableAdapter m_PersonalDataTableAdapter = new BrimeLor.MainDataSetTableAdapters.PersonalDataTableAdapter();
        static private BrimeLor.MainDataSetTableAdapters.PersonalDataCustomFieldsTableAdapter m_PersonalDataCustomFieldsTableAdapter = new BrimeLor.MainDataSetTableAdapters.PersonalDataCustomFieldsTableAdapter();
        static private BrimeLor.MainDataSetTableAdapters.WebLoginAdditionalFieldsTableAdapter m_WebLoginAdditionalFieldsTableAdapter = new BrimeLor.MainDataSetTableAdapters.WebLoginAdditionalFieldsTableAdapter();
        static private BrimeLor.MainDataSetTableAdapters.FormFillValuesTableAdapter m_FormFillValuesTableAdapter = new BrimeLor.MainDataSetTableAdapters.FormFillValuesTableAdapter();

        /// <summary>
        /// Rows are loaded, updated and deleted only for the user held here. ClearDB resets it to
        /// an empty string.
        /// </summary>
        static private string m_CurrentUserName;

        static public MainDataSet CurrentDataSet
        {
            get
            {
                return m_DataSet;
            }
            set
            {
                m_DataSet = value;
            }
        }

        /// <summary>
        /// Each new instance replaces the shared static dataset with a fresh, empty one. Code that
        /// still holds a reference to the previous dataset keeps the old object.
        /// </summary>
        public DataBaseHandler()
        {
            // m_DataSet is initialises the first time here.
            m_DataSet = new MainDataSet();
        }



        static public string CurrentUserName
        {
            get
            {
                return m_CurrentUserName;
            }
            set
            {
                m_CurrentUserName = value;
            }
        }

       // this event is here in case we would like to know once a Data set was changed (in this case we are dealing with main window)
       public delegate void CurrentDataSetUpdateEventHandle(MainForm.eTreeNodeName i_Node);
       /// <summary>
       /// Raised through OnCurrentDataSetUpdated after a reload. It passes the tree node whose
       /// tables changed, or eTreeNodeName.All after a full load by FillDataSetByUserName.
       /// </summary>
       static public event CurrentDataSetUpdateEventHandle CurrentDataSetUpdated;

       // table adapters
       static public BrimeLor.MainDataSetTableAdapters.UsersTableAdapter UserTableAdapter
       {
           get
           {
               return m_UsersTableAdapter;
           }
       }

       static public BrimeLor.MainDataSetTableAdapters.DataCardsTableAdapter CardsTableAdapter
       {
           get
           {
               return m_CardsTableAdapter;
           }
       }

       static public BrimeLor.MainDataSetTableAdapters.DataCardsAdditionalDataTableAdapter CardsAdditionalDataAdapter
       {
           get
           {
               return m_CardsAdditionalDataAdapter;
           }
       }

       static public BrimeLor.MainDataSetTableAdapters.WebLoginDataTableAdapter WebLoginTableAdapter
       {
           get
           {
               return m_WebLoginTableAdapter;
           }
       }

       static public BrimeLor.MainDataSetTableAdapters.PersonalDataTableAdapter PersonalDataSetTableAdapter
       {
           get
           {
               return m_PersonalDataTableAdapter;
           }
       }

       static public BrimeLor.MainDataSetTableAdapters.PersonalDataCustomFieldsTableAdapter PersonalDataSetCustomFieldsTableAdapter
       {
           get
           {
               return m_PersonalDataCustomFieldsTableAdapter;
           }
       }

       static public BrimeLor.MainDataSetTableAdapters.WebLoginAdditionalFieldsTableAdapter WebAdditionalFieldsTableAdapter
       {
           get
           {
               return m_WebLoginAdditionalFieldsTableAdapter;
           }
       }

       static public BrimeLor.MainDataSetTableAdapters.FormFillValuesTableAdapter FormFillTableAdapter
       {
           get
           {
               return m_FormFillValuesTableAdapter;
           }
       }


        // handling users table:
        static public MainDataSet.UsersRow GetUserRow(string i_UserName)
        {
            // get the user's details 
            MainDataSet.UsersDataTable usersMainDataTable = new MainDataSet.UsersDataTable();
            MainDataSet.UsersRow foundUserRow = usersMainDataTable.NewUsersRow();
            // The Users table is filled into a local table rather than the shared dataset. The
            // lookup therefore reflects what is currently in the database and leaves m_DataSet
            // untouched.
            UserTableAdapter.Fill(usersMainDataTable);
            // The lookup is by user name. A null result means there is no such user, and every
            // caller checks for that.
            foundUserRow = usersMainDataTable.FindByUserName(i_UserName);
            return foundUserRow;
        }


        // this function checks whether a user name is taken or not.
        static public eUserCheckResult CheckUserExists(string i_UserName, string i_password)
        {
            eUserCheckResult result;
            // check whether user name exists in DB
            MainDataSet.UsersRow foundUserRow = GetUserRow(i_UserName);
            // Checks run in a fixed order: a missing user wins over the password test, so an
            // unknown name never reports WrongPassword.
            if (foundUserRow == null)
            {
                result = eUserCheckResult.NoSuchUser;
            }
            else
            {
                // This is a plain ordinal string comparison, so it is case-sensitive. For example,
                // a stored "abc" with input "ABC" gives WrongPassword.
                if (foundUserRow.Password != i_password)
                {
                    result = eUserCheckResult.WrongPassword;
                }
                else
                {
                    result = eUserCheckResult.UserExists;
                }
            }
            return result;
        }

        // this function gets the user's password and security questions and answers.
        static public eUserCheckResult CheckUserPassword(string i_UserName, out List<string> o_Questions, out List<string> o_Answers, out string o_Password)
        {
            // The outputs are set before the lookup, so on NoSuchUser the caller still receives a
            // null password and two empty lists.
            o_Password = null;
            o_Questions = new List<string>();
            o_Answers = new List<string>();
            eUserCheckResult result;
            // check whether user name exists in DB
            MainDataSet.UsersRow foundUserRow = GetUserRow(i_UserName);
            if (foundUserRow == null)
            {
                result = eUserCheckResult.NoSuchUser;
            }
            else
            {
                o_Password = foundUserRow.Password;
                // A question is included only if ValueExists accepts it, and its answer is added
                // alongside it so both lists keep the same positions. For example, if only
                // Question1 and Question3 are set, both lists hold two items, with index 1 mapping
                // to question 3.
                if (MainLogicHandler.ValueExists(foundUserRow.Question1))
                {
                    o_Questions.Add(foundUserRow.Question1);
                    o_Answers.Add(foundUserRow.Answer1);
                }
                if (MainLogicHandler.ValueExists(foundUserRow.Question2))
                {
                    o_Questions.Add(foundUserRow.Question2);
                    o_Answers.Add(foundUserRow.Answer2);
                }
                if (MainLogicHandler.ValueExists(foundUserRow.Question3))
                {
                    o_Questions.Add(foundUserRow.Question3);
                    o_Answers.Add(foundUserRow.Answer3);
                }

                result = eUserCheckResult.UserExists;
            }
            return result;
        }


        /// <summary>
        /// Returns false when the user's PictureIsValid flag is false. In that case o_Pic and
        /// o_UserPasswordClicks stay null, and o_Accuracy keeps whatever value the caller passed
        /// in, since it is a ref parameter.
        /// </summary>
        static public bool GetUserImagePassword(string i_UserName, out Bitmap o_Pic, out List<System.Drawing.Point> o_UserPasswordClicks, ref int o_Accuracy)
        {
            bool foundData = false;
            o_Pic = null;
            o_UserPasswordClicks = null;

            MainDataSet.UsersRow foundUserRow = GetUserRow(i_UserName);
            if (foundUserRow.PictureIsValid)
            {
                o_Pic = MainLogicHandler.ConvertByteArrToBitmap(foundUserRow.Picture);
                // Builds the four stored click points, in Point1 to Point4 order, from the same
                // row.
                CreateClicksList(foundUserRow, ref o_UserPasswordClicks);
                o_Accuracy = foundUserRow.Accuracy;

                foundData = true;
            }
            
            return foundData;
        }


        /// <summary>
        /// The list is created only when the row's picture is valid; otherwise the ref argument is
        /// left as it was. The Point1 to Point4 order matches indexes 0 to 3 of the clicks list
        /// that InsertNewUser stores.
        /// </summary>
        static private void CreateClicksList(MainDataSet.UsersRow i_UserRow, ref List<System.Drawing.Point> o_UserPasswordClicks)
        {
            if (i_UserRow.PictureIsValid)
            {
                o_UserPasswordClicks = new List<System.Drawing.Point>();
                o_UserPasswordClicks.Add(new System.Drawing.Point(i_UserRow.Point1X, i_UserRow.Point1Y));
                o_UserPasswordClicks.Add(new System.Drawing.Point(i_UserRow.Point2X, i_UserRow.Point2Y));
                o_UserPasswordClicks.Add(new System.Drawing.Point(i_UserRow.Point3X, i_UserRow.Point3Y));
                o_UserPasswordClicks.Add(new System.Drawing.Point(i_UserRow.Point4X, i_UserRow.Point4Y));
            }
        }


        /// <summary>
        /// Clearing first stops rows from a previously loaded user from surviving the reload. Users
        /// is filled with every user, while every other table is filled only with CurrentUserName's
        /// rows. One All notification is raised at the end instead of one per table.
        /// </summary>
        static public void FillDataSetByUserName()
        {
            m_DataSet.Clear();
            UserTableAdapter.Fill(m_DataSet.Users);
            CardsTableAdapter.FillByUser(m_DataSet.DataCards, CurrentUserName);
            CardsAdditionalDataAdapter.FillByUserName(m_DataSet.DataCardsAdditionalData, CurrentUserName);
            WebLoginTableAdapter.FillByUser(m_DataSet.WebLoginData, CurrentUserName);
            WebAdditionalFieldsTableAdapter.FillByUserName(m_DataSet.WebLoginAdditionalFields, CurrentUserName);
            PersonalDataSetTableAdapter.FillByUserName(m_DataSet.PersonalData, CurrentUserName);
            PersonalDataSetCustomFieldsTableAdapter.FillByUserName(m_DataSet.PersonalDataCustomFields, CurrentUserName);
            FormFillTableAdapter.FillByUser(m_DataSet.FormFillValues, CurrentUserName);
            OnCurrentDataSetUpdated(MainForm.eTreeNodeName.All);
        }

        /// <summary>
        /// Empties only the in-memory dataset and the current user name. The database is not
        /// touched, and no CurrentDataSetUpdated event is raised.
        /// </summary>
        public static void ClearDB()
        {
            m_DataSet.Clear();
            CurrentUserName = String.Empty;
        }
        /// <summary>
        /// The null check lets a reload run when nobody has subscribed to the event.
        /// </summary>
        static private void OnCurrentDataSetUpdated(MainForm.eTreeNodeName i_Node)
        {
            if (CurrentDataSetUpdated != null)
            {
                CurrentDataSetUpdated.Invoke(i_Node);
            }
        }

        /// <summary>
        /// Writes a new Users row straight to the database. The shared dataset is not refilled, and
        /// no form-fill tokens are created here.
        /// </summary>
        public static void InsertNewUser(string i_UserName, string i_Password, Boolean i_PictureIsValid, int i_Accuracy,
                                    string i_Question1, string i_Answer1, string i_Question2, string i_Answer2, 
                                    string i_Question3, string i_Answer3, string i_PictureType, List<System.Drawing.Point> i_Clicks, Bitmap i_Picture)
        {
            byte[] image = null;
            int p1x=0, p2x=0, p3x=0, p4x=0;
            int p1y=0, p2y=0, p3y=0, p4y=0;

            // Without a valid picture, the image stays null and all eight coordinates stay 0. With
            // one, i_Clicks must hold at least four points, and indexes 0 to 3 become points 1 to
            // 4.
            if (i_PictureIsValid)
            {
                image = MainLogicHandler.ConvertBitmapToByteArr(i_Picture, i_PictureType);
                p1x = i_Clicks[0].X;
                p2x = i_Clicks[1].X; 
                p3x = i_Clicks[2].X; 
                p4x = i_Clicks[3].X;
                p1y = i_Clicks[0].Y;
                p2y = i_Clicks[1].Y;
                p3y = i_Clicks[2].Y;
                p4y = i_Clicks[3].Y;
            }

            // The trailing settings columns start with fixed defaults:
            // ConstantsClass.m_OutOfRangeIndex, SettingsForm.DefaultDeep,
            // SettingsForm.DefaultMinFields, and eEngineMode.Normal twice.
            UserTableAdapter.Insert(i_UserName, i_Password, i_Question1, i_Question2, i_Question3, i_Answer1, i_Answer2, i_Answer3, p1x, p2x, p3x, p4x, p1y, p2y, p3y, p4y, image, i_PictureType, i_PictureIsValid, i_Accuracy, ConstantsClass.m_OutOfRangeIndex, SettingsForm.DefaultDeep, SettingsForm.DefaultMinFields, (int)SettingsForm.eEngineMode.Normal, (int)SettingsForm.eEngineMode.Normal);
        }

        public static void UpdateUserSettings(int i_MinimumFieldsForAutoFill, int i_LoginEngineMode, int i_FillFormEngineMode, int i_PersonalSetIndex, int i_TokenSearchDeepness)
        {
            // The query updates only CurrentUserName's row. Users is then refilled so the
            // in-memory copy matches the database, but no event is raised.
            UserTableAdapter.UpdateSettingsQuery(i_MinimumFieldsForAutoFill, i_LoginEngineMode, i_FillFormEngineMode, i_PersonalSetIndex, i_TokenSearchDeepness, CurrentUserName);
            UserTableAdapter.Fill(m_DataSet.Users);
        }

        public static void UpdateUserDefaultPersonalSet(int i_PersonalSetIndex)
        {
            // Same write-then-refill pattern as UpdateUserSettings, changing only the default
            // personal set index.
            UserTableAdapter.UpdatePersonalSetQuery(i_PersonalSetIndex, CurrentUserName);
            UserTableAdapter.Fill(m_DataSet.Users);
        }

        public static void UpdateUserDetailsSettings(string i_Password, string i_Question1, string i_Question2, string i_Question3,
                                                    string i_Answer1, string i_Answer2, string i_Answer3, int i_Point1X, int i_Point2X,
                                                    int i_Point3X, int i_Point4X, int i_Point1Y, int i_Point2Y, int i_Point3Y, int i_Point4Y,
                                                    byte[] i_Picture, string i_PictureType, Boolean i_PictureIsValid, int i_Accuracy)
        {
            // Replaces the password, questions, answers, click points and picture data of
            // CurrentUserName's row in one query, then refills Users.
            UserTableAdapter.UpdateUserDetailsQuery(i_Password, i_Question1, i_Question2, i_Question3, i_Answer1, i_Answer2, i_Answer3,
                                                        i_Point1X, i_Point2X, i_Point3X, i_Point4X, i_Point1Y, i_Point2Y, i_Point3Y, i_Point4Y,
                                                        i_Picture, i_PictureType, i_PictureIsValid, i_Accuracy, CurrentUserName);
            UserTableAdapter.Fill(m_DataSet.Users);
        }

        /// <summary>
        /// Reloads both web login tables for the current user and notifies the WebLoginData node.
        /// It is called after every web login write or delete.
        /// </summary>
        static private void FillWebLoginDataTableByUserName()
        {
            m_WebLoginTableAdapter.FillByUser(m_DataSet.WebLoginData, CurrentUserName);
            m_WebLoginAdditionalFieldsTableAdapter.FillByUserName(m_DataSet.WebLoginAdditionalFields, CurrentUserName);
            OnCurrentDataSetUpdated(MainForm.eTreeNodeName.WebLoginData);
        }

        /// <summary>
        /// Builds a table of login entries keyed by each row's Address, from whatever the shared
        /// dataset last loaded. Rows whose InitFromRow returns false are skipped, and if two rows
        /// share an address the later one overwrites the earlier.
        /// </summary>
        static public Hashtable GetWebLoginDataAsHashTable()
        {
          WebLoginDataAppDB webData;
          Hashtable loginData = new Hashtable();
          foreach (MainDataSet.WebLoginDataRow row in m_DataSet.WebLoginData)
          {
              webData = new WebLoginDataAppDB();
              bool hasData = webData.InitFromRow(row);
              if (hasData)
              {
                  loginData[row.Address] = webData;
              }
           }
          return loginData;
        }

        static public void UpdateWebLoginDataRow(string i_OriginalWebAddress, string i_WebAddress, string i_UserNameFieldName, string i_UserNameValue, string i_UserNameType, 
                                            string i_PasswordFieldName, string i_PasswordValue, string i_PasswordType, 
                                            string i_NotesValue, string i_Name, int i_NumOfAdditionalFields, List<FieldType> i_FieldsList)
        {
            // Works as an upsert. The row is matched by user and i_OriginalWebAddress, and its
            // address can be changed to i_WebAddress at the same time. The argument order here
            // differs from Insert below.
            int rowsAffected = WebLoginTableAdapter.Update(i_PasswordFieldName, i_PasswordValue, i_PasswordType, 
                                          i_UserNameFieldName, i_UserNameValue, i_UserNameType, 
                                          i_NotesValue, i_Name, i_NumOfAdditionalFields, 
                                          i_WebAddress, CurrentUserName, i_OriginalWebAddress);
            // Zero affected rows means no login existed under the original address, so a new row
            // is inserted under i_WebAddress.
            if (rowsAffected == 0)
            {
                WebLoginTableAdapter.Insert(CurrentUserName, i_WebAddress, 
                                            i_PasswordFieldName, i_PasswordValue, i_UserNameFieldName, 
                                            i_UserNameValue, i_PasswordType, i_UserNameType, 
                                            i_NotesValue, i_Name, i_NumOfAdditionalFields);
            }

            // The additional fields are stored under the new address, i_WebAddress, even when the
            // row was renamed.
            InsertAdditionalLoginData(i_FieldsList, i_WebAddress);

            FillWebLoginDataTableByUserName();
        }

        /// <summary>
        /// Replaces all additional fields for this user and address. With an empty list, the
        /// existing fields are removed and nothing new is added.
        /// </summary>
        static public void InsertAdditionalLoginData(List<FieldType> i_FieldsList, string i_WebAddress)
        {
            MainDataSet.WebLoginAdditionalFieldsDataTable previousData = new MainDataSet.WebLoginAdditionalFieldsDataTable();
            WebAdditionalFieldsTableAdapter.FillByUserAndAddress(previousData, CurrentUserName, i_WebAddress);

            // if there was previous data in the table, first delete rows with this web address-
            if (previousData.Count != 0)
            {
                // The Count check only avoids a delete call when nothing is stored. Deleting
                // before inserting keeps fields left over from earlier saves from mixing with the
                // new list.
                WebAdditionalFieldsTableAdapter.Delete(CurrentUserName, i_WebAddress);
            }

            // next, we'll insert all the new additional fields.
            for (int i = 0; i < i_FieldsList.Count; i++)
            {
                // Each field's list position i is stored with it as its order value, so a later
                // read can restore the original sequence.
                WebAdditionalFieldsTableAdapter.Insert(CurrentUserName, i_WebAddress, i_FieldsList[i].FieldLabel,
                          i_FieldsList[i].FieldName, i_FieldsList[i].FieldValue, i_FieldsList[i].FieldTokens, i);
            }
        }

        static public MainDataSet.WebLoginAdditionalFieldsDataTable GetAdditionalLoginData(string i_WebAddress)
        {
            MainDataSet.WebLoginAdditionalFieldsDataTable additionalData = new MainDataSet.WebLoginAdditionalFieldsDataTable();
            // Reads from the database into a new table, not the shared dataset, so the result does
            // not depend on the last reload.
            WebAdditionalFieldsTableAdapter.FillByUserAndAddress(additionalData, CurrentUserName, i_WebAddress);
            return additionalData;
        }

        /// <summary>
        /// Returns null when the user has no login for that address. Otherwise it returns a
        /// detached copy of the first matching row, built with NewWebLoginDataRow and never added
        /// to a table.
        /// </summary>
        static public MainDataSet.WebLoginDataRow WebAddressExists(string i_WebAddress)
        {
            MainDataSet.WebLoginDataRow row = null;
            MainDataSet.WebLoginDataDataTable table = new MainDataSet.WebLoginDataDataTable();

            WebLoginTableAdapter.FillByUserAndAddress(table, m_CurrentUserName, i_WebAddress);
            if (table.Count != 0)
            {
                row = table.NewWebLoginDataRow();
                row.ItemArray = table[0].ItemArray;
            }

            return row;
        }

        static public void DeleteWebLoginDataRow(string i_WebAddress)
        {
            // The additional fields are removed before the main login row, then the shared tables
            // are reloaded.
            WebAdditionalFieldsTableAdapter.Delete(CurrentUserName, i_WebAddress);
            WebLoginTableAdapter.DeleteByUserAndAddress(CurrentUserName, i_WebAddress);
            FillWebLoginDataTableByUserName();
        }

        /// <summary>
        /// Reloads both card tables for the current user and notifies the DataCards node.
        /// </summary>
        static private void FillCardsDataTableByUserName()
        {
            m_CardsAdditionalDataAdapter.FillByUserName(CurrentDataSet.DataCardsAdditionalData, CurrentUserName);
            m_CardsTableAdapter.FillByUser(CurrentDataSet.DataCards, CurrentUserName);
            OnCurrentDataSetUpdated(MainForm.eTreeNodeName.DataCards);
        }

        static public void DeleteDataCard(int i_CardIndex)
        {
            // The additional data is deleted by card index alone, while the card row itself is
            // deleted by user and index.
            m_CardsAdditionalDataAdapter.DeleteByIndex(i_CardIndex);
            m_CardsTableAdapter.DeleteByUserAndIndex(m_CurrentUserName, i_CardIndex);
            FillCardsDataTableByUserName();
        }

        static public int InsertCardRow(int i_CardIndex, string i_CardName, string i_CardType, String i_Notes, int i_NumOfAdditionalFields, List<FieldType> i_FieldsList)
        {
            int returnedIndex;
            // find out whether card already exists.
            MainDataSet.DataCardsDataTable table = new MainDataSet.DataCardsDataTable();
            // Looks the card up by id to choose between insert and update. An index with no
            // matching card, for example one never saved, takes the insert path.
            CardsTableAdapter.FillById(table, i_CardIndex);

            // if the card is completely new, insert.
            if (table.Count == 0)
            {
                // The new card's database-generated id is returned by the query and becomes the
                // index used for its additional data.
                returnedIndex = (int)CardsTableAdapter.InsertWithReturnedIDQuery(m_CurrentUserName, i_CardName, i_NumOfAdditionalFields, i_Notes, i_CardType);
            }
            // if the card stays the same, update.
            else
            {
                table[0].CardName = i_CardName;
                table[0].CardType = i_CardType;
                table[0].NumOfAdditionalFields = i_NumOfAdditionalFields;
                table[0].Notes = i_Notes;
                // Only the four edited columns are changed on the fetched row, so Update writes
                // just that modified row back.
                CardsTableAdapter.Update(table);
                returnedIndex = i_CardIndex;
            }


            // in any case also insert additional data.
            InsertAdditionalCardData(i_FieldsList, returnedIndex);

            FillCardsDataTableByUserName();
            return returnedIndex;
        }

        /// <summary>
        /// Same replace pattern as InsertAdditionalLoginData, keyed by card index instead of user
        /// and address. The list position i is stored as each field's order value.
        /// </summary>
        static public void InsertAdditionalCardData(List<FieldType> i_FieldsList, int i_CardIndex)
        {
            // find out if old data exists
            MainDataSet.DataCardsAdditionalDataDataTable previousData = new MainDataSet.DataCardsAdditionalDataDataTable();
            CardsAdditionalDataAdapter.FillByCardIndex(previousData, i_CardIndex);

            // if yes - delete old data
            if (previousData.Count != 0)
            {
                CardsAdditionalDataAdapter.DeleteByIndex(i_CardIndex);
            }

            // insert new data
            for (int i = 0; i < i_FieldsList.Count; i++)
            {
                m_CardsAdditionalDataAdapter.Insert(i_CardIndex, i_FieldsList[i].FieldName, i_FieldsList[i].FieldValue, i);
            }
        }

        /// <summary>
        /// Reloads the personal set tables for the current user and notifies the PersonalData node.
        /// </summary>
        static private void FillPersonalSetTableByUserName()
        {
            m_PersonalDataTableAdapter.FillByUserName(CurrentDataSet.PersonalData, CurrentUserName);
            m_PersonalDataCustomFieldsTableAdapter.FillByUserName(CurrentDataSet.PersonalDataCustomFields, CurrentUserName);
            OnCurrentDataSetUpdated(MainForm.eTreeNodeName.PersonalData);
        }


        static public int InsertPersonalSet(int i_SetIndex, string i_SetName, MainDataSet.PersonalDataRow i_SetRow, int i_NumOfCustomFields, List<FieldType> i_FieldsList)
        {
            int returnedIndex;
            // find out whether set already exists.
            MainDataSet.PersonalDataDataTable table = new MainDataSet.PersonalDataDataTable();
            // An id with no stored set takes the insert path, and InsertPersonalSetWithRetID
            // returns the new set's id.
            PersonalDataSetTableAdapter.FillById(table, i_SetIndex);

            // if the set is completely new, insert.
            if (table.Count == 0)
            {
                returnedIndex = PersonalDataSetTableAdapter.InsertPersonalSetWithRetID(m_CurrentUserName, i_SetName, 
                                i_SetRow.FirstName, i_SetRow.LastName, i_SetRow.MiddleName, i_SetRow.Title, i_SetRow.ID, i_SetRow.BirthDay, 
                                i_SetRow.BirthMonth, i_SetRow.BirthYear, i_SetRow.Sex, i_SetRow.DrivingLic, i_SetRow.Company, i_SetRow.JobTitle, 
                                i_SetRow.MobilePhone0, i_SetRow.MobilePhone1, i_SetRow.HomePhone0, i_SetRow.HomePhone1, i_SetRow.WorkPhone0, 
                                i_SetRow.WorkPhone1, i_SetRow.Fax0, i_SetRow.Fax1, i_SetRow.Email1, i_SetRow.MSN, i_SetRow.Yahoo, i_SetRow.ICQ, 
                                i_SetRow.Street, i_SetRow.BldNumber, i_SetRow.Apartment, i_SetRow.Floor, i_SetRow.POB, i_SetRow.City, i_SetRow.Zip, 
                                i_SetRow.State, i_SetRow.Country, i_SetRow.BankName, i_SetRow.AccountNumber, i_SetRow.AccountOwner, i_SetRow.CardType, 
                                i_SetRow.CardNumber, i_SetRow.CardExpMonth, i_SetRow.CardExpYear, i_SetRow.PinCode, i_SetRow.CardUserName, 
                                i_SetRow.DefaultUser, i_SetRow.DefaultPass, i_SetRow.Question, i_SetRow.Answer, i_NumOfCustomFields, i_SetRow.LeadingPhone, i_SetRow.NickName).Value;
            }
            // if the set stays the same, update.
            else
            {
                // Note that this modifies the caller's row. UserName and SetIndex are set so that
                // LoadDataRow matches the row fetched above and overwrites its values instead of
                // adding a new row.
                i_SetRow.UserName = CurrentUserName;
                i_SetRow.SetIndex = i_SetIndex;
                // Passing false leaves the loaded values as pending changes rather than accepting
                // them. Without that, Update would find nothing to write.
                table.LoadDataRow(i_SetRow.ItemArray, false);
                PersonalDataSetTableAdapter.Update(table);
                returnedIndex = i_SetIndex;
            }


            // in any case also insert the custom fields data.
            InsertCustomFieldsData(i_FieldsList, returnedIndex);

            FillPersonalSetTableByUserName();

            return returnedIndex;
        }

        /// <summary>
        /// Replaces all custom fields of a set. Each field is inserted with its list position i as
        /// the second argument, along with its value, tokens, label and the text or combo flags.
        /// </summary>
        static public void InsertCustomFieldsData(List<FieldType> i_FieldsList, int i_SetIndex)
        {
            MainDataSet.PersonalDataCustomFieldsDataTable previousData = new MainDataSet.PersonalDataCustomFieldsDataTable();
            PersonalDataSetCustomFieldsTableAdapter.FillBySetIndex(previousData, i_SetIndex);

            // if yes - delete old data
            if (previousData.Count != 0)
            {
                PersonalDataSetCustomFieldsTableAdapter.DeleteBySetIndex(i_SetIndex);
            }

            // insert new data
            for (int i = 0; i < i_FieldsList.Count; i++)
            {
                PersonalDataSetCustomFieldsTableAdapter.Insert(i_SetIndex, i, i_FieldsList[i].FieldValue, i_FieldsList[i].FieldTokens, i_FieldsList[i].FieldLabel, i_FieldsList[i].IsTextType, i_FieldsList[i].IsComboType);
            }
        }

        static public void DeletePersonalSet(int i_SetIndex)
        {
            // Custom fields are deleted by set index alone. The set row is then deleted by user
            // and set id, and the personal tables are reloaded.
            PersonalDataSetCustomFieldsTableAdapter.DeleteBySetIndex(i_SetIndex);
            PersonalDataSetTableAdapter.DeleteSetByUserAndSetId(m_CurrentUserName, i_SetIndex);
            FillPersonalSetTableByUserName();
        }

        static public MainDataSet.PersonalDataRow GetPersonalSetByIndex(int i_Index)
        {
            // Reads straight from the database. The result is null when no set has that index, and
            // otherwise the first returned row.
            MainDataSet.PersonalDataDataTable table = PersonalDataSetTableAdapter.GetDataById(i_Index);
            if (table.Count == 0)
            {
                return null;
            }
            else
            {
                return table[0];
            }
        }

        static public MainDataSet.PersonalDataCustomFieldsDataTable GetCustomPersonalSetFieldsByIndex(int i_Index)
        {
            // The returned table may be empty. It is a separate table and is not part of the
            // shared dataset.
            MainDataSet.PersonalDataCustomFieldsDataTable table = PersonalDataSetCustomFieldsTableAdapter.GetDataBySetIndex(i_Index);
            return table;
        }

        /// <summary>
        /// Only rows whose state is Modified are written, and only their FieldValue, matched by
        /// DataRowNum. Added and deleted rows in i_Table are not sent. FormFillValues is then
        /// reloaded for the current user.
        /// </summary>
        public static void UpdateFormFillTable(MainDataSet.FormFillValuesDataTable i_Table)
        {
            foreach (MainDataSet.FormFillValuesRow row in i_Table)
            {
                if (row.RowState == System.Data.DataRowState.Modified)
                {
                    FormFillTableAdapter.Update(row.FieldValue, row.DataRowNum);
                }
            }
            FormFillTableAdapter.FillByUser(m_DataSet.FormFillValues, CurrentUserName);
        }

        /// <summary>
        /// Seeds the form-fill table for the given user name rather than CurrentUserName, with one
        /// row per default entry read from XML. The shared FormFillValues table is then filled with
        /// that user's rows.
        /// </summary>
        public static void CreateNewFormFillTokens(string i_NewUserName)
        {
            List<MainLogicHandler.FormFillDataContainer> cont = MainLogicHandler.GetDefaultFormFillValuesFromXML();
            foreach( MainLogicHandler.FormFillDataContainer dataCont in cont )
            {
                FormFillTableAdapter.Insert(i_NewUserName, dataCont.FieldName, dataCont.FieldValue, dataCont.CanBeText, dataCont.CanBeCombo, dataCont.Comment);
            }

            FormFillTableAdapter.FillByUser(m_DataSet.FormFillValues, i_NewUserName);
        }

        public static void DeleteFormFillToken(string i_UserName)
        {
            // Removes every form-fill row for the given user in the database. The shared dataset
            // is not refilled.
            FormFillTableAdapter.Delete(i_UserName);
        }
    }
}
