/*
 * AJAX component that reports a fixed Name and a ClientID of 0. Its Load runs the base load before
 * checking the requested function name.
 */
using System;
using System.Xml.Serialization;
using LORLARIA.WA.N310.StaticPage.BL;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using static Gemini.Utility.Normalize;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.BO;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;
using Gemini.Core.BL.Types;
using Gemini.Core.WebApplication.Base;

namespace LORLARIA.WA.N310.StaticPage.WebApplication
{
    public class StaticPage_Ajax : AjaxComponent
	{
        protected global::LORLARIA.WA.N300.WebPageManager.BL.Engine _webPageEngine;

		public StaticPage_Ajax(global::Gemini.Core.WebApplication.Base.AjaxComponentParam AjaxRequestParams)
			: base(AjaxRequestParams)
		{
		}

		#region AjaxComponent Members

		public override string Name
		{
			get 
			{ 
				return "AJAX jak siem paczy";
			}
		}

		public override long ClientID
		{
			get 
			{ 
				return 0;
			}
		}

		public override void Load()
		{
			base.Load();
            // String.Equals here is an ordinal, case-sensitive comparison, so "F1" does not match.
            // A null FunctionName would throw.
            if (base.FunctionName.Equals("f1"))
            {
            }
		}
		#endregion
	}
}
