/*
 * Glos is a business object that keeps each field in the Base value store, reading and writing it
 * by key through GetValue and SetValue. Per its own comments it records a vote for a gmina: the
 * gmina's ID, an optional email, and flags for whether the vote is confirmed or banned. The date
 * is kept as three nullable integer parts rather than one date value.
 */
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL;

namespace LORLARIA.RG.N1504.BL.BO
{
    /// <summary>
    /// The field keys used below are the names a table definition must map for these values to be
    /// stored and restored.
    /// </summary>
    public class Glos : Base
    {
            #region Public Constructors
    
        /// <summary>
        /// The DBDBase passed in goes straight to Base, which holds the value store used by every
        /// property here.
        /// </summary>
        public Glos(IDBDBase DBDBase)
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
            // The string key must match exactly on get and set; a mismatch would return the
            // default null instead of the stored value.
            get { return GetValue<long?>("GminaID"); }
            set { SetValue<long?>("GminaID", value); }
        }
        
        
        /// <summary>
        /// Adres z którego głosuje (jeśli można był to podać)
        /// </summary>
        /// <value></value>
        public string Email
        {
            get { return GetValue<string>("Email"); }
            set { SetValue<string>("Email", value); }
        }
        
        
        /// <summary>
        /// Czy głos potwierdzony
        /// </summary>
        /// <value></value>
        public bool? IsConfirmed
        {
            // Null is possible here, as well as true and false, so a caller has to decide what an
            // unset flag means.
            get { return GetValue<bool?>("IsConfirmed"); }
            set { SetValue<bool?>("IsConfirmed", value); }
        }
        
        
        /// <summary>
        /// Czy nadmiarowy głos 
        /// </summary>
        /// <value></value>
        public bool? IsBanned
        {
            get { return GetValue<bool?>("IsBanned"); }
            set { SetValue<bool?>("IsBanned", value); }
        }
        
        #endregion

     
        #region Public Properties

        /// <summary>
        /// Rok
        /// </summary>
        /// <value></value>
        public int? Rok
        {
            // Year, month and day are separate nullable ints, so any part can be unset and nothing
            // checks that they form a real date.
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
