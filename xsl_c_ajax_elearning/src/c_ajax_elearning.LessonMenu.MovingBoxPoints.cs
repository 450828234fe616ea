/*
 * Writes two HTML fragments for a drag-and-drop exercise page, built from the XML document that
 * holds the given context node. da writes a course menu table with one image row for each matching
 * item element. Each row's src and onclick are put together from values found under the document
 * root and from the item's own attributes, and da writes nothing at all when no such item exists.
 * db writes a canvas of absolutely positioned drop boxes and a row of draggable boxes; each box's
 * inner markup is built as a result tree fragment and handed to an. A closing script's formatCheck
 * then reads back the hidden inputs written for each drop box.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_elearning {
    
    /// <summary>
    /// Writes the menu only when at least one item element exists on the fixed root &gt; 0 &gt; 5
    /// &gt; 94 &gt; 95 name path, using atomized-name indexes. The existence test, the row loop and
    /// every per-row lookup each rebuild their own iterator chain from the root. One found flag is
    /// shared by all of them and is reset before each lookup that relies on it.
    /// </summary>
    private static void da(XmlQueryRuntime runtime, XPathNavigator context) {
        // Each search gets its own iterators and navigators, declared once here. The iterators are
        // re-created with Create on every pass, so none carries a position over from an earlier
        // search.
        ElementContentIterator checkRoots = default(ElementContentIterator);
        XPathNavigator checkRootNav = default(XPathNavigator);
        ElementContentIterator checkSections = default(ElementContentIterator);
        ElementContentIterator checkMenus = default(ElementContentIterator);
        ElementContentIterator checkItems = default(ElementContentIterator);
        ElementContentIterator rowRoots = default(ElementContentIterator);
        XPathNavigator rowRootNav = default(XPathNavigator);
        ElementContentIterator rowSections = default(ElementContentIterator);
        ElementContentIterator rowMenus = default(ElementContentIterator);
        ElementContentIterator rowItems = default(ElementContentIterator);
        ElementContentIterator srcRoots = default(ElementContentIterator);
        XPathNavigator srcRootNav = default(XPathNavigator);
        ElementContentIterator srcConfigs = default(ElementContentIterator);
        ElementContentIterator srcBasePaths = default(ElementContentIterator);
        ElementContentIterator dirRoots = default(ElementContentIterator);
        XPathNavigator dirRootNav = default(XPathNavigator);
        ElementContentIterator dirConfigs = default(ElementContentIterator);
        ElementContentIterator dirPaths = default(ElementContentIterator);
        XPathNavigator bannerNav = default(XPathNavigator);
        XPathNavigator altNav = default(XPathNavigator);
        XPathNavigator titleNav = default(XPathNavigator);
        ElementContentIterator clickRoots = default(ElementContentIterator);
        XPathNavigator clickRootNav = default(XPathNavigator);
        ElementContentIterator clickConfigs = default(ElementContentIterator);
        ElementContentIterator clickBasePaths = default(ElementContentIterator);
        ElementContentIterator firstRoots = default(ElementContentIterator);
        XPathNavigator firstRootNav = default(XPathNavigator);
        ElementContentIterator firstSections = default(ElementContentIterator);
        ElementContentIterator firstMenus = default(ElementContentIterator);
        XPathNavigator firstMenuNav = default(XPathNavigator);
        ElementContentIterator secondRoots = default(ElementContentIterator);
        XPathNavigator secondRootNav = default(XPathNavigator);
        ElementContentIterator secondSections = default(ElementContentIterator);
        ElementContentIterator secondMenus = default(ElementContentIterator);
        XPathNavigator secondMenuNav = default(XPathNavigator);
        XPathNavigator itemIdNav = default(XPathNavigator);
        XPathNavigator itemExtraNav = default(XPathNavigator);
        XPathNavigator itemLastNav = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;
        bool found = false;
        // Existence test: each of the three nested loops stops as soon as found turns true. The
        // innermost step only asks whether one item child exists, so the walk ends at the first
        // menu that has any item.
        checkRootNav = SyncToNavigator(checkRootNav, context);
        checkRootNav.MoveToRoot();
        checkRoots.Create(checkRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!found && checkRoots.MoveNext()) {
            checkSections.Create(checkRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!found && checkSections.MoveNext()) {
                checkMenus.Create(checkSections.Current, runtime.GetAtomizedName(94), runtime.GetAtomizedName(1));
                while (!found && checkMenus.MoveNext()) {
                    checkItems.Create(checkMenus.Current, runtime.GetAtomizedName(95), runtime.GetAtomizedName(1));
                    // found is assigned rather than combined, but the loop guards stop at the
                    // first true. A menu without items leaves found false, and the walk moves on
                    // to the next menu.
                    found = checkItems.MoveNext();
                }
            }
        }
        // With no item anywhere, nothing is written, not even the wrapping div, so the caller gets
        // empty output rather than an empty table.
        if (!found) {
            return;
        }
        // The div and table opened here stay open across the whole row loop and are closed by the
        // two WriteEndElement calls after it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coursemenu coursemenu_corner");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:100%;");
        output.WriteEndAttributeUnchecked();
        // Unlike the test above, these loops have no found guard. One row is written for every
        // item under every menu under every section, in document order, even though found is still
        // true at this point.
        rowRootNav = SyncToNavigator(rowRootNav, context);
        rowRootNav.MoveToRoot();
        rowRoots.Create(rowRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rowRoots.MoveNext()) {
            rowSections.Create(rowRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (rowSections.MoveNext()) {
                rowMenus.Create(rowSections.Current, runtime.GetAtomizedName(94), runtime.GetAtomizedName(1));
                while (rowMenus.MoveNext()) {
                    rowItems.Create(rowMenus.Current, runtime.GetAtomizedName(95), runtime.GetAtomizedName(1));
                    while (rowItems.MoveNext()) {
                        // Each row is tr > td > IMG. All of the IMG's attributes must be written
                        // before the StartElementContentUnchecked call further down, because
                        // attributes cannot follow element content.
                        output.WriteStartElementLocalName("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("IMG");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_menuBaner");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("src");
                        
                        // The src prefix is the string value of the first index-21 element found
                        // under an index-20 element below the top element. An index-20 element
                        // without that child is skipped and the next one is tried; if none has it,
                        // the prefix is empty.
                        string basePath = string.Empty;
                        // found is still true from the existence test, so it must be reset here.
                        // Without the reset, the loops below would never run and basePath would
                        // stay empty.
                        found = false;
                        srcRootNav = SyncToNavigator(srcRootNav, rowItems.Current);
                        srcRootNav.MoveToRoot();
                        srcRoots.Create(srcRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && srcRoots.MoveNext()) {
                            srcConfigs.Create(srcRoots.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                            while (!found && srcConfigs.MoveNext()) {
                                srcBasePaths.Create(srcConfigs.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                                if (srcBasePaths.MoveNext()) {
                                    // Value of an element navigator is its whole string value,
                                    // meaning all of its descendant text joined together.
                                    basePath = srcBasePaths.Current.Value;
                                    found = true;
                                }
                            }
                        }
                        output.WriteStringUnchecked(basePath);
                        
                        // Same walk as the prefix, with the last step at index 22. This value is
                        // written directly after the prefix, so any separator between them has to
                        // be part of the stored values.
                        string subPath = string.Empty;
                        found = false;
                        dirRootNav = SyncToNavigator(dirRootNav, rowItems.Current);
                        dirRootNav.MoveToRoot();
                        dirRoots.Create(dirRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && dirRoots.MoveNext()) {
                            dirConfigs.Create(dirRoots.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                            while (!found && dirConfigs.MoveNext()) {
                                dirPaths.Create(dirConfigs.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                                if (dirPaths.MoveNext()) {
                                    subPath = dirPaths.Current.Value;
                                    found = true;
                                }
                            }
                        }
                        output.WriteStringUnchecked(subPath);
                        
                        // With prefix "/app/", sub path "res/" and item attribute 97 "12", src
                        // becomes "/app/res/img/el/ub_12.jpg". A missing attribute gives "ub_.jpg"
                        // after the same paths.
                        output.WriteStringUnchecked("img/el/ub_");
                        bannerNav = SyncToNavigator(bannerNav, rowItems.Current);
                        // A missing attribute yields an empty string rather than an error, here
                        // and in every attribute read below.
                        output.WriteStringUnchecked(bannerNav.MoveToAttribute(runtime.GetAtomizedName(97), runtime.GetAtomizedName(1)) ? bannerNav.Value : string.Empty);
                        output.WriteStringUnchecked(".jpg");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("alt");
                        // alt and title both take the item's attribute 78, read through separate
                        // navigators, so the two always carry the same text.
                        altNav = SyncToNavigator(altNav, rowItems.Current);
                        output.WriteStringUnchecked(altNav.MoveToAttribute(runtime.GetAtomizedName(78), runtime.GetAtomizedName(1)) ? altNav.Value : string.Empty);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("title");
                        titleNav = SyncToNavigator(titleNav, rowItems.Current);
                        output.WriteStringUnchecked(titleNav.MoveToAttribute(runtime.GetAtomizedName(78), runtime.GetAtomizedName(1)) ? titleNav.Value : string.Empty);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("onclick");
                        // The onclick text takes the form loadExercise('prefix',m,m,a,b,c); with
                        // only the first argument quoted. The others reach the script as bare
                        // tokens, for example loadExercise('/app/',3,3,12,2,5);.
                        output.WriteStringUnchecked("loadExercise(\'");
                        
                        // Repeats the src prefix lookup step for step, so the first argument
                        // always equals the prefix already used in src.
                        string clickPath = string.Empty;
                        found = false;
                        clickRootNav = SyncToNavigator(clickRootNav, rowItems.Current);
                        clickRootNav.MoveToRoot();
                        clickRoots.Create(clickRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && clickRoots.MoveNext()) {
                            clickConfigs.Create(clickRoots.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                            while (!found && clickConfigs.MoveNext()) {
                                clickBasePaths.Create(clickConfigs.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                                if (clickBasePaths.MoveNext()) {
                                    clickPath = clickBasePaths.Current.Value;
                                    found = true;
                                }
                            }
                        }
                        output.WriteStringUnchecked(clickPath);
                        output.WriteStringUnchecked("\',");
                        
                        // Takes attribute 96 from the first menu element in the whole document
                        // that carries it. The search starts at the root, not at the current item,
                        // so every row gets the same value whichever menu holds the item.
                        string firstMenuValue = string.Empty;
                        found = false;
                        firstRootNav = SyncToNavigator(firstRootNav, rowItems.Current);
                        firstRootNav.MoveToRoot();
                        firstRoots.Create(firstRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && firstRoots.MoveNext()) {
                            firstSections.Create(firstRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                            while (!found && firstSections.MoveNext()) {
                                firstMenus.Create(firstSections.Current, runtime.GetAtomizedName(94), runtime.GetAtomizedName(1));
                                while (!found && firstMenus.MoveNext()) {
                                    firstMenuNav = SyncToNavigator(firstMenuNav, firstMenus.Current);
                                    if (firstMenuNav.MoveToAttribute(runtime.GetAtomizedName(96), runtime.GetAtomizedName(1))) {
                                        firstMenuValue = firstMenuNav.Value;
                                        found = true;
                                    }
                                }
                            }
                        }
                        output.WriteStringUnchecked(firstMenuValue);
                        output.WriteStringUnchecked(",");
                        
                        // A second search identical to the one above, so this argument always
                        // equals the previous one.
                        string secondMenuValue = string.Empty;
                        found = false;
                        secondRootNav = SyncToNavigator(secondRootNav, rowItems.Current);
                        secondRootNav.MoveToRoot();
                        secondRoots.Create(secondRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && secondRoots.MoveNext()) {
                            secondSections.Create(secondRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                            while (!found && secondSections.MoveNext()) {
                                secondMenus.Create(secondSections.Current, runtime.GetAtomizedName(94), runtime.GetAtomizedName(1));
                                while (!found && secondMenus.MoveNext()) {
                                    secondMenuNav = SyncToNavigator(secondMenuNav, secondMenus.Current);
                                    if (secondMenuNav.MoveToAttribute(runtime.GetAtomizedName(96), runtime.GetAtomizedName(1))) {
                                        secondMenuValue = secondMenuNav.Value;
                                        found = true;
                                    }
                                }
                            }
                        }
                        output.WriteStringUnchecked(secondMenuValue);
                        output.WriteStringUnchecked(",");
                        
                        // The last three arguments are the item's own attributes 97, 98 and 83.
                        // Any that is absent becomes empty, which leaves two commas side by side
                        // in the call.
                        itemIdNav = SyncToNavigator(itemIdNav, rowItems.Current);
                        output.WriteStringUnchecked(itemIdNav.MoveToAttribute(runtime.GetAtomizedName(97), runtime.GetAtomizedName(1)) ? itemIdNav.Value : string.Empty);
                        output.WriteStringUnchecked(",");
                        itemExtraNav = SyncToNavigator(itemExtraNav, rowItems.Current);
                        output.WriteStringUnchecked(itemExtraNav.MoveToAttribute(runtime.GetAtomizedName(98), runtime.GetAtomizedName(1)) ? itemExtraNav.Value : string.Empty);
                        output.WriteStringUnchecked(",");
                        itemLastNav = SyncToNavigator(itemLastNav, rowItems.Current);
                        output.WriteStringUnchecked(itemLastNav.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1)) ? itemLastNav.Value : string.Empty);
                        output.WriteStringUnchecked(");");
                        output.WriteEndAttributeUnchecked();
                        // Ends the attribute list so that IMG is closed as an element with no
                        // content.
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("IMG");
                        output.WriteEndElementUnchecked("td");
                        // Ends the tr; the td and IMG were already closed by name just above.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Closes the table, then the outer div that was opened before the row loop.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Builds the exercise area in a fixed order: wrapper and canvas divs, an optional background
    /// style, one drop box per canvas box, a breaker, one draggable per list box, then the checking
    /// script. found is shared only by the three canvas lookups; the box loops never read it.
    /// </summary>
    private static void db(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator imageRoots = default(ElementContentIterator);
        XPathNavigator imageRootNav = default(XPathNavigator);
        ElementContentIterator imageSections = default(ElementContentIterator);
        ElementContentIterator imageCanvases = default(ElementContentIterator);
        XPathNavigator imageCanvasNav = default(XPathNavigator);
        ElementContentIterator urlRoots = default(ElementContentIterator);
        XPathNavigator urlRootNav = default(XPathNavigator);
        ElementContentIterator urlSections = default(ElementContentIterator);
        ElementContentIterator urlCanvases = default(ElementContentIterator);
        XPathNavigator urlCanvasNav = default(XPathNavigator);
        ElementContentIterator heightRoots = default(ElementContentIterator);
        XPathNavigator heightRootNav = default(XPathNavigator);
        ElementContentIterator heightSections = default(ElementContentIterator);
        ElementContentIterator heightCanvases = default(ElementContentIterator);
        XPathNavigator heightCanvasNav = default(XPathNavigator);
        ElementContentIterator dropRoots = default(ElementContentIterator);
        XPathNavigator dropRootNav = default(XPathNavigator);
        ElementContentIterator dropSections = default(ElementContentIterator);
        ElementContentIterator dropCanvases = default(ElementContentIterator);
        ElementContentIterator dropBoxes = default(ElementContentIterator);
        XPathNavigator dropIdNav = default(XPathNavigator);
        XPathNavigator dropLeftNav = default(XPathNavigator);
        XPathNavigator dropTopNav = default(XPathNavigator);
        XPathNavigator innerIdNav = default(XPathNavigator);
        XPathNavigator hiddenIdNav = default(XPathNavigator);
        ElementContentIterator dragRoots = default(ElementContentIterator);
        XPathNavigator dragRootNav = default(XPathNavigator);
        ElementContentIterator dragSections = default(ElementContentIterator);
        ElementContentIterator dragLists = default(ElementContentIterator);
        ElementContentIterator dragBoxes = default(ElementContentIterator);
        XPathNavigator dragIdNav = default(XPathNavigator);
        XPathNavigator valueIdNav = default(XPathNavigator);
        // Every write goes through this local. StartRtfConstruction and EndRtfConstruction below
        // swap it between the page writer and a fragment writer.
        XmlQueryOutput output = runtime.Output;
        bool found = false;
        // The containment-wrapper div stays open until after the draggable boxes. The canvas div
        // stays open until the drop loop ends.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Points");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_movingBoxCanva");
        output.WriteEndAttributeUnchecked();
        
        // found is still false from its declaration, so this first search needs no reset. It takes
        // attribute 16 from the first canvas element, below any section, that has it.
        string backgroundImage = string.Empty;
        imageRootNav = SyncToNavigator(imageRootNav, context);
        imageRootNav.MoveToRoot();
        imageRoots.Create(imageRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!found && imageRoots.MoveNext()) {
            imageSections.Create(imageRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!found && imageSections.MoveNext()) {
                imageCanvases.Create(imageSections.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                while (!found && imageCanvases.MoveNext()) {
                    imageCanvasNav = SyncToNavigator(imageCanvasNav, imageCanvases.Current);
                    if (imageCanvasNav.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) {
                        backgroundImage = imageCanvasNav.Value;
                        found = true;
                    }
                }
            }
        }
        // An absent or empty attribute 16 leaves the canvas with no style attribute at all, so no
        // height is set either.
        if ((backgroundImage.Length > 0)) {
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("background-image:url(\'");
            
            // Repeats the attribute 16 search, so the url is exactly the value just tested for
            // length.
            string imageUrl = string.Empty;
            found = false;
            urlRootNav = SyncToNavigator(urlRootNav, context);
            urlRootNav.MoveToRoot();
            urlRoots.Create(urlRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && urlRoots.MoveNext()) {
                urlSections.Create(urlRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && urlSections.MoveNext()) {
                    urlCanvases.Create(urlSections.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (!found && urlCanvases.MoveNext()) {
                        urlCanvasNav = SyncToNavigator(urlCanvasNav, urlCanvases.Current);
                        if (urlCanvasNav.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) {
                            imageUrl = urlCanvasNav.Value;
                            found = true;
                        }
                    }
                }
            }
            output.WriteStringUnchecked(imageUrl);
            output.WriteStringUnchecked("\');background-repeat:no-repeat;width:100%;height:");
            
            // Height is attribute 17 of the first canvas carrying it, which need not be the canvas
            // that supplied the image. "px" is appended, so a value of 400 ends the style with
            // "height:400px;", and a missing value gives "height:px;".
            string canvasHeight = string.Empty;
            found = false;
            heightRootNav = SyncToNavigator(heightRootNav, context);
            heightRootNav.MoveToRoot();
            heightRoots.Create(heightRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && heightRoots.MoveNext()) {
                heightSections.Create(heightRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && heightSections.MoveNext()) {
                    heightCanvases.Create(heightSections.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                    while (!found && heightCanvases.MoveNext()) {
                        heightCanvasNav = SyncToNavigator(heightCanvasNav, heightCanvases.Current);
                        if (heightCanvasNav.MoveToAttribute(runtime.GetAtomizedName(17), runtime.GetAtomizedName(1))) {
                            canvasHeight = heightCanvasNav.Value;
                            found = true;
                        }
                    }
                }
            }
            output.WriteStringUnchecked(canvasHeight);
            output.WriteStringUnchecked("px;");
            output.WriteEndAttributeUnchecked();
        }
        
        // Writes one drop box per index-100 element under any canvas. Every id built for these
        // boxes comes from the box's attribute 101.
        dropRootNav = SyncToNavigator(dropRootNav, context);
        dropRootNav.MoveToRoot();
        dropRoots.Create(dropRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (dropRoots.MoveNext()) {
            dropSections.Create(dropRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (dropSections.MoveNext()) {
                dropCanvases.Create(dropSections.Current, runtime.GetAtomizedName(99), runtime.GetAtomizedName(1));
                while (dropCanvases.MoveNext()) {
                    dropBoxes.Create(dropCanvases.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                    while (dropBoxes.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divDrop_");
                        dropIdNav = SyncToNavigator(dropIdNav, dropBoxes.Current);
                        output.WriteStringUnchecked(dropIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? dropIdNav.Value : string.Empty);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal droppable ui-droppable");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("style");
                        // left and top are written unchanged, each followed by px. Values 120 and
                        // 40 give "position:absolute;left:120px;top:40px;".
                        output.WriteStringUnchecked("moz-box-sizing: border-box;position:absolute;left:");
                        dropLeftNav = SyncToNavigator(dropLeftNav, dropBoxes.Current);
                        output.WriteStringUnchecked(dropLeftNav.MoveToAttribute(runtime.GetAtomizedName(102), runtime.GetAtomizedName(1)) ? dropLeftNav.Value : string.Empty);
                        output.WriteStringUnchecked("px;top:");
                        dropTopNav = SyncToNavigator(dropTopNav, dropBoxes.Current);
                        output.WriteStringUnchecked(dropTopNav.MoveToAttribute(runtime.GetAtomizedName(103), runtime.GetAtomizedName(1)) ? dropTopNav.Value : string.Empty);
                        output.WriteStringUnchecked("px;");
                        output.WriteEndAttributeUnchecked();
                        // Until EndRtfConstruction, output is a fragment writer. The inner div and
                        // hidden input are collected into a result tree fragment instead of going
                        // straight into the drop div.
                        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Points.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("in_");
                        innerIdNav = SyncToNavigator(innerIdNav, dropBoxes.Current);
                        output.WriteStringUnchecked(innerIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? innerIdNav.Value : string.Empty);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_fhw N610_samesize ");
                        // The class list gets two more tokens from calculate_width and
                        // calculate_height. They follow the fixed "N610_fhw N610_samesize " prefix
                        // and are separated by a single space.
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        aj(runtime, dropBoxes.Current, "-moz-box-sizing: border-box;");
                        // WriteRaw keeps &nbsp; as an entity instead of escaping its ampersand, so
                        // the inner div has visible content.
                        output.WriteRaw("&nbsp;");
                        output.WriteEndElement();
                        // The hidden input's id is "hin_" plus the box id, which formatCheck in
                        // the script strips off again. Its value is written empty here.
                        output.WriteStartElementLocalName("input");
                        output.WriteStartAttributeUnchecked("type");
                        output.WriteStringUnchecked("hidden");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("value");
                        output.WriteStringUnchecked("");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("hin_");
                        hiddenIdNav = SyncToNavigator(hiddenIdNav, dropBoxes.Current);
                        output.WriteStringUnchecked(hiddenIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? hiddenIdNav.Value : string.Empty);
                        output.WriteEndAttributeUnchecked();
                        output.WriteEndElement();
                        // EndRtfConstruction returns the enclosing writer through output and gives
                        // back the fragment. The fragment goes to an while the drop div is still
                        // open, and the next WriteEndElement closes that drop div.
                        an(runtime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Closes the canvas div. The breaker div that follows gets an empty comment as its
        // content, so it is written with separate start and end tags.
        output.WriteEndElement();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        
        // Draggable boxes come from index-100 elements under index-104 list elements rather than
        // under canvases. Their ids again come from attribute 101.
        dragRootNav = SyncToNavigator(dragRootNav, context);
        dragRootNav.MoveToRoot();
        dragRoots.Create(dragRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (dragRoots.MoveNext()) {
            dragSections.Create(dragRoots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (dragSections.MoveNext()) {
                dragLists.Create(dragSections.Current, runtime.GetAtomizedName(104), runtime.GetAtomizedName(1));
                while (dragLists.MoveNext()) {
                    dragBoxes.Create(dragLists.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
                    while (dragBoxes.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divDrag_");
                        dragIdNav = SyncToNavigator(dragIdNav, dragBoxes.Current);
                        output.WriteStringUnchecked(dragIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? dragIdNav.Value : string.Empty);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal N610_movingBoxDiv draggable ui-draggable");
                        output.WriteEndAttributeUnchecked();
                        // Same fragment pattern as the drop boxes, except that the fragment's div
                        // carries the box element's string value as escaped text instead of
                        // &nbsp;.
                        runtime.StartRtfConstruction(@"file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Points.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divVal_");
                        valueIdNav = SyncToNavigator(valueIdNav, dragBoxes.Current);
                        output.WriteStringUnchecked(valueIdNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? valueIdNav.Value : string.Empty);
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_fhw N610_samesize ");
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        aj(runtime, dragBoxes.Current, "-moz-box-sizing: border-box;");
                        output.WriteString(dragBoxes.Current.Value);
                        output.WriteEndElement();
                        an(runtime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                        // A narrow floated spacer follows each draggable. Its empty comment
                        // likewise keeps it from being written as an empty element.
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("width:5px;float:left;height:30px;");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        // Closes the containment-wrapper div, which therefore holds the canvas, the breaker and
        // every draggable box.
        output.WriteEndElement();
        ag(runtime, 1, 1);
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        // The script body is written as an XML comment inside the script element, so its quotes
        // and operators pass through without entity escaping.
        output.WriteStartComment();
        // formatCheck emits one BOX for each input whose id starts with hin_. The id comes from
        // the text after the four-character prefix and answerID from the input's value, so a drop
        // box with attribute 101 "7" reports id "7". On document ready the page calls
        // setup_Questions_MovingBox.
        output.WriteCommentString("\n        function formatCheck(xml) {\n          xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= \'hin_\']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n          });\n          xml.EndNode();\n          return xml;\n        }\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBox();\n        });\n      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }
}
