/*
 * RankingGmin is a business object for one row of the gmina ranking: a gmina ID, a vote count and
 * a year, month and day. Values live in the Base store under string keys, and DBD.RankingGmin maps
 * those same keys to the PIRG1504_RankingGmin table.
 */
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL;

namespace LORLARIA.RG.N1504.BL.BO
{
    public class RankingGmin : Base
    {
            #region Public Constructors
    
        public RankingGmin(IDBDBase DBDBase)
            : base(DBDBase)
        { }
    
        #endregion

     
        #region Public Properties

        /// <summary>
        /// ID gminy
        /// </summary>
        /// <value></value>
        public long? GminaID
        {
            get { return GetValue<long?>("GminaID"); }
            set { SetValue<long?>("GminaID", value); }
        }
        
        
        /// <summary>
        /// Liczba głosów uznanych
        /// </summary>
        /// <value></value>
        public int? GlosyPotwierdzone
        {
            // The property is named GlosyPotwierdzone, but its store key is "LiczbaGlosow", the
            // name that DBD.RankingGmin registers. Renaming the key alone would break the column
            // mapping.
            get { return GetValue<int?>("LiczbaGlosow"); }
            set { SetValue<int?>("LiczbaGlosow", value); }
        }
        
        
        /// <summary>
        /// Rok
        /// </summary>
        /// <value></value>
        public int? Rok
        {
            // Date parts are stored separately, matching the three int columns Rok, Miesiac and
            // Dzien in the table definition.
            get { return GetValue<int?>("Rok"); }
            set { SetValue<int?>("Rok", value); }
        }
        
        
        /// <summary>
        /// Miesiąc
        /// </summary>
        /// <value></value>
        public int? Miesiac
        {
            get { return GetValue<int?>("Miesiac"); }
            set { SetValue<int?>("Miesiac", value); }
        }
        
        
        /// <summary>
        /// Dzień
        /// </summary>
        /// <value></value>
        public int? Dzien
        {
            get { return GetValue<int?>("Dzien"); }
            set { SetValue<int?>("Dzien", value); }
        }
        #endregion

    }
}
