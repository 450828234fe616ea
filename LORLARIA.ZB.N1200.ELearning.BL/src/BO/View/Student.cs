/*
 * Extends the Student business object with class, school, school year and instructor name values,
 * each a string read and written under a key equal to its property name. The DAL Student class in
 * this document returns lists of this type from its search restore.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    public class Student : LORLARIA.ZB.N1200.ELearning.BL.BO.Student
    {
        public Student(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase) { }
        public string ClassName
        {
            get { return GetValue<string>("ClassName"); }
            set { SetValue<string>("ClassName", value); }
        }
        public string SchoolName
        {
            get { return GetValue<string>("SchoolName"); }
            set { SetValue<string>("SchoolName", value); }
        }
        public string SchoolYear
        {
            get { return GetValue<string>("SchoolYear"); }
            set { SetValue<string>("SchoolYear", value); }
        }
        public string InstructorForename
        {
            get { return GetValue<string>("InstructorForename"); }
            set { SetValue<string>("InstructorForename", value); }
        }
        public string InstructorSurename
        {
            get { return GetValue<string>("InstructorSurename"); }
            set { SetValue<string>("InstructorSurename", value); }
        }
    }

}
