/*
 * Data access for rotator image sets, bound to the DBD.RotatorImageSet table description.
 * RestoreByName runs the RestoreByName command with the given name in its Name parameter. It
 * returns a single BO.RotatorImageSet through InternalRestoreOne rather than a list.
 */
using System;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;

using LORLARIA.WA.N312.Rotator.BL.BO;

namespace LORLARIA.WA.N312.Rotator.BL.DAL {
	internal class RotatorImageSet : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.RotatorImageSet, LORLARIA.WA.N312.Rotator.BL.BO.RotatorImageSet> {
		/// <summary>
		/// Takes the environment and driver name from the plug-in and passes them to the other
		/// constructor.
		/// </summary>
		internal RotatorImageSet(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
			: this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) {
		}
		internal RotatorImageSet(IEnvironment Environment, string DriverName)
			: base(Environment, DriverName, DBD.RotatorImageSet.DBD) {
		}
		internal BO.RotatorImageSet RestoreByName(String Name) {
			return InternalRestoreOne((int)DBD.RotatorImageSet.Commands.RestoreByName, new CommandEventHandler(delegate(ICommand Command) {
				Command["Name"].Value = Name;
			}));
		}
	}
}
