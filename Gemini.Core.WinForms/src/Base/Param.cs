/*
 * Abstract base for the parameters passed when a control is shown: subclasses set the protected
 * show mode and instance ID, while callers may set CancelShow and the multi-select flag.
 */
using System;
using Gemini.Core.WinForms.Interface;
using ShowMode = Gemini.Core.WinForms.Interface.ShowMode;

namespace Gemini.Core.WinForms.Base
{
    public abstract class Param : IParam
    {
        #region Attribute

        public const long DEFAULT_INSTANCE_ID = 0;
        protected ShowMode _showMode;
        protected bool _cancelShow;
        protected long _instanceID;

        /// <summary>
        /// GetNextInstance pre-decrements this counter, so the first call returns -2, then -3 and
        /// so on; generated IDs are negative, unlike DEFAULT_INSTANCE_ID (0).
        /// </summary>
        private static long _instances = -1;

        #endregion

        #region Constructor

        public Param()
        {
            IsMultiSelectEnabled = false;
        }

        #endregion

        #region IParam Members

        public ShowMode ShowMode
        {
            get { return _showMode; }
        }

        public long InstanceID
        {
            get { return _instanceID; }
        }

        public bool CancelShow
        {
            get { return _cancelShow; }
            set { _cancelShow = value; }
        }

        public bool IsMultiSelectEnabled { get; set; }

        #endregion

        public static long GetNextInstance()
        {
            return --_instances;
        }
    }
}
