-- The membership and profile tables for SQLite: sqlite3 bookshelf.db < Membership.sql
CREATE TABLE Users (
    pId TEXT PRIMARY KEY,
    Username TEXT NOT NULL,
    ApplicationName TEXT NOT NULL,
    Email TEXT NOT NULL,
    Comment TEXT,
    Password TEXT NOT NULL,
    PasswordQuestion TEXT,
    PasswordAnswer TEXT,
    IsApproved BOOLEAN,
    LastActivityDate DATETIME,
    LastLoginDate DATETIME,
    LastPasswordChangedDate DATETIME,
    CreationDate DATETIME,
    IsOnLine BOOLEAN,
    IsLockedOut BOOLEAN,
    LastLockedOutDate DATETIME,
    FailedPasswordAttemptCount INTEGER,
    FailedPasswordAttemptWindowStart DATETIME,
    FailedPasswordAnswerAttemptCount INTEGER,
    FailedPasswordAnswerAttemptWindowStart DATETIME);
CREATE TABLE Profiles (
    UserName TEXT NOT NULL,
    ApplicationName TEXT NOT NULL,
    PropertyName TEXT NOT NULL,
    PropertyValue TEXT,
    PRIMARY KEY (UserName, ApplicationName, PropertyName));
