/*
 * Represents a competence: name, abbreviation, description, weight, image and active flag, each
 * held in the base object's value store under a string key. Its Search adds an IsActive filter,
 * which the competence view data access binds to its restore command.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
	public class Competence : LORLARIA.FM.N000.Base.BL.BO.Base
	{
		public Competence(IDBDBase DBDBase) : base(DBDBase) { }

		#region Properties

		public String Name { get { return GetValue<String>("Name"); } set { SetValue<String>("Name", value); } }
		public String Abbreviation { get { return GetValue<String>("Abbreviation"); } set { SetValue<String>("Abbreviation", value); } }
		public String Description { get { return GetValue<String>("Description"); } set { SetValue<String>("Description", value); } }
		public Int32? Weight { get { return GetValue<Int32?>("Weight"); } set { SetValue<Int32?>("Weight", value); } }

		public String ImageFileURL { get { return GetValue<String>("ImageFileURL"); } set { SetValue<String>("ImageFileURL", value); } }
		/// <summary>
		/// The image URL and the file id are stored as separate values, and nothing here keeps them
		/// consistent with each other.
		/// </summary>
		public Int64? ImageFileID { get { return GetValue<Int64?>("ImageFileID"); } set { SetValue<Int64?>("ImageFileID", value); } }

		public Boolean? IsActive { get { return GetValue<Boolean?>("IsActive"); } set { SetValue<Boolean?>("IsActive", value); } }
		#endregion
		#region Search
		public new class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
		{
			public Boolean? IsActive { get; set; }
		}
		#endregion
	}
}
