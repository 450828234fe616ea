/*
 * Data-access table for a view, built on BaseTable with the view's DBD descriptor and BO type.
 * Restore sets the ClassID and CompetencePartID command parameters from a Search object and
 * returns the matching rows as a list.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using LORLARIA.ZB.N1200.ELearning.BL.DBD.View;
using Gemini.Core.BL.Interface;
using Gemini.Core;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DBD;
using CompetencePart_ClassDBD = LORLARIA.ZB.N1200.ELearning.BL.DBD.View.CompetencePart_Class;
using CompetencePart_ClassBO = LORLARIA.ZB.N1200.ELearning.BL.BO.View.CompetencePart_Class;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
    internal class CompetencePart_Class : BaseTable<CompetencePart_ClassDBD, CompetencePart_ClassBO>
    {
        /// <summary>
        /// The plug-in's Environment is cast to the DAL IEnvironment, which throws
        /// InvalidCastException if it is of another type, and then passed to the constructor below.
        /// </summary>
        internal CompetencePart_Class(IBusinessLogicPlugIn BusinessLogicPlugIn) : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal CompetencePart_Class(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, CompetencePart_ClassDBD.DBD) { }

        internal List<CompetencePart_ClassBO> Restore(LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart_Class.Search Search)
        {
            // The delegate fills the named command parameters before the base class runs the query
            // and maps the rows.
            return InternalRestoreList(10, delegate (ICommand Command)
            {
                Command["ClassID"].Value = Search.ClassID;
                Command["CompetencePartID"].Value = Search.CompetencePartID;
            });
        }
    }
}
