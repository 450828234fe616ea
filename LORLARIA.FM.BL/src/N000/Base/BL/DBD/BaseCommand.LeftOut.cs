using System;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Utils;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Base.Exceptions;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;
using BaseBO = LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N000.Base.BL.DBD {
    /// <summary>
    /// Base for all internaly defined commands.
    /// </summary>
    /// <typeparam name="TBO">Type of BO's.</typeparam>
    public abstract class BaseCommand<TBO> : Command<TBO>
        where TBO : BaseBO
    {

        #region Constructors
        /// <summary>
        /// Base constructor.
        /// </summary>
        /// <param name="DBD">DBD which uses this command.</param>
        /// <param name="CommandType">Command's type.</param>
        public BaseCommand(IBase DBD, CommandType CommandType)
            : base(DBD, CommandType)
        {
        }
        #endregion
    }
}
