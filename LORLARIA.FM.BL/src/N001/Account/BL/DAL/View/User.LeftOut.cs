using Gemini.Core.BL;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.FM.N001.Account.BL.DBD.View;

namespace LORLARIA.FM.N001.Account.BL.DAL.View
{
    /// <summary>
    /// 
    /// </summary>
    internal class User : BaseTable<DBD.View.User, BO.View.User>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="BusinessLogicPlugIn"></param>
        public User(BLPlugIn businessLogicPlugIn) : this(businessLogicPlugIn.Environment, businessLogicPlugIn.DriverName) { }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Environment"></param>
        /// <param name="DriverName"></param>
        public User(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View.User.DBD) { }
    }
}
