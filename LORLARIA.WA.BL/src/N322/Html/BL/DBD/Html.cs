/*
 * Table descriptor for the HTML business object. A single lazily created instance sets the table
 * name and maps the four business object properties to columns.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.WA.N322.Html.BL.BO;

namespace LORLARIA.WA.N322.Html.BL.DBD
{
    internal class Html : BaseTable<BO.Html>
    {
        #region Constructor

        /// <summary>
        /// Created on the first read of DBD and reused by every later read.
        /// </summary>
        private static Html _factory;
        public static Html DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Html();
                }
                return _factory;
            }
        }

        #endregion

        #region Initialize

        protected override void InitializeTableName()
        {
            _tableName = "PIWA322_Html";
        }

        protected override void InitializeProperties()
        {
            // Each entry passes the same string twice, matching the key the business object uses
            // in GetValue and SetValue.
            Add(new StringProperty("Name", "Name"));
            Add(new StringProperty("Title", "Title"));
            Add(new StringProperty("Value", "Value"));
            // IntProperty matches the Int32 form in which the business object stores Flags.
            Add(new IntProperty("Flags", "Flags"));
        }
        #endregion
    }
}
