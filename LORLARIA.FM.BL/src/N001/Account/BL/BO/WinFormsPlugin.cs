/*
 * Business object holding one plug-in record: client and object IDs, a name and a description.
 * Each field is read and written by name through the base class's GetValue and SetValue. Its
 * display label prefers the name and falls back to the two IDs.
 */
#region Using
using System;


using Gemini.Core.BL.Interface;

using Gemini.Core.BL.Interface.BO;

using Gemini.Core.BL.BO;

using LORLARIA.FM.N000.Base.BL.BO;

using LORLARIA.FM.N000.Base.BL.DAL;
#endregion

namespace LORLARIA.FM.N001.Account.BL.BO
{
    public class WinFormsPlugin : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Constructor
        public WinFormsPlugin(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) :
            base(DBDBase)
        {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Klient pluginu
        /// </summary>
        public long? ClientID
        {
            get
            {
                return GetValue<long?>("ClientID");
            }
            set
            {
                SetValue<long?>("ClientID", value);
            }
        }

        /// <summary>
        /// Objekt pluginu
        /// </summary>
        public long? ObjectID
        {
            get
            {
                return GetValue<long?>("ObjectID");
            }
            set
            {
                SetValue<long?>("ObjectID", value);
            }
        }

        /// <summary>
        /// Nazev pluginu
        /// </summary>
        public string Name
        {
            get
            {
                return GetValue<string>("Name");
            }
            set
            {
                SetValue<string>("Name", value);
            }
        }

        /// <summary>
        /// Popis pluginu
        /// </summary>
        public string Description
        {
            get
            {
                return GetValue<string>("Description");
            }
            set
            {
                SetValue<string>("Description", value);
            }
        }

        /// <summary>
        /// Vrací popisek objektu: název pluginu, jinak klient:objekt
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                // An empty name is treated the same as a null one.
                if (!String.IsNullOrEmpty(Name))
                {
                    return Name;
                }
                else
                {
                    // String.Format renders null as empty text. So ClientID 5 with a null ObjectID
                    // gives "5:", and both IDs null give ":".
                    return String.Format("{0}:{1}", ClientID, ObjectID);
                }
            }
        }
        #endregion
    }
}
