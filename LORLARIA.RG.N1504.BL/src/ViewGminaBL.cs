/*
 * Gives read access to Gmina view objects through the plug-in's ViewGmina DAL. The name and Powiat
 * lookups each build a BO.Gmina.Search with one criterion set. They then run the same search query
 * as Restore(Search).
 */
using System.Collections.Generic;
using LORLARIA.RG.N1504.BL.BO.View;
using LORLARIA.RG.N1504.BL;

namespace LORLARIA.RG.N1504.BL
{
    public partial class RankingGmin
    {
		public class ViewGminaBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<LORLARIA.RG.N1504.BL.RankingGmin>
		{
			public ViewGminaBL(LORLARIA.RG.N1504.BL.RankingGmin BL) : base(BL) { }

			/// <summary>
			/// Odczytuje wszystkie
			/// </summary>
			public List<Gmina> Restore()
			{
				return this.BLP.DAL.ViewGmina.Restore();
			}

			/// <summary>
			/// The new modifier hides an inherited Restore of the base class, so this overload
			/// returns the view Gmina type.
			/// </summary>
			public new Gmina Restore(long? ID)
			{
				return this.BLP.DAL.ViewGmina.Restore(ID);
			}

			public List<Gmina> Restore(BO.Gmina.Search Search)
			{
				return this.BLP.DAL.ViewGmina.Restore(Search);
			}

			public List<Gmina> RestoreByNazwa(string Nazwa)
			{
				LORLARIA.RG.N1504.BL.BO.Gmina.Search Search = new LORLARIA.RG.N1504.BL.BO.Gmina.Search();
				Search.Nazwa = Nazwa;
				return this.BLP.DAL.ViewGmina.Restore(Search);
			}

			public List<Gmina> RestoreByPowiat(long? PowiatID)
			{
				LORLARIA.RG.N1504.BL.BO.Gmina.Search Search = new LORLARIA.RG.N1504.BL.BO.Gmina.Search();
				Search.PowiatID = PowiatID;
				return this.BLP.DAL.ViewGmina.Restore(Search);
			}

			/// <summary>
			/// Top is passed to the DAL unchanged; the ordering and limiting of rows happen there.
			/// </summary>
			public List<Gmina> RestoreRanking(int Top)
			{
				return this.BLP.DAL.ViewGmina.RestoreRanking(Top);
			}
		}
	}
}
