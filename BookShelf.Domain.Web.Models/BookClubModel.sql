-- The book club's tables (BookClubModel) for SQLite: sqlite3 bookshelf.db < BookClubModel.sql
CREATE TABLE Categories (
    CategoryID INTEGER PRIMARY KEY AUTOINCREMENT,
    CategoryName TEXT NOT NULL);
CREATE TABLE Members (
    MemberID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName TEXT NOT NULL,
    Email TEXT NOT NULL,
    FriendlyName TEXT,
    Question TEXT NOT NULL,
    Answer TEXT NOT NULL);
CREATE TABLE Books (
    BookID INTEGER PRIMARY KEY AUTOINCREMENT,
    CategoryID INTEGER NOT NULL REFERENCES Categories (CategoryID),
    MemberID INTEGER NOT NULL REFERENCES Members (MemberID),
    ASIN TEXT NOT NULL,
    Title TEXT NOT NULL,
    Author TEXT NOT NULL,
    Description TEXT NOT NULL,
    PublishDate DATETIME NOT NULL,
    AddedDate DATETIME NOT NULL);
CREATE TABLE Checkouts (
    CheckoutID INTEGER PRIMARY KEY AUTOINCREMENT,
    BookID INTEGER NOT NULL REFERENCES Books (BookID),
    MemberID INTEGER NOT NULL REFERENCES Members (MemberID),
    CheckoutDate DATETIME NOT NULL,
    Returned BIT NOT NULL,
    Notes TEXT);
CREATE TABLE Requests (
    RequestID INTEGER PRIMARY KEY AUTOINCREMENT,
    BookID INTEGER NOT NULL REFERENCES Books (BookID),
    MemberID INTEGER NOT NULL REFERENCES Members (MemberID),
    RequestDate DATETIME NOT NULL,
    CheckoutID INTEGER NOT NULL REFERENCES Checkouts (CheckoutID));
CREATE TABLE BookOfDay (
    Day DATETIME PRIMARY KEY,
    BookID INTEGER NOT NULL REFERENCES Books (BookID));
