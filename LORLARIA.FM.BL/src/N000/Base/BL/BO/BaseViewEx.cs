/*
 * Abstract base for view objects that adds nothing and passes its IDBDBase straight to BaseWithID.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.FM.N000.Base.BL.BO
{
    public abstract class BaseViewEx : BaseWithID
    {
        protected BaseViewEx(IDBDBase DBDBase)
            : base(DBDBase)
        {

        }
    }
}
