/*
 * Holds the audit fields shared by stored records: an archived flag, the IDs of the creating and
 * editing users, and the create and edit timestamps, each a nullable value behind a plain get and
 * set over a protected field. A new instance starts unarchived, with both user IDs at zero and
 * both dates at the local time it was built.
 */
using System;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.FM.N000.Base.BL.BO
{
    public class BaseExtension : IBaseExtension
    {
        #region Extension properties
        protected bool? _Archived = false;
        public bool? Archived
        {
            get { return _Archived; }
            set { _Archived = value; }
        }
        protected long? _CreateUser = 0;
        public long? CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }
        protected DateTime? _CreateDate = DateTime.Now;
        public DateTime? CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        protected long? _EditUser = 0;
        public long? EditUser
        {
            get { return _EditUser; }
            set { _EditUser = value; }
        }
        protected DateTime? _EditDate = DateTime.Now;
        public DateTime? EditDate
        {
            get { return _EditDate; }
            set { _EditDate = value; }
        }
        #endregion Extension properties
    }
}
