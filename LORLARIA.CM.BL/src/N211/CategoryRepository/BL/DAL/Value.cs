/*
 * Data access for category values. Both Restore overloads copy their arguments into named command
 * parameters and run a numbered restore command through the BaseTable helpers. The three-argument
 * form returns one value matched by client, category BID and text, and the two-argument form
 * returns the list for a client and category. The plug-in constructor unpacks the environment and
 * the driver name.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.CM.N211.CategoryRepository.BL.DAL
{
	public enum ValueRestoreCommand
	{
		RestoreAll = 10,
		RestoreOne = 11
	}

	internal class Value : BaseTable <DBD.Value, BO.Value>
	{
		// Konstruktory
		internal Value(IBusinessLogicPlugIn BusinessLogicPlugIn) : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		internal Value(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Value.DBD) { }

		// Restory
		internal BO.Value Restore(long? ClientID, int? CategoryBID, string Text)
		{
			return InternalRestoreOne((int)ValueRestoreCommand.RestoreOne, (Command) =>
            {
                Command["ClientID"].Value = ClientID;
                Command["CategoryBID"].Value = CategoryBID;
                Command["Text"].Value = Text;
            }
			);
		}

		internal List<BO.Value> Restore(long? ClientID, int? CategoryBID)
        {
			return InternalRestoreList((int)ValueRestoreCommand.RestoreAll, (Command) =>
            {
                Command["ClientID"].Value = ClientID;
                Command["CategoryBID"].Value = CategoryBID;
            }
			);
		}
	}
}
