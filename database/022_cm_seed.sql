-- Part 022, data for a first start: the local FTP server (README, Build and test) as a CM FTP server
-- definition: anonymous (no user, no password), files in its folder pliki, which is the site's folder site/pliki
-- (README, Programs), read back from the site on port 80.

INSERT INTO "PICM214_FTPServer"("Name", "Address", "Port", "Username", "Password", "Path", "HttpAccess", "Flags",
    "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES ('Lokalny serwer FTP', '127.0.0.1', 21, NULL, NULL, 'pliki', 'http://127.0.0.1/site/pliki/', 0,
        0, localtimestamp, 0, localtimestamp);
