-- Part 039, data for a first start: a few provinces (województwa), their counties (powiaty), the kinds of
-- municipality and municipalities to vote on, and the plug-in's options (client 1504001, the variable
-- repository of 008): a voting time of a year from the load, the statistics interval, and the
-- confirmation e-mail sent through the local SMTP server on 127.0.0.1:25 with the site's link to the
-- voting panel (045_wa_seed_ranking.sql, /ranking-gmin.html; {0} the vote's query string).

DO $$
DECLARE
    malopolskie bigint;
    mazowieckie bigint;
    krakowski bigint;
    tatrzanski bigint;
    warszawski bigint;
    miejska bigint;
    wiejska bigint;
    miejsko_wiejska bigint;
BEGIN
    -- TypeID 1 Wojewodztwo, 2 Powiat (ParentID its province), 3 RodzajGminy.
    INSERT INTO "PIRG1504_Categorization"("TypeID", "Value", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (1, 'małopolskie', 0, 0, localtimestamp, 0, localtimestamp) RETURNING "ID" INTO malopolskie;
    INSERT INTO "PIRG1504_Categorization"("TypeID", "Value", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (1, 'mazowieckie', 0, 0, localtimestamp, 0, localtimestamp) RETURNING "ID" INTO mazowieckie;
    INSERT INTO "PIRG1504_Categorization"("TypeID", "Value", "ParentID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (2, 'krakowski', malopolskie, 0, 0, localtimestamp, 0, localtimestamp) RETURNING "ID" INTO krakowski;
    INSERT INTO "PIRG1504_Categorization"("TypeID", "Value", "ParentID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (2, 'tatrzański', malopolskie, 0, 0, localtimestamp, 0, localtimestamp) RETURNING "ID" INTO tatrzanski;
    INSERT INTO "PIRG1504_Categorization"("TypeID", "Value", "ParentID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (2, 'warszawski zachodni', mazowieckie, 0, 0, localtimestamp, 0, localtimestamp) RETURNING "ID" INTO warszawski;
    INSERT INTO "PIRG1504_Categorization"("TypeID", "Value", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (3, 'gmina miejska', 0, 0, localtimestamp, 0, localtimestamp) RETURNING "ID" INTO miejska;
    INSERT INTO "PIRG1504_Categorization"("TypeID", "Value", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (3, 'gmina wiejska', 0, 0, localtimestamp, 0, localtimestamp) RETURNING "ID" INTO wiejska;
    INSERT INTO "PIRG1504_Categorization"("TypeID", "Value", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate")
    VALUES (3, 'gmina miejsko-wiejska', 0, 0, localtimestamp, 0, localtimestamp) RETURNING "ID" INTO miejsko_wiejska;

    INSERT INTO "PIRG1504_Gmina"("Nazwa", "RodzajGminyID", "PowiatID", "WojewodztwoID", "IsActive", "Flags", "LiczbaGlosow",
        "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT g.nazwa, g.rodzaj, g.powiat, g.wojewodztwo, true, 0, 0, 0, localtimestamp, 0, localtimestamp
      FROM (VALUES ('Skawina', miejsko_wiejska, krakowski, malopolskie),
                   ('Zielonki', wiejska, krakowski, malopolskie),
                   ('Zakopane', miejska, tatrzanski, malopolskie),
                   ('Poronin', wiejska, tatrzanski, malopolskie),
                   ('Łomianki', miejsko_wiejska, warszawski, mazowieckie)) g(nazwa, rodzaj, powiat, wojewodztwo);
END
$$;

-- The options (Dictionary.Options of 039): e-mail Enabled is "true" for the vote to send its confirmation.
INSERT INTO "PICM202_RepositoryString"("Value", "Name", "ClientID", "CreateUser", "CreateDate", "EditUser", "EditDate")
SELECT v.value, v.name, 1504001, 0, localtimestamp, 0, localtimestamp
  FROM (VALUES ('Enabled', 'true'), ('Server', '127.0.0.1'), ('Adress', 'ranking@system.example'),
               ('From', 'Ranking gmin'), ('Subject', 'Potwierdzenie głosu'),
               ('Body', 'Dziękujemy za głos. Potwierdź go, otwierając link: http://127.0.0.1/ranking-gmin.html?{0}'))
       v(name, value);

INSERT INTO "PICM202_RepositoryInt"("Value", "Name", "ClientID", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (25, 'Port', 1504001, 0, localtimestamp, 0, localtimestamp),
       (1, 'StatisticInterval', 1504001, 0, localtimestamp, 0, localtimestamp);

INSERT INTO "PICM202_RepositoryBool"("Value", "Name", "ClientID", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (false, 'IsSSL', 1504001, 0, localtimestamp, 0, localtimestamp);

INSERT INTO "PICM202_RepositoryDateTime"("Value", "Name", "ClientID", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (date_trunc('day', localtimestamp), 'DateStart', 1504001, 0, localtimestamp, 0, localtimestamp),
       (date_trunc('day', localtimestamp) + interval '1 year', 'DateEnd', 1504001, 0, localtimestamp, 0, localtimestamp);
