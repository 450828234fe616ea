/*
 * Loads StaticPage_ISO639_3 records for a static page through the base table's restore helpers.
 * Each Restore overload passes a numeric ID and a delegate that fills the command's parameters by
 * name. ID 12 takes the page, flags and an ISO639_3 code and returns one record. ID 11 takes the
 * page and flags and returns a list. ID 13 takes the page alone. The plug-in constructor forwards
 * its Environment and DriverName to the second constructor, which binds the shared DBD descriptor.
 */
using System;
using System.Collections.Generic;


namespace LORLARIA.WA.N310.StaticPage.BL.DAL
{  
    internal class StaticPage_ISO639_3 : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.StaticPage_ISO639_3, BO.StaticPage_ISO639_3>
    {
        internal StaticPage_ISO639_3(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            :
            this
            (
                BusinessLogicPlugIn.Environment, 
                BusinessLogicPlugIn.DriverName
            )
        {
        }

        internal StaticPage_ISO639_3(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            :
            base(Environment, DriverName, DBD.StaticPage_ISO639_3.DBD)
        {
        }

        #region Interanal
        internal BO.StaticPage_ISO639_3 Restore(BO.StaticPage StaticPage, BO.StaticPage_ISO639_3.FlagsType Flags, string ISO639_3)
        {
            // StaticPage.ID and the other arguments are read only when the delegate is invoked on
            // the command for ID 12.
            return InternalRestoreOne
            (
                12,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["StaticPageID"].Value = StaticPage.ID;
                    // Flags is assigned as the enum value itself, not cast to Int32.
                    Command["Flags"].Value = Flags;
                    Command["ISO639_3"].Value = ISO639_3;
                }
            );
        }

        internal List<BO.StaticPage_ISO639_3> Restore(BO.StaticPage StaticPage, BO.StaticPage_ISO639_3.FlagsType Flags)
        {
            return InternalRestoreList
            (
                11,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["StaticPageID"].Value = StaticPage.ID;
                    Command["Flags"].Value = Flags;
                }
            );
        }

        /// <summary>
        /// Unlike the other two overloads, this one filters by page only, with no flags or code.
        /// </summary>
        internal List<BO.StaticPage_ISO639_3> Restore(BO.StaticPage StaticPage)
        {
            return InternalRestoreList
            (
                13,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["StaticPageID"].Value = StaticPage.ID;
                }
            );
        }
        #endregion
    }
}
