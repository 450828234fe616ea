/*
 * Data-access table for meaning comment types that adds no queries of its own. Both constructors
 * end in BaseTable with DBD.MeaningCommentType.DBD, so the create, update, remove and list calls
 * made on it come from the base class.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.GM.N611.WordDictionary.BL.BO;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.GM.N611.WordDictionary.BL.DAL
{
    internal class MeaningCommentType : BaseTable<DBD.MeaningCommentType, BO.MeaningCommentType>
    {
        internal MeaningCommentType(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal MeaningCommentType(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.MeaningCommentType.DBD) { }
    }
}
