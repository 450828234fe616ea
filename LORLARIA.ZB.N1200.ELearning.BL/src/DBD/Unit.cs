using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;
using System.Data;
using CommandType = Gemini.Core.BL.DBD.CommandType;

using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using System.Security.Cryptography;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    /// <summary>
    /// Objekt mapování "tabulky" z databáze
    /// </summary>
    internal class Unit : LORLARIA.GM.N610.ELearning.BL.DBD.Unit
    {
        #region SingleTone

        /// <summary>
        /// Privátní statická instance objektu DBD
        /// </summary>
        private static Unit _factory;

        /// <summary>
        /// Jediná instance objektu DBD
        /// </summary>
        public static Unit DBD
        {
            // Creates the single instance on first access. Every later read returns that same
            // object, so all callers share one mapping.
            get
            {
                // Pokud mám něco do DBD umístit
                if (_factory == null)
                {
                    _factory = new Unit();
                }
                // Vracím hodnotu DBD
                return _factory;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Událost při získávání instance konkrétního příkazu
        /// </summary>
        /// <param name="CommandID">ID příkazu</param>
        /// <returns>Vrací objekt příkazu</returns>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Only the two extended IDs are handled here. Every other ID falls through to the
            // inherited command set, so the base commands stay available.
            switch (CommandID)
            {
                // Counts the unit's exercises the user has finished with full points.
                case (int)ExtendedCommands.CountUnitExerciseDoneByUserWithMaxPoints:
                    return new ExtendedCommand_CountUnitExerciseDoneByUserWithMaxPoints();

                // Counts the unit's exercises the user has finished, whatever the points.
                case (int)ExtendedCommands.CountUnitExerciseDoneByUser:
                    return new ExtendedCommand_CountUnitExerciseDoneByUser();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }
        #endregion

        /// <summary>
        /// Příkazy, které vracejí výsledek a neobsahují objekt "tabulky" z databáze
        /// </summary>
        private class ExtendedCommand_CountUnitExerciseDoneByUserWithMaxPoints : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            #region Constructors

            /// <summary>
            /// Konstruktor mohutnosti 0
            /// </summary>
            public ExtendedCommand_CountUnitExerciseDoneByUserWithMaxPoints() : base(Course.DBD, CommandType.StoredProcedure) { }

            #endregion
            #region Methods

            /// <summary>
            /// Iniciaizace parametrů
            /// </summary>
            protected override void InitializeParametrs()
            {
                // Callers set values through these names, so they must stay spelled exactly as
                // written, including "DifficutltyID".
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                // Result is an output parameter with no input value. The count from the procedure
                // is read back from it after the command runs.
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }
            /// <summary>
            /// Inicializace textu konkrétního příkazu
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Unit_CountUnitExerciseDoneByUserWithMaxPoints";
            }
            #endregion 
        }
        /// <summary>
        /// Příkazy, které vracejí výsledek a neobsahují objekt "tabulky" z databáze
        /// </summary>
        private class ExtendedCommand_CountUnitExerciseDoneByUser : BaseCommand<LORLARIA.GM.N610.ELearning.BL.BO.Course>
        {
            #region Constructors

            /// <summary>
            /// Konstruktor mohutnosti 0
            /// </summary>
            public ExtendedCommand_CountUnitExerciseDoneByUser() : base(Course.DBD, CommandType.StoredProcedure) { }

            #endregion
            #region Methods

            /// <summary>
            /// Iniciaizace parametrů
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("DifficutltyID", SqlTypes.BigInt));
                Add(new Param("NoDifficultyID", SqlTypes.BigInt));
                Add(new Param("TeacherDifficultyID", SqlTypes.BigInt));
                Add(new Param("ContextObjectID", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("CourseID", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }
            /// <summary>
            /// Inicializace textu konkrétního příkazu
            /// </summary>
            protected override void InitializeCommandText()
            {
                // Takes the same parameter list as the max-points command. Only the procedure that
                // runs differs.
                _commandText = "PIZB1200_Unit_CountUnitExerciseDoneByUser";
            }
            #endregion 
        }
        #region Enums

        /// <summary>
        /// Seznam dostupných příkazů
        /// </summary>
        public enum ExtendedCommands
        {
            /// <summary>
            /// Numbering starts at 101, so the next member gets 102. These are the IDs DoGetCommand
            /// switches on, so they must not overlap IDs the base class already handles.
            /// </summary>
            CountUnitExerciseDoneByUserWithMaxPoints = 101,
            CountUnitExerciseDoneByUser
        }

        #endregion
    }
}
