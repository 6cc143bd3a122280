/*
 * Builds a typed DataSet that holds eight tables and the links between them. The constructor calls
 * InitClass between BeginInit and EndInit. InitClass creates each table, adds it to the DataSet's
 * Tables collection, and keeps it in a private field that a matching read-only property returns.
 * It then adds two relations: Users to PersonalData on UserName, and PersonalData to
 * PersonalDataCustomFields on SetIndex. The relations are for navigation only, since neither one
 * creates constraints.
 */
#pragma warning disable 1591

namespace BrimeLor {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MainDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Each table field is null until InitClass assigns it. It is never reassigned afterwards,
        /// so every property returns the same table instance for the life of the DataSet.
        /// </summary>
        private UsersDataTable tableUsers;

        private DataCardsDataTable tableDataCards;

        private DataCardsAdditionalDataDataTable tableDataCardsAdditionalData;

        private WebLoginDataDataTable tableWebLoginData;

        private WebLoginAdditionalFieldsDataTable tableWebLoginAdditionalFields;

        private PersonalDataDataTable tablePersonalData;

        private PersonalDataCustomFieldsDataTable tablePersonalDataCustomFields;

        private FormFillValuesDataTable tableFormFillValues;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MainDataSet() {
            // InitClass runs inside the DataSet's ISupportInitialize bracket, so the whole schema
            // is built before EndInit completes initialization.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UsersDataTable Users { get { return this.tableUsers; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataCardsDataTable DataCards { get { return this.tableDataCards; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataCardsAdditionalDataDataTable DataCardsAdditionalData { get { return this.tableDataCardsAdditionalData; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WebLoginDataDataTable WebLoginData { get { return this.tableWebLoginData; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WebLoginAdditionalFieldsDataTable WebLoginAdditionalFields { get { return this.tableWebLoginAdditionalFields; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PersonalDataDataTable PersonalData { get { return this.tablePersonalData; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PersonalDataCustomFieldsDataTable PersonalDataCustomFields { get { return this.tablePersonalDataCustomFields; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FormFillValuesDataTable FormFillValues { get { return this.tableFormFillValues; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName is the name the DataSet uses as its root element when written to or read
            // from XML.
            this.DataSetName = "MainDataSet";
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableDataCards = new DataCardsDataTable();
            base.Tables.Add(this.tableDataCards);
            this.tableDataCardsAdditionalData = new DataCardsAdditionalDataDataTable();
            base.Tables.Add(this.tableDataCardsAdditionalData);
            this.tableWebLoginData = new WebLoginDataDataTable();
            base.Tables.Add(this.tableWebLoginData);
            this.tableWebLoginAdditionalFields = new WebLoginAdditionalFieldsDataTable();
            base.Tables.Add(this.tableWebLoginAdditionalFields);
            this.tablePersonalData = new PersonalDataDataTable();
            base.Tables.Add(this.tablePersonalData);
            this.tablePersonalDataCustomFields = new PersonalDataCustomFieldsDataTable();
            base.Tables.Add(this.tablePersonalDataCustomFields);
            this.tableFormFillValues = new FormFillValuesDataTable();
            base.Tables.Add(this.tableFormFillValues);
            // The last argument, createConstraints false, means no unique or foreign key
            // constraint is added. A PersonalData row may therefore carry a UserName that has no
            // Users row, and the relation only links matching rows.
            this.Relations.Add(new global::System.Data.DataRelation("Users_PersonalData", this.tableUsers.UserNameColumn, this.tablePersonalData.UserNameColumn, false));
            // This second link chains from PersonalData to its custom fields by SetIndex. With
            // createConstraints false it adds no constraints either, so custom field rows are not
            // forced to match a PersonalData row.
            this.Relations.Add(new global::System.Data.DataRelation("PersonalData_PersonalDataCustomFields", this.tablePersonalData.SetIndexColumn, this.tablePersonalDataCustomFields.SetIndexColumn, false));
        }
    }
}

#pragma warning restore 1591
