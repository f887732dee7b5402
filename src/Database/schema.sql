-- The online database's students table, with the columns that SyncHelper's SELECT names.
CREATE TABLE students (
    studentid VARCHAR(64) NOT NULL,
    centerid VARCHAR(64) NOT NULL,
    resultid INT NOT NULL DEFAULT 0
);
