using Gemini.Core.WinForms.Interface;

namespace Gemini.Core.WinForms.Base
{
    /// <summary>
    /// Hands every logged message to the subscribers of OnLog, e.g. the status bar of the main
    /// window; without subscribers a message goes nowhere.
    /// </summary>
    public class EventLog : IEventLog
    {
        #region IEventLog Members

        public event OnLogEventHandler OnLog;

        public void Log(IEventLogMessage EventLogMessage)
        {
            if (OnLog != null)
                OnLog(EventLogMessage);
        }

        #endregion
    }

    /// <summary>
    /// One log entry: its text, its kind and where it comes from.
    /// </summary>
    public class EventLogMessage : IEventLogMessage
    {
        #region Attribute

        private string _message;
        private EventLogType _eventLogType;
        private EventLogSourceType _eventLogSourceType;

        #endregion

        #region Constructor

        public EventLogMessage(string Message, EventLogType EventLogType, EventLogSourceType EventLogSourceType)
        {
            _message = Message;
            _eventLogType = EventLogType;
            _eventLogSourceType = EventLogSourceType;
        }

        #endregion

        #region IEventLogMessage Members

        public string Message
        {
            get { return _message; }
        }

        public EventLogType EventLogType
        {
            get { return _eventLogType; }
        }

        public EventLogSourceType EventLogSourceType
        {
            get { return _eventLogSourceType; }
        }

        #endregion
    }
}
