/*
 * Reads and saves Categorization records of the Wojewodztwo category type, passing each call to
 * the plug-in's Categorization DAL.
 */
using System.Collections.Generic;
using LORLARIA.RG.N1504.BL.BO;
using Gemini.Core.BL.Base;

namespace LORLARIA.RG.N1504.BL
{
    public partial class RankingGmin
    {
		public class WojewodztwoBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<LORLARIA.RG.N1504.BL.RankingGmin>
		{
			public WojewodztwoBL(LORLARIA.RG.N1504.BL.RankingGmin BL) : base(BL) { }

			public List<Categorization> Restore()
			{
				return this.BLP.DAL.Categorization.RestoreByTypeID(Dictionary.Category.Wojewodztwo);
			}

			/// <summary>
			/// Looks up by ID alone, so a record of any type can be returned.
			/// </summary>
			public Categorization Restore(long? ID)
			{
				return this.BLP.DAL.Categorization.Restore(ID);
			}

			public MethodResult Save(Categorization Wojewodztwo)
			{
				MethodResult result = new MethodResult();

				// A non-null ID updates the existing record, and a null ID creates one. The DAL's
				// boolean outcome becomes the result's success flag.
				if (Wojewodztwo.ID != null)
				{
					result.SetSuccess = this.BLP.DAL.Categorization.Update(Wojewodztwo);
				}
				else
				{
					result.SetSuccess = this.BLP.DAL.Categorization.Create(Wojewodztwo);
				}
				return result;
			}
		}
	}
}
