-- Part 047 on the seeded site (after 045_wa_seed.sql; the pages need the web tables of 045, so they cannot
-- load with 010_zb_seed.sql): the school e-learning's account page /zb/konto.html (Login, Student,
-- Instructor, UserDetails) and learning page /zb/nauka.html (Login, Learning and the two statistics panels),
-- each on its own page template (t_static), open to the school's groups (students and instructors).

DO $$
DECLARE
    admin_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 1);
    site_id bigint := (SELECT "ID" FROM "PIWA300_WebSite" WHERE "Name" = 'localhost');
    template_id bigint;
    page_id bigint;
    r record;
BEGIN
    FOR r IN SELECT * FROM (VALUES
        ('Konto', '/zb/konto.html', ARRAY['Login', 'Student', 'Instructor', 'UserDetails']),
        ('Nauka', '/zb/nauka.html', ARRAY['Login', 'Learning', 'StatisticsStudent', 'StatisticsInstructor'])) v(title, url, components)
    LOOP
        INSERT INTO "PIWA300_WebPageTemplate"("Name", "FileName", "Value", "Flags", "IsFolder", "CreateUser",
            "CreateDate", "EditUser", "EditDate")
        SELECT 'Szkoła: ' || r.title, 't_static', '<webpagecomponents>' || string_agg('<webpagecomponent name="' || c
            || '" componentname="' || c || '" ismandatory="0" />', '') || '</webpagecomponents>', 0, false, 0,
            localtimestamp, 0, localtimestamp
          FROM unnest(r.components) c
        RETURNING "ID" INTO template_id;

        INSERT INTO "PIWA300_WebSite_WebPageTemplate"("WebSiteID", "WebPageTemplateID", "CreateUser", "CreateDate",
            "EditUser", "EditDate")
        VALUES (site_id, template_id, 0, localtimestamp, 0, localtimestamp);

        -- Flags 16 IsSEOVisible.
        INSERT INTO "PIWA300_WebPage"("Title", "MetaDescription", "WebSiteID", "WebPageTemplateID", "URL", "ISO639_3",
            "Flags", "Popularity", "IsComponentsValid", "IsDisplayed", "IsMenuVisible", "IsSummaryVisible",
            "IsStructureVisible", "IsFolder", "CreateUser", "CreateDate", "EditUser", "EditDate")
        VALUES (r.title, r.title, site_id, template_id, r.url, 'pol', 16, 0, true, true, false, true, true, false,
            admin_id, localtimestamp, admin_id, localtimestamp)
        RETURNING "ID" INTO page_id;
        UPDATE "PIWA300_WebPage" SET "Weight" = page_id WHERE "ID" = page_id;

        INSERT INTO "PIWA300_WebPage_Group"("WebPageID", "GroupID", "IsEnabled", "Flags", "CreateUser", "CreateDate",
            "EditUser", "EditDate")
        SELECT page_id, g."ID", true, 0, admin_id, localtimestamp, admin_id, localtimestamp
          FROM "PIFM001_Group" g WHERE g."ClientID" = 1200001 ORDER BY g."ID";
    END LOOP;
END
$$;
