/*
 * Describes the school-year table to the data layer: its name, five mapped columns, and two search
 * procedures. The procedures list or count rows filtered by the IsActive and IsClosed flags.
 * Callers reach it through the lazily created DBD instance and ask for commands by ID. IDs 10 and
 * 11 are handled here, and any other ID goes to the base definition.
 */
using System;
using System.Data;


namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    using LORLARIA.FM.N000.Base.BL.DBD;
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using DBDConstant = ELearning.Static.DBDConstant;
   
    #region SchoolYear

    class SchoolYear : BaseTable<BO.SchoolYear>
    {
        #region Static Initialize

        private static SchoolYear _factory;
        public static SchoolYear DBD
        {
            get
            {
                // The instance is created on the first read of DBD and reused afterwards. Both
                // nested commands pass this instance as their owner.
                if (_factory == null)
                {
                    _factory = new SchoolYear();
                }

                return _factory;
            }
        }

        #endregion

        #region Init
        protected override void InitializeTableName()
        {
            _tableName = DBDConstant.PREFIX + "SchoolYear";
        }

        protected override void InitializeProperties()
        {
            // Each entry maps a business property to a column of the same name. Weight and Flags
            // are integers. IsActive and IsClosed are booleans, which the search commands send as
            // Bit parameters.
            Add(new StringProperty("Name", "Name"));
            Add(new IntProperty("Weight", "Weight"));
            Add(new BoolProperty("IsActive", "IsActive"));
            Add(new BoolProperty("IsClosed", "IsClosed"));
            Add(new IntProperty("Flags", "Flags"));
        }
        #endregion

        #region Commands

        public enum Commands : int
        {
            RestoreBySearch = 10,
            CountBySearch = 11

        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            // IDs 10 and 11 become new search commands on each call. Any other value, for example
            // 12, casts without error, matches no case and falls to base.DoGetCommand.
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                case Commands.CountBySearch:
                    return new Command_CountBySearch();

                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        class Command_RestoreBySearch : BaseCommand<BO.SchoolYear>
        {
            public Command_RestoreBySearch() : base(SchoolYear.DBD, CommandType.StoreProcedure) { }
            protected override void InitializeParametrs()
            {
                // Both search commands declare the same two Bit filters, so one set of IsActive
                // and IsClosed values can drive both the list and the count.
                Add(new Param("IsActive", SqlTypes.Bit));
                Add(new Param("IsClosed", SqlTypes.Bit));
            }

            protected override void InitializeCommandText()
            {
                _commandText = DBDConstant.PREFIX + "SchoolYear_RestoreBySearch";
            }
        }

        class Command_CountBySearch : BaseCommand<BO.SchoolYear>
        {
            /// <summary>
            /// Like the list command, it binds to the shared SchoolYear.DBD instance. It differs
            /// only in the procedure it calls.
            /// </summary>
            public Command_CountBySearch() : base(SchoolYear.DBD, CommandType.StoreProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("IsActive", SqlTypes.Bit));
                Add(new Param("IsClosed", SqlTypes.Bit));
            }

            protected override void InitializeCommandText()
            {
                _commandText = DBDConstant.PREFIX + "SchoolYear_CountBySearch";
            }
        }
        #endregion

    }

    #endregion

}
