/*
 * Reads and saves Categorization records of the Powiat category type, passing every call to the
 * plug-in's Categorization DAL. RestoreByWojewodztwo narrows those records by a parent ID.
 */
using System.Collections.Generic;
using LORLARIA.RG.N1504.BL.BO;
using Gemini.Core.BL.Base;

namespace LORLARIA.RG.N1504.BL
{
    public partial class RankingGmin
    {
		public class PowiatBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<LORLARIA.RG.N1504.BL.RankingGmin>
		{
			public PowiatBL(LORLARIA.RG.N1504.BL.RankingGmin BL) : base(BL) { }

			public List<Categorization> Restore()
			{
				return this.BLP.DAL.Categorization.RestoreByTypeID(Dictionary.Category.Powiat);
			}

			/// <summary>
			/// Looks up by ID alone, so a record of any category type can be returned.
			/// </summary>
			public Categorization Restore(long? ID)
			{
				return this.BLP.DAL.Categorization.Restore(ID);
			}

			public MethodResult Save(Categorization Powiat)
			{
				MethodResult result = new MethodResult();

				// A non-null ID routes to Update, and a null ID routes to Create. The DAL's
				// boolean outcome becomes the result's success flag.
				if (Powiat.ID != null)
				{
					result.SetSuccess = this.BLP.DAL.Categorization.Update(Powiat);
				}
				else
				{
					result.SetSuccess = this.BLP.DAL.Categorization.Create(Powiat);
				}
				return result;
			}

			public List<Categorization> RestoreByWojewodztwo(long? WojewodztwoID)
			{
				return this.BLP.DAL.Categorization.RestoreByTypeIDParentID(Dictionary.Category.Powiat, WojewodztwoID);
			}
		}
	}
}
