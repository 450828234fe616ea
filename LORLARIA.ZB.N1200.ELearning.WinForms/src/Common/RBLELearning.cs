/*
 * Builds three business-logic objects from one environment and publishes the instance through a
 * static property, so other code can reach the objects through RBL. Until an instance has been
 * constructed, RBL returns null.
 */
using System;
namespace LORLARIA.ZB.N1200.ELearning.WinForms.Common
{
    public class RBLELearning
    {
        /// <summary>
        /// Set only by the constructor. Each new instance overwrites it, so RBL returns the most
        /// recently built instance.
        /// </summary>
        private static RBLELearning _rbl;

        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        private LORLARIA.GM.N610.ELearning.BL.ELearning _exercise;
        private LORLARIA.FM.N001.Account.BL.Account _blAccount;
        private Gemini.Core.WinForms.Interface.IEnvironment _environment;
        private string _plugInName;
        public static RBLELearning RBL
        {
            get
            {
                return _rbl;
            }
        }

        /// <summary>
        /// Protected, so instances come only from this class or a derived one. All three business
        /// objects receive the same Environment passed in here.
        /// </summary>
        protected RBLELearning(Gemini.Core.WinForms.Interface.IEnvironment Environment, string PlugInName)
        {
            _environment = Environment;
            _plugInName = PlugInName;
            _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(Environment);
            _exercise = new LORLARIA.GM.N610.ELearning.BL.ELearning(Environment);
            _blAccount = new LORLARIA.FM.N001.Account.BL.Account(Environment);
            // Published after every field is assigned, so RBL returns an instance whose properties
            // are already populated.
            _rbl = this;
        }
        public LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning ZSBELearning
        {
            get
            {
                return _blZSBELearning;
            }
        }
        public LORLARIA.GM.N610.ELearning.BL.ELearning Exercise
        {
            get
            {
                return _exercise;
            }
        }

        public LORLARIA.FM.N001.Account.BL.Account Account
        {
            get
            {
                return _blAccount;
            }
        }
        public string PlugInName
        {
            get
            {
                return _plugInName;
            }
        }
        public Gemini.Core.WinForms.Interface.IEnvironment Environment
        {
            get
            {
                return _environment;
            }
        }
    }
}
