/*
 * Describes the PIWA300_WebPageVisit table for the shared BaseTable machinery. It holds a single
 * descriptor instance, created on first access, and maps two columns, WebPageID and Flags, onto
 * BO.WebPageVisit.
 */
using System;
using LORLARIA.WA.N300.WebPageManager.BL.BO; 

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
    internal class WebPageVisit : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.WebPageVisit>
    {
        private static WebPageVisit _factory = null;
        public static WebPageVisit DBD
        {
            get 
            {
                // The descriptor is built on first read of DBD, and later reads return the same
                // instance.
                if (_factory == null) _factory = new WebPageVisit();
                return _factory; 
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIWA300_WebPageVisit";
        }

        protected override void InitializeProperties()
        {
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("WebPageID", "WebPageID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Flags", "Flags"));
        }
    }
}
