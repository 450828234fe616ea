/*
 * Gives data access for forum elements with no queries of its own. Both constructors reach the
 * base table with DBD.ForumElement.DBD, and every operation comes from the inherited BaseTable.
 */
using System;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.DAL
{
    internal class ForumElement : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.ForumElement, BO.ForumElement>
    {
        internal ForumElement(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal ForumElement(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.ForumElement.DBD)
        {
        }
    }
}
