/*
 * Ties the generic repository base to the boolean table definition so stored values are handled as
 * bool?; the class adds only constructors.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.DAL;
using LORLARIA.CM.N202.VariableRepository.BL.DBD;
using LORLARIA.CM.N202.VariableRepository.BL.BO;

namespace LORLARIA.CM.N202.VariableRepository.BL.DAL
{
    /// <summary>
    /// Data access for boolean values; bool? lets a stored value be null.
    /// </summary>
    internal class RepositoryBool : RepositoryBase<DBD.RepositoryBool, BO.RepositoryBool, bool?>
    {
        /// <summary>
        /// Reads environment and driver name from the plug-in; both constructors give the base the
        /// same table definition.
        /// </summary>
        public RepositoryBool(IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryBool.DBD) { }
        /// <summary>
        /// Serves callers that hold an environment and driver name but no plug-in.
        /// </summary>
        public RepositoryBool(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.RepositoryBool.DBD) { }
    }
}
