-- Part 045's seeded site, the forum's page (after 045_wa_seed2.sql; the forum's own first-start data,
-- its sections, is 027_forum_seed.sql): /forum.html, in the menu, on the template 'Forum' that holds
-- the page's static text (slot 1) and the forum's components of part 028 as the configuration names
-- them. One page serves the board: without fid the top sections, with fid a section (its subsections
-- and its topics a page at a time, pno, and the form of a new topic) or a topic (its posts a page at a
-- time and the form of a new post), with the board path and the newest and most commented topics.

DO $$
DECLARE
    site_id bigint := (SELECT "ID" FROM "PIWA300_WebSite" WHERE "Name" = 'localhost');
    admin_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 1);
    template_id bigint;
    static_id bigint;
    page_id bigint;
BEGIN
    INSERT INTO "PIWA300_WebPageTemplate"("Name", "FileName", "Value", "Flags", "IsFolder", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('Forum', 't_static',
        '<webpagecomponents>'
        || '<webpagecomponent name="Article" componentname="StaticPage" slotid="1" slotname="Treść" clientid="310002" ismandatory="1" />'
        || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
        || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
        || '<webpagecomponent name="ForumPath" componentname="ForumPath" ismandatory="0" />'
        || '<webpagecomponent name="Folders" componentname="ForumFolder" ismandatory="0" />'
        || '<webpagecomponent name="Topics" componentname="ForumFolderThreads" ismandatory="0" />'
        || '<webpagecomponent name="Thread" componentname="ForumThread" ismandatory="0" />'
        || '<webpagecomponent name="NewTopics" componentname="ForumNewThreads" ismandatory="0" />'
        || '<webpagecomponent name="PopularTopics" componentname="ForumPopularThreads" ismandatory="0" />'
        || '</webpagecomponents>', 0, false, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO template_id;
    INSERT INTO "PIWA300_WebSite_WebPageTemplate"("WebSiteID", "WebPageTemplateID", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES (site_id, template_id, 0, localtimestamp, 0, localtimestamp);

    INSERT INTO "PIWA310_StaticPage"("ClientID", "StatusID", "AuthorID", "ISO639_3", "Title", "Text", "PublishedText",
        "Lead", "PublishedLead", "PublishedLeadPlainText", "MetaDescription", "MetaKeywords", "PublishedDate", "Flags",
        "IsValid", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT 310002, 2, a."ID", 'pol', 'Forum', '<p>Forum serwisu.</p>', '<p>Forum serwisu.</p>', NULL, NULL, NULL, 'Forum',
        NULL, localtimestamp, 0, true, a."UserID", localtimestamp, a."UserID", localtimestamp
      FROM "PIFM004_Author" a WHERE a."UserID" = admin_id
    RETURNING "ID" INTO static_id;

    INSERT INTO "PIWA300_WebPage"("Title", "MetaDescription", "WebPageParentID", "WebSiteID", "WebPageTemplateID", "URL",
        "ISO639_3", "Flags", "Popularity", "ValidDateStart", "IsComponentsValid", "IsDisplayed", "IsMenuVisible",
        "IsSummaryVisible", "IsStructureVisible", "IsFolder", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('Forum', 'Forum', NULL, site_id, template_id, '/forum.html', 'pol', 16, 0, localtimestamp - interval '1 day',
        true, true, true, true, true, false, admin_id, localtimestamp, admin_id, localtimestamp)
    RETURNING "ID" INTO page_id;
    UPDATE "PIWA300_WebPage" SET "Weight" = page_id WHERE "ID" = page_id;

    INSERT INTO "PIWA300_WebPage_Group"("WebPageID", "GroupID", "IsEnabled", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    SELECT page_id, g."ID", true, 0, admin_id, localtimestamp, admin_id, localtimestamp
      FROM "PIFM001_Group" g WHERE g."ClientID" = 1001 AND g."EnumID" IN (1, 2) OR g."ClientID" = 1200001 ORDER BY g."ID";

    INSERT INTO "PIWA300_WebPageComponent"("WebPageID", "SlotID", "ComponentID", "ComponentClientID", "Title", "IsValid",
        "IsMandatory", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (page_id, 1, static_id, 310002, 'Forum', true, true, 0, localtimestamp, 0, localtimestamp);
END
$$;
