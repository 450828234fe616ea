-- Part 045, more of the seeded site (after 045_wa_seed.sql): a folder of news at the root with pages
-- under it, a container page, a page of modules and an English version of one page, so that each
-- component of part 046 has a page to show on.
--
-- Page templates (all drawn by the view t_static, which puts the menu and the bread crumb in their
-- places and every other component in the content, in template order):
--   Folder             FolderPage (slot 1, client 310003), MainMenu, BreadCrumb
--   Artykuł            StaticPage (slot 1), MainMenu, BreadCrumb, WebPageTranslator, RelatedWebPages,
--                      AlphabeticalIndex, TableOfContents
--   Strona z modułem   ContainerPage (slot 1, client 310004), MainMenu, BreadCrumb; the component it
--                      embeds is named by its static page's category of type 310002 ('indeks'), which
--                      the configuration's ContainerPage param Component maps to AlphabeticalIndex
--   Strona z modułami  StaticPage (slot 1), MainMenu, BreadCrumb, MenuSet (slot 2), Rotator (slot 3),
--                      TopWebPages (slot 4), NewWebPages (slot 5), Html (slot 6)
-- Pages (seen by the anonymous, the administrators' and the school's groups, valid from a few days ago):
--   /aktualnosci.html                    Aktualności (folder, in the menu), with under it
--     /aktualnosci/otwarcie-serwisu.html Otwarcie serwisu (its English version /en/site-opening.html)
--     /aktualnosci/nowe-menu.html        Nowe menu (related to Otwarcie serwisu)
--     /aktualnosci/zaproszenie.html      Zaproszenie
--     /aktualnosci/indeks.html           Indeks stron (the container page)
--     /aktualnosci/archiwum.html         Archiwum (a folder)
--   /na-skroty.html                      Na skróty (the modules, in the menu)
--   /en/site-opening.html                Site opening (eng, not in the menu)
-- The configuration's FolderPage shows 2 pages a page (param PageSize), so the folder's four pages take
-- two pages of its list. The rotator's images are the files site/img/rotator/<set ID>_<image ID>.png of
-- the web application (ContentImg): IDs 1, 1 and 1, 2 in a new database.

