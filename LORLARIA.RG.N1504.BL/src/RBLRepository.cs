/*
 * Lazily builds one VariableRepository from the owning plug-in's Environment and reuses it for
 * every later request.
 */
using System;
using LORLARIA.CM.N202.VariableRepository.BL;
using Gemini.Core.BL.Base;

namespace LORLARIA.RG.N1504.BL
{
    public partial class RankingGmin
    {
		internal class RBLRepository
		{
			internal RBLRepository(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
			{
				this._businessLogicPlugIn = BusinessLogicPlugIn;
			}

			internal VariableRepository VariableRepository
			{
				get
				{
					// Environment is read from the plug-in only once, when the repository is first
					// created.
					if (_VariableRepository == null)
					{
						_VariableRepository = new VariableRepository(this._businessLogicPlugIn.Environment);
					}
					return _VariableRepository;
				}
			}

			private VariableRepository _VariableRepository;
			private BusinessLogicPlugIn _businessLogicPlugIn;
		}
	}
}
