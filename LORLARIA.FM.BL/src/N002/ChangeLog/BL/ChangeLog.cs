/*
 * Writes object changes and free-text messages to daily log files, but only when the plug-in's
 * "enabled" parameter is "1". Create, Update and Remove all feed one path. The object's state
 * decides which properties are listed, the entry is formatted as a text block, and AppendToFile
 * writes it under a lock. Once every hundred writes, old .log files are pruned first, using the
 * age limit in "numberOfDays". A free-text message is checked against the configured warn-level
 * mask, then timestamped and appended.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using System.IO;

using Gemini.Core.BL.Interface.BO;

using Gemini.Core.BL.Interface.DAL;

using Gemini.Core.BL.DAL;

using Gemini.Core.BL.Base;

using Gemini.Utility;
#endregion

namespace LORLARIA.FM.N002.ChangeLog.BL
{
    public class ChangeLog: BusinessLogicPlugIn, IChangeLog
    {
        /// <summary>
        /// Format of one property row in an entry, with a tab between the name and the value.
        /// </summary>
        private const string PROPERTY_LINE = "   Name: {0}\tValue: {1}";
        /// <summary>
        /// Year, month and day are formatted without zero padding, so a single-digit month or day
        /// gives a single digit in the file name.
        /// </summary>
        private const string FILE_NAME_FORMAT = "{0}-{1}-{2}.log";
        /// <summary>
        /// Counts writes since the last prune. ClearLogDirectory acts whenever the count is a
        /// multiple of 100, and the starting value 0 is one, so the first write of a run also
        /// prunes.
        /// </summary>
        private int _numberOfWrites = 0;
        /// <summary>
        /// Guard flag against appends running at the same time. Checking and setting it is not
        /// atomic, so appends also take _appendLock.
        /// </summary>
        private bool _appends = false;
        private readonly object _appendLock = new object();

        #region Constructors
        public ChangeLog(Gemini.Core.BL.Interface.IEnvironment Environment) :
            base(Environment)
        {
        }
        #endregion

        #region IBusinessLogicPlugIn
        public override string Name{ get { return "LORLARIA.FM.002.ChangeLog.BL"; } }

        public override long ClientID { get { return Dictionary.Clients.PI_FM_002_ChangeLog_BL; } }
        #endregion

        #region IChangeLog
        /// <summary>
        /// Starts with all six core and user levels set, so a message at any of these levels passes
        /// until SetChangeLogWarnLevel narrows the mask.
        /// </summary>
        private ChangeLogWarnLevel _changeLogWarnLevel = ChangeLogWarnLevel.CoreMessage | ChangeLogWarnLevel.CoreWarning | ChangeLogWarnLevel.CoreException | 
            ChangeLogWarnLevel.UserMessage | ChangeLogWarnLevel.UserWarning | ChangeLogWarnLevel.UserException;
        #endregion
            
        #region IChangeLog
        /// <summary>
        /// Create, Update and Remove all use Log, so an entry depends on the object's state, not on
        /// which of the three was called.
        /// </summary>
        public void Create<T>(T Object, IUser User) where T : Gemini.Core.BL.Interface.BO.IBase
        {
            Log<T>(Object);
        }

        public void Update<T>(T Object, IUser User) where T : Gemini.Core.BL.Interface.BO.IBase
        {
            Log<T>(Object);
        }

        public void Remove<T>(T Object, IUser User) where T : Gemini.Core.BL.Interface.BO.IBase
        {
            Log<T>(Object);
        }

        private List<Gemini.Core.BL.Interface.BO.IBaseProperty> GetModifiedProperties<T>(T Object) where T : Gemini.Core.BL.Interface.BO.IBase
        {
            // A new object lists every one of its properties.
            if (Object.State == Gemini.Core.BL.Interface.BO.BaseStateType.New)
            {
                List<Gemini.Core.BL.Interface.BO.IBaseProperty> lstResult = new List<Gemini.Core.BL.Interface.BO.IBaseProperty>();

                foreach (Gemini.Core.BL.Interface.BO.IBaseProperty bProperty in Object.Properties)
                {
                    lstResult.Add(bProperty);
                }

                return lstResult;
            }
            else if (Object.State == Gemini.Core.BL.Interface.BO.BaseStateType.Changed)
            {
                List<Gemini.Core.BL.Interface.BO.IBaseProperty> lstResult = new List<Gemini.Core.BL.Interface.BO.IBaseProperty>();
                foreach (Gemini.Core.BL.Interface.BO.IBaseProperty bProperty in Object.Properties)
                {
                    // A changed object lists only the properties flagged Modified. If no property
                    // is flagged, the list is empty.
                    if (bProperty.Modified)
                    {
                        lstResult.Add(bProperty);
                    }
                }

                return lstResult;
            }
            else
            {
                // Any other state returns null, which FormatLogLine treats as nothing to log.
                return null;
            }
        }

        private string FormatLogLine<T>(T Object) where T : Gemini.Core.BL.Interface.BO.IBase
        {
            // A deleted object gets a header with time, type, state and display value but no
            // property list, so a deletion always produces an entry.
            if (Object.State == Gemini.Core.BL.Interface.BO.BaseStateType.Deleted)
            {
                StringBuilder sbLogLine = new StringBuilder();

                sbLogLine.AppendLine("Time   : " + DateTime.Now.ToLongTimeString());
                sbLogLine.AppendLine("Object : " + Object.GetType().Name);
                sbLogLine.AppendLine("State  : " + Object.State.ToString());
                sbLogLine.AppendLine("Display: " + Object.DisplayValue);
                sbLogLine.AppendLine("---");

                return sbLogLine.ToString();
            }
            else
            {
                List<Gemini.Core.BL.Interface.BO.IBaseProperty> lstModifiedProperties = GetModifiedProperties<T>(Object);

                // A null or empty list returns null, so an object without listed properties writes
                // no entry.
                if (lstModifiedProperties != null && lstModifiedProperties.Count > 0)
                {
                    StringBuilder sbLogLine = new StringBuilder();
                    sbLogLine.AppendLine("Time   : " + DateTime.Now.ToLongTimeString());
                    sbLogLine.AppendLine("Object : " + Object.GetType().Name);
                    sbLogLine.AppendLine("State  : " + Object.State.ToString());
                    sbLogLine.AppendLine("Display: " + Object.DisplayValue);
                    sbLogLine.AppendLine("Properties:");

                    foreach (Gemini.Core.BL.Interface.BO.IBaseProperty bProperty in lstModifiedProperties)
                    {
                        // The value goes through String.Format, so a null value prints as empty
                        // text after "Value: ".
                        sbLogLine.AppendLine(String.Format(PROPERTY_LINE, bProperty.Name, bProperty.Value));
                    }

                    sbLogLine.AppendLine("---");

                    return sbLogLine.ToString();
                }
                else
                {
                    return null;
                }
            }
        }

        private void Log<T>(T Object) where T : Gemini.Core.BL.Interface.BO.IBase
        {
            // The parameter must be exactly "1"; any other text turns object logging off.
            if (Description.Params["enabled"].Value == "1")
            {

                string sLogLine = FormatLogLine<T>(Object);

                if (sLogLine != null)
                {
                    AppendToFile(sLogLine);
                }
            }
        }

        private string GetLogDirectory()
        {
            // Joins the application directory, project name and configured directory without
            // adding separators, then passes the result to IO.GetValidPath.
            return IO.GetValidPath(Environment.ApplicationDirectory + Environment.ProjectName + Description.Params["directory"].Value, 
                (Gemini.Core.BL.Interface.BO.IEnvironment)Environment);
        }

        private string GetLogFilePath()
        {
            // The file name depends only on the current date, so each day's writes go to a new
            // file.
            return GetLogDirectory() + String.Format(FILE_NAME_FORMAT, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        private void ClearLogDirectory()
        {
            // With the counter at 0, 100 or 200 the directory is scanned; from 1 to 99 nothing is
            // deleted.
            if (_numberOfWrites % 100 == 0)
            {
                if (Directory.Exists(GetLogDirectory()))
                {
                    string[] sFiles = Directory.GetFiles(GetLogDirectory(), "*.log");

                    if (sFiles != null && sFiles.Length > 0)
                    {
                        // With numberOfDays set to "7", the cutoff is seven days before now, and
                        // any .log file last written before it is deleted. A value that is not a
                        // number makes Convert.ToInt32 throw FormatException.
                        DateTime dtTime = DateTime.Now.AddDays(-1 * Convert.ToInt32(Description.Params["numberOfDays"].Value));

                        foreach (string sFilePath in sFiles)
                        {
                            if (File.GetLastWriteTime(sFilePath) < dtTime)
                            {
                                File.Delete(sFilePath);
                            }
                        }
                    }

                    // The counter is reset only when the directory exists. Otherwise the count
                    // carries on, and the next prune check comes at the next multiple of 100.
                    _numberOfWrites = 0;
                }
            }
        }

        private void AppendToFile(string Line)
        {
            // Pruning, the counter change and the file write all run inside this lock, so only one
            // thread at a time does them.
            lock (_appendLock)
            {
            // Cleanup runs before the wait on the guard flag, under the same lock.
            ClearLogDirectory();

            
            while (_appends)
            {
                Thread.Sleep(100);
            }

            // The counter goes up before the write, so a write that fails still counts toward the
            // next prune.
            ++_numberOfWrites;

            string sLogFile = GetLogFilePath();

            StreamWriter oStreamWriter = null;
            _appends = true;
            try
            {
                // Creates the directory when it is missing, so a first write into a new path
                // succeeds.
                if (!Directory.Exists(GetLogDirectory()))
                {
                    Directory.CreateDirectory(GetLogDirectory());
                }

                if (File.Exists(sLogFile))
                {
                    oStreamWriter = File.AppendText(sLogFile);
                }
                else
                {
                    oStreamWriter = File.CreateText(sLogFile);
                }

                oStreamWriter.WriteLine(Line);
                oStreamWriter.Flush();
            }
            finally
            {
                // The finally block closes the writer and clears the guard flag even if creating
                // the directory or writing throws.
                if (oStreamWriter != null)
                {
                    oStreamWriter.Close();
                    oStreamWriter.Dispose();
                }
                oStreamWriter = null;
                _appends = false;
            }
            }
        }

        public void SetChangeLogWarnLevel(ChangeLogWarnLevel ChangeLogWarnLevel)
        {
            _changeLogWarnLevel = ChangeLogWarnLevel;
        }

        public ChangeLogWarnLevel GetChangeLogWarnLevel()
        {
            return _changeLogWarnLevel;
        }
        #endregion

        #region IChangeLog Members


        public void Log(string Message, ChangeLogWarnLevel ChangeLogWarnLevel)
        {
            // A null or empty message is dropped before the enabled check.
            if (!String.IsNullOrEmpty(Message))
            {
                if (Description.Params["enabled"].Value == "1")
                {
                    // is enabled
                    ChangeLogWarnLevel mask = _changeLogWarnLevel & ChangeLogWarnLevel;

                    // The mask is a bitwise AND, so any shared bit lets the message through.
                    // Example: a configured level of UserWarning | UserException and a UserWarning
                    // message leave UserWarning, which is above zero.
                    if (mask > 0)
                    {
                        // warn level is enough
                        AppendToFile(String.Format("{0} {1}", Gemini.Utility.Normalize.TimeStamp(), Message));
                    }
                }
            }
        }
        #endregion
    }
}
