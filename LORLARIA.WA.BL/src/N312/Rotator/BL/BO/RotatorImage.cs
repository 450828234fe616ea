/*
 * Business object for one rotator image. Each property is a typed wrapper over the base class's
 * GetValue/SetValue, keyed by a string, so a property's getter and setter must use the same key.
 * The Rotator plug-in restores these objects per set and counts them to decide whether a set is
 * defined.
 */
namespace LORLARIA.WA.N312.Rotator.BL.BO
{
    public class RotatorImage: LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public RotatorImage(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base (DBDBase)
        {
        }

        public long? WebPageID
        {
            get { return GetValue<long?>("WebPageID"); }
            set { SetValue<long?>("WebPageID", value); }
        }

        /// <summary>
        /// Both validity dates are nullable, so an image can carry a start only, an end only, or
        /// neither.
        /// </summary>
        public System.DateTime? ValidDateStart
        {
            get { return GetValue<System.DateTime?>("ValidDateStart"); }
            set { SetValue<System.DateTime?>("ValidDateStart", value); }
        }

        public System.DateTime? ValidDateEnd
        {
            get { return GetValue<System.DateTime?>("ValidDateEnd"); }
            set { SetValue<System.DateTime?>("ValidDateEnd", value); }
        }

        public long? Weight
        {
            get { return GetValue<long?>("Weight"); }
            set { SetValue<long?>("Weight", value); }
        }

        /// <summary>
        /// Links the image to its set; the set-based restore calls in Rotator take the set object
        /// rather than this ID.
        /// </summary>
        public long? RotatorImageSetID
        {
            get { return GetValue<long?>("RotatorImageSetID"); }
            set { SetValue<long?>("RotatorImageSetID", value); }
        }

        public string TargetURL
        {
            get { return GetValue<string>("TargetURL"); }
            set { SetValue<string>("TargetURL", value); }
        }

        public string Title
        {
            get { return GetValue<string>("Title"); }
            set { SetValue<string>("Title", value); }
        }
    }
}
