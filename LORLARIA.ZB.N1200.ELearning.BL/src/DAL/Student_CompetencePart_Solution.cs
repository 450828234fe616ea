/*
 * Data-access class for student solutions of competence parts, bound to the
 * DBD.Student_CompetencePart_Solution description. Every operation fills the same four parameters
 * (StudentID, CompetenceID, CompetencePartID, IsReset) from a search object. Remove and Count run
 * commands 12 and 11 as scalars and turn the returned command into a bool or an int. Restore and
 * RestoreTopOne share the RestoreBySearch command and return a list or a single object.
 */
using System;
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
	internal class Student_CompetencePart_Solution : BaseTable<DBD.Student_CompetencePart_Solution, BO.Student_CompetencePart_Solution>
	{
//>#GEM_ATTRIBUTE_INSERT_CLASS_LEVEL_BEFORE_CONSTRUCTOR<#//
		
		internal Student_CompetencePart_Solution(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		internal Student_CompetencePart_Solution(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.Student_CompetencePart_Solution.DBD) { }
		internal bool Remove(BO.Student_CompetencePart_Solution.Search Search)
		{
			bool RetVal = false;
			// Runs command ID 12 as a scalar call; the returned ICommand carries the outcome that
			// is read below.
			ICommand Result = this.InternalExecuteScalar(12, delegate(ICommand Command)
			{
				Command["StudentID"].Value = Search.StudentID;
				Command["CompetenceID"].Value = Search.CompetenceID;
				Command["CompetencePartID"].Value = Search.CompetencePartID;
				Command["IsReset"].Value = Search.IsReset;
			});
//>#GEM_ATTRIBUTE_INSERT_METHOD_BEFORE_REMOVE_RESULT<#//
			if (Result != null)
			{
				// A null result means false. With a result parameter, a value of 0 gives true and
				// -1 gives false. With no result parameter, a non-null result alone counts as
				// success.
				if (Result.ResultParam != null)
				{
					RetVal = Result.ResultParamValue >= 0;
				}
				else
				{
					RetVal = true;
				}
			}
//>#GEM_ATTRIBUTE_INSERT_METHOD_AFTER_REMOVE_RESULT<#//
			return RetVal;
		}

		internal List<BO.Student_CompetencePart_Solution> Restore(BO.Student_CompetencePart_Solution.Search Search)
		{
			return this.InternalRestoreList((int)global::LORLARIA.ZB.N1200.ELearning.BL.DBD.Student_CompetencePart_Solution.Commands.RestoreBySearch, delegate(ICommand Command)
			{
				Command["StudentID"].Value = Search.StudentID;
				Command["CompetenceID"].Value = Search.CompetenceID;
				Command["CompetencePartID"].Value = Search.CompetencePartID;
				Command["IsReset"].Value = Search.IsReset;
/*>##GEM_ATTRIBUTE_INSERT_TAG<DBD::Student_CompetencePart_Solution::Commands::RestoreBySearch::Parametr[*]::AfterSet#<#*/
			});
		}
		internal BO.Student_CompetencePart_Solution RestoreTopOne(BO.Student_CompetencePart_Solution.Search Search)
		{
			// Uses the same RestoreBySearch command and filters as Restore, but returns a single
			// object through InternalRestoreOne.
			return this.InternalRestoreOne((int)global::LORLARIA.ZB.N1200.ELearning.BL.DBD.Student_CompetencePart_Solution.Commands.RestoreBySearch, delegate(ICommand Command)
			{
				Command["StudentID"].Value = Search.StudentID;
				Command["CompetenceID"].Value = Search.CompetenceID;
				Command["CompetencePartID"].Value = Search.CompetencePartID;
				Command["IsReset"].Value = Search.IsReset;
			});
		}
		internal int Count(BO.Student_CompetencePart_Solution.Search Search)
		{
			ICommand Result = this.InternalExecuteScalar(11, delegate(ICommand Command)
			{
				Command["StudentID"].Value = Search.StudentID;
				Command["CompetenceID"].Value = Search.CompetenceID;
				Command["CompetencePartID"].Value = Search.CompetencePartID;
				Command["IsReset"].Value = Search.IsReset;
			});
			if (Result != null)
			{
				// Reads the "Result" entry of the returned command; a null command gives 0 instead
				// of being read.
				return Convert.ToInt32(Result["Result"].Value);
			}
			return 0;
		}
//>#GEM_ATTRIBUTE_INSERT_CLASS_LEVEL<#//
	}
}
