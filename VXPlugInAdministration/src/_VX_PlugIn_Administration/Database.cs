/*
 * Reads doors, cameras, personnel and access events through ODBC, and encrypts or decrypts text
 * with TripleDES. Every query opens its own connection from the static data source, user and
 * password, and closes it when done. Those three must therefore be set before the first call, and
 * a change applies to the next query. Values reach the SQL as positional parameters; results come
 * back as DataSets, strings or AccessEvent objects. Only GetAccessEvents catches and logs errors;
 * the other methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace _VX_PlugIn_Administration
{
    // Door database access through the ODBC data source, and the settings file's password encryption
    public static class Database
    {
        public static string OdbcDSN = "Continuum";
        public static string UserName = string.Empty;
        public static string Password = string.Empty;

        /// <summary>
        /// The caller owns the opened connection and must dispose it, as every caller here does
        /// with using.
        /// </summary>
        private static OdbcConnection Connect()
        {
            OdbcConnection connection = new OdbcConnection("DSN=" + OdbcDSN + ";UID=" + UserName + ";PWD=" + Password);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The connection is disposed once the adapter has filled the DataSet; the DataSet keeps
        /// its rows without it.
        /// </summary>
        private static DataSet Fill(string sql)
        {
            DataSet dataSet = new DataSet();
            using (OdbcConnection connection = Connect())
            {
                new OdbcDataAdapter(sql, connection).Fill(dataSet);
            }
            return dataSet;
        }

        /// <summary>
        /// ODBC parameters are positional: each "?" in the SQL takes the next value in order, and
        /// the name given here plays no part in matching.
        /// </summary>
        private static OdbcCommand Command(OdbcConnection connection, string sql, params object[] values)
        {
            OdbcCommand command = new OdbcCommand(sql, connection);
            foreach (object value in values)
            {
                command.Parameters.AddWithValue("?", value);
            }
            return command;
        }

        // Door-camera pairs the administrator left unchecked: index, door id hi, door id lo, server id, camera system key
        public static DataSet GetUncheckedDoors()
        {
            return Fill("SELECT idx, door_id_hi, door_id_lo, server_id, camera_guid FROM plugin_unchecked_door ORDER BY idx");
        }

        // Columns in DefaultDoorColumn order
        public static DataSet GetPlugInDefaultDoor()
        {
            return Fill("SELECT idx, camera_uuid, door_id_hi, door_id_lo FROM plugin_default_door ORDER BY idx");
        }

        // One "doorKey?doorName?cameraName?cameraKey" per door-camera association, doorKey being "hi.lo"
        public static List<string> GetDoorsWithCamera()
        {
            List<string> doors = new List<string>();
            // The joins are inner joins, so an association whose door or camera row is missing
            // produces no entry.
            DataSet dataSet = Fill("SELECT a.door_id_hi, a.door_id_lo, d.name, c.camera_name, a.camera_guid FROM plugin_door_camera a " +
                "JOIN door d ON d.id_hi = a.door_id_hi AND d.id_lo = a.door_id_lo " +
                "JOIN plugin_camera c ON c.camera_uuid = a.camera_guid ORDER BY a.door_id_hi, a.door_id_lo");
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // For example, door 1/42 named Lobby with camera "Cam 3" gives "1.42?Lobby?Cam 3?"
                // followed by the camera key.
                doors.Add(row[0] + "." + row[1] + "?" + row[2] + "?" + row[3] + "?" + row[4]);
            }
            return doors;
        }

        /// <summary>
        /// Adds the door's access events after last, oldest first, and moves last to the newest.
        /// </summary>
        public static bool GetAccessEvents(string doorKey, ref DateTime last, ref List<AccessEvent> events)
        {
            try
            {
                // doorKey must be "hi.lo" as GetDoorsWithCamera builds it. A key that is not two
                // integers throws in Convert.ToInt32, and the method then returns false.
                string[] doorId = doorKey.Split('.');
                using (OdbcConnection connection = Connect())
                using (OdbcDataReader reader = Command(connection,
                    "SELECT id_hi, id_lo, time_stamp, event_class, card_number_string, card_number, site_code, person_id_lo FROM access_event " +
                    "WHERE door_id_hi = ? AND door_id_lo = ? AND time_stamp > ? ORDER BY time_stamp, id_lo",
                    Convert.ToInt32(doorId[0]), Convert.ToInt32(doorId[1]), last).ExecuteReader())
                {
                    // Rows arrive ordered by time stamp and then id, so after the loop last holds
                    // the newest time stamp read. When no rows match, last and the list stay as
                    // they were.
                    while (reader.Read())
                    {
                        AccessEvent accessEvent = new AccessEvent();
                        accessEvent.ObjectIdHi = reader.GetInt32(0);
                        accessEvent.ObjectIdLo = reader.GetInt32(1);
                        accessEvent.TimeStamp = reader.GetDateTime(2);
                        accessEvent.EventClass = reader.GetInt16(3);
                        // A null card string becomes "", and a null card number or site code
                        // becomes 0.
                        accessEvent.CardNumberString = reader.IsDBNull(4) ? string.Empty : reader.GetString(4);
                        accessEvent.CardNumber = reader.IsDBNull(5) ? 0 : reader.GetInt32(5);
                        accessEvent.SiteCode = reader.IsDBNull(6) ? 0 : reader.GetInt32(6);
                        accessEvent.PersonIdLo = reader.GetInt32(7);
                        events.Add(accessEvent);
                        last = accessEvent.TimeStamp;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including an unreachable data source, is logged to Error.log and
                // reported as false. Events read before the failure stay in the list, and last has
                // already moved to them.
                Logging.LogFile_Error(Application.ProductName, MethodBase.GetCurrentMethod().ToString() + " " + ex.Message);
                return false;
            }
        }

        // The cardholder's name ("" when none); fills the person id and department
        public static string GetPersonnelFromSiteAndCard(string card, int siteCode, ref int personIdLo, ref string dept)
        {
            // Only the first matching row is used. With no match, the ref values keep what the
            // caller passed and the returned name is "".
            using (OdbcConnection connection = Connect())
            using (OdbcDataReader reader = Command(connection, "SELECT id_lo, name, department FROM personnel WHERE card_number = ? AND site_code = ?", card, siteCode).ExecuteReader())
            {
                if (!reader.Read())
                {
                    return string.Empty;
                }
                personIdLo = reader.GetInt32(0);
                dept = reader.IsDBNull(2) ? string.Empty : reader.GetString(2);
                return reader.GetString(1);
            }
        }

        /// <summary>
        /// Same lookup as GetPersonnelFromSiteAndCard, but by the person's id; the department is
        /// left unchanged when no row matches.
        /// </summary>
        public static string GetPersonnelFromId(int personIdLo, ref string dept)
        {
            using (OdbcConnection connection = Connect())
            using (OdbcDataReader reader = Command(connection, "SELECT name, department FROM personnel WHERE id_lo = ?", personIdLo).ExecuteReader())
            {
                if (!reader.Read())
                {
                    return string.Empty;
                }
                dept = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                return reader.GetString(0);
            }
        }

        public static string GetCameraName(string serverID, int cameraID)
        {
            return GetCameraValue("camera_name", serverID, cameraID);
        }

        public static string GetCameraUUID(string serverID, int cameraID)
        {
            return GetCameraValue("camera_uuid", serverID, cameraID);
        }

        /// <summary>
        /// The column name goes into the SQL text because parameters can stand only for values;
        /// both callers pass a fixed name.
        /// </summary>
        private static string GetCameraValue(string column, string serverID, int cameraID)
        {
            using (OdbcConnection connection = Connect())
            {
                object value = Command(connection, "SELECT " + column + " FROM plugin_camera WHERE server_id = ? AND camera_id = ?", serverID, cameraID).ExecuteScalar();
                // ExecuteScalar gives null when no row matches, and a database null becomes ""
                // through DBNull's ToString, so both cases yield "".
                return value == null ? string.Empty : value.ToString();
            }
        }

        // TripleDES (ECB, PKCS7) with the key's bytes, or its MD5 hash when hash is set; Base64 text
        public static string Encrypt(string text, string key, bool hash)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (ICryptoTransform transform = CreateCipher(key, hash).CreateEncryptor())
            {
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// Reverses Encrypt, so the same key and hash flag must be used. Text that is not Base64
        /// throws FormatException, and a wrong key can fail the padding check with a
        /// CryptographicException.
        /// </summary>
        public static string Decrypt(string text, string key, bool hash)
        {
            byte[] data = Convert.FromBase64String(text);
            using (ICryptoTransform transform = CreateCipher(key, hash).CreateDecryptor())
            {
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static TripleDES CreateCipher(string key, bool hash)
        {
            // Without hashing, the key's UTF-8 bytes are the key itself, so they must be 16 or 24
            // bytes long or setting Key throws. For example, a 16-character ASCII key works and a
            // 10-character one does not.
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            if (hash)
            {
                using (MD5 md5 = MD5.Create())
                {
                    // MD5 always yields 16 bytes, a valid TripleDES key length, whatever the
                    // length of the key text.
                    keyBytes = md5.ComputeHash(keyBytes);
                }
            }
            TripleDES cipher = TripleDES.Create();
            cipher.Key = keyBytes;
            // ECB takes no IV, so the same text and key always give the same Base64 output, and
            // Decrypt needs only the key.
            cipher.Mode = CipherMode.ECB;
            cipher.Padding = PaddingMode.PKCS7;
            return cipher;
        }
    }
}
