/*
 * Three private methods each write one table of class userdetailstable to runtime.Output for the
 * element passed in as current: o writes teacher details ("Dane nauczyciela"), p writes school
 * details ("Dane szkoły") and q writes class details ("Dane klasy"). Each table opens with a
 * heading row whose single cell spans two columns. Each later row pairs a label cell, filled by h,
 * with a value cell, filled by i. For most rows, i receives a node sequence that holds the
 * matching attribute of current, or nothing if that attribute is absent. The double flags decide
 * which rows appear. Each method opens and closes its own table, so it leaves the output at the
 * same nesting depth it found it.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Qil;
using System.Xml.Xsl.Runtime;

#pragma warning disable 436

public static partial class c_apimobile {

    /// <summary>
    /// o always writes title, forename and surname rows. It adds email and phone rows only when
    /// isstudent1 is exactly 0. The two password rows also need ispassword1 to be exactly 1.
    /// Example: isstudent1 = 0 and ispassword1 = 1 give the heading plus seven field rows, while
    /// isstudent1 = 1 gives the heading plus three, whatever ispassword1 is. readonly1 is forwarded
    /// as the last argument of i for every field read from current.
    /// </summary>
    private static void o(XmlQueryRuntime runtime, XPathNavigator current, double readonly1, double isadmin1, double isstudent1, double ispassword1) {
        // Every write goes through this one XmlQueryOutput, so the order of calls below is the
        // order of the produced markup. Every element opened here is closed before the method
        // returns.
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        // This call ends the table's attribute list, and only child rows may follow it. A new
        // table attribute has to be written above this line.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        // The heading cell spans both columns of the two-column layout, label cell then value
        // cell, that every later row uses.
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // g receives the heading text while the spanning td is open, so whatever g writes lands
        // inside that cell.
        g(runtime, "Dane nauczyciela");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        // Only this first field row tags its cells with collbl and coledt. The later rows write
        // bare td elements.
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        h(runtime, "Tytuł");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        // Each field follows one pattern. It makes a fresh, empty node sequence and gets a
        // navigator from SyncToNavigator for current. It then calls MoveToAttribute with a local
        // name and namespace taken from the runtime's atomized-name table. If the attribute
        // exists, the navigator moves onto it and a clone is added, so the set holds exactly one
        // node. If not, MoveToAttribute returns false and i receives an empty set rather than
        // null.
        XmlQueryRuntime titleRuntime = runtime;
        XmlQueryNodeSequence titleSet = new XmlQueryNodeSequence();
        XmlQueryNodeSequence titleSequence = titleSet;
        XPathNavigator titleNavigator = default(XPathNavigator);
        titleNavigator = SyncToNavigator(titleNavigator, current);
        if (titleNavigator.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)))
        {
            titleSequence.AddClone(titleNavigator);
            titleSequence = titleSet;
        }
        // i gets the set, two string literals and readonly1. The same call shape repeats for each
        // field below, with only the atomized-name index and the first literal changing.
        i(titleRuntime, titleSet, @"Instructor_Title", @"text", readonly1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Imię");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        // The forename row repeats the title pattern with a different name index. Its cells carry
        // no class attribute.
        XmlQueryRuntime forenameRuntime = runtime;
        XmlQueryNodeSequence forenameSet = new XmlQueryNodeSequence();
        XmlQueryNodeSequence forenameSequence = forenameSet;
        XPathNavigator forenameNavigator = default(XPathNavigator);
        forenameNavigator = SyncToNavigator(forenameNavigator, current);
        if (forenameNavigator.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)))
        {
            forenameSequence.AddClone(forenameNavigator);
            forenameSequence = forenameSet;
        }
        i(forenameRuntime, forenameSet, @"Instructor_Forename", @"text", readonly1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Nazwisko");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime surenameRuntime = runtime;
        XmlQueryNodeSequence surenameSet = new XmlQueryNodeSequence();
        XmlQueryNodeSequence surenameSequence = surenameSet;
        XPathNavigator surenameNavigator = default(XPathNavigator);
        surenameNavigator = SyncToNavigator(surenameNavigator, current);
        if (surenameNavigator.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1)))
        {
            surenameSequence.AddClone(surenameNavigator);
            surenameSequence = surenameSet;
        }
        i(surenameRuntime, surenameSet, @"Instructor_Surename", @"text", readonly1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // This is an exact comparison on a double. Only 0 shows the contact rows, while 1, 2 or
        // NaN hide them. Because the password block is nested inside, it is hidden along with
        // them.
        if (isstudent1 == 0)
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Email");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime emailRuntime = runtime;
            XmlQueryNodeSequence emailSet = new XmlQueryNodeSequence();
            XmlQueryNodeSequence emailSequence = emailSet;
            XPathNavigator emailNavigator = default(XPathNavigator);
            emailNavigator = SyncToNavigator(emailNavigator, current);
            // The email row uses name index 34 and the phone row below uses 35. p's phone row
            // reads index 35 as well.
            if (emailNavigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1)))
            {
                emailSequence.AddClone(emailNavigator);
                emailSequence = emailSet;
            }
            i(emailRuntime, emailSet, @"Instructor_Email", @"text", readonly1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime telRuntime = runtime;
            XmlQueryNodeSequence telSet = new XmlQueryNodeSequence();
            XmlQueryNodeSequence telSequence = telSet;
            XPathNavigator telNavigator = default(XPathNavigator);
            telNavigator = SyncToNavigator(telNavigator, current);
            if (telNavigator.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)))
            {
                telSequence.AddClone(telNavigator);
                telSequence = telSet;
            }
            i(telRuntime, telSet, @"Instructor_Tel", @"text", readonly1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // Only exactly 1 shows the two password rows; 0 or any other value skips them. This
            // test is reached only when isstudent1 is 0.
            if (ispassword1 == 1) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "Hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                XmlQueryRuntime passwordRuntime = runtime;
                // The password fields do not read current at all. Each gets a one-item sequence
                // made by CreateOrReuse from a default variable, holding an atomic value built
                // from a string literal. The last argument to i is the constant 0, not readonly1.
                XmlQueryItemSequence passwordSequence = default(XmlQueryItemSequence);
                passwordSequence = XmlQueryItemSequence.CreateOrReuse(passwordSequence, XmlILStorageConverter.StringToAtomicValue(@"", 0, runtime));
                i(passwordRuntime, passwordSequence, @"Instructor_Password", @"password", 0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "Powtórz hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                XmlQueryRuntime passwordReRuntime = runtime;
                // The repeat-password row is built exactly like the one above, with its own fresh
                // sequence and a different identifier literal.
                XmlQueryItemSequence passwordReSequence = default(XmlQueryItemSequence);
                passwordReSequence = XmlQueryItemSequence.CreateOrReuse(passwordReSequence, XmlILStorageConverter.StringToAtomicValue(@"", 0, runtime));
                i(passwordReRuntime, passwordReSequence, @"Instructor_PasswordRe", @"password", 0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // This closes the table opened at the top. The tr elements were closed by name with
        // WriteEndElementUnchecked, and each td by a plain WriteEndElement directly after its
        // content.
        output.WriteEndElement();
    }

    /// <summary>
    /// p writes the school details table with the same row layout as o. It always writes name, two
    /// address lines, post code and town. Phone and fax rows appear only when isstudent1 is exactly
    /// 0. Unlike o, every field passes the constant 1 as the last argument of i, so readonly1 never
    /// reaches these calls.
    /// </summary>
    private static void p(XmlQueryRuntime runtime, XPathNavigator current, double readonly1, double isadmin1, double isstudent1) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        g(runtime, "Dane szkoły");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        h(runtime, "Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime nameRuntime = runtime;
        XmlQueryNodeSequence nameSet = new XmlQueryNodeSequence();
        XmlQueryNodeSequence nameSequence = nameSet;
        XPathNavigator nameNavigator = default(XPathNavigator);
        nameNavigator = SyncToNavigator(nameNavigator, current);
        // This uses the same atomized-name index, 19, as q's name row, so both tables read the
        // same attribute name from their current node.
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)))
        {
            nameSequence.AddClone(nameNavigator);
            nameSequence = nameSet;
        }
        // The last argument is the literal 1 rather than readonly1. The same holds for every
        // School_ field below.
        i(nameRuntime, nameSet, @"School_Name", @"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Adres");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime addressLine1Runtime = runtime;
        XmlQueryNodeSequence addressLine1Set = new XmlQueryNodeSequence();
        XmlQueryNodeSequence addressLine1Sequence = addressLine1Set;
        XPathNavigator addressLine1Navigator = default(XPathNavigator);
        // Each address, post code and town row takes a fresh navigator from current rather than
        // reusing the previous one. This is needed because a successful MoveToAttribute leaves the
        // navigator on the attribute.
        addressLine1Navigator = SyncToNavigator(addressLine1Navigator, current);
        if (addressLine1Navigator.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)))
        {
            addressLine1Sequence.AddClone(addressLine1Navigator);
            addressLine1Sequence = addressLine1Set;
        }
        i(addressLine1Runtime, addressLine1Set, @"School_AddressLine1", @"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime addressLine2Runtime = runtime;
        XmlQueryNodeSequence addressLine2Set = new XmlQueryNodeSequence();
        XmlQueryNodeSequence addressLine2Sequence = addressLine2Set;
        XPathNavigator addressLine2Navigator = default(XPathNavigator);
        addressLine2Navigator = SyncToNavigator(addressLine2Navigator, current);
        if (addressLine2Navigator.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)))
        {
            addressLine2Sequence.AddClone(addressLine2Navigator);
            addressLine2Sequence = addressLine2Set;
        }
        i(addressLine2Runtime, addressLine2Set, @"School_AddressLine2", @"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Kod pocztowy");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime postCodeRuntime = runtime;
        XmlQueryNodeSequence postCodeSet = new XmlQueryNodeSequence();
        XmlQueryNodeSequence postCodeSequence = postCodeSet;
        XPathNavigator postCodeNavigator = default(XPathNavigator);
        postCodeNavigator = SyncToNavigator(postCodeNavigator, current);
        if (postCodeNavigator.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)))
        {
            postCodeSequence.AddClone(postCodeNavigator);
            postCodeSequence = postCodeSet;
        }
        i(postCodeRuntime, postCodeSet, @"School_PostCode", @"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Miasto");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime townRuntime = runtime;
        XmlQueryNodeSequence townSet = new XmlQueryNodeSequence();
        XmlQueryNodeSequence townSequence = townSet;
        XPathNavigator townNavigator = default(XPathNavigator);
        townNavigator = SyncToNavigator(townNavigator, current);
        if (townNavigator.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1)))
        {
            townSequence.AddClone(townNavigator);
            townSequence = townSet;
        }
        i(townRuntime, townSet, @"School_Town", @"text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // This is the same exact-zero test as in o. Any non-zero isstudent1 hides both the phone
        // and fax rows, leaving the heading plus five field rows.
        if (isstudent1 == 0)
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime telRuntime = runtime;
            XmlQueryNodeSequence telSet = new XmlQueryNodeSequence();
            XmlQueryNodeSequence telSequence = telSet;
            XPathNavigator telNavigator = default(XPathNavigator);
            telNavigator = SyncToNavigator(telNavigator, current);
            // This reads the same attribute index, 35, as o's phone row but passes the School_Tel
            // literal to i.
            if (telNavigator.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)))
            {
                telSequence.AddClone(telNavigator);
                telSequence = telSet;
            }
            i(telRuntime, telSet, @"School_Tel", @"text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Fax");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryRuntime faxRuntime = runtime;
            XmlQueryNodeSequence faxSet = new XmlQueryNodeSequence();
            XmlQueryNodeSequence faxSequence = faxSet;
            XPathNavigator faxNavigator = default(XPathNavigator);
            faxNavigator = SyncToNavigator(faxNavigator, current);
            // The fax row uses index 40, which no other row here reads.
            if (faxNavigator.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1)))
            {
                faxSequence.AddClone(faxNavigator);
                faxSequence = faxSet;
            }
            i(faxRuntime, faxSet, @"School_Fax", @"text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // This closes the school table. It holds six rows for a student view (isstudent1 non-zero)
        // and eight otherwise.
        output.WriteEndElement();
    }

    /// <summary>
    /// q writes the class details table. It contains the heading, a name row that forwards
    /// readonly1, and a school-year row written only when current carries that attribute with a
    /// non-empty value. Of the flags it receives, only readonly1 is read, and only by the name row.
    /// </summary>
    private static void q(XmlQueryRuntime runtime, XPathNavigator current, double readonly1, double isadmin1, double isstudent1) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        g(runtime, "Dane klasy");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        h(runtime, "Nazwa");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime nameRuntime = runtime;
        XmlQueryNodeSequence nameSet = new XmlQueryNodeSequence();
        XmlQueryNodeSequence nameSequence = nameSet;
        XPathNavigator nameNavigator = default(XPathNavigator);
        nameNavigator = SyncToNavigator(nameNavigator, current);
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)))
        {
            nameSequence.AddClone(nameNavigator);
            nameSequence = nameSet;
        }
        // The class name forwards readonly1 to i, as o does, whereas the school-year row further
        // down passes the constant 1.
        i(nameRuntime, nameSet, @"Class_Name", @"text", readonly1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // A separate navigator is used only to test for the school-year attribute. The conditional
        // yields the attribute's value when MoveToAttribute succeeds and a zero-length literal
        // otherwise. The row is therefore skipped both when the attribute is absent and when it is
        // present with no characters. A value of any length of at least 1 lets the row through.
        XPathNavigator schoolYearCheck = default(XPathNavigator);
        schoolYearCheck = SyncToNavigator(schoolYearCheck, current);
        if (((schoolYearCheck.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1)) ? schoolYearCheck.Value : @"").Length > 0))
        {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            h(runtime, "Rok szkolny");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            // The row syncs a fresh navigator from current and repeats the MoveToAttribute lookup
            // instead of reusing schoolYearCheck. It then builds the set in the same way as every
            // other field.
            XmlQueryRuntime schoolYearRuntime = runtime;
            XmlQueryNodeSequence schoolYearSet = new XmlQueryNodeSequence();
            XmlQueryNodeSequence schoolYearSequence = schoolYearSet;
            XPathNavigator schoolYearNavigator = default(XPathNavigator);
            schoolYearNavigator = SyncToNavigator(schoolYearNavigator, current);
            if (schoolYearNavigator.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1)))
            {
                schoolYearSequence.AddClone(schoolYearNavigator);
                schoolYearSequence = schoolYearSet;
            }
            // The constant 1 is passed here instead of readonly1, unlike the name row above.
            i(schoolYearRuntime, schoolYearSet, @"Class_SchoolYear", @"text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // This closes the class table, which holds two rows or three depending on the school-year
        // test.
        output.WriteEndElement();
    }
}
