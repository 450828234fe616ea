-- Part 022, data for a first start: the local FTP server (README, Build and test) as a CM FTP server
-- definition: anonymous (no user, no password), files in its folder pliki, read back over FTP.

INSERT INTO "PICM214_FTPServer"("Name", "Address", "Port", "Username", "Password", "Path", "HttpAccess", "Flags",
    "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES ('Lokalny serwer FTP', '127.0.0.1', 21, NULL, NULL, 'pliki', 'ftp://127.0.0.1/pliki/', 0,
        0, localtimestamp, 0, localtimestamp);
