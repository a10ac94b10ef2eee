-- Scales_Cloud: the database of the program, in the SQLite dialect.
-- The SQL Server stand-in (stubs/SqlClient.cs) runs this whole script when the database file
-- <Initial Catalog>.db does not exist beside the program.
--
-- Conventions kept for the stand-in and the code:
--  * Integer columns are declared int so they read back as Int32, as int does in SQL Server
--    (the code casts (int)row[n]). Identity columns are INTEGER PRIMARY KEY AUTOINCREMENT, so
--    DBCC CHECKIDENT (T, RESEED, n) maps to the seq of T in sqlite_sequence.
--  * Column order matters where the code reads by position (Rows[0][n]).
--  * Column names are unique across the tables the code joins with commas and unqualified names.
--  * Stored procedures are rows of Procedures (Name, Body): Body holds the SQLite statements run
--    for that procedure name, with the parameters named exactly as the code adds them. The
--    first value the body returns is the value of a ReturnValue parameter (CheckUsersExisit).
--  * Add_ and Edit_Print_Format_Field_File take the parameter @Linked# and the column Linked#
--    (LabelFormat.cs). SQLite takes neither name bare: the column is declared [Linked#], and the
--    stand-in has to translate Linked# and @Linked# in these bodies as it does in CommandText.

-- Stores, departments, main groups -----------------------------------------------------------

CREATE TABLE Store (
  Store_ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Store_Name nvarchar(50),
  Store_Address nvarchar(100)
);

CREATE TABLE Department (
  Dept_ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Dept_Code int,
  Dept_Name nvarchar(50),
  Store_ID_FK int
);

CREATE TABLE Main_Group (
  Main_Group_ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Main_Group_Code int,
  Main_Group_Name nvarchar(50),
  Main_Group_Description nvarchar(100),
  Dept_ID_FK int
);

-- Scales -------------------------------------------------------------------------------------

CREATE TABLE Scale_Brand (
  Scale_Brand_ID int PRIMARY KEY,
  Scale_Brand_Name nvarchar(50)
);

-- Upload.Query_TWSBIN_IP_Address picks the PLU column by these names (SM100, SM300, SM500,
-- SM5500, SM5300, DPS, SM_Multi Section).
CREATE TABLE Scale_Model (
  Scale_Model_ID int PRIMARY KEY,
  Scale_Model_Name nvarchar(50)
);

-- Preset_ID is also the number of preset keys (Preset_Key.Save_PresetKeys parses it).
CREATE TABLE Preset_Type (
  Preset_ID int PRIMARY KEY,
  Preset_Name nvarchar(50)
);

-- Linked1..Linked9 hold Main_Group_IDs as text, or an empty string. Scale_Use 1 = in use.
CREATE TABLE Scales (
  Scale_ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Scale_Name nvarchar(50),
  Scale_IP nvarchar(50),
  Linked1 nvarchar(10),
  Linked2 nvarchar(10),
  Linked3 nvarchar(10),
  Linked4 nvarchar(10),
  Linked5 nvarchar(10),
  Linked6 nvarchar(10),
  Linked7 nvarchar(10),
  Linked8 nvarchar(10),
  Linked9 nvarchar(10),
  Scale_Brand_ID_FK int,
  Scale_Model_ID_FK int,
  Main_Group_ID_FK int,
  Scale_Use int,
  Image_index int,
  Preset_Key_FK int
);

CREATE TABLE Preset_Key (
  Scale_ID_FK int,
  P_Key nvarchar(10),
  Assigned_PLU nvarchar(20)
);

-- PLUs and their lookups -------------------------------------------------------------------

CREATE TABLE Label_Format (
  Label_Format_ID int PRIMARY KEY,
  Label_Format_Name nvarchar(50)
);

CREATE TABLE Barcode_Format (
  Barcode_Format_ID int PRIMARY KEY,
  Barcode_Format_Name nvarchar(50)
);

-- Font_ID is the font number a scale record carries (Scales_Font writes it as two hex digits).
CREATE TABLE Font (
  Font_ID int PRIMARY KEY,
  Font_Name nvarchar(50)
);

-- Columns after PLU_ID in the order of the AddPLU parameters. Unit_Price keeps its declared
-- scale of 2 through the stand-in reader (12.50, not 12.5: Import.3.cs drops the point).
CREATE TABLE PLU (
  PLU_ID INTEGER PRIMARY KEY AUTOINCREMENT,
  PLU_Code int,
  Unit_Price decimal(18,2),
  Main_Group_ID_FK int,
  PLU_Type nvarchar(20),
  PLU_Quantity nvarchar(20),
  PLU_Symbol nvarchar(20),
  PLU_Commodity nvarchar(100),
  SP_Message nvarchar(500),
  Char_Size nvarchar(20),
  Font_ID_FK int,
  Ingrd1 nvarchar(100),
  Ingrd2 nvarchar(100),
  Ingrd3 nvarchar(100),
  Ingrd4 nvarchar(100),
  Ingrd5 nvarchar(100),
  Ingrd6 nvarchar(100),
  Ingrd7 nvarchar(100),
  Ingrd8 nvarchar(100),
  Ingrd9 nvarchar(100),
  Ingrd10 nvarchar(100),
  Ingrd11 nvarchar(100),
  Ingrd12 nvarchar(100),
  Ingrd13 nvarchar(100),
  Ingrd14 nvarchar(100),
  Ingrd15 nvarchar(100),
  Ingrd16 nvarchar(100),
  Ingrd17 nvarchar(100),
  Ingrd18 nvarchar(100),
  Ingrd19 nvarchar(100),
  Barcode_Format_ID_FK int,
  Flag nvarchar(10),
  Item_Code nvarchar(50),
  RS_Data nvarchar(50),
  Label_Format_ID_FK int,
  Packed_By_Date int,
  Packed_By_Date_Print int,
  Packed_By_Time int,
  Packed_By_Time_Print int,
  Sell_By_Date int,
  Sell_By_Date_Print int,
  Sell_By_Time int,
  Sell_By_Time_Print int,
  Use_By_Date int,
  Use_By_Date_Print int,
  Image1 int,
  Image2 int,
  Image3 int,
  Image4 int,
  User_ID_FK int,
  Settings_ID_FK int,
  CharEncoding text,
  EAN_Data nvarchar(50),
  TWS_BIN_SM100 text,
  TWS_BIN_SM300 text,
  TWS_BIN_SM5500 text,
  TWS_BIN_SM500 text,
  TWS_BIN_DPS text,
  TWS_BIN_SM5500_Merged text,
  TWS_BIN text
);

-- Settings ---------------------------------------------------------------------------------

-- Read by position up to Sell_By_Date_Print (Details.cs), the rest by name. Barcode_Format,
-- Label_Format and the Font columns hold ids of Barcode_Format, Label_Format and Font
-- (Barcode_Format is also the width the imports pad a PLU to). Print flags are 1 or 0.
CREATE TABLE Settings (
  Settings_ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Type nvarchar(20),
  Barcode_Format int,
  Use_By_Date int,
  Use_By_Date_Print int,
  Label_Format int,
  Font int,
  Flag nvarchar(10),
  Sell_By_Date int,
  Sell_By_Date_Print int,
  Pack_Time int,
  Pack_Time_Print int,
  Sell_By_Time int,
  Sell_By_Time_Print int,
  Font_Ingrdeint int,
  Font_DP int,
  Font_DP_Ingrd int,
  MultiSection nvarchar(10)
);

-- The font ids each scale model uses for the commodity, the special message and ingredients.
CREATE TABLE Font_Settings (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  SM100_Commodity int, SM100_SP int, SM100_Ingrd int,
  SM300_Commodity int, SM300_SP int, SM300_Ingrd int,
  SM500_Commodity int, SM500_SP int, SM500_Ingrd int,
  SM5300_Commodity int, SM5300_SP int, SM5300_Ingrd int,
  MS_Commodity int, MS_SP int, MS_Ingrd int,
  SM5500_Commodity int, SM5500_SP int, SM5500_Ingrd int,
  SM120_Commodity int, SM120_SP int, SM120_Ingrd int,
  DPS_Commodity int, DPS_SP int, DPS_Ingrd int
);

-- [1] is the import file path (Import.Query_File_Path).
CREATE TABLE Import_Setting (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  Import_Path nvarchar(260),
  Customer_Name nvarchar(100)
);

-- Licence row 1 holds the key. It is seeded empty: the check in Licence.cs decides.
CREATE TABLE Licence (
  Licence_ID int PRIMARY KEY,
  Licence_Key nvarchar(200)
);

-- Users and the log ------------------------------------------------------------------------

CREATE TABLE Users (
  User_ID INTEGER PRIMARY KEY AUTOINCREMENT,
  User_Name nvarchar(50),
  Password nvarchar(50),
  Authority nvarchar(20),
  Notes nvarchar(200)
);

CREATE TABLE Log (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  User_ID_FK int,
  Application_Name nvarchar(50),
  Action nvarchar(100),
  Date datetime,
  Result nvarchar(200),
  Details nvarchar(500)
);

-- Label print formats (LabelFormat.cs) -----------------------------------------------------

CREATE TABLE Print_Format_File (
  Format_ID int PRIMARY KEY,
  Scale_Type nvarchar(20),
  Label_Type nvarchar(20),
  Flag_Delete int,
  Label_Width nvarchar(10),
  Label_Height nvarchar(10),
  Label_Angle int
);

CREATE TABLE Print_Format_Field_File (
  Format_ID_FK int,
  Field_ID_FK int,
  Y_Position nvarchar(10),
  Flag_Delete int,
  X_Position nvarchar(10),
  Angle int,
  Print_Status int,
  Char_Size_ID_FK int,
  Width nvarchar(10),
  Height nvarchar(10),
  Thickness int,
  X1_Position nvarchar(10),
  Y1_Position nvarchar(10),
  [Linked#] nvarchar(10),
  Char_Size_X2X4 int,
  Cent_Type int
);

CREATE TABLE LF_Field (
  Field_ID int PRIMARY KEY,
  Field_Name nvarchar(50),
  Item int,
  Total int
);

CREATE TABLE Char_Size (Char_Size_ID int PRIMARY KEY, Char_Size_Name nvarchar(50));
CREATE TABLE Char_Size_X (Char_Size_X_ID int PRIMARY KEY, Char_Size_X_Name nvarchar(50));
CREATE TABLE Char_Cent (Char_Cent_ID int PRIMARY KEY, Char_Cent_Name nvarchar(50));
CREATE TABLE Print_Status (Print_Status_ID int PRIMARY KEY, Print_Status_Name nvarchar(50));
CREATE TABLE Angle (Angle_ID int PRIMARY KEY, Angle_Name nvarchar(50));
CREATE TABLE Font_Thickness (Font_Thickness_ID int PRIMARY KEY, Font_Thickness_Name nvarchar(50));

-- Branches (New_Branch_Form) ---------------------------------------------------------------

CREATE TABLE Branches (
  Branch_ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Branch nvarchar(100),
  Tel1 nvarchar(30),
  Tel2 nvarchar(30)
);

-- Stored procedures ------------------------------------------------------------------------

CREATE TABLE Procedures (
  Name TEXT PRIMARY KEY,
  Body TEXT
);

INSERT INTO Procedures (Name, Body) VALUES
('CheckUsersExisit',
 'SELECT CASE WHEN EXISTS (SELECT 1 FROM Users WHERE User_Name=@UserName AND Password=@Password) THEN 1 ELSE 0 END'),
('AddUser',
 'INSERT INTO Users (User_Name, Password, Authority, Notes) VALUES (@User_Name, @Password, @Authority, @Notes)'),
('EditUser',
 'UPDATE Users SET User_Name=@User_Name, Password=@Password, Authority=@Authority, Notes=@Notes WHERE User_ID=@User_ID'),
('AddLog',
 'INSERT INTO Log (User_ID_FK, Application_Name, Action, Date, Result, Details)
  VALUES (@User_ID_FK, @Application_Name, @Action, @Date, @Result, @Details)'),
('AddStore',
 'INSERT INTO Store (Store_Name, Store_Address) VALUES (@Store_Name, @Store_Address)'),
('EditStore',
 'UPDATE Store SET Store_Name=@Store_Name, Store_Address=@Store_Address WHERE Store_ID=@Store_ID'),
('AddMainGroup',
 'INSERT INTO Main_Group (Main_Group_Code, Main_Group_Name, Main_Group_Description, Dept_ID_FK)
  VALUES (@Main_Group_Code, @Main_Group_Name, @Main_Group_Description, @Dept_ID_FK)'),
('EditMainGroup',
 'UPDATE Main_Group SET Main_Group_Code=@Main_Group_Code, Main_Group_Name=@Main_Group_Name,
    Main_Group_Description=@Main_Group_Description, Dept_ID_FK=@Dept_ID_FK
  WHERE Main_Group_ID=@Main_Group_ID'),
('AddScale',
 'INSERT INTO Scales (Scale_Name, Scale_IP, Linked1, Linked2, Linked3, Linked4, Linked5, Linked6, Linked7, Linked8, Linked9,
    Scale_Brand_ID_FK, Scale_Model_ID_FK, Main_Group_ID_FK, Scale_Use, Image_index, Preset_Key_FK)
  VALUES (@Scale_Name, @Scale_IP, @Linked1, @Linked2, @Linked3, @Linked4, @Linked5, @Linked6, @Linked7, @Linked8, @Linked9,
    @Scale_Brand_ID_FK, @Scale_Model_ID_FK, @Main_Group_ID_FK, @Scale_Use, @Image_index, @Preset_Key_FK)'),
('EditScale',
 'UPDATE Scales SET Scale_Name=@Scale_Name, Scale_IP=@Scale_IP,
    Linked1=@Linked1, Linked2=@Linked2, Linked3=@Linked3, Linked4=@Linked4, Linked5=@Linked5,
    Linked6=@Linked6, Linked7=@Linked7, Linked8=@Linked8, Linked9=@Linked9,
    Scale_Brand_ID_FK=@Scale_Brand_ID_FK, Scale_Model_ID_FK=@Scale_Model_ID_FK, Main_Group_ID_FK=@Main_Group_ID_FK,
    Scale_Use=@Scale_Use, Image_index=@Image_index, Preset_Key_FK=@Preset_Key_FK
  WHERE Scale_ID=@Scale_ID'),
('AddPLU',
 'INSERT INTO PLU (
    PLU_Code, Unit_Price, Main_Group_ID_FK, PLU_Type, PLU_Quantity, PLU_Symbol,
    PLU_Commodity, SP_Message, Char_Size, Font_ID_FK, Ingrd1, Ingrd2,
    Ingrd3, Ingrd4, Ingrd5, Ingrd6, Ingrd7, Ingrd8,
    Ingrd9, Ingrd10, Ingrd11, Ingrd12, Ingrd13, Ingrd14,
    Ingrd15, Ingrd16, Ingrd17, Ingrd18, Ingrd19, Barcode_Format_ID_FK,
    Flag, Item_Code, RS_Data, Label_Format_ID_FK, Packed_By_Date, Packed_By_Date_Print,
    Packed_By_Time, Packed_By_Time_Print, Sell_By_Date, Sell_By_Date_Print, Sell_By_Time, Sell_By_Time_Print,
    Use_By_Date, Use_By_Date_Print, Image1, Image2, Image3, Image4,
    User_ID_FK, Settings_ID_FK, CharEncoding, EAN_Data, TWS_BIN_SM100, TWS_BIN_SM300,
    TWS_BIN_SM5500, TWS_BIN_SM500, TWS_BIN_DPS, TWS_BIN_SM5500_Merged)
  VALUES (
    @PLU_Code, @Unit_Price, @Main_Group_ID_FK, @PLU_Type, @PLU_Quantity, @PLU_Symbol,
    @PLU_Commodity, @SP_Message, @Char_Size, @Font_ID_FK, @Ingrd1, @Ingrd2,
    @Ingrd3, @Ingrd4, @Ingrd5, @Ingrd6, @Ingrd7, @Ingrd8,
    @Ingrd9, @Ingrd10, @Ingrd11, @Ingrd12, @Ingrd13, @Ingrd14,
    @Ingrd15, @Ingrd16, @Ingrd17, @Ingrd18, @Ingrd19, @Barcode_Format_ID_FK,
    @Flag, @Item_Code, @RS_Data, @Label_Format_ID_FK, @Packed_By_Date, @Packed_By_Date_Print,
    @Packed_By_Time, @Packed_By_Time_Print, @Sell_By_Date, @Sell_By_Date_Print, @Sell_By_Time, @Sell_By_Time_Print,
    @Use_By_Date, @Use_By_Date_Print, @Image1, @Image2, @Image3, @Image4,
    @User_ID_FK, @Settings_ID_FK, @CharEncoding, @EAN_Data, @TWS_BIN_SM100, @TWS_BIN_SM300,
    @TWS_BIN_SM5500, @TWS_BIN_SM500, @TWS_BIN_DPS, @TWS_BIN_SM5500_Merged)'),
('EditPLU',
 'UPDATE PLU SET
    PLU_Code=@PLU_Code, Unit_Price=@Unit_Price, Main_Group_ID_FK=@Main_Group_ID_FK, PLU_Type=@PLU_Type,
    PLU_Quantity=@PLU_Quantity, PLU_Symbol=@PLU_Symbol, PLU_Commodity=@PLU_Commodity, SP_Message=@SP_Message,
    Char_Size=@Char_Size, Font_ID_FK=@Font_ID_FK, Ingrd1=@Ingrd1, Ingrd2=@Ingrd2,
    Ingrd3=@Ingrd3, Ingrd4=@Ingrd4, Ingrd5=@Ingrd5, Ingrd6=@Ingrd6,
    Ingrd7=@Ingrd7, Ingrd8=@Ingrd8, Ingrd9=@Ingrd9, Ingrd10=@Ingrd10,
    Ingrd11=@Ingrd11, Ingrd12=@Ingrd12, Ingrd13=@Ingrd13, Ingrd14=@Ingrd14,
    Ingrd15=@Ingrd15, Ingrd16=@Ingrd16, Ingrd17=@Ingrd17, Ingrd18=@Ingrd18,
    Ingrd19=@Ingrd19, Barcode_Format_ID_FK=@Barcode_Format_ID_FK, Flag=@Flag, Item_Code=@Item_Code,
    RS_Data=@RS_Data, Label_Format_ID_FK=@Label_Format_ID_FK, Packed_By_Date=@Packed_By_Date, Packed_By_Date_Print=@Packed_By_Date_Print,
    Packed_By_Time=@Packed_By_Time, Packed_By_Time_Print=@Packed_By_Time_Print, Sell_By_Date=@Sell_By_Date, Sell_By_Date_Print=@Sell_By_Date_Print,
    Sell_By_Time=@Sell_By_Time, Sell_By_Time_Print=@Sell_By_Time_Print, Use_By_Date=@Use_By_Date, Use_By_Date_Print=@Use_By_Date_Print,
    Image1=@Image1, Image2=@Image2, Image3=@Image3, Image4=@Image4,
    User_ID_FK=@User_ID_FK, Settings_ID_FK=@Settings_ID_FK, CharEncoding=@CharEncoding, EAN_Data=@EAN_Data,
    TWS_BIN_SM100=@TWS_BIN_SM100, TWS_BIN_SM300=@TWS_BIN_SM300, TWS_BIN_SM5500=@TWS_BIN_SM5500, TWS_BIN_SM500=@TWS_BIN_SM500,
    TWS_BIN_DPS=@TWS_BIN_DPS, TWS_BIN_SM5500_Merged=@TWS_BIN_SM5500_Merged
  WHERE PLU_ID=@PLU_ID'),
('EditPLU_Ingrid',
 'UPDATE PLU SET
    SP_Message=@SP_Message, Ingrd1=@Ingrd1, Ingrd2=@Ingrd2, Ingrd3=@Ingrd3,
    Ingrd4=@Ingrd4, Ingrd5=@Ingrd5, Ingrd6=@Ingrd6, Ingrd7=@Ingrd7,
    Ingrd8=@Ingrd8, Ingrd9=@Ingrd9, Ingrd10=@Ingrd10, Ingrd11=@Ingrd11,
    Ingrd12=@Ingrd12, Ingrd13=@Ingrd13, Ingrd14=@Ingrd14, Ingrd15=@Ingrd15,
    Ingrd16=@Ingrd16, Ingrd17=@Ingrd17, Ingrd18=@Ingrd18, Ingrd19=@Ingrd19,
    TWS_BIN_SM100=@TWS_BIN_SM100, TWS_BIN_SM300=@TWS_BIN_SM300, TWS_BIN_SM5500=@TWS_BIN_SM5500, TWS_BIN_SM500=@TWS_BIN_SM500,
    TWS_BIN_DPS=@TWS_BIN_DPS, TWS_BIN_SM5500_Merged=@TWS_BIN_SM5500_Merged
  WHERE PLU_ID=@PLU_ID'),
('EditPLU_Message',
 'UPDATE PLU SET SP_Message=@SP_Message WHERE PLU_ID=@PLU_ID'),
('Add_Pkey',
 'INSERT INTO Preset_Key (Scale_ID_FK, P_Key, Assigned_PLU) VALUES (@Scale_ID_FK, @P_Key, @Assigned_PLU)'),
('Edit_Pkey',
 'UPDATE Preset_Key SET Assigned_PLU=@Assigned_PLU WHERE Scale_ID_FK=@Scale_ID_FK AND P_Key=@P_Key'),
('Edit_Key',
 'UPDATE Licence SET Licence_Key=@Licence_Key WHERE Licence_ID=@Licence_ID'),
('Add_Print_Format_File',
 'INSERT INTO Print_Format_File (Scale_Type, Format_ID, Label_Type, Flag_Delete, Label_Width, Label_Height, Label_Angle)
  VALUES (@Scale_Type, @Format_ID, @Label_Type, @Flag_Delete, @Label_Width, @Label_Height, @Label_Angle)'),
('Edit_Print_Format_File',
 'UPDATE Print_Format_File SET Scale_Type=@Scale_Type, Label_Type=@Label_Type, Flag_Delete=@Flag_Delete,
    Label_Width=@Label_Width, Label_Height=@Label_Height, Label_Angle=@Label_Angle
  WHERE Format_ID=@Format_ID'),
('Add_Print_Format_Field_File',
 'INSERT INTO Print_Format_Field_File (Format_ID_FK, Field_ID_FK, Y_Position, Flag_Delete, X_Position, Angle, Print_Status,
    Char_Size_ID_FK, Width, Height, Thickness, X1_Position, Y1_Position, Linked#, Char_Size_X2X4, Cent_Type)
  VALUES (@Format_ID_FK, @Field_ID_FK, @Y_Position, @Flag_Delete, @X_Position, @Angle, @Print_Status,
    @Char_Size_ID_FK, @Width, @Height, @Thickness, @X1_Position, @Y1_Position, @Linked#, @Char_Size_X2X4, @Cent_Type)'),
('Edit_Print_Format_Field_File',
 'UPDATE Print_Format_Field_File SET Y_Position=@Y_Position, Flag_Delete=@Flag_Delete, X_Position=@X_Position,
    Angle=@Angle, Print_Status=@Print_Status, Char_Size_ID_FK=@Char_Size_ID_FK, Width=@Width, Height=@Height,
    Thickness=@Thickness, X1_Position=@X1_Position, Y1_Position=@Y1_Position, Linked#=@Linked#,
    Char_Size_X2X4=@Char_Size_X2X4, Cent_Type=@Cent_Type
  WHERE Format_ID_FK=@Format_ID_FK AND Field_ID_FK=@Field_ID_FK');

-- Seed rows --------------------------------------------------------------------------------

INSERT INTO Scale_Brand (Scale_Brand_ID, Scale_Brand_Name) VALUES
  (1, 'Label Scale');

INSERT INTO Scale_Model (Scale_Model_ID, Scale_Model_Name) VALUES
  (1, 'SM100'),
  (2, 'SM300'),
  (3, 'SM500'),
  (4, 'SM5500'),
  (5, 'SM5300'),
  (6, 'DPS'),
  (7, 'SM_Multi Section');

INSERT INTO Preset_Type (Preset_ID, Preset_Name) VALUES
  (76, '76'),
  (80, '80'),
  (101, '101');

INSERT INTO Label_Format (Label_Format_ID, Label_Format_Name) VALUES
  (1, 'Label Format 1'),
  (2, 'Label Format 2'),
  (3, 'Label Format 3'),
  (4, 'Label Format 4'),
  (5, 'Label Format 5'),
  (6, 'Label Format 6'),
  (7, 'Label Format 7'),
  (8, 'Label Format 8'),
  (9, 'Label Format 9'),
  (10, 'Label Format 10'),
  (11, 'Label Format 11'),
  (12, 'Label Format 12'),
  (13, 'Label Format 13'),
  (14, 'Label Format 14'),
  (15, 'Label Format 15'),
  (16, 'Label Format 16'),
  (17, 'Label Format 17'),
  (18, 'Label Format 18'),
  (19, 'Label Format 19'),
  (20, 'Label Format 20');

INSERT INTO Barcode_Format (Barcode_Format_ID, Barcode_Format_Name) VALUES
  (1, 'Barcode Format 1'),
  (2, 'Barcode Format 2'),
  (3, 'Barcode Format 3'),
  (4, 'Barcode Format 4'),
  (5, 'Barcode Format 5'),
  (6, 'Barcode Format 6'),
  (7, 'Barcode Format 7'),
  (8, 'Barcode Format 8'),
  (9, 'Barcode Format 9'),
  (10, 'Barcode Format 10');

INSERT INTO Font (Font_ID, Font_Name) VALUES
  (1, 'Font 1'),
  (2, 'Font 2'),
  (3, 'Font 3'),
  (4, 'Font 4'),
  (5, 'Font 5'),
  (6, 'Font 6'),
  (7, 'Font 7'),
  (8, 'Font 8');

INSERT INTO Settings (Settings_ID, Type, Barcode_Format, Use_By_Date, Use_By_Date_Print, Label_Format, Font, Flag,
    Sell_By_Date, Sell_By_Date_Print, Pack_Time, Pack_Time_Print, Sell_By_Time, Sell_By_Time_Print,
    Font_Ingrdeint, Font_DP, Font_DP_Ingrd, MultiSection)
  VALUES (1, 'WEIGH', 6, 0, 0, 1, 3, '02', 0, 0, 0, 0, 0, 0, 2, 3, 2, '2D4P');

INSERT INTO Font_Settings (id,
    SM100_Commodity, SM100_SP, SM100_Ingrd, SM300_Commodity, SM300_SP, SM300_Ingrd,
    SM500_Commodity, SM500_SP, SM500_Ingrd, SM5300_Commodity, SM5300_SP, SM5300_Ingrd,
    MS_Commodity, MS_SP, MS_Ingrd, SM5500_Commodity, SM5500_SP, SM5500_Ingrd,
    SM120_Commodity, SM120_SP, SM120_Ingrd, DPS_Commodity, DPS_SP, DPS_Ingrd)
  VALUES (1,
    3, 2, 1, 3, 2, 1,
    3, 2, 1, 3, 2, 1,
    3, 2, 1, 3, 2, 1,
    3, 2, 1, 3, 2, 1);

INSERT INTO Import_Setting (id, Import_Path, Customer_Name) VALUES
  (1, 'Import/PLU_Import.txt', 'Scales Cloud Customer');

INSERT INTO Licence (Licence_ID, Licence_Key) VALUES
  (1, '');

INSERT INTO Users (User_Name, Password, Authority, Notes) VALUES
  ('Admin', 'admin', 'Admin', 'Default administrator');

-- The imports file a PLU whose main group is unknown under main group 997 (code 1), so it has a
-- store and a department of its own.
INSERT INTO Store (Store_ID, Store_Name, Store_Address) VALUES
  (1, 'Unused', '');

INSERT INTO Department (Dept_ID, Dept_Code, Dept_Name, Store_ID_FK) VALUES
  (1, 1, 'Unused', 1);

INSERT INTO Main_Group (Main_Group_ID, Main_Group_Code, Main_Group_Name, Main_Group_Description, Dept_ID_FK) VALUES
  (997, 1, 'Unused main group 997', '', 1);
