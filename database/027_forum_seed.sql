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
