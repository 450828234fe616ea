-- Part 025 on the seeded site (after 045_wa_seed.sql; the page needs the web tables of 045, so it cannot
-- load with 005_gm_seed.sql): the page /kurs.html on the page template 'Kurs' (t_static) with the course
-- page component Course (client 610001) in slot 1, holding the seeded course "Pierwszy kurs".

DO $$
DECLARE
    admin_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 1);
    site_id bigint := (SELECT "ID" FROM "PIWA300_WebSite" WHERE "Name" = 'localhost');
    course_id bigint := (SELECT "ID" FROM "PIGM610_Course" WHERE "Title" = 'Pierwszy kurs');
    template_id bigint;
    page_id bigint;
BEGIN
    INSERT INTO "PIWA300_WebPageTemplate"("Name", "FileName", "Value", "Flags", "IsFolder", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('Kurs', 't_static',
        '<webpagecomponents>'
        || '<webpagecomponent name="Kurs" componentname="Course" slotid="1" slotname="Treść" clientid="610001" ismandatory="1" />'
        || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
        || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
        || '</webpagecomponents>', 0, false, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO template_id;

    INSERT INTO "PIWA300_WebSite_WebPageTemplate"("WebSiteID", "WebPageTemplateID", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES (site_id, template_id, 0, localtimestamp, 0, localtimestamp);

    -- Flags 16 IsSEOVisible.
    INSERT INTO "PIWA300_WebPage"("Title", "MetaDescription", "WebSiteID", "WebPageTemplateID", "URL", "ISO639_3",
        "Flags", "Popularity", "IsComponentsValid", "IsDisplayed", "IsMenuVisible", "IsSummaryVisible",
        "IsStructureVisible", "IsFolder", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('Pierwszy kurs', 'Pierwszy kurs', site_id, template_id, '/kurs.html', 'pol', 16, 0, true, true, false,
        true, true, false, admin_id, localtimestamp, admin_id, localtimestamp)
    RETURNING "ID" INTO page_id;
    UPDATE "PIWA300_WebPage" SET "Weight" = page_id WHERE "ID" = page_id;

    INSERT INTO "PIWA300_WebPageComponent"("WebPageID", "SlotID", "ComponentID", "ComponentClientID", "Title",
        "IsValid", "IsMandatory", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (page_id, 1, course_id, 610001, 'Pierwszy kurs', true, true, admin_id, localtimestamp, admin_id, localtimestamp);

    INSERT INTO "PIWA300_WebPage_Group"("WebPageID", "GroupID", "IsEnabled", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    SELECT page_id, g."ID", true, 0, admin_id, localtimestamp, admin_id, localtimestamp
      FROM "PIFM001_Group" g WHERE g."ClientID" = 1001 AND g."EnumID" IN (1, 2) OR g."ClientID" = 1200001 ORDER BY g."ID";
END
$$;
