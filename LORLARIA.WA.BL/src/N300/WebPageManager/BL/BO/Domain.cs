using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{   
    /// <summary>
    /// A domain address attached to a website, with flag bits that control redirects and test use.
    /// </summary>
    public class Domain : Base
    {
        #region Enums

        [Flags]
        public enum FlagsType
        {
            None = 0,
            /// <summary>
            /// Flaga z domenami. Okresla czy dana domena (domeny) na ktora wskazuje cala domena (zakladka domena w witrynie) jest przekierowywana na domene domyslna (default)
            /// </summary>
            RedirectPermamentToDefaltDomain = 1,
            /// <summary>
            /// Flaga pozwalajaca na rozrozninienie domeny Testowej od innych
            /// </summary>
            TestDomain = 2
        }

        #endregion Enums

        #region Methods
        public Domain(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        { }
        #endregion Methods

        #region Properties
        public string Address
        {
            get
            {
                return GetValue<string>("Address");
            }
            set
            {
                SetValue<string>("Address", value);
            }
        }

        public long? WebSiteID
        {
            get
            {
                return GetValue<long?>("WebSiteID");
            }
            set
            {
                SetValue<long?>("WebSiteID", value);
            }
        }

        public FlagsType Flags
        {
            get
            {
                // A null Flags column reads as None, so the flag properties below are safe to use
                // on new rows.
                int? flags = GetValue<int?>("Flags");
                if (flags == null)
                {
                    return FlagsType.None;
                }
                return (FlagsType)flags;
            }
            set
            {
                // The enum is stored as its int value; None is written as 0 and not as null.
                SetValue<int>("Flags", (int)value);
            }
        }

        public override string DisplayValue
        {
            get { return Address; }
        } 
        
        /// <summary>
        /// Flaga determinujaca czy Domena jest domena testowa.
        /// </summary>
        public bool IsTestDomain
        {
            get
            {
                // Tests only this bit, so a value of 3 (redirect plus test) still reads as a test
                // domain.
                return (this.Flags & FlagsType.TestDomain) == FlagsType.TestDomain;
            }
            set
            {
                // The flag setters read Flags and then write it back, so the other bit keeps its
                // value. For example, 3 with test cleared becomes 1.
                if (value)
                {
                    this.Flags |= FlagsType.TestDomain;
                }
                else
                {
                    this.Flags &= ~FlagsType.TestDomain;
                }
            }
        }

        /// <summary>
        /// Flaga wskazujaca czy ta domena jest redirect (301 - przekierowywana stalym linkiem) na domene defaultowa
        /// Jezeli przekirowanie ma byc czasowe (np. zmiana nazwy domeny na jakis okres) ta Flaga powinna byc off
        /// </summary>
        public bool IsRedirectPermamentToDefaltDomain
        {
            get
            {
                // When set, requests to this domain get a permanent redirect to the site's default
                // domain.
                return (this.Flags & FlagsType.RedirectPermamentToDefaltDomain) == FlagsType.RedirectPermamentToDefaltDomain;
            }
            set
            {
                if (value)
                {
                    this.Flags |= FlagsType.RedirectPermamentToDefaltDomain;
                }
                else
                {
                    this.Flags &= ~FlagsType.RedirectPermamentToDefaltDomain;
                }
            }
        }
        #endregion Properties
    }
}
