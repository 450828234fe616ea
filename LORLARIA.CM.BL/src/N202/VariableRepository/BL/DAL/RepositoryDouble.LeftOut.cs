/*
 * Data access for double variables, binding the double table definition and record class to a
 * nullable double value. Both constructors pass the shared DBD.RepositoryDouble.DBD instance.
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
    /// The DBD. and BO. prefixes choose between three same-named classes in sibling namespaces.
    /// </summary>
    internal class RepositoryDouble : RepositoryBase<DBD.RepositoryDouble, BO.RepositoryDouble, double?>
    {
        /// <summary>
        /// Takes the environment and driver name from the plug-in.
        /// </summary>
        public RepositoryDouble(IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryDouble.DBD) { }
        public RepositoryDouble(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.RepositoryDouble.DBD) { }
    }
}
