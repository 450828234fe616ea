/*
 * Describes the forum element table for the BaseTable framework: a fixed table name and two string
 * columns, Name and IconURL. It adds no commands of its own, so command lookup stays with the base
 * class. Callers reach the lazily created shared instance through DBD.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.GM.N612.Forum.BL.DBD
{
    internal class ForumElement : BaseTable<BO.ForumElement>
    {
        private static ForumElement _factory;
        public static ForumElement DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new ForumElement();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIGM612_ForumElement";
        }

        protected override void InitializeProperties()
        {
            this.Add(new StringProperty("Name", "Name"));
            this.Add(new StringProperty("IconURL", "IconURL"));
        }
    }
}
