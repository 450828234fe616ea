/*
 * Business object that links a static page to a category type and a category value. Each property
 * keeps no field of its own and reads or writes a named value through the base class's GetValue
 * and SetValue.
 */
using System;

using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.BL.BO
{
    public class StaticPage_Category : Base
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="DBDBase">Datová databázová definice.</param>
        public StaticPage_Category(IDBDBase DBDBase) : base(DBDBase) { }

        /// <summary>
        /// Identifikátor objektu StaticPage.
        /// </summary>
        public Int64? StaticPageID
        {
            get
            {
                // A null result means no static page is set. The getter and setter must use the
                // same string key, because both reach the same stored value.
                return GetValue<Int64?>("StaticPageID");
            }
            set
            {
                SetValue<Int64?>("StaticPageID", value);
            }
        }

        /// <summary>
        /// Identifikátor objektu Type.
        /// </summary>
        public Int32? TypeID
        {
            get
            {
                return GetValue<Int32?>("TypeID");
            }
            set
            {
                SetValue<Int32?>("TypeID", value);
            }
        }

        /// <summary>
        /// Identifikátor objektu Category Value.
        /// </summary>
        public Int64? ValueID
        {
            get
            {
                return GetValue<Int64?>("ValueID");
            }
            set
            {
                SetValue<Int64?>("ValueID", value);
            }
        }
    }
}
