/*
 * Emits text and HTML table markup through the runtime's XmlQueryOutput. bo and bp build a Polish
 * sentence about a user's test results by scanning the child elements of the document root several
 * times, once per value, and writing each attribute's text between fixed phrases. bq and br
 * instead read attributes of the context node itself, wrap each in a node sequence and hand it
 * with a field name to i, with labels going to h and a header cell to g. bo and bp call
 * StartElementContentUnchecked and write only text, opening and closing no element, so they must
 * run while an element is open and before its content has started. bq and br open and close their
 * own table element.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {
    /// <summary>
    /// Writes the skills-test result sentence in a fixed order: name and test wording, percentage,
    /// gendered verb, score and maximum. Each value comes from its own full scan from the document
    /// root, so the first matching element carrying the attribute wins. A missing attribute leaves
    /// an empty string in the sentence; for example, with no percentage attribute the output reads
    /// "to  %.".
    /// </summary>
    private static void bo (XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;

        // Becomes true only when some matching child of the root has attribute 22 whose value
        // converts to exactly 1 under XPath number rules. "1" and "1.0" pass, while "2" converts
        // to 2 and "yes" or "" convert to NaN, so those choose the final-test wording.
        bool initialTest = false;
        ElementContentIterator testIterator = default(ElementContentIterator);
        // A navigator is synced to the context and then moved to the document root, so the scan
        // covers the root's element children whatever node context points at.
        XPathNavigator testRoot = SyncToNavigator(null, context);
        testRoot.MoveToRoot();
        // Iterates child elements of the root that match the atomized local name at index 5 in the
        // namespace at index 1. With a single document element this yields at most one node.
        testIterator.Create(testRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator testNode = null;
        // Stops at the first qualifying element. If none qualifies, the loop runs out and
        // initialTest stays false.
        while (testIterator.MoveNext()) {
            // The same navigator variable is passed back on each step and positioned on the
            // current element again. This matters because a MoveToAttribute that succeeds but
            // fails the value test leaves it on the attribute rather than the element.
            testNode = SyncToNavigator(testNode, testIterator.Current);
            // The conversion runs only after MoveToAttribute succeeds, because && short-circuits,
            // so Value is the attribute's text and never the element's.
            if (testNode.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(testNode.Value) == 1)) {
                initialTest = true;
                break;
            }
        }

        if (initialTest) {
            // Ends the attribute phase of the element currently open in the output, so the text
            // written next becomes its content. Both branches do this before any writing, and no
            // attribute may be added to that element afterwards.
            output.StartElementContentUnchecked();
            // Stays empty when no matching element carries attribute 57, in which case the
            // sentence starts directly with the comma.
            string userName = "";
            ElementContentIterator nameIterator = default(ElementContentIterator);
            XPathNavigator nameRoot = SyncToNavigator(null, context);
            nameRoot.MoveToRoot();
            nameIterator.Create(nameRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            XPathNavigator nameNode = null;
            while (nameIterator.MoveNext()) {
                nameNode = SyncToNavigator(nameNode, nameIterator.Current);
                if (nameNode.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
                    // Takes the first element that has attribute 57 and ignores any later ones.
                    userName = nameNode.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(userName);
            // Polish text meaning "your results of the initial skills test". Its trailing newline
            // and spaces are written into the output verbatim.
            output.WriteStringUnchecked(", Twoje wyniki wykonania początkowego testu umiejętności\n            ");
        }
        else {
            output.StartElementContentUnchecked();
            string userName = "";
            ElementContentIterator nameIterator = default(ElementContentIterator);
            XPathNavigator nameRoot = SyncToNavigator(null, context);
            nameRoot.MoveToRoot();
            nameIterator.Create(nameRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            XPathNavigator nameNode = null;
            while (nameIterator.MoveNext()) {
                nameNode = SyncToNavigator(nameNode, nameIterator.Current);
                if (nameNode.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
                    userName = nameNode.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(userName);
            output.WriteStringUnchecked(", Twoje wyniki wykonania końcowego testu umiejętności\n               ");
        }
        // Written after either branch, so both wordings share the same "to " lead-in before the
        // percentage.
        output.WriteStringUnchecked("\n          to ");

        // Read from attribute 58 as raw text with no numeric conversion, so a value such as "87.5"
        // or "abc" is written unchanged before " %.".
        string percent = "";
        ElementContentIterator percentIterator = default(ElementContentIterator);
        XPathNavigator percentRoot = SyncToNavigator(null, context);
        percentRoot.MoveToRoot();
        percentIterator.Create(percentRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator percentNode = null;
        while (percentIterator.MoveNext()) {
            percentNode = SyncToNavigator(percentNode, percentIterator.Current);
            if (percentNode.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
                percent = percentNode.Value;
                break;
            }
        }
        output.WriteStringUnchecked(percent);
        output.WriteStringUnchecked(" %.\n               ");

        // Chooses the verb form. Attribute 59 converting to exactly 1 picks "Zdobyłaś"; any other
        // value, or no attribute at all, picks "Zdobyłeś". The two literals also differ by a
        // trailing space.
        bool isFemale = false;
        ElementContentIterator genderIterator = default(ElementContentIterator);
        XPathNavigator genderRoot = SyncToNavigator(null, context);
        genderRoot.MoveToRoot();
        genderIterator.Create(genderRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator genderNode = null;
        while (genderIterator.MoveNext()) {
            genderNode = SyncToNavigator(genderNode, genderIterator.Current);
            if (genderNode.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(genderNode.Value) == 1)) {
                isFemale = true;
                break;
            }
        }
        output.WriteStringUnchecked(isFemale ? "\n                  Zdobyłaś \n               " : "\n                  Zdobyłeś\n               ");

        // Score from attribute 60 and maximum from attribute 61 are both written as raw text
        // around " na ". For example, "12" and "20" produce "12 na 20 punktów możliwych.".
        string score = "";
        ElementContentIterator scoreIterator = default(ElementContentIterator);
        XPathNavigator scoreRoot = SyncToNavigator(null, context);
        scoreRoot.MoveToRoot();
        scoreIterator.Create(scoreRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator scoreNode = null;
        while (scoreIterator.MoveNext()) {
            scoreNode = SyncToNavigator(scoreNode, scoreIterator.Current);
            if (scoreNode.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1))) {
                score = scoreNode.Value;
                break;
            }
        }
        output.WriteStringUnchecked(score);
        // Written even when the score is empty, so a missing score yields " na " directly after
        // the verb.
        output.WriteStringUnchecked(" na ");

        string maxScore = "";
        ElementContentIterator maxIterator = default(ElementContentIterator);
        XPathNavigator maxRoot = SyncToNavigator(null, context);
        maxRoot.MoveToRoot();
        maxIterator.Create(maxRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator maxNode = null;
        while (maxIterator.MoveNext()) {
            maxNode = SyncToNavigator(maxNode, maxIterator.Current);
            if (maxNode.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1))) {
                maxScore = maxNode.Value;
                break;
            }
        }
        output.WriteStringUnchecked(maxScore);
        output.WriteStringUnchecked(" punktów możliwych.\n  ");
    }
    
    /// <summary>
    /// Writes the knowledge-test result sentence with the same lookups, in the same order, as bo.
    /// It then adds a sentence about the difficulty level taken from attribute 70. Every value is
    /// again found by a separate scan from the document root, with the first matching element
    /// winning.
    /// </summary>
    private static void bp (XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;

        // The same attribute-22 test as in bo, here deciding between the initial and final
        // knowledge-test wording ("testu wiedzy").
        bool initialTest = false;
        ElementContentIterator testIterator = default(ElementContentIterator);
        XPathNavigator testRoot = SyncToNavigator(null, context);
        testRoot.MoveToRoot();
        testIterator.Create(testRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator testNode = null;
        while (testIterator.MoveNext()) {
            testNode = SyncToNavigator(testNode, testIterator.Current);
            if (testNode.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(testNode.Value) == 1)) {
                initialTest = true;
                break;
            }
        }

        if (initialTest) {
            output.StartElementContentUnchecked();
            string userName = "";
            ElementContentIterator nameIterator = default(ElementContentIterator);
            XPathNavigator nameRoot = SyncToNavigator(null, context);
            nameRoot.MoveToRoot();
            nameIterator.Create(nameRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            XPathNavigator nameNode = null;
            while (nameIterator.MoveNext()) {
                nameNode = SyncToNavigator(nameNode, nameIterator.Current);
                if (nameNode.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
                    userName = nameNode.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(userName);
            // Polish text meaning "your results of the initial knowledge test", written with its
            // whitespace unchanged.
            output.WriteStringUnchecked(", Twoje wyniki wykonania początkowego testu wiedzy\n               ");
        }
        else {
            output.StartElementContentUnchecked();
            string userName = "";
            ElementContentIterator nameIterator = default(ElementContentIterator);
            XPathNavigator nameRoot = SyncToNavigator(null, context);
            nameRoot.MoveToRoot();
            nameIterator.Create(nameRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            XPathNavigator nameNode = null;
            while (nameIterator.MoveNext()) {
                nameNode = SyncToNavigator(nameNode, nameIterator.Current);
                if (nameNode.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
                    userName = nameNode.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(userName);
            output.WriteStringUnchecked(", Twoje wyniki wykonania końcowego testu wiedzy\n               ");
        }
        output.WriteStringUnchecked("\n          to ");

        // Percentage, verb form, score and maximum follow bo exactly; only the closing literal
        // after the maximum differs.
        string percent = "";
        ElementContentIterator percentIterator = default(ElementContentIterator);
        XPathNavigator percentRoot = SyncToNavigator(null, context);
        percentRoot.MoveToRoot();
        percentIterator.Create(percentRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator percentNode = null;
        while (percentIterator.MoveNext()) {
            percentNode = SyncToNavigator(percentNode, percentIterator.Current);
            if (percentNode.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
                percent = percentNode.Value;
                break;
            }
        }
        output.WriteStringUnchecked(percent);
        output.WriteStringUnchecked(" %.\n               ");

        bool isFemale = false;
        ElementContentIterator genderIterator = default(ElementContentIterator);
        XPathNavigator genderRoot = SyncToNavigator(null, context);
        genderRoot.MoveToRoot();
        genderIterator.Create(genderRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator genderNode = null;
        while (genderIterator.MoveNext()) {
            genderNode = SyncToNavigator(genderNode, genderIterator.Current);
            if (genderNode.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(genderNode.Value) == 1)) {
                isFemale = true;
                break;
            }
        }
        output.WriteStringUnchecked(isFemale ? "\n                  Zdobyłaś \n               " : "\n                  Zdobyłeś\n               ");

        string score = "";
        ElementContentIterator scoreIterator = default(ElementContentIterator);
        XPathNavigator scoreRoot = SyncToNavigator(null, context);
        scoreRoot.MoveToRoot();
        scoreIterator.Create(scoreRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator scoreNode = null;
        while (scoreIterator.MoveNext()) {
            scoreNode = SyncToNavigator(scoreNode, scoreIterator.Current);
            if (scoreNode.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1))) {
                score = scoreNode.Value;
                break;
            }
        }
        output.WriteStringUnchecked(score);
        output.WriteStringUnchecked(" na ");

        string maxScore = "";
        ElementContentIterator maxIterator = default(ElementContentIterator);
        XPathNavigator maxRoot = SyncToNavigator(null, context);
        maxRoot.MoveToRoot();
        maxIterator.Create(maxRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator maxNode = null;
        while (maxIterator.MoveNext()) {
            maxNode = SyncToNavigator(maxNode, maxIterator.Current);
            if (maxNode.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1))) {
                maxScore = maxNode.Value;
                break;
            }
        }
        output.WriteStringUnchecked(maxScore);
        output.WriteStringUnchecked(" puntów możliwych.\n          ");

        // Attribute 22 is scanned a second time instead of reusing initialTest. Both scans read
        // the same nodes with the same test, so the level sentence always pairs with the earlier
        // wording: initial with initial, final with final.
        bool initialLevel = false;
        ElementContentIterator levelTestIterator = default(ElementContentIterator);
        XPathNavigator levelTestRoot = SyncToNavigator(null, context);
        levelTestRoot.MoveToRoot();
        levelTestIterator.Create(levelTestRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        XPathNavigator levelTestNode = null;
        while (levelTestIterator.MoveNext()) {
            levelTestNode = SyncToNavigator(levelTestNode, levelTestIterator.Current);
            if (levelTestNode.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)) && (XsltConvert.ToDouble(levelTestNode.Value) == 1)) {
                initialLevel = true;
                break;
            }
        }

        // No StartElementContentUnchecked here, because content was already started in whichever
        // branch ran above. Both branches read the level from attribute 70 as raw text and end
        // with a period. They differ only in the lead-in, meaning "initial difficulty level was
        // set to" versus "final difficulty level is".
        if (initialLevel) {
            output.WriteStringUnchecked("\nTwój początkowy stopień trudności został ustalony na ");
            string level = "";
            ElementContentIterator levelIterator = default(ElementContentIterator);
            XPathNavigator levelRoot = SyncToNavigator(null, context);
            levelRoot.MoveToRoot();
            levelIterator.Create(levelRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            XPathNavigator levelNode = null;
            while (levelIterator.MoveNext()) {
                levelNode = SyncToNavigator(levelNode, levelIterator.Current);
                if (levelNode.MoveToAttribute(runtime.GetAtomizedName(70), runtime.GetAtomizedName(1))) {
                    level = levelNode.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(level);
            output.WriteStringUnchecked(".\n               ");
        }
        else {
            output.WriteStringUnchecked("\nTwój końcowy stpień trudności to ");
            string level = "";
            ElementContentIterator levelIterator = default(ElementContentIterator);
            XPathNavigator levelRoot = SyncToNavigator(null, context);
            levelRoot.MoveToRoot();
            levelIterator.Create(levelRoot, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            XPathNavigator levelNode = null;
            while (levelIterator.MoveNext()) {
                levelNode = SyncToNavigator(levelNode, levelIterator.Current);
                if (levelNode.MoveToAttribute(runtime.GetAtomizedName(70), runtime.GetAtomizedName(1))) {
                    level = levelNode.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(level);
            output.WriteStringUnchecked(".\n               ");
        }
    }
    
    /// <summary>
    /// Writes a table of label and field rows from the context node's own attributes. Title,
    /// forename and surname always appear, email and phone only when isstudent is exactly 0, and
    /// two password rows only when ispassword is also exactly 1. Including the header row,
    /// isstudent 0 with ispassword 1 gives eight rows, isstudent 0 with ispassword 0 gives six, and
    /// any other isstudent gives four.
    /// </summary>
    private static void bq (XmlQueryRuntime runtime, XPathNavigator context, double @readonly, double isadmin, double isstudent, double ispassword) {
        XmlQueryOutput output = runtime.Output;
        // The table's class attribute must be written before StartElementContentUnchecked, since
        // attributes cannot follow the start of content. The final WriteEndElement closes this
        // table.
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        
        // Header row: a single cell spanning both columns, with g called on an empty string inside
        // it.
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        g(runtime, "");
        // WriteEndElement closes the innermost open element, here the td, while
        // WriteEndElementUnchecked names the tr it closes. Every row keeps this td-then-tr closing
        // order.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        // Only this first data row sets class attributes on its cells, "collbl" on the label and
        // "coledt" on the field. Later rows write bare td elements.
        output.WriteStartElementUnchecked("tr");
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
        // Builds a sequence holding a clone of attribute 31 of the context node, or nothing when
        // that attribute is missing, so i receives zero or one node.
        XmlQueryNodeSequence title = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator titleNode = SyncToNavigator(null, context);
        if (titleNode.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
            title.AddClone(titleNode);
        }
        // The field name, the type "text" and @readonly are passed to i as given. Title, forename,
        // surname, email and phone all pass the same @readonly value.
        i(runtime, title, "Instructor_Title", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Imię");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence forename = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator forenameNode = SyncToNavigator(null, context);
        if (forenameNode.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
            forename.AddClone(forenameNode);
        }
        i(runtime, forename, "Instructor_Forename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Nazwisko");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence surname = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator surnameNode = SyncToNavigator(null, context);
        if (surnameNode.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1))) {
            surname.AddClone(surnameNode);
        }
        i(runtime, surname, "Instructor_Surename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        // Exact comparison with 0, so an isstudent value of 1, 2 or 0.5 hides the email, phone and
        // password rows together.
        if (isstudent == 0) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Email");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence email = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator emailNode = SyncToNavigator(null, context);
            if (emailNode.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                email.AddClone(emailNode);
            }
            i(runtime, email, "Instructor_Email", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence phone = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator phoneNode = SyncToNavigator(null, context);
            if (phoneNode.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
                phone.AddClone(phoneNode);
            }
            i(runtime, phone, "Instructor_Tel", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            
            // Nested inside the isstudent check, so the password rows appear only when isstudent
            // is 0 and ispassword is exactly 1.
            if (ispassword == 1) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "Hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                // Password fields are not filled from the document. Each gets a one-item sequence
                // holding an empty string atomic value, the type "password", and 0 as the last
                // argument in place of @readonly.
                XmlQueryItemSequence password = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                i(runtime, password, "Instructor_Password", "password", 0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
                
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "Powtórz hasło");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                XmlQueryItemSequence passwordRepeat = XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
                i(runtime, passwordRepeat, "Instructor_PasswordRe", "password", 0);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // Closes the table opened at the top of the method, whichever optional rows were written.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes a school details table from the context node's attributes. Name, two address lines,
    /// post code and town always appear; phone and fax appear only when isstudent is exactly 0.
    /// Including the header row, that makes six or eight rows, and every field passes the constant
    /// 1 as the last argument to i.
    /// </summary>
    private static void br (XmlQueryRuntime runtime, XPathNavigator context, double @readonly, double isadmin, double isstudent) {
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
        g(runtime, "");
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
        XmlQueryNodeSequence schoolName = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator schoolNameNode = SyncToNavigator(null, context);
        // Same pattern as in bq: attribute 19 of the context node is cloned into the sequence only
        // if present, giving i zero or one node.
        if (schoolNameNode.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
            schoolName.AddClone(schoolNameNode);
        }
        i(runtime, schoolName, "School_Name", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Adres");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence addressLine1 = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator addressLine1Node = SyncToNavigator(null, context);
        if (addressLine1Node.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            addressLine1.AddClone(addressLine1Node);
        }
        i(runtime, addressLine1, "School_AddressLine1", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        // The second address line passes an empty string as its label, unlike every other row in
        // this table.
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence addressLine2 = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator addressLine2Node = SyncToNavigator(null, context);
        if (addressLine2Node.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
            addressLine2.AddClone(addressLine2Node);
        }
        i(runtime, addressLine2, "School_AddressLine2", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Kod pocztowy");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence postCode = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator postCodeNode = SyncToNavigator(null, context);
        if (postCodeNode.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
            postCode.AddClone(postCodeNode);
        }
        i(runtime, postCode, "School_PostCode", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "Miasto");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        XmlQueryNodeSequence town = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator townNode = SyncToNavigator(null, context);
        if (townNode.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
            town.AddClone(townNode);
        }
        i(runtime, town, "School_Town", "text", 1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        
        // Uses the same exact-zero test as bq, so any non-zero isstudent omits both the phone and
        // fax rows.
        if (isstudent == 0) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Telefon");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence phone = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator phoneNode = SyncToNavigator(null, context);
            // Attribute 35 is the same atomized name bq reads for the instructor phone, here
            // written under the field name "School_Tel".
            if (phoneNode.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
                phone.AddClone(phoneNode);
            }
            i(runtime, phone, "School_Tel", "text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Fax");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence fax = XmlQueryNodeSequence.CreateOrReuse(null);
            XPathNavigator faxNode = SyncToNavigator(null, context);
            if (faxNode.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
                fax.AddClone(faxNode);
            }
            i(runtime, fax, "School_Fax", "text", 1);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the table element opened at the top of br.
        output.WriteEndElement();
    }
}
