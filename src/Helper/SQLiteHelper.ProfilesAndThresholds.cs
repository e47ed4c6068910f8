/*
 * Stores and reads battery-test profiles, a temporary list of device profiles, connection history
 * and threshold settings in a SQLite database through one static helper. GetSQLiteConnection and
 * PrepareCommand sit under the generic ExecuteDataset, ExecuteReader, ExecuteScalar and
 * ExecutePager calls. The profile and threshold methods build their SQL by concatenation, passing
 * most text through EscapeSqlText and writing times as yyyy-MM-dd HH:mm:ss. A profile is one
 * Profile_Instrument row, its ProfileSegment_Instrument rows keyed by ProfileID, and their
 * ProfileSegmentValue_Instrument rows keyed by SegmentGuid. AddProfile writes that chain in one
 * transaction, and GetProfile and the Return... readers walk it back, converting units and
 * relabeling IDs for display.
 */
using Seltenor.Helper;
using DB = Seltenor.DB;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using System.Data.SqlClient;
using System.Data.SQLite;
using System.Globalization;



namespace Seltenor.Helper
{
    public static partial class SQLiteHelper
    {
        /// <summary>
        /// create a new connection to the database
        /// </summary>
        /// <returns></returns>
        public static SQLiteConnection GetSQLiteConnection()
        {
            // connStr is set by CreateDB.
            SQLiteConnection _conn = new SQLiteConnection(connStr);
            return _conn;
        }

        public static void CloseConnection()
        {
            SQLiteConnection _conn = GetSQLiteConnection();
            if (_conn.State == ConnectionState.Open)
            {
                _conn.Close();
            }
        }


        /// <summary>
        /// Readies a command for a single statement. The connection is opened only when it is not
        /// already open, because opening an open connection throws. Old parameters are cleared
        /// first, so a reused command carries no earlier values into the new statement.
        /// </summary>
        private static void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, string cmdText, params object[] p)
        {
            if (conn.State != ConnectionState.Open) conn.Open();

            // clear parameters
            cmd.Parameters.Clear();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = 30;

            // add parameters
            if (p != null)
            {
                foreach (Object parameter in p)
                {
                    // Parameters are added without names, so they bind by position to the ?
                    // placeholders in cmdText, in the order passed. A null p array adds none.
                    cmd.Parameters.AddWithValue(String.Empty, parameter);
                }
            }

        }

        /// <summary>
        /// escape a text value for use inside a quoted sql literal
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubling each single quote keeps the value inside its '...' literal: it's becomes
            // it''s. Null passes through as null, and concatenating null into the SQL gives an
            // empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// commonn method to query database, return a dataset
        /// </summary>
        /// <param name="cmdtext"> the sql query string </param>
        /// <param name="p">parameters passed into the query</param>
        /// <returns></returns>
        public static DataSet ExecuteDataset(string cmdText, params object[] p)
        {
            // create a dataset
            DataSet ds = new DataSet();

            // common query
            SQLiteCommand cmd = new SQLiteCommand();
            // The using block closes the connection once Fill has copied every result set into ds.
            // The returned DataSet is detached and needs no cleanup by the caller.
            using (SQLiteConnection conn = GetSQLiteConnection())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                adapter.Fill(ds);
            }

