-- Part 027, data for a first start: the access objects of the post statuses, which the forum BL
-- checks before it gives a post a status (client Dictionary.Clients.Table_Post_StatusBID = 612020,
-- objects Dictionary.Objects.BL.Post_Status_*, numbered as BO.Post.StatusType). As rows of
-- PIFM001_WinFormsPlugin they get every right for the administrators' group (008_fm_seed.sql's trigger).

INSERT INTO "PIFM001_WinFormsPlugin"("ClientID", "ObjectID", "Name", "Description",
    "CreateUser", "CreateDate", "EditUser", "EditDate")
SELECT 612020, s."ObjectID", s."Name", s."Description", 0, localtimestamp, 0, localtimestamp
  FROM (VALUES (1, 'Post_Status_New', 'Post: nowy'),
               (2, 'Post_Status_Waiting', 'Post: oczekujący'),
               (3, 'Post_Status_Examined', 'Post: sprawdzony'),
               (4, 'Post_Status_Incorrect', 'Post: niepoprawny'),
               (5, 'Post_Status_Published', 'Post: opublikowany'),
               (6, 'Post_Status_Rejected', 'Post: odrzucony')) s("ObjectID", "Name", "Description");

-- A top section, the board's first, and under it the section that takes the comments of the site's
-- static pages: comments on a page go into a topic of the page under the section associated with the
-- page's client (Forum.Get, the StaticPage plug-in's client 310002), as the section screen's client
-- list associates it.
INSERT INTO "PIGM612_Forum"("Name", "Description", "ParentID", "AuthorID", "Order", "Flags", "ISO639_3", "IsTopic",
    "IsVisible", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES ('Forum serwisu', 'Rozmowy o serwisie.', NULL, 0, 1, 0, 'pol', false, true, 0, localtimestamp, 0, localtimestamp);

INSERT INTO "PIGM612_Forum"("Name", "Description", "ParentID", "AuthorID", "Order", "Flags", "ISO639_3", "IsTopic",
    "IsVisible", "CreateUser", "CreateDate", "EditUser", "EditDate")
SELECT 'Komentarze stron', 'Komentarze do stron serwisu.', f."ID", 0, 1, 0, 'pol', false, true, 0, localtimestamp, 0,
    localtimestamp
  FROM "PIGM612_Forum" f WHERE f."Name" = 'Forum serwisu';

-- The client the section is associated with, as the client list creates it (no part registers its own).
INSERT INTO "PIFM001_Client"("ID", "Name", "Description", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (310002, 'LORLARIA.WA.310.StaticPage.BL', 'Strony statyczne', 0, localtimestamp, 0, localtimestamp)
ON CONFLICT ("ID") DO NOTHING;

INSERT INTO "PIGM612_Forum_AssociatedClient"("ForumID", "ClientBID", "CreateUser", "CreateDate", "EditUser", "EditDate")
SELECT f."ID", 310002, 0, localtimestamp, 0, localtimestamp FROM "PIGM612_Forum" f WHERE f."Name" = 'Komentarze stron';
