-- Part 005, data for a first start: one active course, "Pierwszy kurs", with one unit and two exercises in
-- it (type 11, a text with a box to drag a word into, the type the exercise player c_ajax_elearning draws),
-- so that the course page component (Course) and the exercise player (GM_ELearning_Ajax) have something to
-- show. The users are not there yet (008 comes later): the rows are written by user 0.

DO $$
DECLARE
    course_id bigint;
    unit_id bigint;
    exercise_id bigint;
    r record;
BEGIN
    INSERT INTO "PIGM610_Course"("Title", "ISO639_3", "IsActive", "Flags", "Description", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('Pierwszy kurs', 'pol', true, 0, '<p>Kurs na początek: dwa ćwiczenia z przeciąganiem słów.</p>', 0,
        localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO course_id;

    INSERT INTO "PIGM610_Unit"("Title", "ISO639_3", "IsActive", "IsStatistic", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('Zwierzęta', 'pol', true, true, 0, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO unit_id;

    INSERT INTO "PIGM610_Course_Unit"("CourseID", "UnitID", "Weight", "Flags", "CreateUser", "CreateDate", "EditUser",
        "EditDate")
    VALUES (course_id, unit_id, 1, 0, 0, localtimestamp, 0, localtimestamp);

    FOR r IN SELECT * FROM (VALUES
        (1, 'Ala ma kota', '<?xml version="1.0"?><EXERCISE exerciseType="11"><EXERCISE_TEXT><TEXT><![CDATA[Ala ma ]]></TEXT>'
            || '<BOX id="1" movingBoxID="5"><![CDATA[kota]]></BOX><TEXT><![CDATA[, a Ola ma ]]></TEXT>'
            || '<BOX id="2" movingBoxID="6"><![CDATA[psa]]></BOX><TEXT><![CDATA[.]]></TEXT></EXERCISE_TEXT></EXERCISE>'),
        (2, 'Krowa daje mleko', '<?xml version="1.0"?><EXERCISE exerciseType="11"><EXERCISE_TEXT><TEXT><![CDATA[Krowa daje ]]></TEXT>'
            || '<BOX id="1" movingBoxID="5"><![CDATA[mleko]]></BOX><TEXT><![CDATA[.]]></TEXT></EXERCISE_TEXT></EXERCISE>'))
        v(n, title, xml) ORDER BY n
    LOOP
        INSERT INTO "PIGM610_Exercise"("TypeID", "Flags", "MaxPoints", "ISO639_3", "Title", "XMLValue", "IsActive",
            "IsStatistic", "IsResolveable", "IsRevisonActive", "CreateUser", "CreateDate", "EditUser", "EditDate")
        VALUES (11, 0, CASE r.n WHEN 1 THEN 2 ELSE 1 END, 'pol', r.title, r.xml, true, true, true, false, 0,
            localtimestamp, 0, localtimestamp)
        RETURNING "ID" INTO exercise_id;

        INSERT INTO "PIGM610_Unit_Exercise"("UnitID", "ExerciseID", "Weight", "Flags", "CreateUser", "CreateDate",
            "EditUser", "EditDate")
        VALUES (unit_id, exercise_id, r.n, 0, 0, localtimestamp, 0, localtimestamp);
    END LOOP;
END
$$;
