/*
 * DAL for string repository entries. Both constructors pass the shared DBD.RepositoryString
 * descriptor, and the first one takes the environment and driver name from the plug-in it is
 * given.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N005.VariableRepository.BL.DBD;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    class RepositoryString : RepositoryBase<DBD.RepositoryString, BO.RepositoryString, String>
    {
        public RepositoryString(IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryString.DBD){ }
        public RepositoryString(Gemini.Core.BL.Interface.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.RepositoryString.DBD) { }        
    }
}
