/*
 * Maps the PIZB1200_CompetencePart_ClassView view, which pairs competence parts with classes, to
 * its business object and offers one search on it. The DBD property holds a single lazily built
 * instance with the column mapping. The search command passes that instance to its base, so
 * returned rows map through those columns. DoGetCommand builds a new search command for ID 10 and
 * passes every other ID to the base table.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using System.Data;
using CommandType = Gemini.Core.BL.DBD.CommandType;
using Gemini.Core.BL.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    /// <summary>
    /// Schema for the view that links competence parts to classes, with an availability flag per
    /// class.
    /// </summary>
    internal class CompetencePart_Class : BaseTable<BO.View.CompetencePart_Class>
    {
        /// <summary>
        /// Stays null until DBD is first read; after that all callers share the one instance.
        /// </summary>
        private static CompetencePart_Class _factory;

        public static CompetencePart_Class DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new CompetencePart_Class();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            // The view name the base table logic works against.
            _tableName = "PIZB1200_CompetencePart_ClassView";
        }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("CompetenceID", "CompetenceID"));
            Add(new LongProperty("CompetencePartID", "CompetencePartID"));
            Add(new StringProperty("CompetenceName", "CompetenceName"));
            Add(new StringProperty("CompetencePartName", "CompetencePartName"));
            Add(new LongProperty("ClassID", "ClassID"));
            // IsAvailable tells whether the part is open for that class.
            Add(new BoolProperty("IsAvailable", "IsAvailable"));
        }

        public enum Commands
        {
            /// <summary>
            /// DoGetCommand checks this ID before it defers, so it must not reuse an ID the base
            /// handles.
            /// </summary>
            RestoreBySearch = 10
        }

        protected override ICommand DoGetCommand(Int32 CommandID)
        {
            switch (CommandID)
            {
                case (Int32)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
            }
            return base.DoGetCommand(CommandID);
        }

        class Command_RestoreBySearch : BaseCommand<BO.View.CompetencePart_Class>
        {
            /// <summary>
            /// Runs as CommandType.TableFunction rather than a stored procedure.
            /// </summary>
            public Command_RestoreBySearch()
                : base(CompetencePart_Class.DBD, CommandType.TableFunction)
            {
            }

            protected override void InitializeParametrs()
            {
                // Both filters are optional variants, so a caller can list all parts for a class
                // or all classes for a part.
                Add(new Param("ClassID", Gemini.Core.BL.DAL.SqlTypes.Variant));
                Add(new Param("CompetencePartID", Gemini.Core.BL.DAL.SqlTypes.Variant));
            }

            protected override void InitializeCommandText()
            {
                // Must match the database function name exactly.
                _commandText = "PIZB1200_CompetencePart_ClassView_RestoreBySearch";
            }
        }
    }
}
