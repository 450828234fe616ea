using System;

/// <summary>
/// The static data that XslCompiledTransform.Load(Type) reads: the name table behind
/// GetAtomizedName and IsQNameEqual, the name filter of the certificate list and the six cached
/// globals (plec_list and the five admin links). The names are those of the XML the UserDetails
/// component writes: Config (IUA and the paths), Group with the user kind, Student, Class, School,
/// Instructor, Classes, StudentDocs and Messages.
/// </summary>
public static partial class c_userdetails {
    private static readonly string[] names = {
        "Data", "", "Class", "ID", "Student",                                       // 0-4
        "Title", "Forename", "Surename", "Email", "Tel",                            // 5-9
        "AddressLine1", "AddressLine2", "PostCode", "Config", "Domain",             // 10-14
        "ProjectPath", "ResoursesVersion", "Name", "IUA", "Group",                  // 15-19
        "IsInstructor", "IsStudent", "IsAdmin", "Instructor", "School",             // 20-24
        "Messages", "Town", "Fax", "SchoolYear", "Sex",                             // 25-29
        "IndexNr", "ClassID", "", "URL", "StudentDoc",                               // 30-34
        "Path", "", "", "", "",                                                     // 35-39
        "Classes", "", "StudentDocs", "", "",                                       // 40-44
        "", "", "", "", "",                                                         // 45-49
        "", "Error", "Exception", "Information", "Informations",                    // 50-54
        "Exceptions", "Errors",                                                     // 55-56
    };

    private static byte[] staticData = XslStaticData.Create(names,
        new int[] { 34, 1 },
        new string[0],
        new string[] { "plec_list", "main_admin_link", "student_list_admin_link", "class_list_admin_link", "class_add_admin_link", "class_edit_note_admin_link" });
}
