using System;
using System.Data.SqlClient;
using System.Data;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    /// <summary>
    ///  Diese Klasse stellt den Datenbankzugriff auf dei Tabelle PIZB1200_Student_CompetencePart_Solution dar.
    /// </summary>
    internal partial class Student_CompetencePart_Solution : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution>
    {
        #region Singleton

        //reference on the factory object
        private static Student_CompetencePart_Solution _factory;

        /// <summary>
        /// Stellt eine Instanz von Student_CompetencePart_Solution zur verfügung
        /// </summary>
        public static Student_CompetencePart_Solution DBD
        {
            get
            {
                // The instance is created on first access and then reused by all commands of this
                // table.
                if (_factory == null)
                {
                    _factory = new Student_CompetencePart_Solution();
                }
                return _factory;
            }
        }

        #endregion Singleton

        #region Initialisierung

        /// <summary>
        /// Die Methode InitializeTableName() initialisiert den Namen der Datenbanktabelle.
        /// </summary>
        protected override void InitializeTableName()
        {
            // The base table logic works against this table name.
            this._tableName = "PIZB1200_Student_CompetencePart_Solution"; //Name der Datenbanktabelle
        }

        /// <summary>
        /// Die Methode InitializeProperties() ueberschreibt die Methode aus der Elternklasse.
        /// Sie initialisiert alle objekt- und datenbankspezifischen Felder korrespondierend mit der
        /// Tabelle 'PIZB1200_Student_CompetencePart_Solution', so dass alle wichtigen Attribute vorhanden sind.
        /// Achtung: Der interne Name des Objektfeldes ist case-sensitiv!
        /// </summary>
        protected override void InitializeProperties()
        {
            // The first argument is the internal field name and is case-sensitive. It has to match
            // the column name and the property names the business object expects.
            base.Add(new LongProperty("StudentID", "StudentID"));
            base.Add(new LongProperty("CompetenceID", "CompetenceID"));
            base.Add(new LongProperty("CompetencePartID", "CompetencePartID"));
            base.Add(new LongProperty("AdvancedLevelID_Start", "AdvancedLevelID_Start"));
            base.Add(new LongProperty("AdvancedLevelID_End", "AdvancedLevelID_End"));
            base.Add(new LongProperty("EvaluationSheetID_Start", "EvaluationSheetID_Start"));
            base.Add(new LongProperty("EvaluationSheetID_End", "EvaluationSheetID_End"));
            base.Add(new IntProperty("CompetencePoints", "CompetencePoints"));
            base.Add(new IntProperty("CompetencePointsByWeight", "CompetencePointsByWeight"));
            base.Add(new IntProperty("CompetenceMaxPoints", "CompetenceMaxPoints"));
            base.Add(new IntProperty("CaseStudyPoints", "CaseStudyPoints"));
            base.Add(new IntProperty("CaseStudyMaxPoints", "CaseStudyMaxPoints"));
            // Flags is an int column that holds several values packed into its bits.
            base.Add(new IntProperty("Flags", "Flags"));
            // IsReset is used as a search filter by all three search commands below.
            base.Add(new BoolProperty("IsReset", "IsReset"));

        }

        #endregion Initialisierung

        #region Commands

        /// <summary>
        /// Enumeration aller CommandIDs für das Datenbankobjekt.
        /// Dies sollte die erste Anweisung im DBD sein.
        /// Die vordefinierten Werte (Create = 1, Read, ...) sollten nicht wieder verwendet werden.
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// These IDs start at 10 so they do not collide with the predefined base command IDs
            /// such as Create = 1 and Read.
            /// </summary>
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12,
        }

        /// <summary>
        /// Die Methode DoGetCommand() ist aus BaseDBD geerbt. Sie wird innerhalb von GetCommand() aufgerufen.
        /// GetCommand() wiederum wird aufgerufen, sobald Zugriff auf die Datenbank benötigt wird.
        /// Für die zu läufenden Prozeduren bei den bestehenden Commands über base.DoGetCommand() und tragen Sie neue CommandIDs und Prozeduren in die Klammer ein.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                // Any ID not listed here, including the predefined ones, goes to the base
                // implementation.
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();
                case (int)Commands.RemoveBySearch:
                    return new Command_RemoveBySearch();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #region Command Implementations

         // RestoreBySearch
        private class Command_RestoreBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution>
        {
            /// <summary>
            /// Runs as ExecuteScalar but declares no output parameter, so the caller gets no value
            /// through the parameters.
            /// </summary>
            public Command_RestoreBySearch()
                : base(Student_CompetencePart_Solution.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            protected override void InitializeParametrs()
            {
                // The rows are selected by learner, competence, competence part and the IsReset
                // state.
                Add(new Param("StudentID", SqlTypes.BigInt));
                Add(new Param("CompetenceID", SqlTypes.BigInt));
                Add(new Param("CompetencePartID", SqlTypes.BigInt));
                Add(new Param("IsReset", SqlTypes.Bool));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Student_CompetencePart_Solution_RestoreBySearch";
            }
        }
        // CountBySearch
        private class Command_CountBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution>
        {
            /// <summary>
            /// The number of matching rows comes back in the Int output parameter "Result". That is
            /// a 32-bit value, unlike the BigInt results in Course.
            /// </summary>
            public Command_CountBySearch()
                : base(Student_CompetencePart_Solution.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            protected override void InitializeParametrs()
            {
                Add(new Param("StudentID", SqlTypes.BigInt));
                Add(new Param("CompetenceID", SqlTypes.BigInt));
                Add(new Param("CompetencePartID", SqlTypes.BigInt));
                Add(new Param("IsReset", SqlTypes.Bool));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Student_CompetencePart_Solution_CountBySearch";
            }
        }

        // RemoveBySearch
        private class Command_RemoveBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution>
        {
            /// <summary>
            /// Removes rows that match the search filter. It also passes the edit time and the
            /// editing user to the procedure.
            /// </summary>
            public Command_RemoveBySearch()
                : base(Student_CompetencePart_Solution.DBD, (CommandType)(int)Gemini.Core.BL.DBD.CommandType.ExecuteScalar)
            {

            }
            protected override void InitializeParametrs()
            {
                Add(new Param("StudentID", SqlTypes.BigInt));
                Add(new Param("CompetenceID", SqlTypes.BigInt));
                Add(new Param("CompetencePartID", SqlTypes.BigInt));
                Add(new Param("IsReset", SqlTypes.Bool));
                // EditDate and EditUser are supplied by the caller. This command does not fill
                // them in itself.
                Add(new Param("EditDate", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Student_CompetencePart_Solution_RemoveBySearch";
            }
        }
        
        #endregion Command Implementations
        #endregion Commands
    }
}
