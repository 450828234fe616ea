/*
 * Business object for a file kept on an FTP server, with typed properties over named column values
 * read and written through GetValue and SetValue. Two names are derived rather than stored:
 * FullName joins Name and Extention, and ServerName joins the inherited ID with Extention. A null
 * TypeID or Flags column reads back as None.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.CM.N214.FTP.BL.BO
{
	public class FTPFile : Base
	{
		public enum FileType 
		{
			None=0,
			Documnet = 1,
			Images = 2, Image = Images,
			Audio = 3,
			Video = 4,
			Executable = 5
		}

		[Flags]
		public enum FlagsType
		{
			None			 		= 0x0
		}

		public FTPFile(IDBDBase DBDBase) : base(DBDBase) { }

		public long? FTPServerID
		{
			get { return GetValue<long?>("FTPServerID"); }
			set { SetValue("FTPServerID", value); }
		}

		public string Name
		{
			get { return GetValue<string>("Name"); }
			set { SetValue("Name", value); }
		}

		public string FullName
		{
			get { return String.Format("{0}.{1}", Name, Extention); }
		}

		public string Extention
		{
			get { return GetValue<string>("Extention"); }
			set { SetValue("Extention", value); }
		}

		public string Title
		{
			get { return GetValue<string>("Title"); }
			set { SetValue("Title", value); }
		}

		public string ServerName
		{
			// With ID 42 and Extention "png" this gives "42.png", while FullName for Name "logo"
			// gives "logo.png". A null Extention leaves a trailing dot.
			get { return String.Format("{0}.{1}", ID, Extention); }
		}

		public FileType TypeID
		{
			get
			{
				var val = GetValue<int?>("TypeID");
				return val == null ? FileType.None : (FileType) val;
			}
			set { SetValue("TypeID", (int)value); }
		}

		public FlagsType Flags
		{
			get
			{
				var val = GetValue<int?>("Flags");
				return val == null ? FlagsType.None : (FlagsType) val;
			}
			set { SetValue("Flags", (int)value); }
		}

		public override string DisplayValue
		{
			get { return FullName; }
		}
	}
}
