/*
 * Data-access wrapper for exercise avatars, bound to the DBD.ExerciseAvatar singleton description.
 * Both lookups copy ExerciseEventID and ExerciseTypeID from a search object into the command's
 * parameters. RestoreRandom runs the random-search command and returns a single object, while
 * Restore runs the search command and returns a list.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

//>#GEM_ATTRIBUTE_INSERT_NAMESPACE<#//

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
	internal class ExerciseAvatar : BaseTable<DBD.ExerciseAvatar, BO.ExerciseAvatar>
	{
		//>#GEM_ATTRIBUTE_INSERT_CLASS_LEVEL_BEFORE_CONSTRUCTOR<#//
		
		internal ExerciseAvatar(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		/// <summary>
		/// The plug-in constructor chains here, so both constructors build on the same
		/// DBD.ExerciseAvatar.DBD description.
		/// </summary>
		internal ExerciseAvatar(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.ExerciseAvatar.DBD) { }
		internal BO.ExerciseAvatar RestoreRandom(BO.ExerciseAvatar.Search Search)
		{
			return this.InternalRestoreOne((int)global::LORLARIA.ZB.N1200.ELearning.BL.DBD.ExerciseAvatar.Commands.RestoreRandomBySearch, delegate(ICommand Command)
			{
				// These names are the Param names that Command_RestoreRandomBySearch declares in
				// DBD.ExerciseAvatar.
				Command["ExerciseEventID"].Value = Search.ExerciseEventID;
				Command["ExerciseTypeID"].Value = Search.ExerciseTypeID;
			});
		}
		internal List<BO.ExerciseAvatar> Restore(BO.ExerciseAvatar.Search Search)
		{
			return this.InternalRestoreList((int)global::LORLARIA.ZB.N1200.ELearning.BL.DBD.ExerciseAvatar.Commands.RestoreBySearch, delegate(ICommand Command)
			{
				Command["ExerciseEventID"].Value = Search.ExerciseEventID;
				Command["ExerciseTypeID"].Value = Search.ExerciseTypeID;
/*>##GEM_ATTRIBUTE_INSERT_TAG<DBD::ExerciseAvatar::Commands::RestoreBySearch::Parametr[*]::AfterSet#<#*/
			});
		}
	}
}
