/*
 * Describes the PIWA300_WebPage_Group table for BO.WebPage_Group. A single descriptor instance,
 * created on first use, supplies the table name and four column mappings. It turns numeric command
 * IDs into command objects, and each of those names a stored procedure and declares its
 * parameters. IDs it does not know are passed to the base class. The two Remove commands also
 * carry the edit date and user and read back a return value.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
	internal class WebPage_Group : BaseTable<BL.BO.WebPage_Group>
	{

		#region Commands
		/// <summary>
		/// These values are cast to int and matched in DoGetCommand. A value here wins over the
		/// base class for the same number, because the switch runs before the base call.
		/// </summary>
		public enum Commands
		{
			RestoreByWebPageID = 10,
			RestoreByWebPageIDGroupID = 11,
			RestoreByGroupID = 12,
			RemoveByGroupID = 13,
			RemoveByWebPageID = 14
		}

		#endregion Commands

		/// <summary>
		/// Filled on the first read of DBD and reused afterwards. The command constructors below
		/// pass DBD to their base, so all commands share this one descriptor.
		/// </summary>
		private static WebPage_Group _factory;
		public static WebPage_Group DBD
		{
			get
			{
				if (_factory == null)
				{
					_factory = new WebPage_Group();
				}
				return _factory;
			}
		}

		protected override void InitializeTableName()
		{
			_tableName = "PIWA300_WebPage_Group";
		}

		protected override void InitializeProperties()
		{
            // Each mapping pairs a property name with a column name, and here the two are always
            // identical. The names must match the keys that business objects pass to GetValue and
            // SetValue.
            Add(new LongProperty("WebPageID", "WebPageID"));
            Add(new LongProperty("GroupID", "GroupID"));
            Add(new BoolProperty("IsEnabled", "IsEnabled"));
            // IntProperty is written with its full namespace to select the FM.N000 type rather
            // than any other type of the same name in scope.
            Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Flags", "Flags"));
		}

		protected override ICommand DoGetCommand(int CommandID)
		{
			// Every case builds a new command instance per call, so parameter values set by one
			// caller are not shared with another.
			switch (CommandID)
			{
				case (int)Commands.RestoreByWebPageID:
					return new Command_RestoreByWebPageID();
				// The enum member lists WebPageID first, but it maps to the class named GroupID
				// first. That class declares GroupID before WebPageID.
				case (int)Commands.RestoreByWebPageIDGroupID:
					return new Command_RestoreByGroupIDWebPageID();
				case (int)Commands.RestoreByGroupID:
					return new Command_RestoreByGroupID();
                case (int)Commands.RemoveByGroupID:
					return new Command_RemoveByGroupID();
				case (int)Commands.RemoveByWebPageID:
                    return new Command_RemoveByWebPageID();
			}
			// Any ID outside the five cases above falls back to the commands the base table
			// defines.
			return base.DoGetCommand(CommandID);
		}

		#region Commands
		/// <summary>
		/// Restores the group rows for one web page. The single WebPageID parameter is sent as a
		/// long to the stored procedure named below.
		/// </summary>
		private class Command_RestoreByWebPageID : BaseCommand<BO.WebPage_Group>
		{
			public Command_RestoreByWebPageID()
				: base(DBD, Gemini.Core.BL.DBD.CommandType.RestoreList)
			{}

			protected override void InitializeParametrs()
			{
				Add(new Gemini.Core.BL.DBD.Param("WebPageID", Gemini.Core.BL.DAL.SqlTypes.Long));
			}

			protected override void InitializeCommandText()
			{
				_commandText = "PIWA300_WebPage_Group_RestoreByWebPageID";
			}
		}
		/// <summary>
		/// Same shape as the WebPageID restore, keyed on GroupID instead.
		/// </summary>
		private class Command_RestoreByGroupID : BaseCommand<BO.WebPage_Group>
		{
			public Command_RestoreByGroupID()
				: base(DBD, Gemini.Core.BL.DBD.CommandType.RestoreList)
			{ }

			protected override void InitializeParametrs()
			{
				Add(new Gemini.Core.BL.DBD.Param("GroupID", Gemini.Core.BL.DAL.SqlTypes.Long));
			}

			protected override void InitializeCommandText()
			{
				_commandText = "PIWA300_WebPage_Group_RestoreByGroupID";
			}
		}

		private class Command_RestoreByGroupIDWebPageID : BaseCommand<BO.WebPage_Group>
		{
			public Command_RestoreByGroupIDWebPageID()
				: base(DBD, Gemini.Core.BL.DBD.CommandType.RestoreList)
			{ }

			/// <summary>
			/// Parameters are declared in this order: GroupID, then WebPageID. Callers set them by
			/// name.
			/// </summary>
			protected override void InitializeParametrs()
			{
				Add(new Gemini.Core.BL.DBD.Param("GroupID", Gemini.Core.BL.DAL.SqlTypes.Long));
				Add(new Gemini.Core.BL.DBD.Param("WebPageID", Gemini.Core.BL.DAL.SqlTypes.Long));
			}

			protected override void InitializeCommandText()
			{
				_commandText = "PIWA300_WebPage_Group_RestoreByGroupIDWebPageID";
			}
		}

        /// <summary>
        /// Internal rather than private like the Restore commands, so code elsewhere in the
        /// assembly can reach it. It takes the web page ID, the editing date and the editing user.
        /// </summary>
        internal class Command_RemoveByWebPageID : BaseCommand<BO.WebPage_Group>
		{
            public Command_RemoveByWebPageID()
				: base(DBD, Gemini.Core.BL.DBD.CommandType.RestoreList)
			{ }

			protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("WebPageID", Gemini.Core.BL.DAL.SqlTypes.Long));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Long));
                // The parameter is stored in _resultParam as well as added to the list. After the
                // procedure runs, its long return value can then be read back through that field.
                Add(_resultParam = new Gemini.Core.BL.DBD.Param("ReturnValue",
                                                                    null,
                                                                    Gemini.Core.BL.DAL.SqlTypes.Long,
                                                                    System.Data.ParameterDirection.ReturnValue));
            }

			protected override void InitializeCommandText()
			{
				_commandText = "PIWA300_WebPage_Group_RemoveByWebPageID";
			}
		}
        /// <summary>
        /// Mirrors Command_RemoveByWebPageID with GroupID as the key. It uses the same EditDate,
        /// EditUser and return value parameters.
        /// </summary>
        internal class Command_RemoveByGroupID : BaseCommand<BO.WebPage_Group>
        {
            public Command_RemoveByGroupID()
                : base(DBD, Gemini.Core.BL.DBD.CommandType.RestoreList)
            { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("GroupID", Gemini.Core.BL.DAL.SqlTypes.Long));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.DateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Long));
                Add(_resultParam = new Gemini.Core.BL.DBD.Param("ReturnValue",
                                                                    null,
                                                                    Gemini.Core.BL.DAL.SqlTypes.Long,
                                                                    System.Data.ParameterDirection.ReturnValue));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPage_Group_RemoveByGroupID";
            }
        }

        #endregion Commands

    }
}
