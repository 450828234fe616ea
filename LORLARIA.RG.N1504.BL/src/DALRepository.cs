/*
 * Holds the data-access objects of the RankingGmin plug-in. Each property creates its object from
 * the plug-in passed to the constructor on first request, keeps it in a private field and returns
 * that same instance on later calls. The plug-in reaches this repository through its DAL property,
 * and its helper classes reach the data layer through that property.
 */
using LORLARIA.RG.N1504.BL.DAL;

namespace LORLARIA.RG.N1504.BL
{
	public partial class RankingGmin
    {
		protected class DALRepository
		{
			protected Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;

			protected internal DALRepository(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
			{
				this._businessLogicPlugIn = BusinessLogicPlugIn;
			}

			internal Categorization Categorization
			{
				get
				{
					// The null check delays construction until first use, so a DAL object that is
					// never asked for is never built.
					if (_dalCategorization == null)
					{
						_dalCategorization = new Categorization(_businessLogicPlugIn);
					}
					return _dalCategorization;
				}
			}

			internal BL.DAL.RankingGmin RankingGmin
			{
				get
				{
					if (_dalRankingGmin == null)
					{
						_dalRankingGmin = new BL.DAL.RankingGmin(_businessLogicPlugIn);
					}
					return _dalRankingGmin;
				}
			}

			internal Glos Glos
			{
				get
				{
					if (_dalGlos == null)
					{
						_dalGlos = new Glos(_businessLogicPlugIn);
					}
					return _dalGlos;
				}
			}

			internal Gmina Gmina
			{
				get
				{
					if (_dalGmina == null)
					{
						_dalGmina = new Gmina(_businessLogicPlugIn);
					}
					return _dalGmina;
				}
			}

			/// <summary>
			/// Returns the View-namespace Gmina DAL, which is a separate object from the one
			/// returned by the Gmina property above.
			/// </summary>
			internal BL.DAL.View.Gmina ViewGmina
			{
				get
				{
					if (_dalViewGmina == null)
					{
						_dalViewGmina = new BL.DAL.View.Gmina(_businessLogicPlugIn);
					}
					return _dalViewGmina;
				}
			}

			private Categorization _dalCategorization;
			private Glos _dalGlos;
			private BL.DAL.RankingGmin _dalRankingGmin;
			private Gmina _dalGmina;
			private BL.DAL.View.Gmina _dalViewGmina;
		}
	}
}
