/*
 * Reports exceptions to the Windows event log and to a fresh file, or by e-mail. Log builds a text
 * report with version, time, machine, user, OS, runtime, caller info, message, source and stack
 * trace. It hands the report to both sinks separately, and each sink swallows its own errors. A
 * core Exception is reported only once, because its IsReported flag is set on first report.
 * SendExeptionViaEmali reads the mail settings from the project's configuration and falls back to
 * Log on any failure.
 */
using System;
using System.Text;
using System.IO;

namespace Gemini.Utility {
    public class Debug {
        /// <summary>
        /// Each call creates a new file, named with the current tick count, in a log folder under
        /// the application base directory. Any IO error is swallowed.
        /// </summary>
        private class FileLogger {
            public static void Write(string format, params object[] args) {
                try {

                    string filePath = string.Format("{0}log\\", AppDomain.CurrentDomain.BaseDirectory);

                    if(!System.IO.Directory.Exists(filePath)) System.IO.Directory.CreateDirectory(filePath);

                    using (StreamWriter sw = File.CreateText(string.Format("{0}error_{1}.log", filePath, DateTime.Now.Ticks))) {

                        sw.Write(_Format(format, args));
                        sw.Flush();
                        sw.Close();

                    }

                } catch { }
            }

            private static string _Format(string format, object[] args) {
                // Formatting runs only when args exist. A report passed alone, such as Log's,
                // reaches the file unchanged even if it contains braces.
                if (args == null || args.Length == 0)
                    return format;

                try {
                    return String.Format(format, args);
                } catch (Exception e) {
                    return format + " [Format Exception:" + e.Message + "]";
                }
            }
        }

        /// <summary>
        /// Writes to the Application log under the "Gemini" source and creates the source on first
        /// use. Creating a source usually needs administrative rights.
        /// </summary>
        private class EventLogger {
            private const string _defaultEventSource = "Gemini";
            private const string _defaultEventLog = "Application";
            private static System.Diagnostics.EventLog _logger;

            private static void InitLogger() {
                if (!System.Diagnostics.EventLog.SourceExists(_defaultEventSource)) {
                    System.Diagnostics.EventLog.CreateEventSource(_defaultEventSource, _defaultEventLog);
                }
                _logger = new System.Diagnostics.EventLog();
                _logger.Source = _defaultEventSource;
                _logger.Log = _defaultEventLog;
            }

            #region "Basic Logger Function"

            public static void Write(System.Diagnostics.EventLogEntryType entryType, string format, params object[] args) {
                try {
                    // If initialization throws, _logger stays null, so the next write tries again.
                    if (_logger == null)
                        InitLogger();
                    _logger.WriteEntry(_Format(format, args), entryType, 1);
                } catch {
                    
                }
            }

            private static string _Format(string format, object[] args) {
                if (args == null || args.Length == 0)
                    return format;

                try {
                    return String.Format(format, args);
                } catch (Exception e) {
                    return format + " [Format Exception:" + e.Message + "]";
                }
            }

            #endregion
        }

        

        

    

        public static void Log(string Project, Exception Exeption, string Info) {

            bool IsReport = true;
            // Other exception types are reported every time.
            if (Exeption is Gemini.Core.BL.Base.Exception) {

                Gemini.Core.BL.Base.Exception coreException = Exeption as Gemini.Core.BL.Base.Exception;

                if (coreException.IsReported) {

                    IsReport = false;

                }
                else {

                    IsReport = true;
                    coreException.IsReported = true;
                }
            }

            if (IsReport) {

                StringBuilder errorMessage = new StringBuilder();
                // The calling assembly here is the one holding Debug, so the version reported is
                // this library's.
                errorMessage.AppendLine(String.Format("Gemini v. {0}", Debug.GetCurrentVersion()));
                errorMessage.AppendLine(Normalize.DateTimeFormat(DateTime.Now, Normalize.DateTimeFormatType.Full));

                errorMessage.AppendLine(System.Environment.MachineName);
                errorMessage.AppendLine(System.Environment.UserName);
                errorMessage.AppendLine(System.Environment.OSVersion.VersionString);
                errorMessage.AppendLine(System.Environment.Version.ToString());

                errorMessage.AppendLine();

                errorMessage.AppendLine("------------------------------");
                errorMessage.AppendLine();

                errorMessage.AppendLine(Info);

                errorMessage.AppendLine();
                errorMessage.AppendLine("------------------------------");
                errorMessage.AppendLine();

                errorMessage.AppendLine(Exeption.Message);

                errorMessage.AppendLine();
                errorMessage.AppendLine("------------------------------");
                errorMessage.AppendLine();

                errorMessage.AppendLine(Exeption.Source);

                errorMessage.AppendLine();
                errorMessage.AppendLine("------------------------------");
                errorMessage.AppendLine();

                errorMessage.AppendLine(Exeption.StackTrace);



                Debug.Log(String.Format("Exeption {0}", Project), errorMessage.ToString());
            }
        }

