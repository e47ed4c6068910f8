/*
 * Wraps one SQLite database file behind static helpers. CreateDB sets the shared connection string
 * and, for a new file, creates every table and seeds the built-in rows. ExecuteNonQuery,
 * ExecuteNonQueryByTrans and FindDatas open a fresh connection on each call and bind named
 * parameters passed as alternating name and value arguments. The DMM methods replace the unsaved
 * readings of one kind (PC = 0) with a new list from the meter and read them back for the grids,
 * converting the battery view to the display units. Exceptions inside the three core helpers are
 * caught: writes log them and return false, while reads return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

using Seltenor.DB;


namespace Seltenor.Helper
{
    public static partial class SQLiteHelper
    {
        /// <summary>
        /// Only CreateDB assigns this field, and every other method connects with it. CreateDB must
        /// therefore run first, including when the database file already exists.
        /// </summary>
        private static string connStr;

        /// <summary>
        /// Checks only that a file is present at the path, not that it holds a database.
        /// </summary>
        public static bool CheckDBExist(string dbpath)
        {
            return File.Exists(dbpath);
        }

        public static void CreateDB(string dbPath)
        {
            // dataSource is target database file. BinaryGUID=False makes GUIDs be stored as text,
            // which matches the string comparisons on SegmentGuid.
            connStr = "Data Source=" + dbPath + ";BinaryGUID=False;";
            // Tables are created only for a new file. An existing database is used as it is, and
            // its schema is not changed.
            if (!File.Exists(dbPath))
            {
                // Dates are declared TEXT: a DATETIME column comes back as DateTime, whose text no
                // longer matches the stored 'yyyy-MM-dd' values that the lookups compare with.
                string sqlcreateTag = "CREATE TABLE [Tags] ([tag_id] INTEGER PRIMARY KEY AUTOINCREMENT ,[tag_name] NVARCHAR(100)  UNIQUE NULL, [IsBuiltIn] BIT NULL);";
                // Profile and Profiles are two separate profile tables with different column
                // naming, and dbTables below registers both of them.
                string sqlcreateProfile = "CREATE TABLE [Profile](  [ProfileID] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, [ProfileName] NVARCHAR(25)  NULL, " +
                                                                  "[ProfileSize] NVARCHAR(50)  NULL, [DeviceID] INTEGER NULL, [DeviceName] NVARCHAR(50)  NULL, " +
                                                                  "[BatterySeries] INTEGER  NULL, [BatteryNumber] INTEGER  NULL, [BatteryStartID] INTEGER NULL, [BatteryType] NVARCHAR(400)  NULL, " +
                                                                  "[Capacity] INTEGER NULL, [SiteName] NVARCHAR(50)  NULL, [SiteLongtitude] NVARCHAR(20)  NULL, [SiteLatitude] NVARCHAR(20) NULL, " +
                                                                  "[SiteAddress] NVARCHAR(100)  NULL, [ProfileFileData] BLOB  NULL, [ProfileFilePath] NVARCHAR(400) NULL, " +
                                                                  "[CreationTime] TEXT  NULL, [ModifyTime] TEXT NULL, [Description] NVARCHAR(400)  NULL ,[IsExternalProfile] [bool] NULL );";
                string sqlCreateProfiles = "CREATE TABLE [Profiles] (  [profileid] INTEGER PRIMARY KEY AUTOINCREMENT, [profiletype] TINYINT  DEFAULT 1 NOT NULL, [devicename] NVARCHAR(600)  NULL, [deviceserial] NVARCHAR(600)  NULL, " +
                                                                   "[deviceid] INTEGER  NULL, [flukefirmwarever] NVARCHAR(20)  NULL, [profileversion] TINYINT  NULL, [retalconfileversion] NVARCHAR(20)  NULL, [batteryserial] INTEGER  NULL, [batterynumber] INTEGER  NULL, " +
                                                                   "[batterystartid] INTEGER  NULL, [batterytype] NVARCHAR(400)  NULL, [capacity] SMALLINT  NULL, [sitename] NVARCHAR(600)  NULL, [sitelongitude] NVARCHAR(20)  NULL, [sitelatitude] NVARCHAR(20)  NULL, " +
                                                                   "[siteaddress] NVARCHAR(600)  NULL, [profilewname] NVARCHAR(600)  NULL, [ProfileSize] NVARCHAR(20)  NULL, [creationtime] TEXT  NULL, [modifytime] TEXT  NULL, [profiledata] BLOB, " +
                                                                   "[ProfileFilePath] NVARCHAR(600), [Description] NVARCHAR(400)  NULL ,[IsExternal] [boolean] NULL );";

                // The five DMM tables share ID, DeviceID, PC and DT. Rows with PC = 0 are the ones
                // the next read from the meter replaces; rows with other PC values survive it. The
                // display columns hold the meter's formatted text next to the numeric values.
                string sqlCreateDmmAux = "CREATE TABLE [DMM_AUX]([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [DeviceID] NVARCHAR(25)   NULL, [PC] BIT NULL, [DT] datetime   NULL, [AUX] decimal(10,3) NULL, [HzDC] decimal(10,3) NULL, [MainReadingDisplay] NVARCHAR(100)   NULL, [SecondReadingDisplay] NVARCHAR(100)   NULL);";

                // The first display column is named MaintReadingDisplay here, and the insert, the
                // selects and the CSV export all use this spelling.
                string sqlCreateDmmBattery = "CREATE TABLE [DMM_Battery] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, [DeviceID] NVARCHAR(25)  NULL, [PC] BIT NULL, [DT] datetime  NULL, [Impedance] decimal(10,3) NULL, [Voltage] decimal(10,3) NULL, [Temperature] decimal(10,3) NULL, [MaintReadingDisplay] NVARCHAR(100)  NULL, [SecondReadingDisplay] NVARCHAR(100)  NULL, [ThirdReadingDisplay] NVARCHAR(100)  NULL);";

                string sqlCreateDmmRipple = "CREATE TABLE [DMM_Ripple] ([ID] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [DeviceID] NVARCHAR(25)   NULL, [PC] BIT NULL, [DT] datetime   NULL, [Ripple] decimal(10,3) NULL, [VDC] decimal(10,3) NULL, [MainReadingDisplay] NVARCHAR(100)   NULL, [SecondReadingDisplay] NVARCHAR(100)   NULL);";

                string sqlCreateDmmVAC = "CREATE TABLE [DMM_VAC] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [DeviceID] NVARCHAR(25)   NULL, [PC] BIT NULL, [DT] datetime   NULL, [VAC] decimal(10,3) NULL, [Hz] decimal(10,3) NULL, [MainReadingDisplay] NVARCHAR(100)   NULL, [SecondReadingDisplay] NVARCHAR(100)   NULL);";

                string sqlCreateDmmVDC = "CREATE TABLE [DMM_VDC] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT , [DeviceID] NVARCHAR(25)  NULL, [PC] BIT NULL, [DT] datetime  NULL, [VDC] decimal(10,3) NULL, [MainReadingDisplay] NVARCHAR(100)  NULL);";
                string sqlCreateDBTable = "CREATE TABLE [dbTables] ([id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, [itemType] INTEGER DEFAULT 0, [itemName] nvarchar(50)  NULL);";
                string sqlMarkProfiles = "CREATE TABLE [MarkProfiles] ([markid] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, [tablename] nvchar(20)  NULL, [tableid] bigint  NULL, [tagid] int NULL, [markcomment] nvarchar(600)  NULL );";

                string sqlCreateAssetList = "CREATE TABLE [AssetList] ([AssetID] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, [AssetOwner] NVARCHAR(250)  NULL);";
                string sqlCreateTempProfileList = "CREATE TABLE [TempProfileList] ([AutoID] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, [ID] INTEGER NULL, " +
                                                                    "[ProfileWName] NVARCHAR(100) NULL, [ProfileSize] NVARCHAR(50) NULL, " +
                                                                    "[ModifyDate] TEXT NULL, [ModifyTime] TEXT NULL, " +
                                                                    "[isExtraTag] BIT NULL, [Rev] NVARCHAR(10) NULL, [DBPID] NVARCHAR(10) NULL, " +
                                                                    "[CreationTime] TEXT NULL, [capacity] INTEGER NULL, [batterytype] TEXT NULL, [batterynumber] INTEGER NULL, [batterystartid] INTEGER NULL, " +
                                                                    "[batteryserial] INTEGER NULL, [deviceid] INTEGER NULL, [devicename] TEXT NULL, [sitename] TEXT NULL);";

                // Owners pairs a meter serial with an owner name. GetOwner in the main form adds
                // one row for each serial it has not seen before.
                string sqlCreateOwners = "CREATE TABLE [Owners] ([OwnerID] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL , [FlukeOwner] text, [FlukeDeviceSerial] text, [DeviceName] text)";

                string sqlCreateConnectionHistory = "CREATE TABLE [ConnectionHistory] ([id] INTEGER PRIMARY KEY AUTOINCREMENT, [deviceid] TEXT, [connectiondate] TEXT);";

                // The profiles read from the meter: one row per profile, one per segment and one per
                // reading, joined on ProfileID and SegmentGuid.
                string sqlCreateProfileInstrument = "CREATE TABLE [Profile_Instrument] ([ProfileID] TEXT, [ownerID] TEXT, [title] TEXT, [magic_number] TEXT, [version] TEXT, [signature] TEXT, " +
                                                                    "[time_create] TEXT, [time_edit] TEXT, [site_name] TEXT, [device_name] TEXT, [battery_type_name] TEXT, [device_id] TEXT, [battery_series] TEXT, " +
                                                                    "[battery_num] INTEGER, [battery_start_id] INTEGER, [vdc_num] INTEGER, [vac_num] INTEGER, [ripple_num] INTEGER, [aux_num] INTEGER, " +
                                                                    "[capacity] TEXT, [checksum] TEXT, [custom1] TEXT, [custom2] TEXT, [custom3] TEXT, [custom4] TEXT, [custom5] TEXT);";
                // Segments point to their profile by ProfileID and to their readings by
                // SegmentGuid. Both are plain TEXT columns with no constraints, so the links exist
                // only as the writing code stores them.
                string sqlCreateProfileSegment = "CREATE TABLE [ProfileSegment_Instrument] ([SegmentGuid] TEXT, [ProfileID] TEXT, [Type] INTEGER, [Number] INTEGER, [ReadingLength] INTEGER, [ReadingChannel] INTEGER);";
                string sqlCreateProfileSegmentValue = "CREATE TABLE [ProfileSegmentValue_Instrument] ([readingid] INTEGER PRIMARY KEY AUTOINCREMENT, [SegmentGuid] TEXT, [Time] TEXT, " +
                                                                    "[MainReading] REAL, [MainReadingOffset] INTEGER, [MainReadingUnit] TEXT, [MainReadingDisplay] TEXT, " +
                                                                    "[SecondReading] REAL, [SecondReadingOffset] INTEGER, [SecondReadingUnit] TEXT, [SecondReadingDisplay] TEXT, " +
                                                                    "[ThirdReading] REAL, [ThirdReadingOffset] INTEGER, [ThirdReadingUnit] TEXT, [ThirdReadingDisplay] TEXT, [tid] TEXT, [cusnotes] TEXT);";
                string sqlCreateThresholdInfo = "CREATE TABLE [Threshold_Info] ([id] INTEGER PRIMARY KEY AUTOINCREMENT, [ThresholdID] TEXT, [valid] INTEGER, [imp_warning] INTEGER, [imp_fail] INTEGER, " +
                                                                    "[imp_validLowLimit] INTEGER, [imp_ref] REAL, [imp_lower] REAL, [volt_lower] REAL, [temp_warn] REAL, [temp_fail] REAL, [notes] TEXT);";
                string sqlCreateThresholdSyncInfo = "CREATE TABLE [Threshold_SyncInfo] ([id] INTEGER PRIMARY KEY AUTOINCREMENT);";
                // MomProfileFileInfo is looked up by MemLine in
                // SelectProfilesInfoFromDeviceBaseOnGivenDate. Its ProfileFileData is TEXT, unlike
                // the BLOB column of the same name in Profile.
                string sqlCreateMomProfileFileInfo = "CREATE TABLE [MomProfileFileInfo] ([ID] INTEGER, [ProfileFileData] TEXT, [ProfileWName] TEXT, [MemLine] TEXT, [ModifyDate] TEXT, [ModifyTime] TEXT, [isExtraTag] BIT, [ProfileSize] TEXT);";

                // The nine built-in tags get fixed IDs 1 to 9 and IsBuiltIn = 1. Because tag_name
                // is UNIQUE, a later insert with one of these names fails.
                string sqlBattPositions = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn) VALUES(1,'Position',1)";
                string sqlBattNegatives = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn)  VALUES(2,'Negative',1)";
                string sqlBattPositives = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn)  VALUES(3,'Positive',1)";
                string sqlBattJars = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn)  VALUES(4,'Jar',1)";
                string sqlBattLocations = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn)  VALUES(5,'Location',1)";
                string sqlBattManufacturers = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn)  VALUES(6,'Manufacturer',1)";
                string sqlBattRanges = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn)  VALUES(7,'Range',1)";
                string sqlBattSerials = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn)  VALUES(8,'Serial',1)";
                string sqlBattStrings = "INSERT INTO Tags(tag_id,tag_name,IsBuiltIn)  VALUES(9,'String',1)";

                // dbTables maps an itemType code to a table name. Codes 0 to 4 are the DMM tables
                // in the order AUX, Battery, Ripple, VAC, VDC; 10 is Profile and 11 is Profiles.
                string sqlDMMAux = "INSERT INTO dbTables(id,itemType,itemName) VALUES(1,0,'DMM_AUX')";
                string sqlDMMBat = "INSERT INTO dbTables(id,itemType,itemName) VALUES(2,1,'DMM_Battery')";
                string sqlDMMRip = "INSERT INTO dbTables(id,itemType,itemName) VALUES(3,2,'DMM_Ripple')";
                string sqlDMMVAC = "INSERT INTO dbTables(id,itemType,itemName) VALUES(4,3,'DMM_VAC')";
                string sqlDMMVDC = "INSERT INTO dbTables(id,itemType,itemName) VALUES(5,4,'DMM_VDC')";
                string sqlProfile = "INSERT INTO dbTables(id,itemType,itemName) VALUES(6,10,'Profile')";
                string sqlProfiles = "INSERT INTO dbTables(id,itemType,itemName) VALUES(7,11,'Profiles')";

                // The statements run one after another on one connection without a transaction. A
                // failing statement throws out of CreateDB, and the tables created before it stay
                // in the file.
                using (SQLiteConnection conn = new SQLiteConnection(connStr))
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(conn))
                    {
                        // All tables are created before the seed inserts that write into Tags and
                        // dbTables.
                        cmd.CommandText = sqlcreateTag;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlcreateProfile;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateProfiles;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateDmmAux;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateDmmBattery;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateDmmRipple;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateDmmVAC;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateDmmVDC;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateDBTable;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlMarkProfiles;
                        cmd.ExecuteNonQuery();
	                    cmd.CommandText = sqlCreateAssetList;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateTempProfileList;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateOwners;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateConnectionHistory;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateProfileInstrument;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateProfileSegment;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateProfileSegmentValue;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateThresholdInfo;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateThresholdSyncInfo;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlCreateMomProfileFileInfo;
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = sqlBattPositions;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlBattNegatives;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlBattPositives;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlBattJars;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlBattLocations;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlBattManufacturers;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlBattRanges;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlBattSerials;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlBattStrings;
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = sqlDMMAux;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlDMMBat;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlDMMRip;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlDMMVAC;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlDMMVDC;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlProfile;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlProfiles;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }

                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Runs one statement inside a transaction on its own connection and reports whether any
        /// row changed.
        /// </summary>
        public static bool ExecuteNonQuery(string sqlStr, params object[] paramArray)
        {
            // Whitespace-only SQL returns false without connecting. The text must not be null,
            // because Trim is called on it before the try block.
            if (sqlStr.Trim() == string.Empty)
            {
                return false;
            }

            int affectedRows = 0;
            try
            {
               
                using (SQLiteConnection conn = new SQLiteConnection(connStr))
                {
                    conn.Open();
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    SQLiteTransaction transaction = conn.BeginTransaction();
                    cmd.CommandText = sqlStr;
                    if (paramArray != null && paramArray.Length > 0)
                    {
                        // Arguments pair up as name then value, and each name gets an @ prefix:
                        // ("name", "A", "size", "1") binds @name and @size. An odd trailing
                        // argument has no value and is skipped.
                        for (int i = 0; i + 1 < paramArray.Length; i += 2)
                        {
                            cmd.Parameters.Add(new SQLiteParameter("@" + paramArray[i], paramArray[i + 1]));
                        }
                    }

                    affectedRows = cmd.ExecuteNonQuery();

                    transaction.Commit();
                    conn.Close();
                    // A statement that changes no rows, such as a DELETE that matches nothing,
                    // returns false even though it ran without error.
                    return affectedRows != 0;

                }
            }
            catch (Exception ex)
            {
                // Any exception from opening, binding or executing is logged in full and reported
                // as false.
                Program.log.WriteException(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the query result as a DataTable filled through a data adapter, with parameters
        /// bound the same way as in ExecuteNonQuery.
        /// </summary>
        public static DataTable FindDatas(string sqlStr, params object[] paramArray)
        {
            if (string.IsNullOrEmpty(sqlStr))
            {
                return null;
            }

            DataTable dt = new DataTable();

            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(connStr))
                {
                    conn.Open();
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    cmd.CommandText = sqlStr;
                    if (paramArray != null && paramArray.Length > 0)
                    {
                        for (int i = 0; i + 1 < paramArray.Length; i += 2)
                        {
                            cmd.Parameters.Add(new SQLiteParameter("@" + paramArray[i], paramArray[i + 1]));
                        }
                    }
                    SQLiteDataAdapter adpterDataAdapter = new SQLiteDataAdapter(cmd);
                    adpterDataAdapter.Fill(dt);
                    conn.Close();
                    // A query that matches nothing gives an empty table, not null.
                    return dt;
                }
            }
            catch
            {
                // Any exception returns null without logging, so callers can tell a failed query
                // from an empty result only by the null.
                return null;
            }
        }

        /// <summary>
        /// Works like ExecuteNonQuery, except that null SQL also returns false and the log entry
        /// carries a prefix. The DMM helpers below use this variant.
        /// </summary>
        public static bool ExecuteNonQueryByTrans(string sqlStr, params object[] paramArray)
        {
            if (string.IsNullOrEmpty(sqlStr))
            {
                return false;
            }

            int affectedRows = 0;

            try
            {
              
                using (SQLiteConnection conn = new SQLiteConnection(connStr))
                {
                    conn.Open();
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    SQLiteTransaction transaction = conn.BeginTransaction();
                    cmd.CommandText = sqlStr;
                    if (paramArray != null && paramArray.Length > 0)
                    {
                        for (int i = 0; i + 1 < paramArray.Length; i += 2)
                        {
                            cmd.Parameters.Add(new SQLiteParameter("@" + paramArray[i], paramArray[i + 1]));
                        }
                    }
                    affectedRows = cmd.ExecuteNonQuery();
                    transaction.Commit();
                    conn.Close();
                    return affectedRows != 0;
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException("Error occurred when execute sql:" + ex.ToString());
                return false;
            }
        }

        #region DMM Device Procedures 

        /// <summary>
        /// Replaces the unsaved battery readings with the given list. The PC = 0 rows are deleted
        /// first, then each record is inserted with PC = 0, each on its own connection and in its
        /// own transaction.
        /// </summary>
        public static void AddDmmBattery(List<DMMBattery> records)
        {
            try
            {
                // A null or empty list leaves the table unchanged, so a following ReturnDmmBattery
                // still shows the rows from the previous read.
                if (records == null || records.Count <= 0)
                {
                    Program.log.WriteInfo("None DMM Battery in Device");
                    return;
                }
                else
                {
                    CleanDmmBattery();
                }

                foreach (DMMBattery record in records)
                {
                    string sqlStr = "insert into DMM_Battery (DeviceID,PC,DT,Impedance,Voltage,Temperature,MaintReadingDisplay,SecondReadingDisplay,ThirdReadingDisplay) " +
                                " values (@DeviceID,@PC,@DT,@Impedance,@Voltage,@Temperature,@MaintReadingDisplay,@SecondReadingDisplay,@ThirdReadingDisplay)";

                    // The insert result is ignored. A failed row is logged by
                    // ExecuteNonQueryByTrans and the loop goes on, so only part of the list may
                    // end up stored.
                    ExecuteNonQueryByTrans(sqlStr, 
                        "DeviceID", record.DeviceID,
                        "PC", 0,
                        "DT", record.DateTime, 
                        "Impedance", record.Impedance, 
                        "Voltage", record.Voltage,
                        "Temperature", record.Temperature,
                        "MaintReadingDisplay", record.MaintReadingDisplay, 
                        "SecondReadingDisplay", record.SecondReadingDisplay, 
                        "ThirdReadingDisplay", record.ThirdReadingDisplay);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString().Trim());   
            }
        }

        /// <summary>
        /// Follows the same replace-then-insert steps as AddDmmBattery, for DMM_AUX; the record's
        /// HZDC value goes into the HzDC column.
        /// </summary>
        public static void AddDmmAux(List<DMMAUX> records)
        {
            try
            {
                if (records == null || records.Count <= 0)
                {
                    Program.log.WriteInfo("None DMM Auxiliary in Device");
                    return;
                }
                else
                {
                    CleanDmmAux();
                }

                foreach (DMMAUX record in records)
                {
                    string sqlStr = "insert into DMM_AUX (DeviceID,PC,DT,AUX,HzDC,MainReadingDisplay,SecondReadingDisplay) " +
                                " values (@DeviceID,@PC,@DT,@AUX,@HzDC,@MainReadingDisplay,@SecondReadingDisplay)";

                    ExecuteNonQueryByTrans(sqlStr, 
                        "DeviceID", record.DeviceID,
                        "PC", 0, 
                        "DT", record.DateTime, 
                        "AUX", record.AUX, 
                        "HzDC", record.HZDC,
                        "MainReadingDisplay", record.MainReadingDisplay, 
                        "SecondReadingDisplay", record.SecondReadingDisplay);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString().Trim());
            }
        }

        /// <summary>
        /// Follows the same replace-then-insert steps as AddDmmBattery, for DMM_Ripple, storing the
        /// ripple and DC voltage readings side by side.
        /// </summary>
        public static void AddDmmRipple(List<DMMRipple> records)
        {
            try
            {
                if (records == null || records.Count <= 0)
                {
                    Program.log.WriteInfo("None DMM Ripple in Device");
                    return;
                }
                else
                {
                    CleanDmmRipple();
                }

                foreach (DMMRipple record in records)
                {
                    string sqlStr = "insert into DMM_Ripple (DeviceID,PC,DT,Ripple,VDC,MainReadingDisplay,SecondReadingDisplay) " +
                            " values (@DeviceID,@PC,@DT,@Ripple,@VDC,@MainReadingDisplay,@SecondReadingDisplay)";

                    ExecuteNonQueryByTrans(sqlStr, 
                        "DeviceID", record.DeviceID,
                        "PC", 0, 
                        "DT", record.DateTime,
                        "Ripple", record.Ripple, 
                        "VDC", record.VDC, 
                        "MainReadingDisplay", record.MainReadingDisplay, 
                        "SecondReadingDisplay", record.SecondReadingDisplay);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString().Trim());
            }
        }

        /// <summary>
        /// Follows the same replace-then-insert steps as AddDmmBattery, for DMM_VAC, storing the AC
        /// voltage and frequency readings.
        /// </summary>
        public static void AddDmmVac(List<DMMVac> records)
        {
            try
            {
                if (records == null || records.Count <= 0)
                {
                    Program.log.WriteInfo("None DMM VAC in Device");
                    return;
                }
                else
                {
                    CleanDmmVAC();
                }

                foreach (DMMVac record in records)
                {
                    string sqlStr = ("insert into DMM_VAC (DeviceID,PC,DT,VAC,Hz,MainReadingDisplay,SecondReadingDisplay) " +
                        " values (@DeviceID,@PC,@DT,@VAC,@Hz,@MainReadingDisplay,@SecondReadingDisplay)");

                    ExecuteNonQueryByTrans(sqlStr, 
                        "DeviceID", record.DeviceID,
                        "PC", 0, 
                        "DT", record.DateTime,
                        "VAC", record.VAC, 
                        "Hz", record.Hz,
                        "MainReadingDisplay", record.MainReadingDisplay,
                        "SecondReadingDisplay", record.SecondReadingDisplay);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString().Trim());
            }
        }

        /// <summary>
        /// Follows the same replace-then-insert steps as AddDmmBattery, for DMM_VDC, which has one
        /// reading per row.
        /// </summary>
        public static void AddDmmVdc(List<DMMVdc> records)
        {
            try
            {
                if (records == null || records.Count <= 0)
                {
                    Program.log.WriteInfo("None DMM VDC in Device");
                    return;
                }
                else
                {
                    CleanDmmVDC();
                }

                foreach (DMMVdc record in records)
                {
                    string sqlStr = ("insert into DMM_VDC (DeviceID,PC,DT,VDC,MainReadingDisplay) " +
                                " values (@DeviceID,@PC,@DT,@VDC,@MainReadingDisplay)");

                    ExecuteNonQueryByTrans(sqlStr, 
                        "DeviceID", record.DeviceID,
                        "PC", 0,
                        "DT", record.DateTime,
                        "VDC", record.VDC, 
                        "MainReadingDisplay", record.MainReadingDisplay);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString().Trim());
            }
        }

        #endregion

        #region DMM PC Functions

        /// <summary>
        /// Returns only the unsaved rows (PC = 0), which are the ones the last read from the meter
        /// wrote.
        /// </summary>
        public static DataTable ReturnDmmAux()
        {
            return FindDatas("select ID,DeviceID,DT,AUX,HzDC,MainReadingDisplay,SecondReadingDisplay from DMM_Aux where PC=@id ", "id", 0);
        }

        /// <summary>
        /// The impedance and temperature display columns are given in the units chosen in the
        /// settings, as the PC views give them; over-range ("OL") and empty readings stay as they are.
        /// </summary>
        public static DataTable ReturnDmmBattery()
        {
            DataTable table = FindDatas("select ID,DeviceID,DT,Impedance,Voltage,Temperature,MaintReadingDisplay,SecondReadingDisplay,ThirdReadingDisplay from DMM_Battery where PC=@id", "id", 0);
            // The conversion changes only the returned table, so the database keeps the meter's
            // original display text.
            foreach (DataRow row in table.Rows)
            {
                // The test uses the stored numeric Impedance, not the text. Under the conductance
                // setting, a row whose display ends in OL keeps it, while a row with a number gets
                // KCommon.CalcSFromOhmo of that number, printed with the invariant culture.
                if (!Program.BatteryDispUnitIsOhm() && row["Impedance"] != DBNull.Value && !row["MaintReadingDisplay"].ToString().EndsWith("OL"))
                {
                    row["MaintReadingDisplay"] = KCommon.CalcSFromOhmo(Convert.ToDouble(row["Impedance"])).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                // Temperature follows the same pattern: under the Fahrenheit setting, a numeric
                // Temperature is replaced by KCommon.CalcFFromC of it, unless the display ends in
                // OL or the value is DBNull.
                if (Program.TemperatureDispUnit() == TemperatureUnit.F && row["Temperature"] != DBNull.Value && !row["ThirdReadingDisplay"].ToString().EndsWith("OL"))
                {
                    row["ThirdReadingDisplay"] = KCommon.CalcFFromC(Convert.ToDouble(row["Temperature"])).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return table;
        }

        /// <summary>
        /// ReturnDmmBattery's select with the PC column, and without the unit conversion.
        /// </summary>
        public static DataTable ReturnDmmBatteryCSV()
        {
            // The PC column is included alongside the rest; the rows are the same unsaved ones
            // that ReturnDmmBattery returns.
            return FindDatas("select ID,DeviceID,PC,DT,Impedance,Voltage,Temperature,MaintReadingDisplay,SecondReadingDisplay,ThirdReadingDisplay from DMM_Battery where PC=@id", "id", 0);
        }

        public static DataTable ReturnDmmRipple()
        {
            return FindDatas("select ID,DeviceID,DT,Ripple,VDC,MainReadingDisplay,SecondReadingDisplay from DMM_Ripple where PC=@id", "id", 0);
        }

        public static DataTable ReturnDmmVac()
        {
            return FindDatas("select ID,DeviceID,DT,VAC,Hz,MainReadingDisplay,SecondReadingDisplay from DMM_VAC where PC=@id", "id", 0);
        }

        public static DataTable ReturnDmmVdc()
        {
            return FindDatas("select ID,DeviceID,DT,VDC,MainReadingDisplay from DMM_VDC where PC=@id", "id", 0);
        }

        #endregion

        /// <summary>
        /// Matches MemLine by exact text, so the caller's string must use the same format as the
        /// stored values.
        /// </summary>
        public static DataTable SelectProfilesInfoFromDeviceBaseOnGivenDate(string memline)
        {
            string sql = "select  ID,ProfileFileData,ProfileWName,MemLine,ModifyDate,ModifyTime,isExtraTag,ProfileSize from MomProfileFileInfo where MemLine=@memLine";
            return FindDatas(sql, "memLine", memline);
        }

        public static void DeleteOneProfileFromTempProfileListBaseonProfileName(string name, string size)
        {
            // Deletes every row with both this name and this size, so duplicates are removed
            // together; the result of ExecuteNonQuery is not checked.
            string sql = "delete from TempProfileList where [ProfileWName]=@name and [ProfileSize]=@size";
            ExecuteNonQuery(sql, "name", name, "size", size); 
        }

        #region Database Tables

        /// <summary>
        /// Each Clean method deletes only the PC = 0 rows of its table and keeps rows with any
        /// other PC value. On a table with no such rows, ExecuteNonQueryByTrans returns false, and
        /// the caller ignores it.
        /// </summary>
        private static void CleanDmmAux()
        {
            ExecuteNonQueryByTrans("delete from [DMM_AUX] where PC=0");
        }

        private static void CleanDmmBattery()
        {
            ExecuteNonQueryByTrans("delete from [DMM_Battery] where PC=0");
        }

        private static void CleanDmmRipple()
        {
            ExecuteNonQueryByTrans("delete from [DMM_Ripple] where PC=0");
        }

        private static void CleanDmmVAC()
        {
            ExecuteNonQueryByTrans("delete from [DMM_VAC] where PC=0");
        }

        private static void CleanDmmVDC()
        {
            ExecuteNonQueryByTrans("delete from [DMM_VDC] where PC=0");
        }

        #endregion
    }
}
