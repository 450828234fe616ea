/*
 * Business object for a meaning comment type, exposing Name, Description and Visible as values
 * read and written by key through the Base GetValue/SetValue store.
 */
using LORLARIA.GM.N611.WordDictionary.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.GM.N611.WordDictionary.BL.BO
{
    public class MeaningCommentType : Base
    {
        public MeaningCommentType(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        /// <summary>
        /// Nazev typu
        /// </summary>
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }

        /// <summary>
        /// Popis typu
        /// </summary>
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue<string>("Description", value); }
        }

        /// <summary>
        /// Priznak viditelnosti
        /// </summary>
        public bool? Visible
        {
            // Nullable, so an unset visibility reads as null rather than false, and callers must
            // decide how to treat null.
            get { return GetValue<bool?>("Visible"); }
            set { SetValue<bool?>("Visible", value); }
        }


    }
}
