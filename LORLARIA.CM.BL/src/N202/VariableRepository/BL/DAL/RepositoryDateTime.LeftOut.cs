/*
 * Data access for DateTime variables, binding the DateTime table definition and record class to a
 * nullable DateTime value. Both constructors pass the shared DBD.RepositoryDateTime.DBD instance.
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
    internal class RepositoryDateTime : RepositoryBase<DBD.RepositoryDateTime, BO.RepositoryDateTime, DateTime?>
    {
        /// <summary>
        /// Takes the environment and driver name from the plug-in.
        /// </summary>
        public RepositoryDateTime(IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryDateTime.DBD) { }
        public RepositoryDateTime(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.RepositoryDateTime.DBD) { }
    }
}
