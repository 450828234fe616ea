/*
 * Groups a user's profile for the mobile API: the user's own fields, a list of certificates, the
 * class, the tutor and the school, each as a nested holder class. The constructor creates every
 * part up front, so callers can set values such as User.name or add certificates without creating
 * objects first.
 */
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GUserProfile
    {
        public GUser User { get; set; }

        public List<GCertificates> Certificates { get; set; }

        public GClass Class { get; set; }

        public GTutor Tutor { get; set; }

        public GSchool School { get; set; }

        /// <summary>
        /// Only the objects and the list are created. Every string inside them stays null until it
        /// is set.
        /// </summary>
        public GUserProfile()
        {
            User = new GUser();
            Certificates = new List<GCertificates>();
            Class = new GClass();
            Tutor = new GTutor();
            School = new GSchool();
        }

        public class GUser
        {
            public string name { get; set; }
            public string surname { get; set; }
            public string email { get; set; }
            public string gender { get; set; }
            public string index_nr { get; set; }
        }


        public class GCertificates
        {
            public long id { get; set; }
            public string name { get; set; }
            public string url { get; set; }
            public string pdf { get; set; }
        }

        public class GClass
        {
            public string name { get; set; }

            public string name2 { get; set; }
        }

        public class GTutor
        {
            public string title { get; set; }
            public string name { get; set; }
            public string surname { get; set; }
        }

        public class GSchool
        {
            public string name { get; set; }
            public string address { get; set; }
            public string postal { get; set; }
            public string city { get; set; }
        }
    }
}
