-- The sites of the site variants, data for a first start: one site each for ZB 1201 (parts 001/049),
-- MS 1503 (033/034), QO 1400 (036/037) and TL 1502 (042/043), whose pages show the variant's own
-- components (the web configuration's <prefix>StaticPage, <prefix>Folder, <prefix>Feedback, ZB1201ContainerPage,
-- QO1400Login and QO1400Account) on the page view t_static. The file bears 049's number so that it loads
-- after 045's site (045_wa_seed*.sql), whose author, site template and container category it takes.
--
-- A site is found by the request's domain plus path (the engine takes the site owning the longest domain
-- that begins it), so each variant answers under its own path on the hosts of the seeded site
-- (http://127.0.0.1/<prefix>, http://localhost/<prefix>), with its pages' URLs under that path:
--   /<prefix>.html                      the home page (the site's default page), a static page
--   /<prefix>/aktualnosci.html          a folder (the variant's folder client) with one page under it
--   /<prefix>/aktualnosci/witamy.html   a static page of the folder
--   /<prefix>/formularz.html            a static page with the variant's feedback form
--   /zb1201/aktualnosci/indeks.html     ZB's container page in the folder (category 'indeks' of 045's seed)
--   /qo1400/konto.html                  QO's customer page: login, registration, reminder and account
-- Static pages carry the variant's clients (<base>001 static page, <base>002 folder; ZB's container page
-- keeps 310001, the client of 001's ContainerPage).

CREATE FUNCTION pg_temp.site_static(client bigint, title text, lead text, body text) RETURNS bigint
LANGUAGE sql AS $$
    INSERT INTO "PIWA310_StaticPage"("ClientID", "StatusID", "AuthorID", "ISO639_3", "Title", "Text", "PublishedText",
        "Lead", "PublishedLead", "PublishedLeadPlainText", "MetaDescription", "MetaKeywords", "PublishedDate", "Flags",
        "IsValid", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT $1, 2, a."ID", 'pol', $2, $4, $4, $3, $3, NULL, $2, NULL, localtimestamp, 0, true, a."UserID", localtimestamp,
        a."UserID", localtimestamp
      FROM "PIFM004_Author" a JOIN "PIFM001_User" u ON u."ID" = a."UserID" WHERE u."ClientID" = 1001 AND u."EnumID" = 1
    RETURNING "ID" $$;

-- A page template of the site on the view t_static: its own component in slot 1, the others without a slot.
CREATE FUNCTION pg_temp.site_template(site bigint, name text, component text, client bigint, others text,
    is_folder boolean) RETURNS void
LANGUAGE sql AS $$
    WITH t AS (
        INSERT INTO "PIWA300_WebPageTemplate"("Name", "FileName", "Value", "Flags", "IsFolder", "CreateUser", "CreateDate",
            "EditUser", "EditDate")
        VALUES ($2, 't_static', '<webpagecomponents>'
            || format('<webpagecomponent name="Article" componentname="%s" slotid="1" slotname="Treść" clientid="%s" ismandatory="1" />', $3, $4)
            || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
            || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
            || $5 || '</webpagecomponents>', CASE WHEN $6 THEN 2 ELSE 0 END, $6, 0, localtimestamp, 0, localtimestamp)
        RETURNING "ID")
    INSERT INTO "PIWA300_WebSite_WebPageTemplate"("WebSiteID", "WebPageTemplateID", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    SELECT $1, t."ID", 0, localtimestamp, 0, localtimestamp FROM t $$;

-- A page of the site with its groups (anonymous, administrators, the school's), its parent as ancestor and its
-- static page in slot 1.
CREATE FUNCTION pg_temp.site_page(site bigint, template text, parent bigint, url text, title text, is_folder boolean,
    days integer, client bigint, static_id bigint) RETURNS bigint
LANGUAGE plpgsql AS $$
DECLARE
    admin_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 1);
    page_id bigint;
BEGIN
    INSERT INTO "PIWA300_WebPage"("Title", "MetaDescription", "WebPageParentID", "WebSiteID", "WebPageTemplateID", "URL",
        "ISO639_3", "Flags", "Popularity", "ValidDateStart", "IsComponentsValid", "IsDisplayed", "IsMenuVisible",
        "IsSummaryVisible", "IsStructureVisible", "IsFolder", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT title, title, parent, site, t."ID", url, 'pol', 16, 0, localtimestamp - make_interval(days => days), true, true,
        true, true, true, is_folder, admin_id, localtimestamp, admin_id, localtimestamp
      FROM "PIWA300_WebPageTemplate" t WHERE t."Name" = template
    RETURNING "ID" INTO page_id;
    UPDATE "PIWA300_WebPage" SET "Weight" = page_id WHERE "ID" = page_id;

    INSERT INTO "PIWA300_WebPage_Group"("WebPageID", "GroupID", "IsEnabled", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    SELECT page_id, g."ID", true, 0, admin_id, localtimestamp, admin_id, localtimestamp
      FROM "PIFM001_Group" g WHERE g."ClientID" = 1001 AND g."EnumID" IN (1, 2) OR g."ClientID" = 1200001 ORDER BY g."ID";

    INSERT INTO "PIWA300_WebPageAncestor"("WebPageID", "WebPageAncestorID", "CreateUser", "CreateDate", "EditUser",
        "EditDate")
    SELECT page_id, parent, admin_id, localtimestamp, admin_id, localtimestamp WHERE parent IS NOT NULL;

    INSERT INTO "PIWA300_WebPageComponent"("WebPageID", "SlotID", "ComponentID", "ComponentClientID", "Title", "IsValid",
        "IsMandatory", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (page_id, 1, static_id, client, title, true, true, 0, localtimestamp, 0, localtimestamp);
    RETURN page_id;
END $$;

-- The site of a variant: prefix (its path and the prefix of its components' names), its base client number.
CREATE FUNCTION pg_temp.site(prefix text, components text, base bigint, title text) RETURNS bigint
LANGUAGE plpgsql AS $$
DECLARE
    guest_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 2);
    site_id bigint;
    domain_id bigint;
    home_id bigint;
    folder_id bigint;
BEGIN
    -- Flags 2 IsHTTPActive, the site template of 045's site.
    INSERT INTO "PIWA300_WebSite"("Name", "Flags", "DefaultUserID", "DefaultTemplateID", "SessionTimeOut", "HTTPPort",
        "HTTPSPort", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT prefix, 2, guest_id, t."ID", 60, 80, 443, 0, localtimestamp, 0, localtimestamp
      FROM "PIWA300_WebSiteTemplate" t WHERE t."Name" = 'Witryna'
    RETURNING "ID" INTO site_id;

    -- The hosts' own addresses find the site's pages (the engine strips them from domain plus path), the
    -- addresses with the path put the site first for the requests under it.
    INSERT INTO "PIWA300_Domain"("Address", "WebSiteID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('http://127.0.0.1', site_id, 0, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO domain_id;
    INSERT INTO "PIWA300_Domain"("Address", "WebSiteID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('http://localhost', site_id, 0, 0, localtimestamp, 0, localtimestamp),
        ('http://127.0.0.1/' || prefix, site_id, 0, 0, localtimestamp, 0, localtimestamp),
        ('http://localhost/' || prefix, site_id, 0, 0, localtimestamp, 0, localtimestamp);

    PERFORM pg_temp.site_template(site_id, prefix || ' strona', components || 'StaticPage', base + 1, '', false);
    PERFORM pg_temp.site_template(site_id, prefix || ' folder', components || 'Folder', base + 2, '', true);
    PERFORM pg_temp.site_template(site_id, prefix || ' kontakt', components || 'StaticPage', base + 1,
        format('<webpagecomponent name="Feedback" componentname="%sFeedback" ismandatory="0" />', components), false);

    home_id := pg_temp.site_page(site_id, prefix || ' strona', NULL, '/' || prefix || '.html', title, false, 5, base + 1,
        pg_temp.site_static(base + 1, title, NULL, '<p>Strona główna serwisu ' || prefix || '.</p>'));
    folder_id := pg_temp.site_page(site_id, prefix || ' folder', NULL, '/' || prefix || '/aktualnosci.html', 'Aktualności',
        true, 4, base + 2, pg_temp.site_static(base + 2, 'Aktualności', NULL, '<p>Wiadomości serwisu ' || prefix || '.</p>'));
    PERFORM pg_temp.site_page(site_id, prefix || ' strona', folder_id, '/' || prefix || '/aktualnosci/witamy.html', 'Witamy',
        false, 3, base + 1, pg_temp.site_static(base + 1, 'Witamy', '<p>Serwis ' || prefix || ' rusza.</p>',
        '<p>Dziś otwieramy serwis.</p>'));
    PERFORM pg_temp.site_page(site_id, prefix || ' kontakt', NULL, '/' || prefix || '/formularz.html', 'Kontakt', false, 2,
        base + 1, pg_temp.site_static(base + 1, 'Kontakt', NULL, '<p>Napisz do nas.</p>'));

    UPDATE "PIWA300_WebSite" SET "DefaultDomainID" = domain_id, "DefaultWebPageID" = home_id WHERE "ID" = site_id;
    RETURN site_id;
END $$;

DO $$
DECLARE
    site_id bigint;
    static_id bigint;
BEGIN
    -- ZB 1201, with its container page embedding the index (category 310002 'indeks', as the
    -- configuration's ZB1201ContainerPage param Component maps it).
    site_id := pg_temp.site('zb1201', 'ZB1201', 1201000, 'Serwis ZB');
    PERFORM pg_temp.site_template(site_id, 'zb1201 kontener', 'ZB1201ContainerPage', 310001, '', false);
    static_id := pg_temp.site_static(310001, 'Indeks stron', NULL, '<p>Strony serwisu od A do Z.</p>');
    INSERT INTO "PIWA310_StaticPage_Category"("StaticPageID", "TypeID", "ValueID", "CreateUser", "CreateDate", "EditUser",
        "EditDate")
    SELECT static_id, 310002, c."ID", 0, localtimestamp, 0, localtimestamp
      FROM "PIWA310_Categorization" c WHERE c."TypeID" = 310002 AND c."Value" = 'indeks';
    PERFORM pg_temp.site_page(site_id, 'zb1201 kontener', (SELECT "ID" FROM "PIWA300_WebPage" WHERE "URL" = '/zb1201/aktualnosci.html'),
        '/zb1201/aktualnosci/indeks.html', 'Indeks stron', false, 1, 310001, static_id);

    PERFORM pg_temp.site('ms1503', 'MS1503', 1503000, 'Serwis MS');

    -- QO 1400, with its customers' page.
    site_id := pg_temp.site('qo1400', 'QO1400', 1400000, 'Serwis QO');
    PERFORM pg_temp.site_template(site_id, 'qo1400 konto', 'QO1400StaticPage', 1400001,
        '<webpagecomponent name="Login" componentname="QO1400Login" ismandatory="0" />'
        || '<webpagecomponent name="Account" componentname="QO1400Account" ismandatory="0" />', false);
    PERFORM pg_temp.site_page(site_id, 'qo1400 konto', NULL, '/qo1400/konto.html', 'Konto', false, 1, 1400001,
        pg_temp.site_static(1400001, 'Konto', NULL, '<p>Twoje konto w serwisie.</p>'));

    PERFORM pg_temp.site('tl1502', 'TL1502', 1502000, 'Serwis TL');
END
$$;
