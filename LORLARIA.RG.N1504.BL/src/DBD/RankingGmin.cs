/*
 * Table definition for PIRG1504_RankingGmin, backing BO.RankingGmin and DAL.RankingGmin. It
 * declares no commands of its own.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;


namespace LORLARIA.RG.N1504.BL.DBD
{
    internal class RankingGmin : BaseTable<BO.RankingGmin>
    {
        #region DBD Factory

        /// <summary>
        /// Lazily created on first access and then shared, the same way as the Gmina definitions.
        /// </summary>
        private static RankingGmin _factory = null;
        public static RankingGmin DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new RankingGmin();
                }
                return _factory;
            }
        }

        #endregion

        protected override void InitializeTableName()
        {
            _tableName = "PIRG1504_RankingGmin";
        }


        /// <summary>
        /// "LiczbaGlosow" is the key that BO.RankingGmin.GlosyPotwierdzone reads and writes. Rok,
        /// Miesiac and Dzien are the split date parts.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("GminaID", "GminaID"));           //1
            Add(new IntProperty("LiczbaGlosow", "LiczbaGlosow"));
            Add(new IntProperty("Rok", "Rok"));
            Add(new IntProperty("Miesiac", "Miesiac"));
            Add(new IntProperty("Dzien", "Dzien"));
        }

        #region BaseCommands

        #endregion
    }
}
