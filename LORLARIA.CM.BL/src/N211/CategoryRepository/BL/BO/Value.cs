/*
 * Business object for one category value: its category link and its text are read and written
 * through the base class's named value store, under the same names the Value table descriptor
 * registers as columns.
 */
using System.Data.SqlTypes;
using BL = Gemini.Core.BL;
using BLI = Gemini.Core.BL.Interface;
using BLD = Gemini.Core.BL.Interface.DBD;
using BLDAL = Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.CM.N211.CategoryRepository.BL.BO { 
  public class Value : LORLARIA.FM.N000.Base.BL.BO.Base {
    public Value(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase) {}
    public long?  CategoryID          { get { return GetValue<long?>  ("CategoryID");        } set { SetValue<long?> ("CategoryID", value);  } }      
    public string Text        { get { return GetValue<string>("Text");      } set { SetValue<string>("Text", value);       } }  } }
