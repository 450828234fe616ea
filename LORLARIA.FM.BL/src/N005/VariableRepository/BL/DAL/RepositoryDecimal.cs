/*
 * Data-access class for repository entries holding nullable decimals. It binds RepositoryBase to
 * the decimal table definition and business object, always supplying DBD.RepositoryDecimal.DBD.
 */
#region using statements and namespace declaration
using System;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N005.VariableRepository.BL.DBD;
#endregion

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    internal class RepositoryDecimal : RepositoryBase<DBD.RepositoryDecimal, BO.RepositoryDecimal, Decimal?>
    {
        #region Class Constructors

        /// <summary>
        /// Takes the environment and driver name from the plug-in and passes them to the base.
        /// </summary>
        public RepositoryDecimal(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryDecimal.DBD)
        {
        }

        /// <summary>
        /// Overload for callers that already hold an environment and driver name; the table
        /// definition is the same shared instance.
        /// </summary>
        public RepositoryDecimal(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName)
            : base(Environment, DriverName, DBD.RepositoryDecimal.DBD)
        {
        }

        #endregion
    }
}
