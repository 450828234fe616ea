/*
 * Writes HTML table markup through the runtime's shared XmlQueryOutput. The methods produce four
 * kinds of output: a row showing an attribute's name and value, a 3x3 rounded box that wraps
 * copied content, and two-column tables for instructor, school and class data. Every method pulls
 * runtime.Output and emits elements in a strict order: start, attributes, content, children, end.
 * The unchecked writers depend on that order being kept. The data tables read attributes of the
 * current node into node sequences and hand each one, with a field id, an input kind and a
 * read-only flag, to y. Double-valued flags decide which optional rows appear.
 */
#pragma warning disable 1591
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;


public static partial class c_stats_s
{
    
    /// <summary>
    /// Writes one table row for a single attribute: a th whose em holds the attribute's qualified
    /// name, then a td holding its string value. The row is opened with the checked
    /// WriteStartElementLocalName and closed with the checked WriteEndElement. The nested th, em
    /// and td use unchecked writers, so their start and end calls must stay paired in exactly this
    /// order.
    /// </summary>
    private static void av(XmlQueryRuntime runtime, XPathNavigator attribute)
    {
        XmlQueryOutput output;
        // All writes go to the runtime's single output object, so the row lands wherever the
        // caller's output currently stands.
        output = runtime.Output;
        // Create Element node
        output.WriteStartElementLocalName("tr");
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("th");
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("em");
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // nameOutput is a second reference to the same output object, so the name text is written
        // inside the em just opened.
        XmlQueryOutput nameOutput;
        nameOutput = output;
        string prefix;
        prefix = attribute.Prefix;
        string localName;
        localName = attribute.LocalName;
        // Builds the qualified name. A non-empty prefix is joined to the local name with a colon:
        // prefix "xml" with local name "lang" gives "xml:lang". An attribute whose prefix has
        // length 0 and whose local name is "id" writes just "id".
        nameOutput.WriteStringUnchecked((prefix.Length != 0 ? (string.Concat(prefix, ":", localName)) : localName));
        // Closes em and then th, the reverse of their start order, before the value cell is
        // opened.
        output.WriteEndElementUnchecked("em");
        // End Constructed Element Content Construction
        output.WriteEndElementUnchecked("th");
        // End Constructed Element Content Construction
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Writes the attribute's string value as text. Even a value with no characters still
        // leaves a td in place, so every row has two cells.
        output.WriteStringUnchecked(attribute.Value);
        output.WriteEndElementUnchecked("td");
        // End Constructed Element Content Construction
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Wraps content in a 3x3 table of class round_box. The top and bottom rows hold corner and
    /// edge cells whose only child is an empty comment. The middle row has side cells with a div of
    /// class left or right, and a center cell with a box_content div holding a copy of content.
    /// When content has no text, a non-breaking space is added to the center div. The table is
    /// opened with a checked writer and closed with a checked WriteEndElement after the third row.
    /// </summary>
    private static void aw(XmlQueryRuntime runtime, XPathNavigator content)
    {
        XmlQueryOutput output;
        // Every element below is written in document order on this one output; no element is
        // buffered and reordered later.
        output = runtime.Output;
        // Create Element node
        output.WriteStartElementLocalName("table");
        // Add Attribute Namespace: ''
        // Text value 'round_box'
        output.WriteStartAttributeUnchecked("class");
        // Attributes may only be written while the table start tag is still open, so all four come
        // before StartElementContentUnchecked.
        output.WriteStringUnchecked("round_box");
        output.WriteEndAttributeUnchecked();
        // Add Attribute Namespace: ''
        // Literal Value: '0'
        output.WriteStartAttributeUnchecked("cellspacing");
        // cellspacing, cellpadding and border are each given the literal "0".
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        // Add Attribute Namespace: ''
        // Text value '0'
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        // Add Attribute Namespace: ''
        // Text value '0'
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'top_left'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top_left");
        output.WriteEndAttributeUnchecked();
        // Create Comment node
        output.WriteStartComment();
        // The empty comment gives this corner cell a child node, so the td is not left without
        // content. The same pattern is repeated in every edge and corner cell and in the side
        // divs.
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'top'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top");
        output.WriteEndAttributeUnchecked();
        // Create Comment node
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'top_right'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("top_right");
        output.WriteEndAttributeUnchecked();
        // Create Comment node
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        // Ends the top row; the next tr start relies on this row already being closed, since the
        // unchecked start does not check for an open sibling.
        output.WriteEndElementUnchecked("tr");
        // End Constructed Element Content Construction
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'left'
        output.WriteStartAttributeUnchecked("class");
        // The left middle cell has class left and holds a div that also has class left. It calls
        // StartElementContentUnchecked because it has a child element, not only a comment.
        output.WriteStringUnchecked("left");
        output.WriteEndAttributeUnchecked();
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("div");
        // Add Attribute Namespace: ''
        // Text value 'left'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("left");
        output.WriteEndAttributeUnchecked();
        // Create Comment node
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        // End Constructed Element Content Construction
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'center'
        output.WriteStartAttributeUnchecked("class");
        // The center cell has class center. Its box_content div is started with the checked
        // WriteStartElementLocalName and later closed with the checked WriteEndElement, so those
        // two must stay paired.
        output.WriteStringUnchecked("center");
        output.WriteEndAttributeUnchecked();
        // Create Element node
        output.WriteStartElementLocalName("div");
        // Add Attribute Namespace: ''
        // Text value 'box_content'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("box_content");
        output.WriteEndAttributeUnchecked();
        // XsltCopyOf writes a copy of the content node into the box_content div, keeping its
        // element structure rather than flattening it to text.
        output.XsltCopyOf(content);
        // Builds a text result tree fragment from content's string value and tests whether it has
        // any characters. Content with no text at all, such as an empty element or one whose
        // descendants hold no text, takes the branch below. The second argument is a fixed base
        // URI for that fragment.
        if (runtime.TextRtfConstruction(content.Value, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl").Value.Length == 0)
        {
            // Writes U+00A0, a non-breaking space, so the center div still carries visible text
            // when the copied content has none.
            output.WriteString("\u00A0");
        }
        // Create Comment node
        output.WriteStartComment();
        // An empty comment follows the copied content, after the optional non-breaking space,
        // whether or not content had text.
        output.WriteEndComment();
        // Closes box_content with the checked writer that matches its checked start; the center td
        // is closed right after.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'right'
        output.WriteStartAttributeUnchecked("class");
        // The right middle cell mirrors the left one: class right, holding a div of class right
        // with an empty comment inside.
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("div");
        // Add Attribute Namespace: ''
        // Text value 'right'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("right");
        output.WriteEndAttributeUnchecked();
        // Create Comment node
        output.WriteStartComment();
        output.WriteEndComment();
        // The div must be closed before its td, and the td before the middle row, because each
        // unchecked end expects its own element to be the open one.
        output.WriteEndElementUnchecked("div");
        output.WriteEndElementUnchecked("td");
        // End Constructed Element Content Construction
        output.WriteEndElementUnchecked("tr");
        // End Constructed Element Content Construction
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'bottom_left'
        output.WriteStartAttributeUnchecked("class");
        // The bottom row mirrors the top row, using the classes bottom_left, bottom and
        // bottom_right, each cell holding an empty comment.
        output.WriteStringUnchecked("bottom_left");
        output.WriteEndAttributeUnchecked();
        // Create Comment node
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'bottom'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom");
        output.WriteEndAttributeUnchecked();
        // Create Comment node
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        // Create Element node
        output.WriteStartElementUnchecked("td");
        // Add Attribute Namespace: ''
        // Text value 'bottom_right'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bottom_right");
        output.WriteEndAttributeUnchecked();
        // Create Comment node
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("td");
        // Closes the bottom row. The checked WriteEndElement that follows then closes the
        // round_box table opened at the start.
        output.WriteEndElementUnchecked("tr");
        // End Constructed Element Content Construction
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes the instructor table. A heading row comes first, then title, forename and surname
    /// rows for every call. Email and phone rows are added when isstudent is 0, and two password
    /// rows when ispassword is also exactly 1. Each data row puts a label into its first cell
    /// through x. Its second cell calls y with an attribute of current wrapped in a node sequence,
    /// a field id, the input kind and a read-only flag.
    /// </summary>
    private static void ax(XmlQueryRuntime runtime, XPathNavigator current, double @readonly, double isadmin, double isstudent, double ispassword)
    {
        XmlQueryOutput output;
        // The table is written at the output's current position, so the caller controls where it
        // appears.
        output = runtime.Output;
        // Create Element node
        output.WriteStartElementLocalName("table");
        // Add Attribute Namespace: ''
        // Text value 'userdetailstable'
        output.WriteStartAttributeUnchecked("class");
        // The instructor, school and class tables share the userdetailstable class and one layout:
        // a two-column heading row, then label and value rows.
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: '2'
        output.WriteStartAttributeUnchecked("colspan");
        // colspan 2 lets the heading cell span both the label and the value columns of the rows
        // below.
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // w receives the heading text while this td is open; the checked WriteEndElement right
        // after closes that td, and then the row is closed.
        w(runtime, "Dane nauczyciela");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: 'collbl'
        output.WriteStartAttributeUnchecked("class");
        // Only this first data row gives its cells the collbl and coledt classes. The forename,
        // surname and later rows write td elements with no class attribute.
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        x(runtime, "Tytuł");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: 'coledt'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryRuntime titleRuntime;
        titleRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          titleSequence;
        titleSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        // CreateOrReuse is given a null sequence here, so it returns a new empty one; each field
        // starts from an empty sequence.
        titleSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(titleSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          titleTarget;
        titleTarget = titleSequence;
        System.Xml.XPath.XPathNavigator 
          titleNavigator;
        titleNavigator = default(System.Xml.XPath.XPathNavigator);
        // SyncToNavigator is given a null navigator and current. Its result, not current, is the
        // navigator that MoveToAttribute moves below.
        titleNavigator = SyncToNavigator(titleNavigator, current);
        // MoveToAttribute returns false when current has no attribute with this atomized local
        // name and namespace, and the sequence then stays empty. On a match the navigator sits on
        // that attribute.
        if (titleNavigator.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
            
            // AddClone stores a copy of the navigator, so the sequence keeps the attribute even if
            // titleNavigator is moved afterwards.
            titleTarget.AddClone(titleNavigator);
            
            titleTarget = titleSequence;
        }
        // y gets a sequence of zero or one attribute node, the field id, the input kind "text" and
        // the caller's @readonly flag. A missing attribute is still passed, as an empty sequence,
        // so the row is written either way.
        y(titleRuntime, titleSequence, "Instructor_Title", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // From here the label and value td elements carry no class attribute.
        x(runtime, "Imię");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime forenameRuntime;
        forenameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          forenameSequence;
        forenameSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        forenameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(forenameSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          forenameTarget;
        forenameTarget = forenameSequence;
        System.Xml.XPath.XPathNavigator 
          forenameNavigator;
        forenameNavigator = default(System.Xml.XPath.XPathNavigator);
        // Same lookup pattern as the title row: a fresh navigator, one attribute by atomized name,
        // cloned into a new sequence.
        forenameNavigator = SyncToNavigator(forenameNavigator, current);
        if (forenameNavigator.MoveToAttribute(runtime.GetAtomizedName(27), runtime.GetAtomizedName(1))) {
            
            forenameTarget.AddClone(forenameNavigator);
            
            forenameTarget = forenameSequence;
        }
        // Forename is passed with the caller's @readonly flag, like title and surname.
        y(forenameRuntime, forenameSequence, "Instructor_Forename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Literal Value: 'Nazwisko'
        x(runtime, "Nazwisko");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime surnameRuntime;
        surnameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          surnameSequence;
        surnameSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        surnameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(surnameSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          surnameTarget;
        surnameTarget = surnameSequence;
        System.Xml.XPath.XPathNavigator 
          surnameNavigator;
        surnameNavigator = default(System.Xml.XPath.XPathNavigator);
        surnameNavigator = SyncToNavigator(surnameNavigator, current);
        // Surname uses its own atomized name index but otherwise repeats the title row's pattern
        // step for step.
        if (surnameNavigator.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
            
            surnameTarget.AddClone(surnameNavigator);
            
            surnameTarget = surnameSequence;
        }
        // The field id is passed exactly as spelled, Instructor_Surename.
        y(surnameRuntime, surnameSequence, "Instructor_Surename", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // The email, phone and password sequences and navigators are declared before the isstudent
        // test but filled only inside it. When the test fails they keep their default values and
        // are never passed to y.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          emailSequence;
        emailSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator 
          emailNavigator;
        emailNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          telSequence;
        telSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator 
          telNavigator;
        telNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence 
          passwordSequence;
        passwordSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence 
          passwordRepeatSequence;
        passwordRepeatSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        // Contact rows appear only when isstudent equals 0. A value of 1, or NaN (NaN == 0 is
        // false), leaves the table with the heading and three name rows only.
        if ((isstudent == 0)) {
            // Create Element node
            output.WriteStartElementUnchecked("tr");
            // Create Element node
            output.WriteStartElementLocalName("td");
            // Literal Value: 'Email'
            x(runtime, "Email");
            output.WriteEndElement();
            // Create Element node
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime emailRuntime;
            emailRuntime = runtime;
            // emailSequence is still null at this point, so CreateOrReuse creates a new empty
            // sequence.
            emailSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(emailSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
              emailTarget;
            emailTarget = emailSequence;
            emailNavigator = SyncToNavigator(emailNavigator, current);
            if (emailNavigator.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
                
                emailTarget.AddClone(emailNavigator);
                
                emailTarget = emailSequence;
            }
            // Email is written with the caller's @readonly flag and input kind "text".
            y(emailRuntime, emailSequence, "Instructor_Email", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // Create Element node
            output.WriteStartElementUnchecked("tr");
            // Create Element node
            output.WriteStartElementLocalName("td");
            // Literal Value: 'Telefon'
            x(runtime, "Telefon");
            output.WriteEndElement();
            // Create Element node
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime telRuntime;
            telRuntime = runtime;
            telSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(telSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
              telTarget;
            telTarget = telSequence;
            telNavigator = SyncToNavigator(telNavigator, current);
            // The phone attribute's atomized name index is the same one that ay uses for
            // School_Tel.
            if (telNavigator.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1))) {
                
                telTarget.AddClone(telNavigator);
                
                telTarget = telSequence;
            }
            // The phone value goes to y under Instructor_Tel, again with the caller's @readonly
            // flag.
            y(telRuntime, telSequence, "Instructor_Tel", "text", @readonly);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // The password rows need both isstudent of 0 and ispassword exactly equal to 1d. A
            // value of 1 shows them; 0, 2 or 0.5 do not.
            if ((1d == ispassword)) {
                // Create Element node
                output.WriteStartElementUnchecked("tr");
                // Create Element node
                output.WriteStartElementLocalName("td");
                x(runtime, "Hasło");
                output.WriteEndElement();
                // Create Element node
                output.WriteStartElementLocalName("td");
                System.Xml.Xsl.Runtime.XmlQueryRuntime passwordRuntime;
                passwordRuntime = runtime;
                // The password value is not read from current. The sequence holds one atomic
                // string item built from a literal, so y always receives a single item, whatever
                // attributes current has.
                passwordSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(passwordSequence, ((System.Xml.XPath.XPathItem)(System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime))));
                // Input kind "password" and a fixed read-only flag of 0d are passed whatever
                // @readonly holds.
                y(passwordRuntime, passwordSequence, "Instructor_Password", "password", 0d);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
                // Create Element node
                output.WriteStartElementUnchecked("tr");
                // Create Element node
                output.WriteStartElementLocalName("td");
                x(runtime, "Powtórz hasło");
                output.WriteEndElement();
                // Create Element node
                output.WriteStartElementLocalName("td");
                System.Xml.Xsl.Runtime.XmlQueryRuntime passwordRepeatRuntime;
                passwordRepeatRuntime = runtime;
                // The repeat field is built the same way, with its own one-item sequence from the
                // same literal, and not copied from the password sequence.
                passwordRepeatSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(passwordRepeatSequence, ((System.Xml.XPath.XPathItem)(System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime))));
                // The repeat field uses the id Instructor_PasswordRe with the same "password" kind
                // and 0d flag.
                y(passwordRepeatRuntime, passwordRepeatSequence, "Instructor_PasswordRe", "password", 0d);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // Closes the table after whichever optional rows were written, so the element is balanced
        // on every branch.
        output.WriteEndElement();
    }
    
    private static void ay(XmlQueryRuntime runtime, XPathNavigator current, double @readonly, double isadmin, double isstudent)
    {
        XmlQueryOutput output;
        // Output is written to the same shared runtime output used by the other tables.
        output = runtime.Output;
        // Create Element node
        output.WriteStartElementLocalName("table");
        // Add Attribute Namespace: ''
        // Text value 'userdetailstable'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: '2'
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // The heading text goes to w inside a td spanning both columns, as in the instructor and
        // class tables.
        w(runtime, "Dane szkoły");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: 'collbl'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        // Literal Value: 'Nazwa'
        x(runtime, "Nazwa");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: 'coledt'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime;
        nameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          nameSequence;
        nameSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        nameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          nameTarget;
        nameTarget = nameSequence;
        System.Xml.XPath.XPathNavigator 
          nameNavigator;
        nameNavigator = default(System.Xml.XPath.XPathNavigator);
        nameNavigator = SyncToNavigator(nameNavigator, current);
        // Atomized name index 19 is also used for Class_Name in az, so both tables look up the
        // same attribute name on their own current node.
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
            
            nameTarget.AddClone(nameNavigator);
            
            nameTarget = nameSequence;
        }
        // School_Name gets the constant flag 1d, not @readonly.
        y(nameRuntime, nameSequence, "School_Name", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Literal Value: 'Adres'
        x(runtime, "Adres");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime address1Runtime;
        address1Runtime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          address1Sequence;
        address1Sequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        address1Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(address1Sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          address1Target;
        address1Target = address1Sequence;
        System.Xml.XPath.XPathNavigator 
          address1Navigator;
        address1Navigator = default(System.Xml.XPath.XPathNavigator);
        address1Navigator = SyncToNavigator(address1Navigator, current);
        if (address1Navigator.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1))) {
            
            address1Target.AddClone(address1Navigator);
            
            address1Target = address1Sequence;
        }
        // The first address line follows the name row's pattern; its value row carries no class
        // attributes.
        y(address1Runtime, address1Sequence, "School_AddressLine1", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // The second address line gets an empty label cell, so it reads as a continuation of the
        // address row above.
        x(runtime, "");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime address2Runtime;
        address2Runtime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          address2Sequence;
        address2Sequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        address2Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(address2Sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          address2Target;
        address2Target = address2Sequence;
        System.Xml.XPath.XPathNavigator 
          address2Navigator;
        address2Navigator = default(System.Xml.XPath.XPathNavigator);
        address2Navigator = SyncToNavigator(address2Navigator, current);
        if (address2Navigator.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1))) {
            
            address2Target.AddClone(address2Navigator);
            
            address2Target = address2Sequence;
        }
        // School_AddressLine2 is read from its own attribute through its own atomized name.
        y(address2Runtime, address2Sequence, "School_AddressLine2", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Literal Value: 'Kod pocztowy'
        x(runtime, "Kod pocztowy");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime postCodeRuntime;
        postCodeRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          postCodeSequence;
        postCodeSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        postCodeSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(postCodeSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          postCodeTarget;
        postCodeTarget = postCodeSequence;
        System.Xml.XPath.XPathNavigator 
          postCodeNavigator;
        postCodeNavigator = default(System.Xml.XPath.XPathNavigator);
        postCodeNavigator = SyncToNavigator(postCodeNavigator, current);
        if (postCodeNavigator.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1))) {
            
            postCodeTarget.AddClone(postCodeNavigator);
            
            postCodeTarget = postCodeSequence;
        }
        // Post code is passed with the fixed flag 1d, like every school field.
        y(postCodeRuntime, postCodeSequence, "School_PostCode", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Literal Value: 'Miasto'
        x(runtime, "Miasto");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime townRuntime;
        townRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          townSequence;
        townSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        townSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(townSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          townTarget;
        townTarget = townSequence;
        System.Xml.XPath.XPathNavigator 
          townNavigator;
        townNavigator = default(System.Xml.XPath.XPathNavigator);
        townNavigator = SyncToNavigator(townNavigator, current);
        if (townNavigator.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1))) {
            
            townTarget.AddClone(townNavigator);
            
            townTarget = townSequence;
        }
        // Town is the last row written for every call; the rows after it depend on isstudent.
        y(townRuntime, townSequence, "School_Town", "text", 1d);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Phone and fax state is declared outside the condition and stays default when isstudent
        // is nonzero.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          telSequence;
        telSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator 
          telNavigator;
        telNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          faxSequence;
        faxSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator 
          faxNavigator;
        faxNavigator = default(System.Xml.XPath.XPathNavigator);
        // As in ax, only an isstudent of exactly 0 adds the phone and fax rows; any nonzero value
        // or NaN skips both.
        if ((isstudent == 0)) {
            // Create Element node
            output.WriteStartElementUnchecked("tr");
            // Create Element node
            output.WriteStartElementLocalName("td");
            // Literal Value: 'Telefon'
            x(runtime, "Telefon");
            output.WriteEndElement();
            // Create Element node
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime telRuntime;
            telRuntime = runtime;
            telSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(telSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
              telTarget;
            telTarget = telSequence;
            telNavigator = SyncToNavigator(telNavigator, current);
            if (telNavigator.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1))) {
                
                telTarget.AddClone(telNavigator);
                
                telTarget = telSequence;
            }
            // School_Tel keeps the fixed 1d flag, unlike the instructor phone, which follows
            // @readonly.
            y(telRuntime, telSequence, "School_Tel", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // Create Element node
            output.WriteStartElementUnchecked("tr");
            // Create Element node
            output.WriteStartElementLocalName("td");
            // Literal Value: 'Fax'
            x(runtime, "Fax");
            output.WriteEndElement();
            // Create Element node
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime faxRuntime;
            faxRuntime = runtime;
            faxSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(faxSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
              faxTarget;
            faxTarget = faxSequence;
            faxNavigator = SyncToNavigator(faxNavigator, current);
            if (faxNavigator.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1))) {
                
                faxTarget.AddClone(faxNavigator);
                
                faxTarget = faxSequence;
            }
            // Fax is the last optional row; its attribute has its own atomized name index.
            y(faxRuntime, faxSequence, "School_Fax", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the school table after the optional rows, balancing the checked start at the top.
        output.WriteEndElement();
    }
    
    private static void az(XmlQueryRuntime runtime, XPathNavigator current, double @readonly, double isadmin, double isstudent)
    {
        XmlQueryOutput output;
        output = runtime.Output;
        // Create Element node
        output.WriteStartElementLocalName("table");
        // Add Attribute Namespace: ''
        // Text value 'userdetailstable'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        // Start Constructed Element Content Construction
        output.StartElementContentUnchecked();
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: '2'
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // Literal Value: 'Dane klasy'
        w(runtime, "Dane klasy");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementUnchecked("tr");
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: 'collbl'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        // Literal Value: 'Nazwa'
        x(runtime, "Nazwa");
        output.WriteEndElement();
        // Create Element node
        output.WriteStartElementLocalName("td");
        // Add Attribute Namespace: ''
        // Literal Value: 'coledt'
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime;
        nameRuntime = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          nameSequence;
        nameSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        nameSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameSequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          nameTarget;
        nameTarget = nameSequence;
        System.Xml.XPath.XPathNavigator 
          nameNavigator;
        nameNavigator = default(System.Xml.XPath.XPathNavigator);
        nameNavigator = SyncToNavigator(nameNavigator, current);
        if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
            
            nameTarget.AddClone(nameNavigator);
            
            nameTarget = nameSequence;
        }
        // Class_Name uses the caller's @readonly, unlike the school-year row below.
        y(nameRuntime, nameSequence, "Class_Name", "text", @readonly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        System.Xml.XPath.XPathNavigator 
          yearCheckNavigator;
        yearCheckNavigator = default(System.Xml.XPath.XPathNavigator);
        // A separate navigator is used only to test for the year attribute, so the later read
        // starts from a fresh navigator rather than one already moved onto the attribute.
        yearCheckNavigator = SyncToNavigator(yearCheckNavigator, current);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
          yearSequence;
        yearSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator 
          yearNavigator;
        yearNavigator = default(System.Xml.XPath.XPathNavigator);
        // A missing year attribute maps to a zero-length string, and so does an attribute with no
        // characters; both skip the row. A value with one or more characters, for example "A",
        // adds the row.
        if ((!yearCheckNavigator.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1)) ? "" : yearCheckNavigator.Value).Length > 0) {
            // Create Element node
            output.WriteStartElementUnchecked("tr");
            // Create Element node
            output.WriteStartElementLocalName("td");
            // Add Attribute Namespace: ''
            // Literal Value: 'collbl'
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("collbl");
            output.WriteEndAttributeUnchecked();
            // Literal Value: 'Rok szkolny'
            x(runtime, "Rok szkolny");
            output.WriteEndElement();
            // Create Element node
            output.WriteStartElementLocalName("td");
            // Add Attribute Namespace: ''
            // Literal Value: 'coledt'
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("coledt");
            output.WriteEndAttributeUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryRuntime yearRuntime;
            yearRuntime = runtime;
            // yearSequence is null until here, so a new empty sequence is created only when the
            // row is written.
            yearSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(yearSequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence 
              yearTarget;
            yearTarget = yearSequence;
            yearNavigator = SyncToNavigator(yearNavigator, current);
            // The attribute is looked up again on its own navigator. The test above guarantees it
            // exists, so this branch adds exactly one item.
            if (yearNavigator.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1))) {
                
                yearTarget.AddClone(yearNavigator);
                
                yearTarget = yearSequence;
            }
            // Class_SchoolYear is passed with the constant 1d, whatever @readonly holds.
            y(yearRuntime, yearSequence, "Class_SchoolYear", "text", 1d);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // Closes the class table whether or not the school-year row was written.
        output.WriteEndElement();
    }
}
