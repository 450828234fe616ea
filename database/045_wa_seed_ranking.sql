-- Part 040 on the seeded site (after 045_wa_seed.sql; the page needs the web tables of 045, so it cannot
-- load with 039_ranking_seed.sql): the page /ranking-gmin.html (not in the menu) on the page template
-- 'Ranking gmin' (t_static): its static page (slot 1), the voting panel PanelGlosowania, MainMenu and
-- BreadCrumb. The confirmation e-mail's link (039_ranking_seed.sql) leads to this page.

DO $$
DECLARE
    admin_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 1);
    site_id bigint := (SELECT "ID" FROM "PIWA300_WebSite" WHERE "Name" = 'localhost');
    template_id bigint;
    static_id bigint;
    page_id bigint;
BEGIN
    INSERT INTO "PIWA300_WebPageTemplate"("Name", "FileName", "Value", "Flags", "IsFolder", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('Ranking gmin', 't_static',
        '<webpagecomponents>'
        || '<webpagecomponent name="Article" componentname="StaticPage" slotid="1" slotname="Treść" clientid="310002" ismandatory="1" />'
        || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
        || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
        || '<webpagecomponent name="Panel" componentname="PanelGlosowania" ismandatory="0" />'
        || '</webpagecomponents>', 0, false, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO template_id;

    INSERT INTO "PIWA300_WebSite_WebPageTemplate"("WebSiteID", "WebPageTemplateID", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES (site_id, template_id, 0, localtimestamp, 0, localtimestamp);

    INSERT INTO "PIWA310_StaticPage"("ClientID", "StatusID", "AuthorID", "ISO639_3", "Title", "Text", "PublishedText",
        "Lead", "PublishedLead", "PublishedLeadPlainText", "MetaDescription", "MetaKeywords", "PublishedDate", "Flags",
        "IsValid", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT 310002, 2, a."ID", 'pol', 'Ranking gmin', '<p>Głosuj na swoją gminę.</p>', '<p>Głosuj na swoją gminę.</p>',
        NULL, NULL, NULL, 'Ranking gmin', NULL, localtimestamp, 0, true, admin_id, localtimestamp, admin_id, localtimestamp
      FROM "PIFM004_Author" a WHERE a."UserID" = admin_id
    RETURNING "ID" INTO static_id;

    -- Flags 16 IsSEOVisible.
    INSERT INTO "PIWA300_WebPage"("Title", "MetaDescription", "WebSiteID", "WebPageTemplateID", "URL", "ISO639_3",
        "Flags", "Popularity", "IsComponentsValid", "IsDisplayed", "IsMenuVisible", "IsSummaryVisible",
        "IsStructureVisible", "IsFolder", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('Ranking gmin', 'Ranking gmin', site_id, template_id, '/ranking-gmin.html', 'pol', 16, 0, true, true, false,
        true, true, false, admin_id, localtimestamp, admin_id, localtimestamp)
    RETURNING "ID" INTO page_id;
    UPDATE "PIWA300_WebPage" SET "Weight" = page_id WHERE "ID" = page_id;

    INSERT INTO "PIWA300_WebPageComponent"("WebPageID", "SlotID", "ComponentID", "ComponentClientID", "Title",
        "IsValid", "IsMandatory", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (page_id, 1, static_id, 310002, 'Ranking gmin', true, true, admin_id, localtimestamp, admin_id, localtimestamp);

    INSERT INTO "PIWA300_WebPage_Group"("WebPageID", "GroupID", "IsEnabled", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    SELECT page_id, g."ID", true, 0, admin_id, localtimestamp, admin_id, localtimestamp
      FROM "PIFM001_Group" g WHERE g."ClientID" = 1001 AND g."EnumID" IN (1, 2) OR g."ClientID" = 1200001 ORDER BY g."ID";
END
$$;
