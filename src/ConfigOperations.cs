/*
 * Reads and writes single appSettings entries in the executable's configuration file, and fetches
 * the current time from an internet time server. Callers reach these methods through a shared
 * instance that is created on first use. Each read or write opens the configuration again.
 * Failures come back as a false result or an error text rather than as an exception.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Net.Sockets;

namespace BLA
{
    class ConfigOperations
    {
        private static ConfigOperations _ConfigInstance;

        /// <summary>
        /// Each member's name, taken through ToString, is the appSettings key, so renaming a member
        /// changes which setting is read or written.
        /// </summary>
        public enum ConfigKeys
        {
            CurrentBrowsePath
        }

        private Configuration config;

        public static ConfigOperations ConfigInstance
        {
            get
            {
                if (_ConfigInstance == null)
                {
                    _ConfigInstance = new ConfigOperations();
                }
                return _ConfigInstance;
            }
            set
            {
                _ConfigInstance = value;
            }
        }

        /// <summary>
        /// An empty appSettings section gives false with an empty string. If the section has
        /// entries but not this key, the indexer yields null and the .Value access throws. The
        /// catch then returns false with the exception message in KeyValue, so callers must check
        /// the result before using the text.
        /// </summary>
        public bool ReadKeyFromAppConfig(ConfigKeys Key, out string KeyValue)
        {
            bool retValue = true;
            KeyValue = string.Empty;

            try
            {
                if (!System.IO.File.Exists(Application.ExecutablePath))
                {
                    MessageBox.Show("Configuration file Not Found", "File Not Found");
                    Application.Exit();
                }
                config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);

                if (config.AppSettings.Settings.AllKeys.Length > 0)
                {
                    KeyValue = config.AppSettings.Settings[Key.ToString()].Value;
                }
                else
                    retValue = false;
            }
            catch (System.Exception exc)
            {
                retValue = false;
                Console.WriteLine(exc.ToString());
                KeyValue = exc.Message;
            }
            return retValue;
        }

        /// <summary>
        /// Saving with Modified writes only changed sections. Refreshing appSettings afterwards
        /// makes later ConfigurationManager.AppSettings reads see the new value.
        /// </summary>
        public bool WriteKeyInAppConfig(ConfigKeys Key, string KeyValue)
        {
            bool retValue = true;
            try
            {
                config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                if (config.AppSettings.Settings[Key.ToString()] != null)
                {
                    config.AppSettings.Settings[Key.ToString()].Value = KeyValue;
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("appSettings");
                }
                else
                {
                    // The key is added when the section does not hold it yet.
                    config.AppSettings.Settings.Add(Key.ToString(), KeyValue);
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("appSettings");
                }
            }
            catch (Exception exp)
            {
                retValue = false;
                MessageBox.Show(exp.ToString());
            }
            return retValue;
        }

        /// <summary>
        /// Queries a daytime server on TCP port 13. On any failure it returns one day after
        /// DateTime.MinValue and puts the reason in ErrMsg, so callers detect failure by that value
        /// or by a non-empty ErrMsg.
        /// </summary>
        public DateTime GetCurrentDateFromOnline(out string ErrMsg)
        {
            ErrMsg = string.Empty;

            DateTime localDt = DateTime.MinValue.AddDays(1);

            try
            {
                var client = new TcpClient("time.nist.gov", 13);
                using (var streamReader = new StreamReader(client.GetStream()))
                {
                    // ReadToEnd returns only after the server closes the connection.
                    var response = streamReader.ReadToEnd();
                    System.Console.WriteLine("response : " + response);

                    if (response.Length > 7)
                    {
                        // The 17 characters starting at index 7 must match yy-MM-dd HH:mm:ss. A
                        // response of 8 to 23 characters makes Substring throw, and the general
                        // catch stores the full exception text. AssumeUniversal makes ParseExact
                        // return the time converted to local time.
                        var utcDateTimeString = response.Substring(7, 17);
                        System.Console.WriteLine("utcdt : " + utcDateTimeString);
                        localDt = DateTime.ParseExact(utcDateTimeString, "yy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);
                        System.Console.WriteLine("localdt : " + localDt);
                        return localDt;
                    }
                    else
                    {
                        // A response of seven characters or fewer, as a server that refuses the
                        // client sends, is the failure result.
                        ErrMsg = "No date was received from the time server.";
                    }
                }
            }
            catch (SocketException ex)
            {
                // An unknown host asks the user to check the connection; any other socket error
                // gives its own message.
                if (ex.SocketErrorCode == SocketError.HostNotFound)
                {
                    ErrMsg = "Please check your internet connection.";
                }
                else
                {
                    ErrMsg = ex.Message;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.ToString();
            }

            return localDt;
        }
    }
}
