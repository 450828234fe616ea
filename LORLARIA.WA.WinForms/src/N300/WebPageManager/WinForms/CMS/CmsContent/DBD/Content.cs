/*
 * Describes the content table for the data layer: its name, three columns and two stored-procedure
 * commands, all served through one shared instance. DoGetCommand maps a command number to a
 * command object. Each command sets its own parameters and procedure name in its Initialize
 * overrides, and the DAL class fills those parameters by the same names.
 */
namespace LORLARIA.WA.N300.WebPageManager.WinForms.CMS.CmsContent.DBD
{
	/// <summary>
	/// Description of the table of the page contents.
	/// </summary>
	internal class Content : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<CmsContent.Content>
	{
		/// <summary>
		/// Holds the shared description, which is created on the first read of DBD.
		/// </summary>
		private static Content _factory = null;

		#region factory

		/// <summary>
		/// new hides the base member, so Content.DBD yields this table's description.
		/// </summary>
		public static new Content DBD
		{
			get
			{
				if (_factory == null)
				{
					_factory = new Content();
				}
				return _factory;
			}
		}

		#endregion

		protected override void InitializeTableName()
		{
			_tableName = "PIWA300_Content";
		}

		protected override void InitializeProperties()
		{
			Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("ContentUnique", "ContentUnique", true));
			Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Version", "Version", true));
			Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Status", "Status", true));
		}

		protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
		{
			switch ((Commands)CommandID)
			{
				case Commands.RestoreByContentUnique:
					return new Command_RestoreByContentUnique();
				case Commands.RestoreByContentUniqueVersion:
					return new Command_RestoreByContentUniqueVersion();
				// Numbers not listed in Commands fall through to the base class, so its commands
				// stay reachable.
				default:
					return base.DoGetCommand(CommandID);
			}
		}

		public new enum Commands
		{
			/// <summary>
			/// The DAL class casts these values to int and passes them to DoGetCommand.
			/// </summary>
			RestoreByContentUnique = 10,
			RestoreByContentUniqueVersion = 11
		}

		#region class Command_RestoreByContentUnique

		private class Command_RestoreByContentUnique : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<CmsContent.Content>
		{
			public Command_RestoreByContentUnique()
				: base(Content.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
			{
			}

			protected override void InitializeParametrs()
			{
				// INT64 matches the long ContentUnique column.
				Add(new Gemini.Core.BL.DBD.Param("ContentUnique", Gemini.Core.BL.DAL.SqlTypes.INT64));
			}

			protected override void InitializeCommandText()
			{
				_commandText = "PIWA300_Content_RestoreByContentUnique";
			}
		}

		#endregion

		#region class Command_RestoreByContentUniqueVersion

		private class Command_RestoreByContentUniqueVersion : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<CmsContent.Content>
		{
			public Command_RestoreByContentUniqueVersion()
				: base(Content.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
			{
			}

			protected override void InitializeParametrs()
			{
				Add(new Gemini.Core.BL.DBD.Param("ContentUnique", Gemini.Core.BL.DAL.SqlTypes.INT64));
				Add(new Gemini.Core.BL.DBD.Param("Version", Gemini.Core.BL.DAL.SqlTypes.Int));
			}

			protected override void InitializeCommandText()
			{
				_commandText = "PIWA300_Content_RestoreByContentUniqueVersion";
			}
		}

		#endregion
	}
}
