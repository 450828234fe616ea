using System;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using Gemini.Core.BL.Interface.BL;
using Gemini.Core.BL.Base.Exceptions;
using Gemini.Core.BL.DAL.Exceptions;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N005.VariableRepository.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Base;
using LORLARIA.FM.N005.VariableRepository.BL.DAL;
using LORLARIA.FM.N000.Base.BL.Base;
using LORLARIA.FM.N000.Base.BL.DAL.Exceptions;
using Gemini.Core.BL.Base.Interface;
using Gemini.Core.BL.Interface.BL.Managers;
using Gemini.Core.BL.Base.BL.Managers;

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    /// <summary>
    /// Base of all RepositoryBase classes for serializable types.
    /// </summary>
    /// <typeparam name="TDBD">Type of Database Descriptor.</typeparam>
    /// <typeparam name="TBase">Type of BO's.</typeparam>
    /// <typeparam name="TSerializableType">Type of data to access.</typeparam>
    internal abstract class RepositoryBase<TDBD, TBase, TSerializableType>: BaseView<TDBD, TBase>
        where TDBD : LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryBase<TBase>
        where TBase : BO.RepositoryBase<TSerializableType>
    {

    #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Environment">Infrastructure environment.</param>
        /// <param name="DriverName">Driver name.</param>
        public RepositoryBase(IEnvironment Environment, string DriverName, TDBD DBD)
            : base(Environment, DriverName,DBD)
        {
        }
    #endregion
    }
}
