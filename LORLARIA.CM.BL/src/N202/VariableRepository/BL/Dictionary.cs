/*
 * Holds the plug-in name constant and its client ID, which is computed once when the class
 * initializes as one above the base client ID the framework returns for "202".
 */
using Gemini.Core.BL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;


namespace LORLARIA.CM.N202.VariableRepository.BL
{
	public static class Dictionary
	{
		public const string PI_CM_202_VariableRepository_BL_NAME = "LORLARIA.CM.202.VariableRepository.BL";

		public static class Clients
		{
			private static int BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("202");
			public static int PI_CM_202_VariableRepository_BL = (BASE_CLIENT_ID + 1);
		}
	}
}
