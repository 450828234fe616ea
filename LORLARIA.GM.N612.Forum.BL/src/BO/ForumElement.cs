/*
 * Holds a forum element record with a name and an icon URL, each stored under a key of the same
 * name through the base class's GetValue and SetValue. The constructor only hands its IDBDBase to
 * the base.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.BO
{
    public class ForumElement : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public ForumElement(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        #region Properties
        public string Name
        {
            get
            {
                return GetValue<string>("Name");
            }
            set
            {
                SetValue<string>("Name", value);
            }
        }

        public string IconURL
        {
            get
            {
                return GetValue<string>("IconURL");
            }
            set
            {
                SetValue<string>("IconURL", value);
            }
        }
        #endregion
    }
}
