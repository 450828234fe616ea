using System;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    /// <summary>
    /// Objekt, který reprezentuje určitý schoolyear
    /// </summary>
    public class SchoolYear : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        /// <param name="DBDBase">Objekt, do kterého je objekt mapován</param>
        public SchoolYear(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        /// <summary>
        /// Název roku
        /// </summary>
        public string Name { get { return GetValue<string>("Name"); } set { SetValue<string>("Name", value); } }

        /// <summary>
        /// vaha rocniku, aktualni ma nejvyssi vahu
        /// </summary>
        public int? Weight { get { return GetValue<int?>("Weight"); } set { SetValue<int?>("Weight", value); } }

        /// <summary>
        /// Je aktualni rocnik
        /// </summary>
        public bool? IsActive { get { return GetValue<bool?>("IsActive"); } set { SetValue<bool?>("IsActive", value); } }

        /// <summary>
        /// Je rocnik uzavren
        /// </summary>
        public bool? IsClosed { get { return GetValue<bool?>("IsClosed"); } set { SetValue<bool?>("IsClosed", value); } }

        /// <summary>
        /// Prepinace
        /// </summary>
        public int? Flags { get { return GetValue<int?>("Flags"); } set { SetValue<int?>("Flags", value); } }

        /// <summary>
        /// Název roku
        /// </summary>
        public override string DisplayValue { get { return Name; } }

        /// <summary>
        /// Vyhledávací objekt pro podmínkové restore
        /// </summary>
        public new class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            /// <summary>
            /// Je aktualni rocnik
            /// </summary>
            public bool? IsActive { get; set; }

            /// <summary>
            /// Je rocnik uzavren?
            /// </summary>
            public bool? IsClosed { get; set; }
        }
    }
}
