/*
 * Describes the view's columns and its one stored-procedure command for the data layer. A lazily
 * created shared instance holds the definition, and each column maps to a typed property.
 * DoGetCommand turns a Commands value into a command object, whose parameters the DAL class then
 * fills by name.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
	internal class View_UserCourseRevision: BaseViewEx<BO.View_UserCourseRevision>
	{
		/// <summary>
		/// Created on the first read of DBD and reused afterwards; the command class also passes
		/// this instance to its base.
		/// </summary>
		private static View_UserCourseRevision _factory = null;
		public static View_UserCourseRevision DBD
		{
			get 
			{ 
				if (_factory == null) 
				{
					_factory = new View_UserCourseRevision();
				}
				return _factory;
			}
		}

		protected override void InitializeTableName()
		{
			this._tableName = "";
		}

		protected override void InitializeProperties()
		{
			this.Add(new LongProperty("UserID" ,"UserID"));
			this.Add(new LongProperty("CourseID" ,"CourseID"));
			this.Add(new StringProperty("CourseTitle" ,"CourseTitle"));
			this.Add(new StringProperty("CourseDescription" ,"CourseDescription"));
			this.Add(new DateTimeProperty("DateRevision" ,"DateRevision"));
		}

		public enum Commands
		{
			RestoreBySearch = 10,
		}

		protected override ICommand DoGetCommand(int CommandID)
		{
			switch ((Commands)CommandID)
			{
				case Commands.RestoreBySearch:
					return new Command_RestoreBySearch();
			}
			// Command IDs with no case, meaning anything other than 10, return null.
			return null;
		}

		private class Command_RestoreBySearch: BaseCommand<BO.View_UserCourseRevision>
		{
			public Command_RestoreBySearch(): base(View_UserCourseRevision.DBD, CommandType.StoredProcedure)
			{
			}

			/// <summary>
			/// These names must match the keys that the DAL Restore method assigns to; renaming
			/// only one side breaks the lookup.
			/// </summary>
			protected override void InitializeParametrs()
			{
				this.Add(new Param("EndDate" ,SqlTypes.SqlDateTime));
				this.Add(new Param("StartDate" ,SqlTypes.SqlDateTime));
				this.Add(new Param("UserID" ,SqlTypes.SqlInt64));
			}

			protected override void InitializeCommandText()
			{
				this._commandText = "PIGM610_View_UserCourseRevision_RestoreBySearch";
			}
		}
	}
}
