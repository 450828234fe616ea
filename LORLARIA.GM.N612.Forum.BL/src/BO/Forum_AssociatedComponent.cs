/*
 * Links a forum to a component: a record with three nullable longs (forum ID, component ID and
 * component client ID), each stored under a key of the same name through the base GetValue and
 * SetValue.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.BO
{
    public class Forum_AssociatedComponent : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Forum_AssociatedComponent(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        public long? ForumID
        {
            get
            {
                return GetValue<long?>("ForumID");
            }
            set
            {
                SetValue<long?>("ForumID", value);
            }
        }

        public long? ComponentID
        {
            get
            {
                return GetValue<long?>("ComponentID");
            }
            set
            {
                SetValue<long?>("ComponentID", value);
            }
        }

        /// <summary>
        /// The DBD descriptor declares a column under this same name, but its restore command's
        /// parameter is called ClientID instead.
        /// </summary>
        public long? ComponentClientID
        {
            get
            {
                return GetValue<long?>("ComponentClientID");
            }
            set
            {
                SetValue<long?>("ComponentClientID", value);
            }
        }
    }
}
