-- BrimeLor database schema (PostgreSQL). Names are unquoted and fold to lower case; the table
-- adapters read rows by column position, so each table's column order is the order of its typed
-- DataTable in MainDataSet.

CREATE TABLE Users (
    UserName text PRIMARY KEY,
    Password text NOT NULL,
    Question1 text,
    Question2 text,
    Question3 text,
    Answer1 text,
    Answer2 text,
    Answer3 text,
    Point1X integer NOT NULL,
    Point2X integer NOT NULL,
    Point3X integer NOT NULL,
    Point4X integer NOT NULL,
    Point1Y integer NOT NULL,
    Point2Y integer NOT NULL,
    Point3Y integer NOT NULL,
    Point4Y integer NOT NULL,
    Picture bytea,
    PictureType text,
    PictureIsValid boolean NOT NULL,
    Accuracy integer NOT NULL,
    DefaultPersonalSet integer NOT NULL,
    DeepSearch integer NOT NULL,
    MinFieldsForFill integer NOT NULL,
    LoginEngineMode integer NOT NULL,
    FillFormEngineMode integer NOT NULL
);

CREATE TABLE DataCards (
    CardIndex serial PRIMARY KEY,
    UserName text NOT NULL REFERENCES Users ON DELETE CASCADE,
    CardName text NOT NULL,
    NumOfAdditionalFields integer NOT NULL,
    Notes text,
    CardType text
);

CREATE TABLE DataCardsAdditionalData (
    CardIndex integer NOT NULL REFERENCES DataCards ON DELETE CASCADE,
    FieldName text,
    FieldValue text,
    FieldOrder integer NOT NULL,
    PRIMARY KEY (CardIndex, FieldOrder)
);

CREATE TABLE WebLoginData (
    UserName text NOT NULL REFERENCES Users ON DELETE CASCADE,
    Address text NOT NULL,
    PasswordFieldName text,
    PasswordFieldValue text,
    UserFieldName text,
    UserFieldValue text,
    PasswordFieldType text,
    UserFieldType text,
    Notes text,
    Name text,
    NumOfAdditionalFields integer NOT NULL,
    PRIMARY KEY (UserName, Address)
);

-- a change of a login's address carries its additional fields along
CREATE TABLE WebLoginAdditionalFields (
    UserName text NOT NULL,
    Address text NOT NULL,
    Label text,
    FieldName text NOT NULL,
    FieldValue text NOT NULL,
    FieldType text,
    FieldOrder integer NOT NULL,
    PRIMARY KEY (UserName, Address, FieldOrder),
    FOREIGN KEY (UserName, Address) REFERENCES WebLoginData ON UPDATE CASCADE ON DELETE CASCADE
);

CREATE TABLE PersonalData (
    SetIndex serial PRIMARY KEY,
    UserName text NOT NULL REFERENCES Users ON DELETE CASCADE,
    SetName text NOT NULL,
    FirstName text,
    LastName text,
    MiddleName text,
    Title text,
    ID text,
    BirthDay text,
    BirthMonth text,
    BirthYear text,
    Sex text,
    DrivingLic text,
    Company text,
    JobTitle text,
    MobilePhone0 text,
    MobilePhone1 text,
    HomePhone0 text,
    HomePhone1 text,
    WorkPhone0 text,
    WorkPhone1 text,
    Fax0 text,
    Fax1 text,
    Email1 text,
    MSN text,
    Yahoo text,
    ICQ text,
    Street text,
    BldNumber text,
    Apartment text,
    Floor text,
    POB text,
    City text,
    Zip text,
    State text,
    Country text,
    BankName text,
    AccountNumber text,
    AccountOwner text,
    CardType text,
    CardNumber text,
    CardExpMonth text,
    CardExpYear text,
    PinCode text,
    CardUserName text,
    DefaultUser text,
    DefaultPass text,
    Question text,
    Answer text,
    CustomFieldsNum integer NOT NULL,
    LeadingPhone integer,
    NickName text
);

CREATE TABLE PersonalDataCustomFields (
    SetIndex integer NOT NULL REFERENCES PersonalData ON DELETE CASCADE,
    FieldOrder integer NOT NULL,
    FieldValue text,
    FieldContains text,
    FieldLabel text,
    TextType boolean,
    ComboType boolean,
    PRIMARY KEY (SetIndex, FieldOrder)
);

CREATE TABLE FormFillValues (
    DataRowNum serial PRIMARY KEY,
    UserName text NOT NULL REFERENCES Users ON DELETE CASCADE,
    FieldName text NOT NULL,
    FieldValue text,
    TextVal boolean,
    ComboVal boolean,
    Comment text
);
