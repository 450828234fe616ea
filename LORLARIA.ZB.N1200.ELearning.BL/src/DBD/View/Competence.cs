/*
 * Describes the competence view for the data layer: the view name, the name, abbreviation, weight,
 * active marker and image URL columns, and one stored procedure for searching. DBD hands out one
 * shared instance made on first read, and each request for command id 10 builds a new search
 * command bound to it.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    internal class Competence : BaseTable<BO.View.Competence>
    {
        private static Competence _factory;
        public static Competence DBD
        {
            get
            {
                // The first read creates the instance; later reads return the same one.
                if (_factory == null)
                {
                    _factory = new Competence();
                }
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_CompetenceView";
        }
        protected override void InitializeProperties()
        {
            base.Add(new StringProperty("Name", "Name", true));
            base.Add(new StringProperty("Abbreviation", "Abbreviation"));
            base.Add(new IntProperty("Weight", "Weight"));
            base.Add(new BoolProperty("IsActive", "IsActive"));
            base.Add(new StringProperty("ImageFileURL", "ImageFileURL"));
        }
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Ids other than 10 fall through to the base class.
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch: return new Command_RestoreBySearch();
            }
            return base.DoGetCommand(CommandID);
        }
        public enum Commands
        {
            /// <summary>
            /// The value 10 is the id that DoGetCommand matches.
            /// </summary>
            RestoreBySearch = 10,
        }
        private class Command_RestoreBySearch : BaseCommand<BO.View.Competence>
        {
            public Command_RestoreBySearch() : base(Competence.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // The search takes only an IsActive bit, so no other column can be filtered
                // through this command.
                base.Add(new Param("IsActive", SqlTypes.Bit));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_CompetenceView_RestoreBySearch";
            }
        }
    }
}
