/*
 * A concrete BaseCMS page that keeps the inherited one-client list and reports
 * Dictionary.PLUGIN_NAME as its name.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;

namespace LORLARIA.ZB.N1201.BaseCMS.BL
{
    public class ContainerPage : BaseCMS
    {
        /// <summary>
        /// Hands the environment straight to BaseCMS and adds no state of its own.
        /// </summary>
        public ContainerPage(IEnvironment Environment) : base(Environment) { }

        #region Properties
        
        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        #endregion
    }
}
