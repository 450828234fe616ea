/*
 * Data access for rotator images, built on the base table with the RotatorImage description. Both
 * methods load the images of one image set. Restore sends the set ID and capacity to command 10,
 * while RestoreDirect sends only the ID to command 11.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N312.Rotator.BL.BO;
using LORLARIA.WA.N312.Rotator.BL.DBD;

namespace LORLARIA.WA.N312.Rotator.BL.DAL
{
    /// <summary>
    /// Tabulka PIWA312_RotatorImage
    /// </summary>
    internal class RotatorImage : BaseTable<LORLARIA.WA.N312.Rotator.BL.DBD.RotatorImage, LORLARIA.WA.N312.Rotator.BL.BO.RotatorImage>
    {
        internal RotatorImage(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal RotatorImage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.WA.N312.Rotator.BL.DBD.RotatorImage.DBD)
        { }

        /// <summary>
        /// Zrod databaze
        /// </summary>
        internal List<LORLARIA.WA.N312.Rotator.BL.BO.RotatorImage> Restore(LORLARIA.WA.N312.Rotator.BL.BO.RotatorImageSet RotatorImageSet)
        {
            // A null set returns a new empty list without running any command.
            if (RotatorImageSet == null) return new List<LORLARIA.WA.N312.Rotator.BL.BO.RotatorImage>();
            return InternalRestoreList(10, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {                
                Command["SetID"].Value = RotatorImageSet.ID;
                // The set's Capacity is sent as the Top parameter alongside its ID.
                Command["Top"].Value = RotatorImageSet.Capacity;				
            });
        }

        /// <summary>
        /// Zrod databaze
        /// </summary>
        internal List<LORLARIA.WA.N312.Rotator.BL.BO.RotatorImage> RestoreDirect(LORLARIA.WA.N312.Rotator.BL.BO.RotatorImageSet RotatorImageSet)
        {
            if (RotatorImageSet == null) return new List<LORLARIA.WA.N312.Rotator.BL.BO.RotatorImage>();
            return InternalRestoreList(11, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Here the set ID goes under the name RotatorImageSetID rather than SetID, and no
                // Top value is sent.
                Command["RotatorImageSetID"].Value = RotatorImageSet.ID;
            });
        }
    }
}
