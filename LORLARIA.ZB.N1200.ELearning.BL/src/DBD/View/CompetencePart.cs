/*
 * Describes the competence part view for the data layer: the view name, seven column properties
 * and one stored procedure that searches by competence and by markers. DBD returns one shared
 * instance made on first read, and command id 10 yields a new search command bound to that
 * instance.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    internal class CompetencePart : BaseTable<BO.View.CompetencePart>
    {
        private static CompetencePart _factory;
        public static CompetencePart DBD
        {
            get
            {
                // Created once on first read, then reused.
                if (_factory == null)
                {
                    _factory = new CompetencePart();
                }
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_CompetencePartView";
        }
        protected override void InitializeProperties()
        {
            // These column names are the keys read by the CompetencePart view business object in
            // this document; CompetenceID is the only long column.
            base.Add(new LongProperty("CompetenceID", "CompetenceID"));
            base.Add(new StringProperty("Name", "Name"));
            base.Add(new StringProperty("Abbreviation", "Abbreviation"));
            base.Add(new StringProperty("ImageFileURL", "ImageFileURL"));
            base.Add(new IntProperty("Weight", "Weight"));
            base.Add(new BoolProperty("IsActive", "IsActive"));
            base.Add(new BoolProperty("IsValid", "IsValid"));
        }
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                // Any id other than 10 is handled by the base class.
                case (int)Commands.RestoreBySearch: return new Command_RestoreBySearch();
            }
            return base.DoGetCommand(CommandID);
        }
        public enum Commands
        {
            RestoreBySearch = 10
        }
        private class Command_RestoreBySearch : BaseCommand<BO.View.CompetencePart>
        {
            public Command_RestoreBySearch() : base(CompetencePart.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // The search filters on CompetenceID plus the IsActive and IsValid markers, passed
                // in this order.
                base.Add(new Param("CompetenceID", SqlTypes.BigInt));
                base.Add(new Param("IsActive", SqlTypes.Bit));
                base.Add(new Param("IsValid", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_CompetencePartView_RestoreBySearch";
            }
        }
    }
}
