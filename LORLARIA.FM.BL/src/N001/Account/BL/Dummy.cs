/*
 * Business logic plug-in that reports its name and client ID from Dictionary. It passes each Dummy
 * request to the DAL.Dummy built in the constructor, with this plug-in given as its context.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N001.Account.BL.DAL;

namespace LORLARIA.FM.N001.Account.BL
{
    public class Dummy : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {

        DAL.Dummy _dal;

        public Dummy(Gemini.Core.BL.Interface.IEnvironment Environment) : base(Environment) 
        {
            _dal = new DAL.Dummy(this);
        }


        public BO.Dummy ReturnDummy() 
        {
            return _dal.ReturnDummy();
        }

        public List<BO.Dummy> ReturnDummyList()
        {
            return _dal.ReturnDummyList();
        }




        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        /// <summary>
        /// Widens the Int32 client ID to long. The first read also triggers the one-time
        /// initialization of Clients.
        /// </summary>
        public override long ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }
    }
}
