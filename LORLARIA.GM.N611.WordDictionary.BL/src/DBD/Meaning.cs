/*
 * Describes the PIGM611_Meaning table for the data layer: its table name, the four columns whose
 * keys BO.Meaning reads and writes, and the two stored-procedure commands that DAL.Meaning
 * requests by ID. A single shared instance is created lazily in DBD. Each command class passes
 * that instance to its base, so the commands and the table share one description.
 */
using System;
using LORLARIA.GM.N611.WordDictionary.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.GM.N611.WordDictionary.BL.DBD
{
    /// <summary>
    /// Business logic datovy pristup pro tabulku PIGM611_Meaning
    /// </summary>
    internal class Meaning : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.Meaning>
	{
        private static Meaning _factory;
        public static Meaning DBD
        {
            get 
            {
                // Creates the instance on first access and returns the same one afterwards.
                if (_factory == null)
                {
                    _factory = new Meaning();
                }
                return _factory; 
            }
        }

		protected override void InitializeTableName()
		{
			_tableName = "PIGM611_Meaning";
		}

		protected override void InitializeProperties()
		{
            // These keys and the strings in BO.Meaning's GetValue/SetValue calls have to stay
            // identical for the values to line up.
            Add(new LongProperty("WordID", "WordID"));
            Add(new StringProperty("ISO639_3", "ISO639_3"));
            Add(new IntProperty("StatusBID", "StatusBID"));
            Add(new IntProperty("Flags", "Flags"));
		}

		/// <summary>
		/// Maps the IDs from Commands to new command objects. Any other ID falls through to
		/// base.DoGetCommand.
		/// </summary>
		protected override ICommand DoGetCommand(int CommandID)
		{
			switch (CommandID)
			{
                case (int)Commands.RestoreByWordID:
                    return new Command_RestoreByWordID();
                case (int)Commands.RestoreByWordIDISO639_3:
                    return new Command_RestoreByWordIDISO639_3();
                default:
					return base.DoGetCommand(CommandID);
			}
		}

		public enum Commands
		{
			/// <summary>
			/// DAL.Meaning passes these values as ints. For example, RestoreByWordID arrives as 10
			/// and selects Command_RestoreByWordID.
			/// </summary>
			RestoreByWordID = 10,
            RestoreByWordIDISO639_3 = 11
		}

		private class Command_RestoreByWordID
			: BaseCommand<BO.Meaning>
		{
			public Command_RestoreByWordID()
                : base(Meaning.DBD, CommandType.StoredProcedure)
			{
			}

		    protected override void InitializeParametrs()
		    {
		        // The parameter name must equal the key that DAL.Meaning fills, Command["WordID"].
		        Add(new Param("WordID", SqlTypes.BigInt));
		    }

		    protected override void InitializeCommandText()
			{
                _commandText = "PIGM611_Meaning_RestoreByWordID";
			}
		}

        private class Command_RestoreByWordIDISO639_3
            : BaseCommand<BO.Meaning>
        {
            public Command_RestoreByWordIDISO639_3()
                : base(Meaning.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("WordID", SqlTypes.BigInt));
                // Both names match the keys that the second DAL.Meaning.Restore overload fills.
                Add(new Param("ISO639_3", SqlTypes.NVarChar));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM611_Meaning_RestoreByWordIDISO639_3";
            }
        }
	}
}
