/*
 * Holds a group's identifiers, name and four flags as settable properties behind IGroupStub; every
 * member except Name is nullable, so null can mean the value was never filled in.
 */
using System;

namespace Gemini.Core.BL.BO {
    public class GroupStub : Interface.IGroupStub {
        public Nullable<global::System.Int64> ID { get; set; }
        public Nullable<global::System.Int64> ClientID { get; set; }
        public Nullable<global::System.Int32> EnumID { get; set; }
        public string Name { get; set; }

        public Nullable<global::System.Boolean> IsWinForms { get; set; }
        public Nullable<global::System.Boolean> IsWebApplication { get; set; }
        public Nullable<global::System.Boolean> IsWinFormsOnly { get; set; }
        public Nullable<global::System.Boolean> IsHidden { get; set; }

    }
}
