/*
 * Implements ICategorizationDAL on top of the plug-in's Categorization DAL, so code working with
 * ICategorizationBO can create, look up and update category records. Create avoids a second record
 * with the same trimmed value within a type. RestoreValue returns String.Empty when no record is
 * found.
 */
using System;
using System.Collections.Generic;
using LORLARIA.RG.N1504.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

namespace LORLARIA.RG.N1504.BL
{
	public partial class RankingGmin
	{
		public class CategorizatoinBL : BusinessLogicPlugInClass<LORLARIA.RG.N1504.BL.RankingGmin>, ICategorizationDAL
		{
			public CategorizatoinBL(LORLARIA.RG.N1504.BL.RankingGmin BL) : base(BL) { }

			#region ICategorizationDAL Members

			public bool Create(ICategorizationBO Category)
			{
				// Trimming happens before the lookup, so " X " and "X" match the same record. A
				// null Value makes Trim throw.
				Category.Value = Category.Value.Trim();

				ICategorizationBO CatTemp = this.RestoreByValue(Category.TypeID, Category.Value);

				// An existing record with the same TypeID and Value is reused. Its ID is copied
				// into the argument, and the call reports success without inserting anything.
				if (CatTemp != null)
				{
					Category.ID = CatTemp.ID;
					return true;
				}

				// The as-cast yields null when the argument is an ICategorizationBO implementation
				// other than Categorization.
				return this.BLP.DAL.Categorization.Create(Category as Categorization);
			}

			public ICategorizationBO New()
			{
				return this.BLP.DAL.Categorization.New();
			}

			public ICategorizationBO RestoreByID(long? ID)
			{
				return this.BLP.DAL.Categorization.Restore(ID);
			}

			public string RestoreValue(long? ID)
			{
				Categorization Cat = this.BLP.DAL.Categorization.Restore(ID);
				if (Cat != null)
				{
					return Cat.Value;
				}
				return String.Empty;
			}

			public string RestoreValue(int? TypeID, long? ID)
			{
				Categorization Cat = this.BLP.DAL.Categorization.RestoreByTypeIDValueID(TypeID, ID);
				if (Cat != null)
				{
					return Cat.Value;
				}
				return String.Empty;
			}

			public List<ICategorizationBO> RestoreByTypeID(int? TypeID)
			{
				// Items are copied into a new list because List<Categorization> cannot be returned
				// as List<ICategorizationBO>.
				List<ICategorizationBO> ResultList = new List<ICategorizationBO>();

				List<Categorization> Categories = this.BLP.DAL.Categorization.RestoreByTypeID(TypeID);
				foreach (Categorization Category in Categories)
				{
					ResultList.Add(Category);
				}
				return ResultList;
			}

			public ICategorizationBO RestoreByValue(int? TypeID, string Value)
			{
				return this.BLP.DAL.Categorization.RestoreByValue(TypeID, Value);
			}

			public bool Update(ICategorizationBO Category)
			{
				return this.BLP.DAL.Categorization.Update(Category as Categorization);
			}
			#endregion
		}
	}
}
