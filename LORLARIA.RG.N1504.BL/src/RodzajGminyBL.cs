/*
 * Reads Categorization records of the RodzajGminy category type through the plug-in's
 * Categorization DAL.
 */
using System.Collections.Generic;
using LORLARIA.RG.N1504.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

namespace LORLARIA.RG.N1504.BL
{
    public partial class RankingGmin
    {
		public class RodzajGminyBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<LORLARIA.RG.N1504.BL.RankingGmin>
		{
			public RodzajGminyBL(LORLARIA.RG.N1504.BL.RankingGmin BL) : base(BL) { }

			public List<Categorization> Restore()
			{
				return this.BLP.DAL.Categorization.RestoreByTypeID(Dictionary.Category.RodzajGminy);
			}

			/// <summary>
			/// Looks up by ID alone, without checking the record's type.
			/// </summary>
			public Categorization Restore(long? ID)
			{
				return this.BLP.DAL.Categorization.Restore(ID);
			}
		}
	}
}
