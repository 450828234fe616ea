/*
 * Business-logic plug-in for image rotators. It exposes create, update, remove, new and restore
 * calls for image sets and images, most of which pass straight through to table accessors built
 * lazily in the nested DAL class. Updating or removing a set also goes through the nested RBL
 * class to the web page manager, keyed by the set's ID and this plug-in's ClientID. An update
 * refreshes that page component, while a remove is refused for fixed components and clears the
 * component afterwards.
 */
namespace LORLARIA.WA.N312.Rotator.BL
{
    /// <summary>
    /// Summary description for Rotator.
    /// </summary>
    public class Rotator: Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        /// <summary>
        /// Holds the table accessors, each created only when first used and then shared by all
        /// calls on this plug-in instance.
        /// </summary>
        private DAL     _dal;
        private RBL     _rbl;   // rezygnacja z metody globalnej do innych komponentow

        /// <summary>
        /// DAL receives the plug-in itself, so its accessors take Environment and DriverName from
        /// it; RBL receives only the environment.
        /// </summary>
        public Rotator(Gemini.Core.BL.Interface.IEnvironment Environment): base(Environment)
        {
            _dal    = new DAL(this);
            _rbl    = new RBL(Environment);
        }

        #region base class implementation
        
        public override long ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }

        public override string Name
        {
            get { return "LORLARIA.WA.312.Rotator.BL"; }
        }

        #endregion
        #region RotatorImageSet

        /// <summary>
        /// Unlike update and remove, creation does not call the web page manager.
        /// </summary>
        public bool RotatorImageSetCreate(BO.RotatorImageSet RotatorImageSet)  {
            return _dal.RotatorImageSet.Create(RotatorImageSet);
        }

        public bool RotatorImageSetUpdate(
                BO.RotatorImageSet RotatorImageSet)  {
            // The initial true is always overwritten by the Update result.
            bool ret = true;
            ret = _dal.RotatorImageSet.Update(RotatorImageSet);
            // The component is refreshed only after the row update succeeds, so a failed update
            // leaves the web page manager untouched.
            if (ret)
            {
                // The set counts as defined when at least one image is restored for it: a set with
                // three images sends true, and an empty set sends false. This adds one restore to
                // every successful update.
                bool isDefined = RotatorImageRestore(RotatorImageSet).Count > 0;
                _rbl.WebPageManager.WebPageComponent.Update(RotatorImageSet.ID, ClientID, isDefined, RotatorImageSet.Name);
            }
            return ret;
        }

        public bool RotatorImageSetRemove(BO.RotatorImageSet RotatorImageSet)  {
            bool ret = true;
            // A set in use as a fixed component is not removed; the method returns false before
            // reaching the DAL.
            if (_rbl.WebPageManager.WebPageComponent.IsFixedComponent(RotatorImageSet.ID, ClientID)) return false;
            ret = _dal.RotatorImageSet.Remove(RotatorImageSet);
            if (ret )
            {
                // Runs only after a successful remove, so component entries for this set ID and
                // ClientID are cleared only once the set row is gone.
                _rbl.WebPageManager.WebPageComponent.ClearByComponent(RotatorImageSet.ID, ClientID);
            }
            return ret;
       }

        public BO.RotatorImageSet RotatorImageSetNew()  {
            return _dal.RotatorImageSet.New();
        }

        public System.Collections.Generic.List<BO.RotatorImageSet> RotatorImageSetRestore()  {
            return _dal.RotatorImageSet.Restore();
        }

        public BO.RotatorImageSet RotatorImageSetRestore(long? ID)  {
            return _dal.RotatorImageSet.Restore(ID);
        }
        
        #endregion
        #region RotatorImage

        public bool RotatorImageCreate(BO.RotatorImage RotatorImage)  {
            return _dal.RotatorImage.Create(RotatorImage);
        }

        /// <summary>
        /// Image create, update and remove go straight to the DAL and do not refresh the set's
        /// component. The defined flag therefore reflects the image count as of the last
        /// RotatorImageSetUpdate.
        /// </summary>
        public bool RotatorImageUpdate(BO.RotatorImage RotatorImage)  {
            return _dal.RotatorImage.Update(RotatorImage);
        }

        public bool RotatorImageRemove(BO.RotatorImage RotatorImage)  {
            return _dal.RotatorImage.Remove(RotatorImage);
        }

        public BO.RotatorImage RotatorImageNew()  {
            return _dal.RotatorImage.New();
        }

        public System.Collections.Generic.List<BO.RotatorImage> RotatorImageRestore()  {
            return _dal.RotatorImage.Restore();
        }

        public System.Collections.Generic.List<BO.RotatorImage> RotatorImageRestore(BO.RotatorImageSet RotatorImageSet)  {
            return _dal.RotatorImage.Restore(RotatorImageSet);
        }

        public System.Collections.Generic.List<BO.RotatorImage> RotatorImageRestoreDirect(BO.RotatorImageSet RotatorImageSet)  {
            return _dal.RotatorImage.RestoreDirect(RotatorImageSet);
        }
        
        #endregion
        #region internal classes
        
        /// <summary>
        /// Lazy holder of the two table accessors; each property builds its accessor from the
        /// stored plug-in on first read.
        /// </summary>
        internal class DAL
        {
            protected   Gemini.Core.BL.Base.BusinessLogicPlugIn     _businessLogicPlugIn;
            private     LORLARIA.WA.N312.Rotator.BL.DAL.RotatorImage      _dalRotatorImage    = null;
            private     LORLARIA.WA.N312.Rotator.BL.DAL.RotatorImageSet   _dalRotatorImageSet = null;

            protected internal DAL(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn) {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            internal LORLARIA.WA.N312.Rotator.BL.DAL.RotatorImage RotatorImage {
                get {
                    if (_dalRotatorImage == null) {
                        _dalRotatorImage = new LORLARIA.WA.N312.Rotator.BL.DAL.RotatorImage(_businessLogicPlugIn);
                    }
                    return _dalRotatorImage;
                }
            }

            internal LORLARIA.WA.N312.Rotator.BL.DAL.RotatorImageSet RotatorImageSet {
                get {
                    if (_dalRotatorImageSet == null) {
                        _dalRotatorImageSet = new LORLARIA.WA.N312.Rotator.BL.DAL.RotatorImageSet(_businessLogicPlugIn);
                    }
                    return _dalRotatorImageSet;
                }
            }
        }

        /// <summary>
        /// Holds other business-logic components. The web page manager is built from the stored
        /// environment on first use and reused afterwards.
        /// </summary>
        protected class RBL
        {
            Gemini.Core.BL.Interface.IEnvironment               _environment;
            private     LORLARIA.WA.N300.WebPageManager.BL.Manager    _blWebPageManager       = null;

            internal RBL(Gemini.Core.BL.Interface.IEnvironment Environment) {
                _environment = Environment;
            }

            internal LORLARIA.WA.N300.WebPageManager.BL.Manager WebPageManager {
                get {
                    if (_blWebPageManager == null) {
                        _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(_environment);
                    }
                    return _blWebPageManager;
                }
            }
        }
        #endregion
    
    }
}
