// The exercise player of the e-learning (N610). It asks the page's Ajax component (N610_component,
// N610_config.js; zsb.js names the school e-learning's) over ajax.aspx, draws the view it answers into
// the page's #exercise and under it the buttons that the answer's BREADCRUMBS_MENU allows (the view draws the
// previous and next ones itself); the menu's identifiers are the exercise shown, which the next call sends back.

var N610_current = null;

// loadExercise(domain, context, course, unit, exercise, mode), as c_learning, c_course and the course menu write it.
function loadExercise(Domain, ContextObjectID, CourseID, UnitID, ExerciseID, ModeID) {
    N610_call('loadExercise', { domain: Domain, context: ContextObjectID, course: CourseID, unit: UnitID, exercise: ExerciseID, mode: ModeID == null ? '' : ModeID });
}

function checkExercise() {
    N610_call('checkExercise', N610_current, formatCheck(new N610_XML()).text);
}

function resolveExercise() {
    N610_call('resolveExercise', N610_current);
}

function loadNextExercise() {
    N610_call('loadNextExercise', N610_current);
}

function loadPreviousExercise() {
    N610_call('loadPreviousExercise', N610_current);
}

// getCourseMenu() on the exercise shown, getCourseMenu(domain, context, course) where the learner picks the unit (c_course).
function getCourseMenu(Domain, ContextObjectID, CourseID) {
    N610_call(N610_menuFunction, CourseID ? { domain: Domain, context: ContextObjectID, course: CourseID, unit: 0, exercise: 0, mode: '' } : N610_current);
}

function N610_call(FunctionName, Exercise, Answers) {
    N610_current = Exercise;
    var request = '<Request><ComponentName>' + N610_component + '</ComponentName><FunctionName>' + FunctionName + '</FunctionName>' +
        '<CourseID>' + Exercise.course + '</CourseID><UnitID>' + Exercise.unit + '</UnitID><ExerciseID>' + Exercise.exercise + '</ExerciseID>' +
        '<ContextObjectID>' + Exercise.context + '</ContextObjectID><ModeID>' + Exercise.mode + '</ModeID>' + (Answers || '') + '</Request>';
    jQuery.ajax({ url: Exercise.domain + '/ajax.aspx', type: 'POST', contentType: 'text/xml', data: request, dataType: 'xml' }).done(function (answer) {
        N610_draw(Exercise.domain, jQuery(answer));
    });
}

// The drawn view (Result), or the course menu's units (getCourseMenu answers them as they are), with the buttons.
function N610_draw(Domain, Answer) {
    var menu = Answer.find('BREADCRUMBS_MENU').first();
    var place = jQuery('#exercise');
    if (menu.length) {
        N610_current = { domain: Domain, context: menu.attr('contextObjectID'), course: menu.attr('courseID'), unit: menu.attr('unitID'),
            exercise: menu.attr('exerciseID'), mode: menu.attr('modeID') || N610_current.mode };
    }
    place.html(Answer.find('Result').text());
    Answer.find('UNITS').each(function () {
        var units = jQuery(this), list = jQuery('<ul class="N610_menu"></ul>').appendTo(place);
        units.children('UNIT').each(function () {
            var unit = jQuery(this);
            jQuery('<a href="#"></a>').text(unit.attr('title')).appendTo(jQuery('<li></li>').appendTo(list)).on('click', function () {
                loadExercise(Domain, units.attr('contextObjectID'), units.attr('courseId'), unit.attr('unitId'), unit.attr('exerciseId'), unit.attr('modeID'));
                return false;
            });
        });
    });
    var buttons = jQuery('<div class="N610_buttons"></div>').appendTo(place);
    jQuery.each([['isCheck', 'Sprawdź', checkExercise], ['isResolve', 'Rozwiąż', resolveExercise],
        ['isReload', 'Jeszcze raz', function () { N610_call('loadExercise', N610_current); }], ['isMenu', 'Menu kursu', getCourseMenu]], function (i, button) {
        if (menu.attr(button[0]) == '1') {
            jQuery('<button type="button"></button>').text(button[1]).on('click', button[2]).appendTo(buttons);
        }
    });
}

// setupBreadcrumbNavigation(page size, count, current), as the unit's exercise numbers call it: the block of numbers
// that holds the current exercise shows, the arrows (#buttonPrev, #buttonNext) show the block before or after it.
function setupBreadcrumbNavigation(PageSize, Count, Current) {
    var blocks = jQuery('#N610_numberSlide .N610_numberStuff').filter(function () { return jQuery(this).children().length; });
    var shown = 0, show = function (Block) {
        shown = Math.max(0, Math.min(Block, blocks.length - 1));
        blocks.hide().eq(shown).show();
    };
    show(Math.floor((Current - 1) / PageSize));
    jQuery('#buttonPrev').on('click', function () { show(shown - 1); });
    jQuery('#buttonNext').on('click', function () { show(shown + 1); });
}

