/*
 * Business object with no properties of its own; its constructor only hands the definition to
 * Base.
 */
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N001.Account.BL.BO
{
    public class Dummy : Base
    {
        public Dummy(IDBDBase DBDBase)
            : base(DBDBase)
        {}
    }
}
