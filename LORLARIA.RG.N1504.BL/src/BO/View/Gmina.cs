/*
 * Extends the base Gmina business object with three string properties for view data. Each one
 * reads and writes through the base GetValue/SetValue under a key equal to the property's own
 * name.
 */
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.RG.N1504.BL.BO.View
{
    public class Gmina : LORLARIA.RG.N1504.BL.BO.Gmina
    {
		public Gmina(IDBDBase DBDBase) : base(DBDBase) { }

		#region View

		public string RodzajGminy
		{
			get { return base.GetValue<string>("RodzajGminy"); }
			set { base.SetValue<string>("RodzajGminy", value); }
		}

		public string Powiat
		{
			get { return base.GetValue<string>("Powiat"); }
			set { base.SetValue<string>("Powiat", value); }
		}

		public string Wojewodztwo
		{
			get { return base.GetValue<string>("Wojewodztwo"); }
			set { base.SetValue<string>("Wojewodztwo", value); }
		}

		#endregion View
	}
}
