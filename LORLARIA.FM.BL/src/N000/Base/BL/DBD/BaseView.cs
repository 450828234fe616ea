/*
 * Abstract descriptor base for views over business objects that derive from the shared base; it
 * adds only a protected parameterless constructor to Base<TIBase>.
 */
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Base;
using BaseBO = LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N000.Base.BL.DBD
{
    /// <summary>
    ///  Base for all Database Descriptors of VIEWS.
    /// </summary>
    public abstract class BaseView<TIBase> : Base<TIBase> where TIBase : BaseBO
    {

        protected BaseView()
        {
        }
    }
}
