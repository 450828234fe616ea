-- Part 008, data for a first start: the Account client, its administrators' and anonymous users'
-- groups and users, the languages. Administrator: login admin, password admin.

INSERT INTO "PIFM001_Client"("ID", "Name", "Description", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (1001, 'PI.FM.001.Account.BL', 'Account', 0, localtimestamp, 0, localtimestamp);

-- EnumID 1 Administrator, 2 AnonymousUsers (Account Dictionary.GroupType); Flags 1 IsProtected.
INSERT INTO "PIFM001_Group"("Name", "IsWebApplication", "IsWinForms", "ClientID", "EnumID", "Flags",
    "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES ('Administratorzy', true, true, 1001, 1, 1, 0, localtimestamp, 0, localtimestamp),
       ('Użytkownicy anonimowi', true, false, 1001, 2, 1, 0, localtimestamp, 0, localtimestamp);

-- Password: the G_CRYPT cipher text of "admin" as the DAL sends it (UTF-16LE bytes of the Base64 text).
-- The anonymous user has none, so no one logs in as it.
INSERT INTO "PIFM001_User"("Name", "Surname", "Email", "Login", "Password", "GroupID", "Flags", "CountLogin",
    "ClientID", "EnumID", "CreateUser", "CreateDate", "EditUser", "EditDate")
SELECT u.*, 0, localtimestamp, 0, localtimestamp
  FROM (VALUES ('Administrator', 'System', 'administrator@system.example', 'admin',
                '\x740044004c00350074005200410041004d00770038003d00'::bytea,
                (SELECT "ID" FROM "PIFM001_Group" WHERE "ClientID" = 1001 AND "EnumID" = 1), 0, 0, 1001::bigint, 1::bigint),
               ('Gość', NULL, 'gosc@system.example', 'gosc', NULL,
                (SELECT "ID" FROM "PIFM001_Group" WHERE "ClientID" = 1001 AND "EnumID" = 2), 0, 0, 1001, 2)) u;

INSERT INTO "PIFM001_Language"("Name", "ISO639_3", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES ('Polski', 'pol', 0, localtimestamp, 0, localtimestamp),
       ('English', 'eng', 0, localtimestamp, 0, localtimestamp);

-- Rights are rows per screen, and a screen registers itself (Account.WinForms.RegisterWinFormsPlugIn)
-- when it is first opened: the administrators' group is given every right on each screen as it comes.
CREATE FUNCTION "PIFM001_WinFormsPlugin_AdministratorRights"() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO "PIFM001_Group_WinFormsPlugin"("GroupID", "WinFormsPluginID", "IsView", "IsCreate", "IsRemove",
        "IsSave", "CreateUser", "CreateDate", "EditUser", "EditDate")
    SELECT g."ID", NEW."ID", true, true, true, true, NEW."CreateUser", NEW."CreateDate", NEW."EditUser", NEW."EditDate"
      FROM "PIFM001_Group" g WHERE g."ClientID" = 1001 AND g."EnumID" = 1 AND NOT g."Archived";
    RETURN NEW;
END
$$;

CREATE TRIGGER "PIFM001_WinFormsPlugin_AdministratorRights" AFTER INSERT ON "PIFM001_WinFormsPlugin"
    FOR EACH ROW EXECUTE FUNCTION "PIFM001_WinFormsPlugin_AdministratorRights"();

-- The system's mail server (Konta -> Konfiguracja systemu -> Serwer poczty, client 1001): the local SMTP
-- server on 127.0.0.1:25, which mails a new user his password; valid as the screen's save finds it
-- (server, account, password, sender and port given), which lets the user list create users.
INSERT INTO "PICM202_RepositoryString"("Value", "Name", "ClientID", "CreateUser", "CreateDate", "EditUser", "EditDate")
SELECT v.value, v.name, 1001, 0, localtimestamp, 0, localtimestamp
  FROM (VALUES ('Server', '127.0.0.1'), ('Adress', 'noreply@system.example'), ('Password', 'enterprise'),
               ('From', 'noreply@system.example')) v(name, value);

INSERT INTO "PICM202_RepositoryInt"("Value", "Name", "ClientID", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (25, 'Port', 1001, 0, localtimestamp, 0, localtimestamp);

INSERT INTO "PICM202_RepositoryBool"("Value", "Name", "ClientID", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (false, 'IsSSL', 1001, 0, localtimestamp, 0, localtimestamp),
       (true, 'IsEmailValid', 1001, 0, localtimestamp, 0, localtimestamp);
