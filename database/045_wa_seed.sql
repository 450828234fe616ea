-- Part 045, data for a first start: one web site answering on http://localhost and http://127.0.0.1
-- (the web environment's Domain is the request's scheme and host), its site template, one page
-- template, a home page and two static pages, each showing a published static page.
--
-- XSL the templates name (compiled into bin/xsl_<name>.dll, type <name>): site s_default, page t_static.
-- The page template's components are entries of the web configuration's <webpagecomponents> by the
-- names part 046 gives its classes: StaticPage (slot 1, the page's own static page, client 310002),
-- MainMenu and BreadCrumb (no slot).

DO $$
DECLARE
    admin_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 1);
    guest_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 2);
    author_id bigint;
    site_template_id bigint;
    page_template_id bigint;
    site_id bigint;
    domain_id bigint;
    home_id bigint;
    r record;
    static_id bigint;
    page_id bigint;
BEGIN
    -- The administrator as the author of the seeded pages (the author plug-in finds him by his user).
    INSERT INTO "PIFM004_Author"("Name", "Signature", "UserID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('Administrator System', NULL, admin_id, 0, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO author_id;

    INSERT INTO "PIWA300_WebSiteTemplate"("Name", "FileName", "Description", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('Witryna', 's_default', 'Układ witryny: nagłówek, menu, treść, stopka', 0, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO site_template_id;

    INSERT INTO "PIWA300_WebPageTemplate"("Name", "FileName", "Value", "Flags", "IsFolder", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('Strona statyczna', 't_static',
        '<webpagecomponents>'
        || '<webpagecomponent name="Article" componentname="StaticPage" slotid="1" slotname="Treść" clientid="310002" ismandatory="1" />'
        || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
        || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
        || '</webpagecomponents>', 0, false, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO page_template_id;

    -- Flags 2 IsHTTPActive; visitors are the anonymous user until they log in.
    INSERT INTO "PIWA300_WebSite"("Name", "Flags", "DefaultUserID", "DefaultTemplateID", "SessionTimeOut", "HTTPPort",
        "HTTPSPort", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('localhost', 2, guest_id, site_template_id, 60, 80, 443, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO site_id;

    INSERT INTO "PIWA300_WebSite_WebPageTemplate"("WebSiteID", "WebPageTemplateID", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES (site_id, page_template_id, 0, localtimestamp, 0, localtimestamp);

    INSERT INTO "PIWA300_Domain"("Address", "WebSiteID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('http://localhost', site_id, 0, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO domain_id;
    INSERT INTO "PIWA300_Domain"("Address", "WebSiteID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('http://127.0.0.1', site_id, 0, 0, localtimestamp, 0, localtimestamp);

    -- The pages, all at the root of the site (the main menu lists them), each with its static page in
    -- slot 1, seen by the anonymous and the administrators' groups and by the school's (010_zb_seed.sql), which
    -- the site's signed-in users are in.
    FOR r IN SELECT * FROM (VALUES
        (1, '', 'Strona główna', 'Witamy',
         '<p>Witamy na stronie. Aplikacja działa, a tę stronę i następne można zmienić w module stron WWW.</p>'),
        (2, '/o-serwisie.html', 'O serwisie', 'O serwisie',
         '<p>Serwis prowadzi <strong>Account</strong>. Strony, menu i treści są w bazie danych.</p>'),
        (3, '/kontakt.html', 'Kontakt', 'Kontakt',
         '<p>Napisz do nas: <a href="mailto:administrator@system.example">administrator@system.example</a>.</p>'))
        v(n, url, page_title, title, text) ORDER BY n
    LOOP
        INSERT INTO "PIWA310_StaticPage"("ClientID", "StatusID", "AuthorID", "ISO639_3", "Title", "Text", "PublishedText",
            "Lead", "PublishedLead", "PublishedLeadPlainText", "MetaDescription", "MetaKeywords", "PublishedDate", "Flags",
            "IsValid", "CreateUser", "CreateDate", "EditUser", "EditDate")
        VALUES (310002, 2, author_id, 'pol', r.title, r.text, r.text, NULL, NULL, NULL, r.page_title, NULL,
            localtimestamp, 0, true, admin_id, localtimestamp, admin_id, localtimestamp)
        RETURNING "ID" INTO static_id;

        -- Flags 16 IsSEOVisible.
        INSERT INTO "PIWA300_WebPage"("Title", "MetaDescription", "WebSiteID", "WebPageTemplateID", "URL", "ISO639_3",
            "Flags", "Popularity", "IsComponentsValid", "IsDisplayed", "IsMenuVisible", "IsSummaryVisible",
            "IsStructureVisible", "IsFolder", "CreateUser", "CreateDate", "EditUser", "EditDate")
        VALUES (r.page_title, r.page_title, site_id, page_template_id, r.url, 'pol', 16, 0, true, true, true, true, true,
            false, admin_id, localtimestamp, admin_id, localtimestamp)
        RETURNING "ID" INTO page_id;
        UPDATE "PIWA300_WebPage" SET "Weight" = page_id WHERE "ID" = page_id;
        IF r.n = 1 THEN
            home_id := page_id;
        END IF;

        INSERT INTO "PIWA300_WebPageComponent"("WebPageID", "SlotID", "ComponentID", "ComponentClientID", "Title",
            "IsValid", "IsMandatory", "CreateUser", "CreateDate", "EditUser", "EditDate")
        VALUES (page_id, 1, static_id, 310002, r.title, true, true, admin_id, localtimestamp, admin_id, localtimestamp);

        INSERT INTO "PIWA300_WebPage_Group"("WebPageID", "GroupID", "IsEnabled", "Flags", "CreateUser", "CreateDate",
            "EditUser", "EditDate")
        SELECT page_id, g."ID", true, 0, admin_id, localtimestamp, admin_id, localtimestamp
          FROM "PIFM001_Group" g WHERE g."ClientID" = 1001 AND g."EnumID" IN (1, 2) OR g."ClientID" = 1200001 ORDER BY g."ID";
    END LOOP;

    UPDATE "PIWA300_WebSite" SET "DefaultDomainID" = domain_id, "DefaultWebPageID" = home_id WHERE "ID" = site_id;
END
$$;

-- The clients of the page components (each plug-in's Dictionary.Clients), as the template screen's
-- component dialog offers them (it lists the account clients): static page, folder and container page
-- (N310), menu set, rotator, top and new pages, HTML snippet. The forum's seed makes 310002 first.
INSERT INTO "PIFM001_Client"("ID", "Name", "Description", "CreateUser", "CreateDate", "EditUser", "EditDate")
SELECT c.*, 0, localtimestamp, 0, localtimestamp
  FROM (VALUES (310002::bigint, 'LORLARIA.WA.310.StaticPage.BL', 'Strona statyczna'),
               (310003, 'LORLARIA.WA.310.StaticPage.BL', 'Folder'),
               (310004, 'LORLARIA.WA.310.StaticPage.BL', 'Strona z modułem'),
               (311001, 'LORLARIA.WA.311.MenuSet.BL', 'Zestaw menu'),
               (312001, 'LORLARIA.WA.312.Rotator.BL', 'Rotator'),
               (315001, 'LORLARIA.WA.315.TopWebPages.BL', 'Najczęściej czytane'),
               (316001, 'LORLARIA.WA.316.NewWebPages.BL', 'Najnowsze strony'),
               (322001, 'LORLARIA.WA.322.Html.BL', 'Wstawka HTML')) c
ON CONFLICT ("ID") DO NOTHING;
