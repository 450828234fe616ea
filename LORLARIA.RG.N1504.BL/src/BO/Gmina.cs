using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL;

namespace LORLARIA.RG.N1504.BL.BO
{
    /// <summary>
    /// Business object for one municipal office row; every property reads and writes through the
    /// base value store under a string key.
    /// </summary>
    public class Gmina : Base
    {
        #region Public Constructors

        public Gmina(IDBDBase DBDBase)
            : base(DBDBase)
        { }

        #endregion

     
        #region Public Properties

        /// <summary>
        /// Nazwa gminy
        /// </summary>
        /// <value>Clear</value>
        public string Nazwa
        {
            // The key string must match the property name registered in
            // DBD.Gmina.InitializeProperties, or the value is never mapped to a column.
            get { return GetValue<string>("Nazwa"); }
            set { SetValue<string>("Nazwa", value); }
        }
        
        
        /// <summary>
        /// Samorząd (miejski, wiejski lub miejsko-wiejski)
        /// </summary>
        /// <value>Clear</value>
        public long? RodzajGminyID
        {
            get { return GetValue<long?>("RodzajGminyID"); }
            set { SetValue<long?>("RodzajGminyID", value); }
        }
        
        
        /// <summary>
        /// Powiat zawierający gminę
        /// </summary>
        /// <value>Clear</value>
        public long? PowiatID
        {
            get { return GetValue<long?>("PowiatID"); }
            set { SetValue<long?>("PowiatID", value); }
        }
        
        
        /// <summary>
        /// Województwo zawierające gminę
        /// </summary>
        /// <value>Clear</value>
        public long? WojewodztwoID
        {
            get { return GetValue<long?>("WojewodztwoID"); }
            set { SetValue<long?>("WojewodztwoID", value); }
        }
        
        
        /// <summary>
        /// Kod pocztowy urzędu gminy
        /// </summary>
        /// <value>Clear</value>
        public string KodPocztowy
        {
            get { return GetValue<string>("KodPocztowy"); }
            set { SetValue<string>("KodPocztowy", value); }
        }

        /// <summary>
        /// Ulica urzędu gminy
        /// </summary>
        /// <value>Clear</value>
        public string Ulica
        {
            get { return GetValue<string>("Ulica"); }
            set { SetValue<string>("Ulica", value); }
        }
        
        
        /// <summary>
        /// Telefon
        /// </summary>
        /// <value>Clear</value>
        public string Telefon
        {
            get { return GetValue<string>("Telefon"); }
            set { SetValue<string>("Telefon", value); }
        }
        
        
        /// <summary>
        /// Adres strony WWW urzędu gminy
        /// </summary>
        /// <value>Clear</value>
        public string StronaWWW
        {
            get { return GetValue<string>("StronaWWW"); }
            set { SetValue<string>("StronaWWW", value); }
        }
        
        
        /// <summary>
        /// Pracownik urzędu formularza zgody
        /// </summary>
        /// <value>Clear</value>
        public string Urzednik
        {
            get { return GetValue<string>("Urzednik"); }
            set { SetValue<string>("Urzednik", value); }
        }
        
        
        /// <summary>
        /// Stanowisko pracownika urzędu formularza zgody
        /// </summary>
        /// <value>Clear</value>
        public string StanowiskoUrzednika
        {
            get { return GetValue<string>("StanowiskoUrzednika"); }
            set { SetValue<string>("StanowiskoUrzednika", value); }
        }
        
        
        /// <summary>
        /// Właściwa komórka administracyjna województwa
        /// </summary>
        /// <value>Clear</value>
        public string WK
        {
            get { return GetValue<string>("WK"); }
            set { SetValue<string>("WK", value); }
        }
        
        
        /// <summary>
        /// Właściwa komórka administracyjna powiatu
        /// </summary>
        /// <value>Clear</value>
        public string PK
        {
            get { return GetValue<string>("PK"); }
            set { SetValue<string>("PK", value); }
        }
        
        
        /// <summary>
        /// Właściwa komórka administracyjna gminy
        /// </summary>
        /// <value>Clear</value>
        public string GK
        {
            get { return GetValue<string>("GK"); }
            set { SetValue<string>("GK", value); }
        }
        
        
        /// <summary>
        /// Godziny wydawania zgód
        /// </summary>
        /// <value>Clear</value>
        public string GT
        {
            get { return GetValue<string>("GT"); }
            set { SetValue<string>("GT", value); }
        }

        
        /// <summary>
        /// Ludność gminy
        /// </summary>
        /// <value>Clear</value>
        public int? Ludnosc
        {
            get { return GetValue<int?>("Ludnosc"); }
            set { SetValue<int?>("Ludnosc", value); }
        }
        
        
        /// <summary>
        /// Gmina aktywna = można ją wyszukiwać na stronie
        /// </summary>
        /// <value>Clear</value>
        public bool? IsActive
        {
            get { return GetValue<bool?>("IsActive"); }
            set { SetValue<bool?>("IsActive", value); }
        }
        
        
        /// <summary>
        /// Commonly use to give "extra data" exra flag for any purpose
        /// </summary>
        /// <value>Clear</value>
        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
        }
        
        
        /// <summary>
        /// Liczba głosów w rankingu gmin
        /// </summary>
        /// <value>Clear</value>
        public int? LiczbaGlosow
        {
            get { return GetValue<int?>("LiczbaGlosow"); }
            set { SetValue<int?>("LiczbaGlosow", value); }
        }
        #endregion

        /// <summary>
        /// Search criteria for RestoreBySearch; every field starts as null and is copied unchanged
        /// into the stored procedure's parameters.
        /// </summary>
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            #region Private members

            /// <summary>
            /// All criteria default to null, so a fresh Search sends only nulls until a caller sets
            /// fields.
            /// </summary>
            private long? _wojewodztwoID = null;
            private long? _powiatID = null;
            private long? _rodzajGminyID = null;
            private string _nazwa = null;
            private bool? _isActive = null;

            #endregion

            #region Public Constructors

            public Search()
            { }

            #endregion

            #region Public Properties

            public long? WojewodztwoID
            {
                get { return _wojewodztwoID; }
                set { _wojewodztwoID = value; }
            }

            public long? PowiatID
            {
                get { return _powiatID; }
                set { _powiatID = value; }
            }

            public long? RodzajGminyID
            {
                get { return _rodzajGminyID; }
                set { _rodzajGminyID = value; }
            }

            public string Nazwa
            {
                get { return _nazwa; }
                set { _nazwa = value; }
            }
            public bool? IsActive
            {
                get { return _isActive; }
                set { _isActive = value; }
            }
            #endregion
        }
    }
}
