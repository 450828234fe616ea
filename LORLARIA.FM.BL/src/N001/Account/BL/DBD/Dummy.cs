/*
 * Descriptor for BO.Dummy with no properties registered, handed out as one shared instance.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
    class Dummy : BaseTable<BO.Dummy>
    {
        
        private static Dummy _factory;

        /// <summary>
        /// The instance is created on the first read and reused by every later read.
        /// </summary>
        public static Dummy DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new Dummy();

                return _factory;
            }

        }
        protected override void InitializeTableName()
        {
            _tableName = string.Empty;
        }
        protected override void InitializeProperties()
        {           

        }
    }
}
