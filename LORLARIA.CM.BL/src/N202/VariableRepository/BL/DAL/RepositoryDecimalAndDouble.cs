/*
 * Data-access classes for the decimal and double repositories. Each one ties a table description
 * class, its business object and the stored value type into RepositoryBase. Both constructors end
 * in the same base call with that type's static DBD, and the plug-in overload only unpacks
 * Environment and DriverName from the plug-in.
 */
using System;
using Gemini.Core.BL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;


namespace LORLARIA.CM.N202.VariableRepository.BL.DAL
{
	internal class RepositoryDecimal : RepositoryBase<DBD.RepositoryDecimal, BO.RepositoryDecimal, Decimal?>
	{
		public RepositoryDecimal(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryDecimal.DBD) { }
		public RepositoryDecimal(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.RepositoryDecimal.DBD) { }
	}

	internal class RepositoryDouble : RepositoryBase<DBD.RepositoryDouble, BO.RepositoryDouble, Double?>
	{
		public RepositoryDouble(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryDouble.DBD) { }
		public RepositoryDouble(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.RepositoryDouble.DBD) { }
	}
}
