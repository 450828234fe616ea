/*
 * Links a forum to a client: a record with a forum ID and a ClientBID, both nullable longs stored
 * under keys of the same name through the base GetValue and SetValue.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.BO
{
    public class Forum_AssociatedClient : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Forum_AssociatedClient(IDBDBase DBDBase)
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

        public long? ClientBID
        {
            get
            {
                return GetValue<long?>("ClientBID");
            }
            set
            {
                SetValue<long?>("ClientBID", value);
            }
        }
    }
}
