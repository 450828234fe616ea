/*
 * Connects the e-learning screens to the host. DoGetMenuControls lists five menu entries, and
 * DoInitialize maps each UI object key to the control type the host creates for it. The exercise,
 * course and unit edit screens are registered but are not in the menu list, and
 * UCExerciseList.OnRowClick, for example, opens ExerciseEdit from a list row.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise;
using Gemini.Core.BL.Interface;
using LORLARIA.GM.N610.ELearning.WinForms.Unit;
using LORLARIA.GM.N610.ELearning.WinForms.Categorization;
using LORLARIA.GM.N610.ELearning.WinForms.Course;
using LORLARIA.GM.N610.ELearning.WinForms.Config;

namespace LORLARIA.GM.N610.ELearning.WinForms
{
    public class PlugIn : BasePlugin
    {
        public PlugIn(Gemini.Core.WinForms.Interface.IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        {
        }

        public override long ClientID
        {
            // Returns a fixed identifier taken from the shared Clients dictionary.
            get { return Clients.PlugIn; }
        }

        protected override List<IAccessDescription> DoGetMenuControls()
        {
            // Each key in this list also has a Register call in DoInitialize.
            return new List<IAccessDescription>()
            {
                new AccessDescription(Objects.UI.ConfigEdit),
                new AccessDescription(Objects.UI.CategoryList),
                new AccessDescription(Objects.UI.CourseList),
                new AccessDescription(Objects.UI.UnitList),
                new AccessDescription(Objects.UI.ExerciseList)
            };
        }

        protected override void DoInitialize(IPlugInHandler Host)
        {
            // ExerciseEdit must stay registered here, because UCExerciseList.OnRowClick shows it
            // by this key.
            this.Register(Objects.UI.ExerciseList, typeof(UCExerciseList));
            this.Register(Objects.UI.ExerciseEdit, typeof(UCExerciseEdit));

            this.Register(Objects.UI.CourseList, typeof(UCCourseList));
            this.Register(Objects.UI.CourseEdit, typeof(UCCourseEdit));

            this.Register(Objects.UI.UnitList, typeof(UCUnitList));
            this.Register(Objects.UI.UnitEdit, typeof(UCUnitEdit));

            this.Register(Objects.UI.CategoryList, typeof(UCCategoryList));
            this.Register(Objects.UI.ConfigEdit, typeof(UCConfigEdit));
        }
    }
}