            return ds;
        }



        /// <summary>
        /// method to query database, retur 1st row in the result
        /// </summary>
        /// <param name="cmdText">the sql query</param>
        /// <param name="p">the parameters passed into the query </param>
        /// <returns></returns>
        public static DataRow ExecuteDataRow(string cmdText, params object[] p)
        {
            // Returns the first row of the first result table, or null when the query gives no
            // table or no rows, so callers must check for null.
            DataSet ds = ExecuteDataset(cmdText, p);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }

            return null;
        }


        /// <summary>
        /// common method to query database and return data reader, classes inheriting from it need to close the datasetReader explicitly.
        /// </summary>
        /// <param name="cmdText">the sql query</param>
        /// <param name="p">the parameters passed into the query </param>
        /// <returns></returns>
        public static SQLiteDataReader ExecuteReader(string cmdText, params object[] p)
        {
            // common ADO.NET functions as shown below
            SQLiteCommand cmd = new SQLiteCommand();
            // This connection is not in a using block because it must outlive the method.
            // CommandBehavior.CloseConnection closes it when the caller closes the returned
            // reader, and the catch below closes it if preparing or executing fails before a
            // reader exists.
            SQLiteConnection conn = GetSQLiteConnection();
            try
            {
                PrepareCommand(cmd, conn, cmdText, p);
                SQLiteDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return rdr;
            }
            catch
            {
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// common method to execute sql return a single value, the first row and the first column
        /// </summary>
        /// <param name="cmdText">the sql query</param>
        /// <param name="p">the parameters passed into the query </param>
        /// <returns></returns>
        public static object ExecuteScalar(string cmdText, params object[] p)
        {
            // common ADO.NET functions as shown below

            SQLiteCommand cmd = new SQLiteCommand();
            using (SQLiteConnection conn = GetSQLiteConnection())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                // Yields the first column of the first row, or null when there are no rows. The
                // connection is disposed after the value is read.
                return cmd.ExecuteScalar();
            }


        }

        /// <summary>
        /// Fills one page of rows into a table named result. A negative recordCount asks countText,
        /// run with the same parameters, for the total and writes it back through ref, so a caller
        /// that passes that count on later pages skips the count query. pageIndex is 1-based.
        /// </summary>
        public static DataSet ExecutePager(ref int recordCount, int pageIndex, int pageSize, string cmdText, string countText, params object[] p)
        {
            if (recordCount < 0)
            {
                // int.Parse runs on the scalar's text, so countText must return one number; a null
                // or non-numeric result throws here.
                recordCount = int.Parse(ExecuteScalar(countText, p).ToString());

            }

            // create a dataset
            DataSet ds = new DataSet();

            // common query
            SQLiteCommand cmd = new SQLiteCommand();
            using (SQLiteConnection conn = GetSQLiteConnection())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                // Start and length come from the 1-based page: page 3 with size 20 starts at row
                // 40 and keeps at most 20 rows, while page 1 starts at row 0.
                adapter.Fill(ds, (pageIndex - 1) * pageSize, pageSize, "result");
            }

            return ds;

        }

        public static void DeleteTempData()
        {
            // Removes every row of tempProfileList.
            ExecuteNonQuery("delete from tempProfileList");
        }

        public static void DeleteOneProfileFromTempProfileList(string id)
        {
            // Length is read before anything else, so a null id throws here. Either branch deletes
            // the temp row whose ID equals the escaped id.
            if (id.Length > 4)
            {
                ExecuteNonQuery("delete from tempProfileList where ID='" + EscapeSqlText(id) + "'");
            }
            else
            {
                ExecuteNonQuery("delete from tempProfileList where ID='" + EscapeSqlText(id) + "'");
            }
        }

        public static DataTable SelectUniqueDateFromTempProfileList(bool dateSortDown)
        {
            // Sorts ascending unless dateSortDown appends desc. ModifyDate holds only the
            // yyyy-MM-dd part written by InsertTempProfileInfo, so distinct gives one row per day.
            string sql = "select distinct ModifyDate from TempProfileList order by ModifyDate";
            if (dateSortDown)
                sql = sql + " desc";
            return FindDatas(sql);
        }

        public static DataTable SelectProfileInfoFromTempProfileListBaseonGivenDate(string modifydate)
        {

            // modifydate must be in the yyyy-MM-dd form that InsertTempProfileInfo stores for the
            // text comparison to match. Matching rows come back ordered by ID descending.
            return FindDatas("select * from TempProfileList where Modifydate='" + EscapeSqlText(modifydate) + "' order by ID desc");

        }

        public static DataTable FindProfileFromDatabase(DB.Profile profile)
        {

            // A stored profile is identified by its signature plus its edit time. The time is
            // rendered to whole seconds in the same format AddProfile writes, so the text
            // comparison matches and any milliseconds are ignored.
            return FindDatas("select * from profile_instrument where signature='" + EscapeSqlText(profile.signature) + "' and time_edit='" + profile.time_edit.ToString("yyyy-MM-dd HH:mm:ss") + "'");
        }

        public static void UpdateProfileInstrumentTable(string siteName, string deviceName, string deviceId, string batterySeries,
            string pDBId)
        {
            // Every new value is trimmed before escaping, so a null argument throws
            // NullReferenceException. pDBId is matched as given, and every row with that ProfileId
            // is updated.
            ExecuteNonQuery("update Profile_Instrument set battery_series='" + EscapeSqlText(batterySeries.Trim()) + "',device_id='" + EscapeSqlText(deviceId.Trim()) + "',device_name='" + EscapeSqlText(deviceName.Trim()) + "',site_name='" + EscapeSqlText(siteName.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        /// <summary>
        /// The single-column setters below follow one pattern: trim and escape the value, then
        /// update every Profile_Instrument row whose ProfileId equals pDBId. If no row matches,
        /// nothing changes; a null value throws on Trim.
        /// </summary>
        public static void UpdateProfileSiteNameBaseonpDBID(string siteName, string pDBId)
        {
            ExecuteNonQuery("update Profile_Instrument set site_name='" + EscapeSqlText(siteName.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        public static void UpdateProfileDeviceNameBaseonpDBID(string deviceName, string pDBId)
        {
            ExecuteNonQuery("update Profile_Instrument set device_name='" + EscapeSqlText(deviceName.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        public static void UpdateProfileBatteryNumberBaseonpDBID(string batteryNumber, string pDBId)
        {
            ExecuteNonQuery("update Profile_Instrument set battery_num='" + EscapeSqlText(batteryNumber.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        public static void UpdateProfileBatteryStartIDBaseonpDBID(string batteryStartID, string pDBId)
        {
            ExecuteNonQuery("update Profile_Instrument set battery_start_id='" + EscapeSqlText(batteryStartID.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        public static void UpdateProfileBatteryTypeBaseonpDBID(string batteryType, string pDBId)
        {
            ExecuteNonQuery("update Profile_Instrument set battery_type_name='" + EscapeSqlText(batteryType.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        public static void UpdateProfileCapacityBaseonpDBID(string capacity, string pDBId)
        {
            ExecuteNonQuery("update Profile_Instrument set capacity='" + EscapeSqlText(capacity.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        public static void UpdateProfileBatterySeriesBaseonpDBID(string batterySeries, string pDBId)
        {
            ExecuteNonQuery("update Profile_Instrument set battery_series='" + EscapeSqlText(batterySeries.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        public static void UpdateProfileDeviceIDBaseonpDBID(string deviceID, string pDBId)
        {
            ExecuteNonQuery("update Profile_Instrument set device_id='" + EscapeSqlText(deviceID.Trim()) + "' where ProfileId='" + EscapeSqlText(pDBId) + "'");
        }

        public static void UpdateTempProfileList(DB.Profile p, string profileid)
        {
            // Copies a profile's fields onto the temp-list row with the given id and stores its
            // ProfileID in dbPID. battery_num and batter_start_id are ints written without quotes.
            // Every text field is trimmed, so none of them may be null.
            ExecuteNonQuery("update tempprofilelist set CreationTime = '" + p.time_create.ToString("yyyy-MM-dd HH:mm:ss") +
                "', capacity='" + EscapeSqlText(p.capacity.Trim()) + "',batterytype='" + EscapeSqlText(p.battery_type_name.Trim()) +
                "',batterynumber=" + p.battery_num.ToString() + ",batteryStartId=" + p.batter_start_id.ToString() +
                ",batteryserial='" + EscapeSqlText(p.battery_series.Trim()) + "',deviceid='" + EscapeSqlText(p.device_id.Trim()) +
                "',devicename='" + EscapeSqlText(p.device_name.Trim()) + "',sitename='" + EscapeSqlText(p.site_name.Trim()) +
                "', dbPID='" + EscapeSqlText(p.ProfileID.Trim()) + "'where id='" + EscapeSqlText(profileid) + "'");
        }

        /// <summary>
        /// Updates only the four naming fields of one temp-list row, trimming each value as the
        /// Profile_Instrument setters do.
        /// </summary>
        public static void UpdateTempProfileList(string siteName, string deviceName, string deviceId, string batterySeries, string profileIdInDevice)
        {
            ExecuteNonQuery("update tempprofilelist set batteryserial='" + EscapeSqlText(batterySeries.Trim()) + "',deviceid='" + EscapeSqlText(deviceId.Trim()) +
                "',devicename='" + EscapeSqlText(deviceName.Trim()) + "',sitename='" + EscapeSqlText(siteName.Trim()) + "' where id='" + EscapeSqlText(profileIdInDevice) + "'");
        }

        public static void InsertTempProfileInfo(string id, DateTime createdDate, DateTime modifyDate, int filesize, string profilewname)
        {
            // Inserts only when no row with this id exists, so listing the same profile again
            // leaves the first row untouched. The modify time is split into a yyyy-MM-dd
            // ModifyDate and an HH:mm:ss ModifyTime, and the day column is what the date grouping
            // above reads.
            if (FindDatas("select * from tempProfileList where id='" + EscapeSqlText(id) + "'").Rows.Count == 0)
                ExecuteNonQuery("insert into tempProfileList (ID, CreationTime, ModifyDate, ModifyTime,ProfileSize, ProfileWName) values ('" +
                    EscapeSqlText(id) + "','" + createdDate.ToString("yyyy-MM-dd HH:mm:ss") + "','" + modifyDate.ToString("yyyy-MM-dd") + "','"
                    + modifyDate.ToString("HH:mm:ss") + "'," + filesize.ToString() + ",'" +
                    EscapeSqlText(profilewname) + "')");
        }

        /// <summary>
        /// Imports a profile with all its segments and values unless one with the same signature
        /// and edit time is already stored. On a duplicate, the stored ProfileID is copied into
        /// profile, a message box is shown and false is returned, with nothing written. Otherwise
        /// every insert is collected first and then run by ExecuteSqlTran in one transaction, so a
        /// failing statement rolls back the whole profile.
        /// </summary>
        public static bool AddProfile(ref DB.Profile profile)
        {
            DataTable dt = FindProfileFromDatabase(profile);

            if (dt.Rows.Count > 0)
            {
                profile.ProfileID = dt.Rows[0]["ProfileID"].ToString();
                MessageBox.Show("Import fail! Profile already exists!");
                return false;
            }

            ArrayList SQLStringList = new ArrayList();
            // ownerID is taken from a static value on Program, not from the profile. Numeric
            // fields go in unquoted; text fields are escaped inside quotes.
            string strSQL = "insert into Profile_Instrument ( ownerID,aux_num,profileid,title,magic_number,version,signature,time_create,time_edit,site_name,device_name,battery_type_name,device_id,battery_series, battery_num,vdc_num,vac_num,ripple_num,capacity,checksum, battery_start_id) values ('" + EscapeSqlText(Program.FlukeSerial) + "'," + profile.aux_num.ToString()
                    + ",'" + EscapeSqlText(profile.ProfileID.ToString()) + "','" + EscapeSqlText(profile.Title) + "','"
                        + EscapeSqlText(profile.magic_number) + "','" + EscapeSqlText(profile.version) + "','" + EscapeSqlText(profile.signature) + "','"
                        + profile.time_create.ToString("yyyy-MM-dd HH:mm:ss") + "','" + profile.time_edit.ToString("yyyy-MM-dd HH:mm:ss") + "','"
                        + EscapeSqlText(profile.site_name) + "','" + EscapeSqlText(profile.device_name) + "','" +
                        EscapeSqlText(profile.battery_type_name) + "','" + EscapeSqlText(profile.device_id) + "','" + EscapeSqlText(profile.battery_series) + "',"
                        + profile.battery_num.ToString() + "," + profile.vdc_num.ToString() + ","
                        + profile.vac_num.ToString() + "," + profile.ripple_num.ToString() + ",'"
                        + EscapeSqlText(profile.capacity) + "','" + EscapeSqlText(profile.checksum) + "', " + profile.batter_start_id.ToString() + ")";

            SQLStringList.Add(strSQL);

            foreach (DB.Segment segment in profile.Segments)
            {
                // A segment is tied to its profile by profile.ProfileID and to its values by
                // SegmentGuid. number, reading_length and reading_channel are written as quoted
                // text, and GetProfile parses them back with int.Parse.
                strSQL = "insert into ProfileSegment_Instrument (SegmentGuid,ProfileID,Type,Number,ReadingLength,ReadingChannel) values ('"
                            + EscapeSqlText(segment.SegmentGuid) + "','" + EscapeSqlText(profile.ProfileID) + "','" + EscapeSqlText(segment.type)
                            + "','" + segment.number.ToString() + "','" + segment.reading_length.ToString() +
                            "','" + segment.reading_channel.ToString() + "')";

                SQLStringList.Add(strSQL);

                foreach (DB.SegmentValue segmentvalue in segment.SegmentValues)
                {
                    // A value whose time falls in 1970 is stored with only its SegmentGuid,
                    // leaving Time and every reading NULL. GetProfile rebuilds such a row as a
                    // 1970-01-01 value with zero readings, so the placeholder still counts as a
                    // value of the segment.
                    if (segmentvalue.time.Year == 1970)
                    {
                        strSQL = "insert into ProfileSegmentValue_Instrument (SegmentGuid) values ('" + EscapeSqlText(segment.SegmentGuid) + "')";
                        SQLStringList.Add(strSQL);
                    }
                    else
                    {
                        // Columns and values grow together. Each reading that has a value adds
                        // four columns and four values; a reading without one leaves its columns
                        // out of the insert so they stay NULL, which is what GetProfile tests.
                        string columns = "SegmentGuid, Time";
                        string vaulues = "'" + EscapeSqlText(segment.SegmentGuid) + "','" + segmentvalue.time.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                        if (segmentvalue.main_reading.reading.HasValue)
                        {
                            columns += ", MainReading, MainReadingOffset, MainReadingUnit, MainReadingDisplay";
                            // The "#.###" format under en-US always uses a dot as decimal
                            // separator and keeps at most three decimals, so 12.34567 becomes
                            // 12.346. A value that rounds to zero, such as 0 or 0.0004, formats as
                            // an empty string, and the check below writes 0 in its place.
                            string mainReadingValue = segmentvalue.main_reading.reading.Value.ToString("#.###",
                                System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                            if (mainReadingValue.Trim().Length == 0)
                                mainReadingValue = "0";
                            // reading_offset is an int written unquoted. Unit and the trimmed
                            // display text are quoted, so a null ReadingDisplay throws on Trim.
                            vaulues = vaulues + "," + mainReadingValue + "," + segmentvalue.main_reading.reading_offset.ToString() + ",'" +
                                EscapeSqlText(segmentvalue.main_reading.reading_unit) + "','" + EscapeSqlText(segmentvalue.main_reading.ReadingDisplay.Trim()) + "' ";
                        }


                        // The second reading is checked on its own, so a value can store a second
                        // reading without a main one; its four columns are added the same way.
                        if (segmentvalue.second_reading.reading.HasValue)
                        {
                            columns += ", SecondReading, SecondReadingOffset, SecondReadingUnit, SecondReadingDisplay";

                            string secondReadingValue = segmentvalue.second_reading.reading.Value.ToString("#.###",
                                System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                            if (secondReadingValue.Trim().Length == 0)
                                secondReadingValue = "0";
                            vaulues = vaulues + "," + secondReadingValue + "," + segmentvalue.second_reading.reading_offset.ToString() + ",'" +
                                EscapeSqlText(segmentvalue.second_reading.reading_unit) + "','" + EscapeSqlText(segmentvalue.second_reading.ReadingDisplay.Trim()) + "' ";

                        }

                        // The third reading follows the same four-column pattern, again
                        // independent of the other two.
                        if (segmentvalue.third_reading.reading.HasValue)
                        {
                            columns += ", ThirdReading, ThirdReadingOffset, ThirdReadingUnit, ThirdReadingDisplay";

                            string thirdReadingValue = segmentvalue.third_reading.reading.Value.ToString("#.###",
                                System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                            if (thirdReadingValue.Trim().Length == 0)
                                thirdReadingValue = "0";
                            vaulues = vaulues + ","
                               + thirdReadingValue + "," + segmentvalue.third_reading.reading_offset.ToString()
                                + ",'" + EscapeSqlText(segmentvalue.third_reading.reading_unit) + "','" +
                                EscapeSqlText(segmentvalue.third_reading.ReadingDisplay.Trim()) + "' ";

                        }
                        // columns and vaulues were appended in the same order, so each listed
                        // column receives its own value.
                        strSQL = "insert into ProfileSegmentValue_Instrument (" + columns + ") values (" + vaulues + ")";
                        SQLStringList.Add(strSQL);
                    }

                }
            }

            // Reached only when no duplicate was found. An exception from the transaction
            // propagates, and true is not returned.
            ExecuteSqlTran(SQLStringList);
            return true;
        }

        /// <summary>
        /// Rebuilds a full profile from the three tables, or returns null when no
        /// Profile_Instrument row has this ProfileID.
        /// </summary>
        public static DB.Profile GetProfile(string profileID)
        {
            DB.Profile profile = new DB.Profile();
            DataSet ds = ExecuteDataset("select * from Profile_Instrument where ProfileID='" + EscapeSqlText(profileID) + "'");

            if (ds.Tables[0].Rows.Count > 0)
            {
                profile.Title = ds.Tables[0].Rows[0]["Title"].ToString();
                profile.ProfileID = ds.Tables[0].Rows[0]["ProfileID"].ToString();
                profile.magic_number = ds.Tables[0].Rows[0]["magic_number"].ToString();
                profile.version = ds.Tables[0].Rows[0]["version"].ToString();
                profile.signature = ds.Tables[0].Rows[0]["signature"].ToString();
                profile.time_create = Convert.ToDateTime(ds.Tables[0].Rows[0]["time_create"].ToString());
                profile.time_edit = Convert.ToDateTime(ds.Tables[0].Rows[0]["time_edit"].ToString());
                profile.site_name = ds.Tables[0].Rows[0]["site_name"].ToString();
                profile.device_name = ds.Tables[0].Rows[0]["device_name"].ToString();
                profile.battery_type_name = ds.Tables[0].Rows[0]["battery_type_name"].ToString();
                profile.device_id = ds.Tables[0].Rows[0]["device_id"].ToString();
                profile.battery_series = ds.Tables[0].Rows[0]["battery_series"].ToString();
                // int.Parse and Convert.ToDateTime read column text, and a NULL column reads as an
                // empty string, so a NULL in any of these fields throws FormatException.
                profile.battery_num = int.Parse(ds.Tables[0].Rows[0]["battery_num"].ToString());
                profile.vdc_num = int.Parse(ds.Tables[0].Rows[0]["vdc_num"].ToString());
                profile.vac_num = int.Parse(ds.Tables[0].Rows[0]["vac_num"].ToString());
                profile.ripple_num = int.Parse(ds.Tables[0].Rows[0]["ripple_num"].ToString());
                profile.aux_num = int.Parse(ds.Tables[0].Rows[0]["aux_num"].ToString());
                profile.capacity = ds.Tables[0].Rows[0]["capacity"].ToString();
                profile.checksum = ds.Tables[0].Rows[0]["checksum"].ToString();
                profile.batter_start_id = int.Parse(ds.Tables[0].Rows[0]["battery_start_id"].ToString());


                DataSet ds1 = ExecuteDataset("select * from Profile_Instrument left join ProfileSegment_Instrument on Profile_Instrument.[ProfileID]" +
                    "=ProfileSegment_Instrument.[ProfileID] where Profile_Instrument.[ProfileID]='" + EscapeSqlText(profile.ProfileID) + "'");

                // Segments come back in whatever order SQLite returns them, since no order by is
                // given. Each segment's values are loaded by a separate query keyed only on
                // SegmentGuid.
                DataSet ds2 = ExecuteDataset("select * from ProfileSegment_Instrument where ProfileID='" + EscapeSqlText(profile.ProfileID) + "'");

                for (int segmentid = 0; segmentid < ds2.Tables[0].Rows.Count; segmentid++)
                {
                    DataRow segmentRow = ds2.Tables[0].Rows[segmentid];
                    DB.Segment seg = new DB.Segment();
                    seg.SegmentGuid = segmentRow["SegmentGuid"].ToString();
                    seg.type = segmentRow["type"].ToString();
                    seg.number = int.Parse(segmentRow["number"].ToString());
                    seg.reading_channel = int.Parse(segmentRow["ReadingChannel"].ToString());
                    seg.reading_length = int.Parse(segmentRow["ReadingLength"].ToString());

                    DataSet ds3 = ExecuteDataset("select * from ProfileSegmentValue_Instrument where SegmentGuid='" + EscapeSqlText(seg.SegmentGuid) + "'");

                    for (int segvalueid = 0; segvalueid < ds3.Tables[0].Rows.Count; segvalueid++)
                    {

                        DataRow segmentvalueRow = ds3.Tables[0].Rows[segvalueid];
                        DB.SegmentValue segval = new Seltenor.DB.SegmentValue();

                        // A NULL time marks the SegmentGuid-only placeholder rows that AddProfile
                        // writes for 1970 values.
                        if (!DBNull.Value.Equals(segmentvalueRow["time"]))
                        {
                            segval.time = DateTime.Parse(segmentvalueRow["time"].ToString());
                            DB.ValueReading mreading = new DB.ValueReading();
                            // A NULL MainReading leaves mreading as freshly constructed. The three
                            // readings are read independently, matching AddProfile, which writes
                            // each one only when it has a value.
                            if (!DBNull.Value.Equals(segmentvalueRow["MainReading"]))
                            {

                                mreading.reading = Convert.ToDouble(segmentvalueRow["MainReading"].ToString());
                                mreading.reading_offset = Convert.ToInt32(segmentvalueRow["MainReadingOffset"].ToString());
                                mreading.reading_unit = (segmentvalueRow["MainReadingUnit"].ToString());
                            }
                            DB.ValueReading sreading = new DB.ValueReading();
                            if (!DBNull.Value.Equals(segmentvalueRow["SecondReading"]))
                            {
                                sreading.reading = Convert.ToDouble(segmentvalueRow["SecondReading"].ToString());
                                sreading.reading_offset = Convert.ToInt32(segmentvalueRow["SecondReadingOffset"].ToString());
                                sreading.reading_unit = (segmentvalueRow["SecondReadingUnit"].ToString());
                            }
                            DB.ValueReading treading = new DB.ValueReading();
                            if (!DBNull.Value.Equals(segmentvalueRow["ThirdReading"]))
                            {

                                treading.reading = Convert.ToDouble(segmentvalueRow["ThirdReading"].ToString());
                                treading.reading_offset = Convert.ToInt32(segmentvalueRow["ThirdReadingOffset"].ToString());
                                treading.reading_unit = (segmentvalueRow["ThirdReadingUnit"].ToString());
                            }



                            segval.main_reading = mreading;
                            segval.second_reading = sreading;
                            segval.third_reading = treading;

                            seg.SegmentValues.Add(segval);
                        }
                        else
                        {
                            // Rebuilds the placeholder with time 1970-01-01 00:00 and zero
                            // readings in unit "0". Importing this profile again therefore hits
                            // AddProfile's 1970 branch and writes the same SegmentGuid-only row.
                            segval.time = new DateTime(1970, 1, 1, 0, 0, 0);
                            DB.ValueReading mreading = new DB.ValueReading();
                            mreading.reading = 0;
                            mreading.reading_offset = 0;
                            mreading.reading_unit = "0";
                            DB.ValueReading sreading = new DB.ValueReading();
                            sreading.reading = 0;
                            sreading.reading_offset = 0;
                            sreading.reading_unit = "0";
                            DB.ValueReading treading = new DB.ValueReading();
                            treading.reading = 0;
                            treading.reading_offset = 0;
                            treading.reading_unit = "0";

                            segval.main_reading = mreading;
                            segval.second_reading = sreading;
                            segval.third_reading = treading;

                            seg.SegmentValues.Add(segval);
                        }

                    }

                    profile.Segments.Add(seg);

                }

                return profile;
            }

            return null;

        }

        public static DataTable ReturnProfilesBaseOnSitename(string sitename, string devicename, string deviceid, string batteryseries)
        {

            // Returns every profile whose site name, device name, device id and battery series all
            // equal the given values exactly. ReturnTrendInfo uses this to gather the profiles it
            // merges.
            return FindDatas("select * from Profile_Instrument where site_name='" + EscapeSqlText(sitename) + "' and device_name='" + EscapeSqlText(devicename) +
                "' and device_id='" + EscapeSqlText(deviceid) + "' and battery_series='" + EscapeSqlText(batteryseries) + "'");
        }

        public static void UdpdatePCValueTo1(string tablename)
        {
            // Sets PC to 1 on every row of the named table that has PC 0. tablename goes into the
            // SQL unescaped, so it must be an actual table name that has a PC column.
            ExecuteNonQuery("update " + tablename + " set PC=1 where PC=0");
        }

        /// <summary>
        /// Runs the listed statements on one new connection inside one transaction and commits only
        /// after all of them succeed.
        /// </summary>
        public static void ExecuteSqlTran(ArrayList SQLStringList)
        {
            using (SQLiteConnection conn = GetSQLiteConnection())
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = conn;
                SQLiteTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        string strsql = SQLStringList[n].ToString();
                        // Entries whose trimmed text has at most one character are skipped, so
                        // blank strings in the list do no harm.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
                catch (System.Data.SQLite.SQLiteException E)
                {
                    // On a SQLiteException every earlier statement in the list is rolled back. The
                    // caller then receives a plain Exception carrying the same message.
                    tx.Rollback();
                    throw new Exception(E.Message);
                }
            }
        }

        public static void InsertConnectionHistory(string deviceId)
        {
            string sql = "insert into ConnectionHistory (deviceid, connectiondate) values ('";
            sql = sql + EscapeSqlText(deviceId) + "','";
            // Records the local time of the call, to the second.
            sql = sql + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";

            ExecuteNonQuery(sql);

        }

        public static DataTable GetConnectionHistory()
        {
            // This is an inner join on the device serial, so a history row with no matching owners
            // row is left out. Columns are renamed to ID, DeviceID, DeviceName, Owner and
            // ConnectionDate for display.
            return SQLiteHelper.FindDatas("select connectionhistory.id as ID, " +
                "connectionhistory.deviceid as DeviceID, owners.devicename as DeviceName," +
                "Owners.FlukeOwner as Owner,connectionhistory.connectiondate as ConnectionDate from " +
                "owners, connectionhistory where  owners.flukedeviceserial=connectionhistory.deviceid");
        }

        public static void UpdateDeviceName(string newOwnerName, string deviceID)
        {
            // newOwnerName is written to the DeviceName column of the owners row whose serial
            // equals deviceID.
            ExecuteNonQuery("update OWNERS set DeviceName = '" + EscapeSqlText(newOwnerName) + "' where FlukeDeviceSerial ='" + EscapeSqlText(deviceID) + "'");
        }

        public static void DeleteConnectionHistory(string id)
        {
            ExecuteNonQuery("delete from ConnectionHistory where id='" + EscapeSqlText(id) + "'");
        }

        public static DataTable ReturnBasicProfileInfoFromDB(bool sort)
        {
            // Here sort false gives ascending site_name and true gives descending, the reverse of
            // the distinct lookups below, where true means ascending.
            string sql = "select ProfileID, site_name, device_name,device_id,battery_series,time_edit, checksum from Profile_Instrument";
            if (!sort)
                sql = sql + " order by site_name asc";
            else
                sql = sql + " order by site_name desc";

            return FindDatas(sql);
        }

        public static DataTable ReturnUniqueDeviceNameBaseSiteName(string sitename, bool sort)
        {
            // The distinct lookups narrow step by step: device names for a site, then device ids
            // for site and name, then battery series for all three. In each, sort true means
            // ascending.
            string sql = "select distinct device_name from Profile_Instrument where site_name='" + EscapeSqlText(sitename) + "'";

            if (sort)
                sql = sql + " order by device_name asc";
            else
                sql = sql + " order by device_name desc";

            return FindDatas(sql);
        }

        public static DataTable ReturnUniqueDeviceIdBaseSitenameAndDeviceName(string sitename, string deviceName, bool sort)
        {
            string sql = "select distinct device_id from Profile_Instrument where site_name='" + EscapeSqlText(sitename) + "' and device_name='" + EscapeSqlText(deviceName) + "'";

            if (sort)
                sql = sql + " order by device_id asc";
            else
                sql = sql + " order by device_id desc";

            return FindDatas(sql);
        }

        public static DataTable ReturnUniqueBatterySerialBaseSitenameDeviceNameAndId(string sitename, string deviceName,
            string deviceId, bool sort)
        {
            string sql = "select distinct battery_series from Profile_Instrument where site_name='" + EscapeSqlText(sitename) + "' and device_name='"
                + EscapeSqlText(deviceName) + "' and device_id='"
                + EscapeSqlText(deviceId) + "'";

            if (sort)
                sql = sql + " order by battery_series asc";
            else
                sql = sql + " order by battery_series desc";

            return FindDatas(sql);
        }

        public static DataTable ReturnUniqueModifyDateBaseSitenameDeviceNameAndId(string sitename, string deviceName,
            string deviceId, string batterySerial, bool sort)
        {
            // Returns time_edit and profileid for each matching profile, without distinct. Here
            // sort false means ascending and true means descending.
            string sql = "select time_edit,profileid from Profile_Instrument where site_name='" + EscapeSqlText(sitename) + "' and device_name='"
                + EscapeSqlText(deviceName) + "' and device_id='"
                + EscapeSqlText(deviceId) + "' and battery_series='" + EscapeSqlText(batterySerial) + "'";

            if (!sort)
                sql = sql + " order by time_edit asc";
            else
                sql = sql + " order by time_edit desc";

            return FindDatas(sql);
        }

        public static DataTable ReturnProfileInfoBaseProfileID(string profileId)
        {
            return FindDatas("select * from Profile_Instrument where profileid='" + EscapeSqlText(profileId) + "'");
        }

        /// <summary>
        /// custom1 to custom5 are set by five matching methods. Each escapes the text and updates
        /// every Profile_Instrument row with that profileid.
        /// </summary>
        public static void UpdateCustomValue1(string customValue, string profileID)
        {
            ExecuteNonQuery("update Profile_Instrument set custom1 = '" + EscapeSqlText(customValue) + "' where profileid='" + EscapeSqlText(profileID) + "'");
        }

        public static void UpdateCustomValue2(string customValue, string profileID)
        {
            ExecuteNonQuery("update Profile_Instrument set custom2 = '" + EscapeSqlText(customValue) + "' where profileid='" + EscapeSqlText(profileID) + "'");
        }

        public static void UpdateCustomValue3(string customValue, string profileID)
        {
            ExecuteNonQuery("update Profile_Instrument set custom3 = '" + EscapeSqlText(customValue) + "' where profileid='" + EscapeSqlText(profileID) + "'");
        }

        public static void UpdateCustomValue4(string customValue, string profileID)
        {
            ExecuteNonQuery("update Profile_Instrument set custom4 = '" + EscapeSqlText(customValue) + "' where profileid='" + EscapeSqlText(profileID) + "'");
        }

        public static void UpdateCustomValue5(string customValue, string profileID)
        {
            ExecuteNonQuery("update Profile_Instrument set custom5 = '" + EscapeSqlText(customValue) + "' where profileid='" + EscapeSqlText(profileID) + "'");
        }


        public static DataTable ReturnSEGMENT_TYPE_AUXBaseProfileID(string profileId)
        {
            // Joins values to the profile's type-5 segments through SegmentGuid, orders them by
            // readingid and renames columns for display. CreateTempID then overwrites the stored
            // tid in ID with 001, 002 and so on.
            DataTable dbAux = FindDatas("select tid as ID,mainreading as AAC_ADC, secondreading as HZ_DC,time as Time, MainReadingDisplay, SecondReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 5 and profilesegment_instrument.profileid='" +
                                    EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            if (dbAux.Rows.Count > 0)
                CreateTempID(dbAux, 1);
            return dbAux;
        }

        public static DataTable ReturnSEGMENT_TYPE_StripBaseProfileID(string profileId)
        {
            DataTable dbStrap = FindDatas("select tid as ID,mainreading as mΩ, time as Time, mainreadingdisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 6 and profilesegment_instrument.profileid='" +
                                    EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            // When Program's battery unit is S, each nonzero reading is converted with
            // KCommon.CalcSFromOhmo and copied into the display column. An exact zero is written
            // as 0 without conversion, and NULL readings are left as they are.
            if (Program.BatteryDispUnit() == DB.BatteryUnit.S)
            {
                foreach (DataRow dr in dbStrap.Rows)
                {
                    if (!DBNull.Value.Equals(dr["mΩ"]))
                    {
                        double bvalue = Convert.ToDouble(dr["mΩ"]);
                        if (bvalue > 0 || bvalue < 0)
                        {
                            dr["mΩ"] = KCommon.CalcSFromOhmo(bvalue);
                            dr["mainreadingdisplay"] = dr["mΩ"];
                        }
                        else
                        {
                            dr["mΩ"] = 0;
                            dr["mainreadingdisplay"] = dr["mΩ"];
                        }
                    }
                }
            }

            // Strap IDs start at the profile's battery_start_id rather than 1. With a start of 5,
            // three rows are labeled 005, 006 and 007.
            int startId = GetStartID(profileId);

            if (dbStrap.Rows.Count > 0)
                CreateTempID(dbStrap, startId);
            return dbStrap;
        }

        public static DataTable ReturnSEGMENT_TYPE_RIPPLEBaseProfileID(string profileId)
        {
            // The ripple (type 4), VAC (type 3) and VDC (type 2) readers below use the same join
            // and readingid order as the AUX reader and number their rows from 1.
            DataTable dbRipple = FindDatas("select tid as ID,mainreading as mVAC, secondreading as VDC,time as Time, MainReadingDisplay, SecondReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 4 and profilesegment_instrument.profileid='" +
                                    EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            if (dbRipple.Rows.Count > 0)
                CreateTempID(dbRipple, 1);
            return dbRipple;
        }

        public static DataTable ReturnSEGMENT_TYPE_VACBaseProfileID(string profileId)
        {
            DataTable dbVAC = FindDatas("select tid as ID,mainreading as VAC, secondreading as HZ,time as Time, MainReadingDisplay, SecondReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 3 and profilesegment_instrument.profileid='" +
                                                EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            if (dbVAC.Rows.Count > 0)
                CreateTempID(dbVAC, 1);
            return dbVAC;
        }

        public static DataTable ReturnSEGMENT_TYPE_VDCBaseProfileID(string profileId)
        {
            DataTable dbVDC = FindDatas("select tid as ID,mainreading as VDC,time as Time, mainReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 2 and profilesegment_instrument.profileid='" +
                                            EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            if(dbVDC.Rows.Count>0)
                CreateTempID(dbVDC, 1);
            return dbVDC;
        }

        /// <summary>
        /// Lays the profile's type-1 values out as a grid: one ID column, plus one column T1..Tn
        /// per type-1 segment. Row i holds the i-th value of every segment, and IDs start at
        /// battery_start_id.
        /// </summary>
        public static DataTable ReturnSEGMENT_TYPE_DischargeProfileID(string profileId)
        {
            DataTable dbSegment = FindDatas("select segmentguid from profilesegment_instrument where " +
            "profilesegment_instrument.type = 1 and profilesegment_instrument.profileid='" +
                                     EscapeSqlText(profileId) + "'");

            DataTable dbDischarge = FindDatas("select tid as ID,mainreading as VDC,time as Time from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 1 and profilesegment_instrument.profileid='" +
                                     EscapeSqlText(profileId) + "' order by profileSegmentValue_Instrument.readingid");

            DataTable dbResult = new DataTable();
            dbResult.Columns.Add("ID");
            int intervalSegValue = 0;
            if (dbSegment.Rows.Count > 0)
            {
                // Integer division gives each segment's value count. Two segments with 6 values
                // give 3 rows; with 7 values, 3 rows are still built and the last value is not
                // used.
                intervalSegValue = dbDischarge.Rows.Count / dbSegment.Rows.Count;
                for (int i = 0; i < dbSegment.Rows.Count; i++)
                {
                    dbResult.Columns.Add("T" + (i + 1).ToString());
                }
            }
            if (dbDischarge.Rows.Count > 0)
            {

                int startId = GetStartID(profileId);
                for (int i = 0; i < intervalSegValue; i++)
                {
                    DataRow drNewRow = dbResult.NewRow();
                    drNewRow["ID"] = (i + startId).ToString("000");
                    for (int j = 0; j < dbSegment.Rows.Count; j++)
                    {
                        // Values are ordered by readingid, so segment j's values are read as the
                        // contiguous block starting at j*interval. With an interval of 3, row 1
                        // takes values 1 and 4. Column 1 is the VDC reading.
                        drNewRow["T" + (j + 1).ToString()] = dbDischarge.Rows[i + j * intervalSegValue][1];
                    }
                    dbResult.Rows.Add(drNewRow);
                }
            }
            return dbResult;
        }

        public static DataTable ReturnSEGMENT_TYPE_BATTERYProfileID(string profileId)
        {
            // Type-0 values carry the main reading as mΩ, the second as VDC and the third as
            // Temperature, each with its display text.
            DataTable dbBattery = FindDatas("select tid as ID,mainreading as mΩ, secondreading as VDC, thirdReading as Temperature,time as Time, mainreadingdisplay, secondreadingdisplay, thirdreadingdisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 0 and profilesegment_instrument.profileid='" +
                                             EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            // Applies the same S conversion as the strap reader: nonzero readings are converted,
            // and zero is written as 0.0.
            if (Program.BatteryDispUnit() == DB.BatteryUnit.S)
            {
                foreach (DataRow dr in dbBattery.Rows)
                {
                    if (!DBNull.Value.Equals(dr["mΩ"]))
                    {
                        double measurementValue = Convert.ToDouble(dr["mΩ"]);
                        if (measurementValue > 0 || measurementValue < 0)
                        {
                            dr["mΩ"] = KCommon.CalcSFromOhmo(measurementValue);
                            dr["mainreadingdisplay"] = dr["mΩ"];
                        }
                        else
                        {
                            dr["mΩ"] = 0.0;
                            dr["mainreadingdisplay"] = dr["mΩ"];
                        }
                    }
                }
            }

            // With Fahrenheit display, OL and -OL readings keep their raw text, which is copied
            // into the display column. Numeric readings are converted with CalcFFromC; for exactly
            // 0 the Temperature value is converted but the stored display text is kept. A reading
            // that fails to convert leaves that row as read.
            if (Program.TemperatureDispUnit() == DB.TemperatureUnit.F)
            {

                foreach (DataRow dr in dbBattery.Rows)
                {
                    if (!DBNull.Value.Equals(dr["temperature"]))
                    {
                        string value = Convert.ToString(dr["temperature"]);
                        if (value == "-OL" || value == "OL")
                        {
                            dr["thirdreadingdisplay"] = dr["Temperature"];
                        }
						else
						{
							try
							{
								double tvalue = Convert.ToDouble(dr["temperature"]);
								if (tvalue != 0)
								{
									dr["Temperature"] = KCommon.CalcFFromC(tvalue);
									dr["thirdreadingdisplay"] = dr["Temperature"];
								}
								else
								{
									dr["Temperature"] = KCommon.CalcFFromC(tvalue);
								}
							}
							catch (Exception exp)
							{
								;
							}
						}
                    }
                }
            }
            else
            {
                foreach (DataRow dr in dbBattery.Rows)
                {
                    if (!DBNull.Value.Equals(dr["temperature"]))
                    {
                        double tvalue = Convert.ToDouble(dr["temperature"]);
                    }
                }

            }
            // Battery rows are numbered from the profile's battery_start_id, as strap rows are.
            int startId = GetStartID(profileId);
            if (dbBattery.Rows.Count > 0)
                CreateTempID(dbBattery, startId);
            return dbBattery;
        }

        /// <summary>
        /// Labels row i with i+startID, zero-padded to three digits: 7 becomes 007. Numbers of 1000
        /// and above print all their digits.
        /// </summary>
        public static void CreateTempID(DataTable dbtable, int startID)
        {
            for (int i = 0; i < dbtable.Rows.Count; i++)
            {
                dbtable.Rows[i]["ID"] = (i + startID).ToString("000");
            }

        }

        /// <summary>
        /// Returns 0 when no profile row matches, so labels then start at 000.
        /// </summary>
        public static int GetStartID(string profileID)
        {
            int startID = 0;
            DataTable dbProfileInfo = FindDatas("select battery_start_id from profile_instrument where profileid='" + EscapeSqlText(profileID) + "'");

            if (dbProfileInfo.Rows.Count > 0)
            {
                startID = Convert.ToInt32(dbProfileInfo.Rows[0]["battery_start_id"]);
            }

            return startID;
        }

        public static void DeletePCDataBaseOnProfileID(string profileID)
        {
            // Values are deleted first because they are found through the profile's segment rows;
            // deleting the segments first would leave those values with nothing to select them by.
            ExecuteNonQuery("delete from ProfileSegmentValue_Instrument where segmentguid in " +
                "(select segmentguid from profilesegment_instrument where profileid='" + EscapeSqlText(profileID) + "')");

            ExecuteNonQuery("delete from ProfileSegment_instrument where profileid='" + EscapeSqlText(profileID) + "'");
            ExecuteNonQuery("delete from profile_instrument where profileid='" + EscapeSqlText(profileID) + "'");
        }

        /// <summary>
        /// Returns every stored threshold, newest id first. Each column is converted directly, so a
        /// NULL in any of them throws.
        /// </summary>
        public static List<DB.Threshold> ReturnAllThresholdFromDB()
        {
            List<DB.Threshold> thresholdList = new List<DB.Threshold>();
            DataTable dbTable = FindDatas("select * from Threshold_Info order by id desc");

            foreach (DataRow dr in dbTable.Rows)
            {
                DB.Threshold threshold = new DB.Threshold();
                threshold.ImpFail = Convert.ToInt32( dr["imp_fail"]);
                threshold.ImpLower = Convert.ToDouble(dr["imp_lower"]);
                threshold.ImpRef = Convert.ToDouble( dr["imp_ref"]);
                threshold.ImpWarning = Convert.ToInt32(dr["imp_warning"]);
                threshold.Notes = dr["notes"].ToString();
                threshold.TempFail = Convert.ToDouble(dr["temp_fail"]);
                threshold.TempWarning = Convert.ToDouble(dr["temp_warn"]);
                threshold.ThresholdID = dr["ThresholdID"].ToString();
                threshold.Valid = Convert.ToInt32(dr["valid"]);
                threshold.ValidImpLower = Convert.ToInt32(dr["imp_validLowLimit"]);
                threshold.VoltLower = Convert.ToDouble(dr["volt_lower"]);
                threshold.ID = Convert.ToInt32(dr["ID"]);

                thresholdList.Add(threshold);
            }

            return thresholdList;
        }

        /// <summary>
        /// Returns the numeric id column of a matching stored threshold, or of the newly inserted
        /// row, as a string. In both paths the ThresholdID text on the argument is not what is
        /// returned.
        /// </summary>
        public static string AddThresholdToDB(DB.Threshold threshold)
        {
            string thresholdId = threshold.ThresholdID;
            // Looks for an identical stored threshold so that it can be reused, but the
            // temperature limits are not among the compared fields; doubles are written in the
            // invariant culture, so the SQL always has "." as the decimal separator.
            DataTable dbthresholds = FindDatas("select id, thresholdid from threshold_info where valid = " + threshold.Valid.ToString()
                + " and imp_lower = " + threshold.ImpLower.ToString(CultureInfo.InvariantCulture) +
                " and imp_validlowlimit = " + threshold.ValidImpLower.ToString() +
                " and imp_warning = " + threshold.ImpWarning.ToString() +
                " and imp_fail = " + threshold.ImpFail.ToString() +
                " and imp_ref = " + threshold.ImpRef.ToString(CultureInfo.InvariantCulture) +
                " and volt_lower = " + threshold.VoltLower.ToString(CultureInfo.InvariantCulture) +
                " and notes = '" + EscapeSqlText(threshold.Notes) + "'");
            if (dbthresholds.Rows.Count > 0)
            {
                // On a match nothing is written, even if the passed ThresholdID or temperature
                // values differ from the stored row.
                thresholdId = dbthresholds.Rows[0]["id"].ToString();
            }
            else
            {

                ExecuteNonQuery("insert into threshold_info (temp_fail, temp_warn, imp_lower, imp_validlowlimit, thresholdid, valid, imp_warning, imp_fail, imp_ref, volt_lower, notes) values (" + threshold.TempFail.ToString(CultureInfo.InvariantCulture) +
                    "," + threshold.TempWarning.ToString(CultureInfo.InvariantCulture) + "," + threshold.ImpLower.ToString(CultureInfo.InvariantCulture) + "," + threshold.ValidImpLower.ToString() + ",'" +
                    EscapeSqlText(threshold.ThresholdID) + "'," + threshold.Valid.ToString() + "," + threshold.ImpWarning.ToString() + "," + threshold.ImpFail.ToString() +
                    "," + threshold.ImpRef.ToString(CultureInfo.InvariantCulture) + "," + threshold.VoltLower.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSqlText(threshold.Notes) + "')");

                // After the insert, the highest id in the table is taken as the id of the new row.
                thresholdId = FindDatas("SELECT MAX(id) FROM 'threshold_info'").Rows[0][0].ToString();
            }
            return thresholdId;

        }

        public static void UpdateThresholdInDB(DB.Threshold threshold)
        {
            // Rewrites every field, temperatures included, on all rows whose Thresholdid text
            // matches; the numeric id is not used here.
            ExecuteNonQuery("Update threshold_info set temp_fail = " + threshold.TempFail.ToString(CultureInfo.InvariantCulture) +
            ", temp_warn = " + threshold.TempWarning.ToString(CultureInfo.InvariantCulture) +
            ", imp_lower = " + threshold.ImpLower.ToString(CultureInfo.InvariantCulture) +
            ", imp_validlowlimit = " + threshold.ValidImpLower.ToString() +
            ", valid = " + threshold.Valid.ToString() +
            ", imp_warning = " + threshold.ImpWarning.ToString() +
            ", imp_fail = " + threshold.ImpFail.ToString() +
            ", imp_ref = " + threshold.ImpRef.ToString(CultureInfo.InvariantCulture) +
            ", volt_lower = " + threshold.VoltLower.ToString(CultureInfo.InvariantCulture) +
            ", notes = '" + EscapeSqlText(threshold.Notes) + "' where Thresholdid = '" + EscapeSqlText(threshold.ThresholdID) + "'");
        }


        public static void DeleteThresholdFromDB(DB.Threshold threshold)
        {
            // Deletes every row whose thresholdid text matches, however many there are.
            ExecuteNonQuery("delete from threshold_info where thresholdid='" + EscapeSqlText(threshold.ThresholdID) + "'");
        }

        public static void DeleteAllDataFromDatabase()
        {

            // Tables are cleared one statement at a time without a transaction, so a failure
            // partway leaves the earlier tables already empty.
            ExecuteNonQuery("delete from DMM_ripple");
            ExecuteNonQuery("delete from DMM_aux");
            ExecuteNonQuery("delete from dmm_battery");
            ExecuteNonQuery("delete from dmm_vdc");
            ExecuteNonQuery("delete from owners");
            ExecuteNonQuery("delete from connectionhistory");
            ExecuteNonQuery("delete from threshold_info");
            ExecuteNonQuery("delete from threshold_syncinfo");
            ExecuteNonQuery("delete from tempprofilelist");
            ExecuteNonQuery("delete from profile_instrument");
            ExecuteNonQuery("delete from profilesegment_instrument");
            ExecuteNonQuery("delete from profilesegmentvalue_instrument");
            ExecuteNonQuery("delete from DMM_vac");
            		
        }

        public static DataTable ReturnDataAnalysisAUXBaseProfileID(string profileId)
        {
            // The data-analysis readers also select readingid and cusnotes, so notes edited on a
            // row can be written back by readingid through UpdateDataAnalysisNotesBaseOnReadingID.
            DataTable dbAux = FindDatas("select readingid,cusnotes, tid as ID,mainreading as AAC_ADC, secondreading as HZ_DC,time as Time, MainReadingDisplay, SecondReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 5 and profilesegment_instrument.profileid='" +
                                    EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            if (dbAux.Rows.Count > 0)
                CreateTempID(dbAux, 1);
            return dbAux;
        }

        public static void UpdateDataAnalysisNotesBaseOnReadingID(int readingId, string tid, string customNotes)
        {
            // tid is escaped, but single quotes are removed from the notes instead of doubled, so
            // it's is stored as its. readingId goes in unquoted, and a null customNotes throws on
            // Replace.
            ExecuteNonQuery("update ProfileSegmentValue_Instrument set tid = '" + EscapeSqlText(tid) + "', cusnotes='" + customNotes.Replace("'", "") + "'where readingid=" + readingId.ToString());
        }
        

        public static DataTable ReturnDataAnalysisRIPPLEBaseProfileID(string profileId)
        {
            DataTable dbRipple = FindDatas("select readingid, cusnotes, tid as ID,mainreading as mVAC, secondreading as VDC,time as Time, MainReadingDisplay, SecondReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 4 and profilesegment_instrument.profileid='" +
                                    EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            if (dbRipple.Rows.Count > 0)
                CreateTempID(dbRipple, 1);
            return dbRipple;
        }

        public static DataTable ReturnDataAnalysisVACBaseProfileID(string profileId)
        {
            DataTable dbVAC = FindDatas("select readingid, cusnotes, tid as ID,mainreading as VAC, secondreading as HZ,time as Time, MainReadingDisplay, SecondReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 3 and profilesegment_instrument.profileid='" +
                                                EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            if (dbVAC.Rows.Count > 0)
                CreateTempID(dbVAC, 1);
            return dbVAC;
        }

        public static DataTable ReturnDataAnalysisVDCBaseProfileID(string profileId)
        {
            DataTable dbVDC = FindDatas("select readingid, cusnotes, tid as ID,mainreading as VDC,time as Time, MainReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 2 and profilesegment_instrument.profileid='" +
                                            EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            if (dbVDC.Rows.Count > 0)
                CreateTempID(dbVDC, 1);
            return dbVDC;
        }

        public static DataTable ReturnDataAnalysisDischargeProfileID(string profileId)
        {
            DataTable dbSegment = FindDatas("select segmentguid from profilesegment_instrument where " +
            "profilesegment_instrument.type = 1 and profilesegment_instrument.profileid='" +
                                     EscapeSqlText(profileId) + "'");

            // Same grid as ReturnSEGMENT_TYPE_DischargeProfileID, but each reading also keeps its
            // display text and time.
            DataTable dbDischarge = FindDatas("select tid as ID,mainreading as VDC,time as Time, MainReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 1 and profilesegment_instrument.profileid='" +
                                     EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            DataTable dbResult = new DataTable();
            dbResult.Columns.Add("ID");
            int intervalSegValue = 0;
            if (dbSegment.Rows.Count > 0)
            {
                intervalSegValue = dbDischarge.Rows.Count / dbSegment.Rows.Count;
                for (int i = 0; i < dbSegment.Rows.Count; i++)
                {
                    // Each segment adds three columns: Tn typed double for the value, TRn for the
                    // display text and Timen for the reading time.
                    dbResult.Columns.Add("T" + (i + 1).ToString(),Type.GetType("System.Double"));
                    dbResult.Columns.Add("TR" + (i + 1).ToString());
                    dbResult.Columns.Add("Time" + (i + 1).ToString());
                }
            }

            if (dbDischarge.Rows.Count > 0)
            {

                int startId = GetStartID(profileId);
                for (int i = 0; i < intervalSegValue; i++)
                {
                    DataRow drNewRow = dbResult.NewRow();
                    drNewRow["ID"] = (i + startId).ToString("000");
                    for (int j = 0; j < dbSegment.Rows.Count; j++)
                    {
                        // A NULL reading becomes 0.0 in Tn, while TRn and Timen copy whatever is
                        // stored.
                        if (DBNull.Value.Equals(dbDischarge.Rows[i + j * intervalSegValue][1]))
                            drNewRow["T" + (j + 1).ToString()] = 0.0;
                        else
                        drNewRow["T" + (j + 1).ToString()] = dbDischarge.Rows[i + j * intervalSegValue][1];
                        drNewRow["TR" + (j + 1).ToString()] = dbDischarge.Rows[i + j * intervalSegValue]["MainReadingDisplay"];
                        drNewRow["Time" + (j + 1).ToString()] = dbDischarge.Rows[i + j *intervalSegValue]["time"];
                    }
                    dbResult.Rows.Add(drNewRow);
                }
            }
            return dbResult;
        }

        public static DataTable ReturnDataAnalysisBATTERYProfileID(string profileId)
        {
            DataTable dbBattery = FindDatas("select readingid, cusnotes, tid as ID,mainreading as mΩ, secondreading as VDC, thirdreading as Temperature, time as Time, MainReadingDisplay, SecondReadingDisplay, ThirdReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 0 and profilesegment_instrument.profileid='" +
                                             EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            // Unlike ReturnSEGMENT_TYPE_BATTERYProfileID, every non-NULL reading goes through
            // CalcSFromOhmo here, zero included.
            if (Program.BatteryDispUnit() == DB.BatteryUnit.S)
            {
                foreach (DataRow dr in dbBattery.Rows)
                {
                    if (!DBNull.Value.Equals(dr["mΩ"]))
                    {
                        double measurementValue = Convert.ToDouble(dr["mΩ"]);
                        dr["mΩ"] = KCommon.CalcSFromOhmo(measurementValue);
                        dr["mainreadingdisplay"] = dr["mΩ"];
                    }

                }
            }

            // Temperature handling matches the other battery reader: OL text is kept, 0 is
            // converted without updating the display, and a failed conversion leaves the row
            // unchanged.
            if (Program.TemperatureDispUnit() == DB.TemperatureUnit.F)
            {

                foreach (DataRow dr in dbBattery.Rows)
                {
                    if (!DBNull.Value.Equals(dr["temperature"]))
                    {
                        string value = Convert.ToString(dr["temperature"]);
                        if (value == "-OL" || value == "OL")
                        {
                            dr["thirdreadingdisplay"] = dr["Temperature"];
                        }
						else
						{
							try
							{
								double tvalue = Convert.ToDouble(dr["temperature"]);
								if (tvalue != 0)
								{
									dr["Temperature"] = KCommon.CalcFFromC(tvalue);
									dr["thirdreadingdisplay"] = dr["Temperature"];
								}
								else
								{
									dr["Temperature"] = KCommon.CalcFFromC(tvalue);
								}
							}
							catch (Exception exp)
							{
								;
							}
						}
                    }
                }
            }
            else
            {

                foreach (DataRow dr in dbBattery.Rows)
                {
                    if (!DBNull.Value.Equals(dr["temperature"]))
                    {
                        double tvalue = Convert.ToDouble(dr["temperature"]);

                    }

                }

            }
            int startId = GetStartID(profileId);
            if (dbBattery.Rows.Count > 0)
                CreateTempID(dbBattery, startId);
            return dbBattery;
        }

        public static DataTable ReturnDataAnalysisStrapProfileID(string profileId)
        {
            DataTable dbStrap = FindDatas("select readingid, cusnotes, tid as ID,mainreading as mΩ, time as Time, MainReadingDisplay from ProfileSegmentValue_Instrument,profilesegment_instrument where " +
            "ProfileSegmentValue_Instrument.segmentguid=profilesegment_instrument.segmentguid " +
            "and profilesegment_instrument.type = 6 and profilesegment_instrument.profileid='" +
                                    EscapeSqlText(profileId) + "' order by ProfileSegmentValue_Instrument.readingid");

            // Every non-NULL strap reading is converted when the unit is S, zero included.
            if (Program.BatteryDispUnit() == DB.BatteryUnit.S)
            {
                foreach (DataRow dr in dbStrap.Rows)
                {
                    if (!DBNull.Value.Equals(dr["mΩ"]))
                    {
                        double bvalue = Convert.ToDouble(dr["mΩ"]);
                        dr["mΩ"] = KCommon.CalcSFromOhmo(bvalue);
                        dr["mainreadingdisplay"] = dr["mΩ"];
                    }
                }
            }

            int startId = GetStartID(profileId);

            if (dbStrap.Rows.Count > 0)
                CreateTempID(dbStrap, startId);
            return dbStrap;
        }



        /// <summary>
        /// Builds a trend table with one row per requested battery. After BatteryID there is one
        /// double column per point returned for the first battery, named by that point's time text.
        /// An empty batteries list, or no points for the first battery, returns just the BatteryID
        /// column.
        /// </summary>
        public static DataTable ReturnTrendInfoMultipleBattery(DateTime startDate, DateTime endDate,
            string profileID, ArrayList batteries)
        {
            DataTable results = new DataTable();
            results.Columns.Add(new DataColumn("BatteryID", typeof(int)));

            if (batteries.Count == 0)
            {
                return results;
            }
            // The first battery's points fix the column set, and the rows for all batteries fill
            // those columns in the same order.
            DataRow[] firstBatteryPoints = ReturnTrendInfo(startDate, endDate, profileID, Convert.ToInt32( batteries[0]));
            if (firstBatteryPoints.Length > 0)
            {
                foreach (DataRow dr in firstBatteryPoints)
                {
                    results.Columns.Add(new DataColumn(dr["time"].ToString(), typeof(double)));
                }
            }
            else
            {
                return results;
            }


            foreach (int batteryid in batteries)
            {
                DataRow[] batteryPoints = ReturnTrendInfo(startDate, endDate, profileID, batteryid);

                DataRow dr = results.NewRow();
                dr[0] = batteryid;
                for (int i = 0; i < batteryPoints.Length; i++)
                {
                    // Column 3 of each trend row is the mΩ reading, already converted when the
                    // display unit is S.
                    dr[i + 1] = batteryPoints[i][3];
                }

                results.Rows.Add(dr);
            }

            return results;
        }

        /// <summary>
        /// Collects one battery's reading from every profile that shares this profile's site,
        /// device and battery series, keeps those edited within startDate..endDate, and returns
        /// them sorted by edit time. profileID must name a stored profile, because GetProfile's
        /// result is used without a null check.
        /// </summary>
        public static DataRow[] ReturnTrendInfo(DateTime startDate, DateTime endDate, string profileID, int batteryID)
        {

            DataTable battry = SQLiteHelper.ReturnDataAnalysisBATTERYProfileID(profileID);
            DB.Profile p = SQLiteHelper.GetProfile(profileID);


            DataTable profilesDT = SQLiteHelper.ReturnProfilesBaseOnSitename(p.site_name, p.device_name, p.device_id, p.battery_series);

            // The reference profile's battery row count decides which other profiles can be
            // merged.
            int batteryCount = battry.Rows.Count;

            // Clearing the rows keeps the table's columns, so merged rows take the same layout as
            // ReturnDataAnalysisBATTERYProfileID.
            battry.Rows.Clear();

            foreach (DataRow dr in profilesDT.Rows)
            {
                DataTable profileBatteries = SQLiteHelper.ReturnDataAnalysisBATTERYProfileID(dr["ProfileID"].ToString());
                // Only profiles with the same number of battery rows are merged, so batteryID
                // points at the same battery in each of them. Any other profile is skipped with a
                // logged warning.
                if (profileBatteries.Rows.Count == batteryCount)
                {
                    DataRow drnew = battry.NewRow();
                    // batteryID is a 0-based row index, not the displayed label that starts at
                    // battery_start_id. Columns 0 to 5 are readingid, cusnotes, ID, mΩ, VDC and
                    // Temperature.
                    drnew[0] = profileBatteries.Rows[batteryID][0];
                    drnew[1] = profileBatteries.Rows[batteryID][1];
                    drnew[2] = profileBatteries.Rows[batteryID][2];
                    drnew[3] = profileBatteries.Rows[batteryID][3];
                    drnew[4] = profileBatteries.Rows[batteryID][4];
                    drnew[5] = profileBatteries.Rows[batteryID][5];
                    string time = dr["time_edit"].ToString();
                    // Column 6, Time, is replaced by the profile's time_edit, so each point is
                    // dated by its profile's edit time rather than by its reading time.
                    drnew[6] = time;
                    DateTime aTime = DateTime.ParseExact(time,
             "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    // ParseExact needs time_edit in exactly the yyyy-MM-dd HH:mm:ss form that
                    // AddProfile writes. Both ends of the range are inclusive.
                    if (aTime >= startDate && aTime <= endDate)
                    {
                        battry.Rows.Add(drnew);
                    }
                }
                else
                {
                    Program.log.WriteWarning(dr["ProfileID"].ToString() + " contains different battery number! Skip merge data!");
                }
            }



            // An empty filter selects every row; the result is sorted by the profile edit times
            // set above.
            return battry.Select("", "time ASC");


        }
    }
}
