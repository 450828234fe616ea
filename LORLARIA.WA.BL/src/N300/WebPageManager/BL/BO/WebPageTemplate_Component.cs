/*
 * Holds one row of the web-page-template component view as a business object whose properties keep
 * no fields of their own. Every getter and setter passes a column name to the inherited GetValue
 * and SetValue, so the values live in the base object's storage. The row combines template,
 * component and slot columns with per-slot flags.
 */
using Gemini.Core.BL.Interface.DBD;
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DAL;
 
namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
    /// <summary>
    /// Business Object - one row from view "PIWA300_WebPageTemplate_Component"
    /// </summary>
    public class WebPageTemplate_Component : Base
    {
        /// <summary>
        /// The descriptor is handed to the base unchanged, and the value calls below depend on it.
        /// </summary>
        public WebPageTemplate_Component(IDBDBase DBDBase) : base(DBDBase)
        {
        }
        /// <summary>
        /// Nullable, so an empty column reads back as null rather than zero. The string key is the
        /// only link between this property and its stored value, so it must match the column name
        /// exactly.
        /// </summary>
        public Nullable<Int64> WebPageTemplateID
        {
            get { return GetValue<Nullable<Int64>>("WebPageTemplateID"); }
             set { SetValue<Nullable<Int64>>("WebPageTemplateID", value); }
         }

        public Nullable<Int32> Weight
        {
            get { return GetValue<Nullable<Int32>>("Weight"); }
             set { SetValue<Nullable<Int32>>("Weight", value); }
         }

        public String ComponentName
        {
            get { return GetValue<String>("ComponentName"); }
             set { SetValue<String>("ComponentName", value); }
         }

        public String Name
        {
            get { return GetValue<String>("Name"); }
             set { SetValue<String>("Name", value); }
         }

        public Nullable<Int64> ComponentClientID
        {
            get { return GetValue<Nullable<Int64>>("ComponentClientID"); }
             set { SetValue<Nullable<Int64>>("ComponentClientID", value); }
         }

        public Nullable<Int64> DefaultObjectID
        {
            get { return GetValue<Nullable<Int64>>("DefaultObjectID"); }
             set { SetValue<Nullable<Int64>>("DefaultObjectID", value); }
         }

        public String FileName
        {
            get { return GetValue<String>("FileName"); }
             set { SetValue<String>("FileName", value); }
         }

        public Nullable<Int32> SlotID
        {
            get { return GetValue<Nullable<Int32>>("SlotID"); }
             set { SetValue<Nullable<Int32>>("SlotID", value); }
         }

        public String SlotName
        {
            get { return GetValue<String>("SlotName"); }
             set { SetValue<String>("SlotName", value); }
         }

        /// <summary>
        /// The three flag columns stay Nullable&lt;Boolean&gt;, so callers must treat null as a
        /// third state rather than assume false.
        /// </summary>
        public Nullable<Boolean> IsMandatory
        {
            get { return GetValue<Nullable<Boolean>>("IsMandatory"); }
             set { SetValue<Nullable<Boolean>>("IsMandatory", value); }
         }

        public Nullable<Boolean> IsMetaData
        {
            get { return GetValue<Nullable<Boolean>>("IsMetaData"); }
             set { SetValue<Nullable<Boolean>>("IsMetaData", value); }
         }

        public Nullable<Boolean> IsMainObject
        {
            get { return GetValue<Nullable<Boolean>>("IsMainObject"); }
             set { SetValue<Nullable<Boolean>>("IsMainObject", value); }
         }

        /// <summary>
        /// Flags is a raw integer, and nothing in this class interprets its bits.
        /// </summary>
        public Nullable<Int32> Flags
        {
            get { return GetValue<Nullable<Int32>>("Flags"); }
             set { SetValue<Nullable<Int32>>("Flags", value); }
         }

   }
}