// The xml that each view's formatCheck(xml) fills: the CHECK_EXERCISE of the check call, in text.
function N610_XML() {
    this.text = '';
    this.names = [];
    this.open = false;
}

N610_XML.prototype.BeginNode = function (Name) {
    this.close();
    this.text += '<' + Name;
    this.names.push(Name);
    this.open = true;
};

N610_XML.prototype.Attrib = function (Name, Value) {
    this.text += ' ' + Name + '="' + String(Value == null ? '' : Value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/"/g, '&quot;') + '"';
};

N610_XML.prototype.CDATANodeValue = function (Value) {
    this.close();
    this.text += '<![CDATA[' + String(Value).split(']]>').join(']]]]><![CDATA[>') + ']]>';
};

N610_XML.prototype.EndNode = function () {
    var name = this.names.pop();
    this.text += this.open ? ' />' : '</' + name + '>';
    this.open = false;
};

N610_XML.prototype.close = function () {
    if (this.open) {
        this.text += '>';
        this.open = false;
    }
};

// The setup functions of the views to solve: a box is moved by a click on it and a click on its place,
// a pair is matched by a click on each side, an answer is chosen by a click; Tab and Enter do the same.
function N610_keyboard(Elements) {
    Elements.attr('tabindex', 0).on('keydown', function (e) {
        if (e.which == 13 || e.which == 32) {
            jQuery(this).click();
            return false;
        }
    });
}

function N610_pick(Items, Places, Put) {
    var picked = null;
    N610_keyboard(Items.add(Places).css({ border: '1px dashed', 'min-width': '3em', 'min-height': '1.2em' }));
    Items.add(Places).filter('.N610_inlineElement').css('display', 'inline-block');
    Items.on('click', function (e) {
        if (!picked || !jQuery(this).closest(Places).length) {
            Items.css('outline', '');
            picked = jQuery(this).css('outline', '2px dashed');
            e.stopPropagation();
        }
    });
    Places.on('click', function () {
        if (picked) {
            Put(picked.css('outline', ''), jQuery(this));
            picked = null;
        }
    });
}

function setup_Questions_MovingBox() {
    N610_pick(jQuery('[id^=divDrag_]'), jQuery('[id^=divDrop_]'), function (Item, Box) {
        var id = Item.attr('id').substr(8);
        Box.find('input[id^=hin_]').val(id);
        Box.find('[id^=in_]').text(jQuery('#divVal_' + id).text());
    });
}

function setup_Questions_MovingBoxArea() {
    N610_pick(jQuery('[id^=divBox_]'), jQuery('[id^=exerciseArea_]'), function (Item, Area) {
        Item.find('input[id^=hin_]').val(Area.attr('id').substr(13));
        Area.append(Item);
    });
}

function setup_Questions_MovingBoxArea_Check() {
    jQuery('.N610_movingBoxTable').setEqualSizes();
}

function setup_Questions_OpenGap() {
    jQuery('input.N610_samesize').setEqualSizes();
}

function setup_Questions_ABCD() {
    var answers = jQuery('.N610_ABCDAnswer');
    N610_keyboard(answers);
    answers.on('click', function () {
        var chosen = jQuery(this).find('input[id^=hin_]');
        chosen.val(chosen.val() == '1' ? '0' : '1');
        jQuery(this).css('outline', chosen.val() == '1' ? '2px dashed' : '');
    });
}

// setup_Matching(toSolve, -, width): each left section shows the right one paired with it (its hin_
// value, "right id" or, checked and resolved, "right id_mark"); to solve, a click on a left section and
// one on a right section pair them. The second argument is read by nothing here.
function setup_Matching(ToSolve, Unused, Width) {
    var pair = function (Left, RightID) {
        Left.children('.N610_pair').remove();
        Left.append(jQuery('<div class="N610_pair"></div>').text('→ ' + jQuery('#SENTENCE_RIGHT_' + RightID).text()));
    };
    if (Width > 0) {
        jQuery('.N610_draggableMatching, .N610_droppableMatching').css('width', Width);
    }
    jQuery('input[id^=hin_]').each(function () {
        if (this.value) {
            pair(jQuery('#SENTENCE_LEFT_' + this.id.substr(4)), this.value.split('_')[0]);
        }
    });
    if (ToSolve) {
        N610_pick(jQuery('.N610_draggableMatching'), jQuery('.N610_droppableMatching'), function (Left, Right) {
            var rightID = Right.attr('id').substr(15);
            jQuery('#hin_' + Left.attr('id').substr(14)).val(rightID);
            pair(Left, rightID);
        });
    }
}

// The elements as wide as the widest of them.
jQuery.fn.setEqualSizes = function () {
    var width = 0;
    this.each(function () {
        width = Math.max(width, jQuery(this).outerWidth());
    });
    return this.css('min-width', width);
};
