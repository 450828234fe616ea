using System;

namespace LORLARIA.WA.N311.MenuSet.BL.BO
{
    /// <summary>
    /// Business Object pro objekty z tabulky: PIWA311_MenuWebPageSet
    /// </summary>
    public class MenuWebPageSet : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="DBDBase">DBD předek.</param>
        public MenuWebPageSet(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase) 
        {
            // Every new object starts with no flags set.
            this.Flags = FlagsType.None;
        }
        #region Methods
        /// <summary>
        /// Příznaky.
        /// </summary>
        [Flags()]
        public enum FlagsType
        {
            /// <summary>
            /// No flags are defined yet; None is the only value.
            /// </summary>
            None = 0
        }
        #endregion
        #region Fields
        /// <summary>
        /// Jméno.
        /// </summary>
        public string Name
        {
            get { return base.GetValue<string>("Name"); }
            set { base.SetValue<string>("Name", value); }
        }

        /// <summary>
        /// Alternativní název - Titulek v HTMLku 
        /// </summary>
        public string Title
        {
            get { return base.GetValue<string>("Title"); }
            set { base.SetValue<string>("Title", value); }
        }

        /// <summary>
        /// Popis.
        /// </summary>
        public string Description
        {
            get { return base.GetValue<string>("Description"); }
            set { base.SetValue<string>("Description", value); }
        }
        /// <summary>
        /// Kapacita.
        /// </summary>
        public int? Capacity
        {
            get { return base.GetValue<int?>("Capacity"); }
            set { base.SetValue<int?>("Capacity", value); }
        }
        /// <summary>
        /// příznak.
        /// </summary>
        public FlagsType Flags
        {
            get
            {
                // A null column reads as None, so Flags never returns null.
                int? value = base.GetValue<int?>("Flags");
                if (value == null)
                    return FlagsType.None;
                return (FlagsType)value.Value;
            }
            // Setting always stores the integer, so None is written as 0 rather than null.
            set { base.SetValue<int?>("Flags", (int)value); }
        }
        #endregion
        /// <summary>
        /// Výpis stringu pro uživatele.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                // Shown to users by name; a null Name displays as null.
                return Name;
            }
        }
    }
}