CREATE FUNCTION pg_temp.seed_static(client bigint, iso text, title text, lead text, body text) RETURNS bigint
LANGUAGE sql AS $$
    INSERT INTO "PIWA310_StaticPage"("ClientID", "StatusID", "AuthorID", "ISO639_3", "Title", "Text", "PublishedText",
        "Lead", "PublishedLead", "PublishedLeadPlainText", "MetaDescription", "MetaKeywords", "PublishedDate", "Flags",
        "IsValid", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT $1, 2, a."ID", $2, $3, $5, $5, $4, $4, NULL, $3, NULL, localtimestamp, 0, true, a."UserID", localtimestamp,
        a."UserID", localtimestamp
      FROM "PIFM004_Author" a JOIN "PIFM001_User" u ON u."ID" = a."UserID" WHERE u."ClientID" = 1001 AND u."EnumID" = 1
    RETURNING "ID" $$;

-- A page of the site 'localhost': its groups, its ancestors (the parent and the parent's ancestors) and
-- the object in its slot 1.
CREATE FUNCTION pg_temp.seed_page(template text, parent bigint, url text, title text, iso text, is_folder boolean,
    in_menu boolean, days integer, client bigint, static_id bigint) RETURNS bigint
LANGUAGE plpgsql AS $$
DECLARE
    admin_id bigint := (SELECT "ID" FROM "PIFM001_User" WHERE "ClientID" = 1001 AND "EnumID" = 1);
    page_id bigint;
BEGIN
    INSERT INTO "PIWA300_WebPage"("Title", "MetaDescription", "WebPageParentID", "WebSiteID", "WebPageTemplateID", "URL",
        "ISO639_3", "Flags", "Popularity", "ValidDateStart", "IsComponentsValid", "IsDisplayed", "IsMenuVisible",
        "IsSummaryVisible", "IsStructureVisible", "IsFolder", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT title, title, parent, s."ID", t."ID", url, iso, 16, 0, localtimestamp - make_interval(days => days), true, true,
        in_menu, true, true, is_folder, admin_id, localtimestamp, admin_id, localtimestamp
      FROM "PIWA300_WebSite" s, "PIWA300_WebPageTemplate" t WHERE s."Name" = 'localhost' AND t."Name" = template
    RETURNING "ID" INTO page_id;
    UPDATE "PIWA300_WebPage" SET "Weight" = page_id WHERE "ID" = page_id;

    INSERT INTO "PIWA300_WebPage_Group"("WebPageID", "GroupID", "IsEnabled", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    SELECT page_id, g."ID", true, 0, admin_id, localtimestamp, admin_id, localtimestamp
      FROM "PIFM001_Group" g WHERE g."ClientID" = 1001 AND g."EnumID" IN (1, 2) OR g."ClientID" = 1200001 ORDER BY g."ID";

    INSERT INTO "PIWA300_WebPageAncestor"("WebPageID", "WebPageAncestorID", "CreateUser", "CreateDate", "EditUser",
        "EditDate")
    SELECT page_id, a, admin_id, localtimestamp, admin_id, localtimestamp
      FROM (SELECT parent a WHERE parent IS NOT NULL
            UNION ALL SELECT "WebPageAncestorID" FROM "PIWA300_WebPageAncestor" WHERE "WebPageID" = parent AND NOT "Archived") x;

    PERFORM pg_temp.seed_slot(page_id, 1, client, static_id, title);
    RETURN page_id;
END $$;

CREATE FUNCTION pg_temp.seed_slot(page bigint, slot integer, client bigint, object bigint, title text) RETURNS void
LANGUAGE sql AS $$
    INSERT INTO "PIWA300_WebPageComponent"("WebPageID", "SlotID", "ComponentID", "ComponentClientID", "Title", "IsValid",
        "IsMandatory", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ($1, $2, $4, $3, $5, true, $2 = 1, 0, localtimestamp, 0, localtimestamp) $$;

DO $$
DECLARE
    site_id bigint := (SELECT "ID" FROM "PIWA300_WebSite" WHERE "Name" = 'localhost');
    folder_id bigint;
    opening_id bigint;
    menu_id bigint;
    invitation_id bigint;
    index_id bigint;
    english_id bigint;
    modules_id bigint;
    opening_static bigint;
    menu_static bigint;
    index_static bigint;
    category_id bigint;
    set_id bigint;
    object_id bigint;
BEGIN
    INSERT INTO "PIWA300_WebPageTemplate"("Name", "FileName", "Value", "Flags", "IsFolder", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('Folder', 't_static',
        '<webpagecomponents>'
        || '<webpagecomponent name="Article" componentname="FolderPage" slotid="1" slotname="Treść" clientid="310003" ismandatory="1" />'
        || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
        || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
        || '</webpagecomponents>', 2, true, 0, localtimestamp, 0, localtimestamp),
    ('Artykuł', 't_static',
        '<webpagecomponents>'
        || '<webpagecomponent name="Article" componentname="StaticPage" slotid="1" slotname="Treść" clientid="310002" ismandatory="1" />'
        || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
        || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
        || '<webpagecomponent name="Languages" componentname="WebPageTranslator" ismandatory="0" />'
        || '<webpagecomponent name="Related" componentname="RelatedWebPages" ismandatory="0">'
        || '<params><param name="Title" value="Zobacz też" /></params></webpagecomponent>'
        || '<webpagecomponent name="Index" componentname="AlphabeticalIndex" ismandatory="0" />'
        || '<webpagecomponent name="Contents" componentname="TableOfContents" ismandatory="0" />'
        || '</webpagecomponents>', 0, false, 0, localtimestamp, 0, localtimestamp),
    ('Strona z modułem', 't_static',
        '<webpagecomponents>'
        || '<webpagecomponent name="Article" componentname="ContainerPage" slotid="1" slotname="Treść" clientid="310004" ismandatory="1" />'
        || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
        || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
        || '</webpagecomponents>', 0, false, 0, localtimestamp, 0, localtimestamp),
    ('Strona z modułami', 't_static',
        '<webpagecomponents>'
        || '<webpagecomponent name="Article" componentname="StaticPage" slotid="1" slotname="Treść" clientid="310002" ismandatory="1" />'
        || '<webpagecomponent name="Menu" componentname="MainMenu" ismandatory="0" />'
        || '<webpagecomponent name="BreadCrumb" componentname="BreadCrumb" ismandatory="0" />'
        || '<webpagecomponent name="Shortcuts" componentname="MenuSet" slotid="2" slotname="Menu" clientid="311001" ismandatory="0" />'
        || '<webpagecomponent name="Rotator" componentname="Rotator" slotid="3" slotname="Rotator" clientid="312001" ismandatory="0" />'
        || '<webpagecomponent name="Top" componentname="TopWebPages" slotid="4" slotname="Najczęściej czytane" clientid="315001" ismandatory="0" />'
        || '<webpagecomponent name="New" componentname="NewWebPages" slotid="5" slotname="Najnowsze" clientid="316001" ismandatory="0" />'
        || '<webpagecomponent name="Snippet" componentname="Html" slotid="6" slotname="HTML" clientid="322001" ismandatory="0" />'
        || '</webpagecomponents>', 0, false, 0, localtimestamp, 0, localtimestamp);

    INSERT INTO "PIWA300_WebSite_WebPageTemplate"("WebSiteID", "WebPageTemplateID", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    SELECT site_id, t."ID", 0, localtimestamp, 0, localtimestamp FROM "PIWA300_WebPageTemplate" t
     WHERE t."Name" IN ('Folder', 'Artykuł', 'Strona z modułem', 'Strona z modułami') ORDER BY t."ID";

    -- The folder and its pages; the newest page is the one valid from the latest day.
    folder_id := pg_temp.seed_page('Folder', NULL, '/aktualnosci.html', 'Aktualności', 'pol', true, true, 10, 310003,
        pg_temp.seed_static(310003, 'pol', 'Aktualności', NULL, '<p>Wiadomości serwisu, od najstarszej.</p>'));
    opening_static := pg_temp.seed_static(310002, 'pol', 'Otwarcie serwisu', '<p>Serwis rusza.</p>',
        '<p>Dziś otwieramy serwis.</p>');
    opening_id := pg_temp.seed_page('Artykuł', folder_id, '/aktualnosci/otwarcie-serwisu.html', 'Otwarcie serwisu', 'pol',
        false, true, 4, 310002, opening_static);
    menu_static := pg_temp.seed_static(310002, 'pol', 'Nowe menu', '<p>Menu ma nowe pozycje.</p>',
        '<p>W menu są teraz aktualności.</p>');
    menu_id := pg_temp.seed_page('Artykuł', folder_id, '/aktualnosci/nowe-menu.html', 'Nowe menu', 'pol', false, true, 3,
        310002, menu_static);
    invitation_id := pg_temp.seed_page('Artykuł', folder_id, '/aktualnosci/zaproszenie.html', 'Zaproszenie', 'pol', false,
        true, 2, 310002, pg_temp.seed_static(310002, 'pol', 'Zaproszenie', '<p>Zapraszamy do lektury.</p>',
        '<p>Zapraszamy do czytania aktualności.</p>'));
    index_static := pg_temp.seed_static(310004, 'pol', 'Indeks stron', NULL, '<p>Strony działu od A do Z.</p>');
    index_id := pg_temp.seed_page('Strona z modułem', folder_id, '/aktualnosci/indeks.html', 'Indeks stron', 'pol', false,
        true, 5, 310004, index_static);
    PERFORM pg_temp.seed_page('Folder', folder_id, '/aktualnosci/archiwum.html', 'Archiwum', 'pol', true, true, 6, 310003,
        pg_temp.seed_static(310003, 'pol', 'Archiwum', NULL, '<p>Starsze wiadomości.</p>'));
    english_id := pg_temp.seed_page('Strona statyczna', NULL, '/en/site-opening.html', 'Site opening', 'eng', false,
        false, 4, 310002, pg_temp.seed_static(310002, 'eng', 'Site opening', '<p>The site starts.</p>',
        '<p>Today we open the site.</p>'));
    modules_id := pg_temp.seed_page('Strona z modułami', NULL, '/na-skroty.html', 'Na skróty', 'pol', false, true, 1,
        310002, pg_temp.seed_static(310002, 'pol', 'Na skróty', NULL, '<p>Najważniejsze strony serwisu.</p>'));

    -- The English version of Otwarcie serwisu, both ways.
    INSERT INTO "PIWA300_WebPageTranslation"("WebPageID", "ISO639_3", "WebPageTranslationID", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES (opening_id, 'eng', english_id, 0, localtimestamp, 0, localtimestamp),
        (english_id, 'pol', opening_id, 0, localtimestamp, 0, localtimestamp);

    -- Nowe menu is related to Otwarcie serwisu.
    INSERT INTO "PIWA310_RelatedStaticPage"("StaticPageID", "RelatedStaticPageID", "CreateUser", "CreateDate", "EditUser",
        "EditDate")
    VALUES (opening_static, menu_static, 0, localtimestamp, 0, localtimestamp);

    -- The container's component: category 310002 (ContainerCategory) of its static page.
    INSERT INTO "PIWA310_Categorization"("TypeID", "EnumID", "Value", "ParentID", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES (310002, NULL, 'indeks', NULL, 0, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO category_id;
    INSERT INTO "PIWA310_StaticPage_Category"("StaticPageID", "TypeID", "ValueID", "CreateUser", "CreateDate", "EditUser",
        "EditDate")
    VALUES (index_static, 310002, category_id, 0, localtimestamp, 0, localtimestamp);

    -- Slot 2: the menu set of the three news pages.
    INSERT INTO "PIWA311_MenuWebPageSet"("Name", "Title", "Description", "Capacity", "Flags", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    VALUES ('na-skroty', 'Polecamy', 'Strony polecane na stronie Na skróty', 10, 0, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO set_id;
    INSERT INTO "PIWA311_MenuWebPage"("WebPageBID", "MenuWebPageSetID", "ValidDateStart", "Weight", "CreateUser", "CreateDate",
        "EditUser", "EditDate")
    SELECT v.page, set_id, localtimestamp - interval '1 day', v.weight, 0, localtimestamp, 0, localtimestamp
      FROM (VALUES (opening_id, 1), (menu_id, 2), (invitation_id, 3)) v(page, weight);
    PERFORM pg_temp.seed_slot(modules_id, 2, 311001, set_id, 'Polecamy');

    -- Slot 3: the rotator, an image linking to each of two news pages.
    INSERT INTO "PIWA312_RotatorImageSet"("Name", "Description", "Capacity", "ImageWidth", "ImageHeight", "AnimeSpeed",
        "PauseTime", "Effect", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('Baner', 'Baner strony Na skróty', 5, 1, 1, 500, 3000, 'fade', 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO set_id;
    INSERT INTO "PIWA312_RotatorImage"("WebPageID", "ValidDateStart", "Weight", "RotatorImageSetID", "TargetURL", "Title",
        "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (opening_id, localtimestamp - interval '1 day', 1, set_id, NULL, 'Otwarcie serwisu', 0, localtimestamp, 0, localtimestamp),
        (invitation_id, localtimestamp - interval '1 day', 2, set_id, NULL, 'Zaproszenie', 0, localtimestamp, 0, localtimestamp);
    PERFORM pg_temp.seed_slot(modules_id, 3, 312001, set_id, 'Baner');

    -- Slot 4: the most read pages of the folder (visits: Zaproszenie 3, Otwarcie serwisu 2, Nowe menu 1).
    INSERT INTO "PIWA300_WebPageVisit"("WebPageID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT v.p, 0, 0, localtimestamp, 0, localtimestamp
      FROM (VALUES (invitation_id), (invitation_id), (invitation_id), (opening_id), (opening_id), (menu_id)) v(p);
    -- Flags 1 IsDisplayDescription, 4 IsArticleOnly.
    INSERT INTO "PIWA315_TopWebPages"("Name", "Title", "Capacity", "StartIndex", "WebPageRootID", "TimeSpan",
        "WebPageTemplateID", "Description", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('najczesciej-czytane', 'Najczęściej czytane', 3, NULL, folder_id, 30, NULL, NULL, 5, 0, localtimestamp, 0,
        localtimestamp)
    RETURNING "ID" INTO object_id;
    PERFORM pg_temp.seed_slot(modules_id, 4, 315001, object_id, 'Najczęściej czytane');

    -- Slot 5: the newest two pages of the folder (Flags 4 IsArticleOnly).
    INSERT INTO "PIWA316_NewWebPages"("Name", "Title", "Capacity", "StartIndex", "WebPageRootID", "WebPageTemplateID",
        "Description", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('najnowsze', 'Najnowsze', 2, NULL, folder_id, NULL, NULL, 4, 0, localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO object_id;
    PERFORM pg_temp.seed_slot(modules_id, 5, 316001, object_id, 'Najnowsze');

    -- Slot 6: an HTML snippet (Flags 1 IsActive).
    INSERT INTO "PIWA322_Html"("Name", "Title", "Value", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES ('godziny', 'Godziny pracy', '<p class="hours">Pracujemy od poniedziałku do piątku, 8–16.</p>', 1, 0,
        localtimestamp, 0, localtimestamp)
    RETURNING "ID" INTO object_id;
    PERFORM pg_temp.seed_slot(modules_id, 6, 322001, object_id, 'Godziny pracy');
END
$$;
