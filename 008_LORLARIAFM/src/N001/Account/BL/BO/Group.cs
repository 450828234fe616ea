using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Base = LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N001.Account.BL.BO
{
	public partial class Group : Base, IGroupStub
	{
        #region Constructors(s)

        public Group(IDBDBase DBDBase)
			: base(DBDBase)
		{

		}

		#endregion Constructors(s)
		#region Properties
		#region Properties(FunGroup)
		public String Name
		{
			set { SetValue("Name", value); }
			get { return GetValue<string>("Name"); }
		}
		public Boolean? IsWebApplication
		{
			set { SetValue("IsWebApplication", value); }
			get { return GetValue<Boolean?>("IsWebApplication"); }
		}
		public Boolean? IsWinForms
		{
			set { SetValue("IsWinForms", value); }
			get { return GetValue<Boolean?>("IsWinForms"); }
		}
		public Int64? ClientID
		{
			set { SetValue("ClientID", value); }
            get { return GetValue<Int64?>("ClientID"); }
		}
        public Int32? EnumID
        {
            set { SetValue("EnumID", value); }
            get { return GetValue<Int32?>("EnumID"); }
        }
        /// <summary>
        /// Flags are stored as an int; a null column reads as None.
        /// </summary>
        public FlagsType Flags
        {
            get
            {
                int? ReturnValue = GetValue<int?>("Flags");
                if (ReturnValue.HasValue == true)
                {
                    return (FlagsType)ReturnValue.Value;
                }
                return FlagsType.None;
            }
            set
            {
                SetValue<int>("Flags", (int)value);
            }
        }
		#endregion Properties(FunGroup)
		#region Properties(ViewExtension)
        /// <summary>
        /// Client name and description come from a joined client row.
        /// </summary>
        public String ClientName
        {
            set { SetValue<String>("ClientName", value); }
            get { return GetValue<String>("ClientName"); }
        }
        public String ClientDescription
        {
            set { SetValue<String>("ClientDescription", value); }
            get { return GetValue<String>("ClientDescription"); }
        }
		#endregion Properties(ViewExtension)
		#endregion Properties
    }
}