        /// <summary>
        /// Both sinks are tried separately, so a failing event log still leaves the file written.
        /// </summary>
        private static void Log(String Title, String Message) {

            try {

                EventLogger.Write(System.Diagnostics.EventLogEntryType.Error, Message);


            } catch {

            }

            try {

                FileLogger.Write(Message);

            } catch {

            }

        }

        /// <summary>
        /// Sends the exception report by e-mail through the SMTP server, from and to the addresses
        /// named in the params of the project's configuration (ConfigParams.ExceptionEmailServer,
        /// ExceptionEmailFrom, ExceptionEmailTo); without them, or when sending fails, the report is
        /// logged as Log does.
        /// </summary>
        public static void SendExeptionViaEmali(string ProjectName, Exception e, string URL) {

            try {

                System.Xml.XmlNode config = ProjectConfig(ProjectName);
                StringBuilder body = new StringBuilder();
                body.AppendLine(URL).AppendLine().AppendLine(e.Message).AppendLine().AppendLine(e.Source).AppendLine().AppendLine(e.StackTrace);

                using (System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(
                    ConfigParam(config, Gemini.Dictionary.ConfigParams.ExceptionEmailFrom),
                    ConfigParam(config, Gemini.Dictionary.ConfigParams.ExceptionEmailTo),
                    String.Format("Exeption {0}", ProjectName), body.ToString())) {

                    new System.Net.Mail.SmtpClient(ConfigParam(config, Gemini.Dictionary.ConfigParams.ExceptionEmailServer), Gemini.Dictionary.ServerPorts.SMTP).Send(mail);
                }

            } catch {

                // The URL takes the Info place in the logged report.
                Debug.Log(ProjectName, e, URL);

            }
        }

        /// <summary>
        /// The configuration the project's environment is built from: projects\{ProjectName}\ under
        /// the application directory for a named project, else the application directory itself;
        /// the encrypted file first, as the web environment reads it.
        /// </summary>
        private static System.Xml.XmlNode ProjectConfig(string ProjectName) {

            string directory = String.IsNullOrEmpty(ProjectName) ? AppDomain.CurrentDomain.BaseDirectory : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Gemini.Dictionary.Path.ResorcesProjects, ProjectName);
            System.Xml.XmlDocument config = new System.Xml.XmlDocument();
            // No resolver, so loading the document fetches no external resources such as DTDs.
            config.XmlResolver = null;

            if (File.Exists(System.IO.Path.Combine(directory, Gemini.Dictionary.File.ConfigEncrypted))) {
                // The encrypted file is decrypted with the DES helper, using key and IV constants,
                // before it is parsed.
                config.Load(Cipher.DES.Decrypt(System.IO.Path.Combine(directory, Gemini.Dictionary.File.ConfigEncrypted), Gemini.Dictionary.ServerPorts.Key, Gemini.Dictionary.ServerPorts.IV));
            } else {
                config.Load(System.IO.Path.Combine(directory, Gemini.Dictionary.File.Config));
            }
            return config.DocumentElement;
        }

        /// <summary>
        /// Finds the param element under the params node whose name attribute equals Name and
        /// returns its value attribute.
        /// </summary>
        private static string ConfigParam(System.Xml.XmlNode Config, string Name) {

            return XML.Attribute.Get.String(Config.SelectSingleNode(String.Format("{0}/{1}[@{2}='{3}']", Gemini.Dictionary.Node.Params, Gemini.Dictionary.Node.Param, Gemini.Dictionary.Attribute.Name, Name)), Gemini.Dictionary.Attribute.Value);
        }

        /// <summary>
        /// Returns null only when no calling assembly or assembly name is found.
        /// </summary>
        public static string GetCurrentVersion () {
            System.Reflection.Assembly a = System.Reflection.Assembly.GetCallingAssembly();
            if (a != null)
            {
                System.Reflection.AssemblyName an = a.GetName();
                if (an != null) {
                    return an.Version.ToString();
                }
            }
            return null;
        }
    }
}
