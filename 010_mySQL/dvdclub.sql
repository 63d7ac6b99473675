-- The dvdclub database that 010_mySQL reads, the user the program logs in as, and a few rows.
-- Load it as root over the socket: mysql < 010_mySQL/dvdclub.sql
DROP DATABASE IF EXISTS dvdclub;
CREATE DATABASE dvdclub;
USE dvdclub;

CREATE TABLE customer (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FirstName VARCHAR(45) NOT NULL,
  LastName VARCHAR(45) NOT NULL,
  YearOfBirth SMALLINT NOT NULL
);

CREATE TABLE employee (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FirstName VARCHAR(45) NOT NULL,
  LastName VARCHAR(45) NOT NULL
);

CREATE TABLE genre (
  Name VARCHAR(45) NOT NULL PRIMARY KEY
);

CREATE TABLE movie (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(100) NOT NULL,
  Year SMALLINT NOT NULL,
  Rating FLOAT NOT NULL
);

CREATE TABLE movie_genre (
  MovieID INT NOT NULL,
  GenreName VARCHAR(45) NOT NULL,
  PRIMARY KEY (MovieID, GenreName),
  FOREIGN KEY (MovieID) REFERENCES movie (ID),
  FOREIGN KEY (GenreName) REFERENCES genre (Name)
);

CREATE TABLE lease (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MovieID INT NOT NULL,
  CustomerID INT NOT NULL,
  LeaseDate DATETIME NOT NULL,
  LeaseDays SMALLINT NOT NULL,
  EmployeeID INT NOT NULL,
  FOREIGN KEY (MovieID) REFERENCES movie (ID),
  FOREIGN KEY (CustomerID) REFERENCES customer (ID),
  FOREIGN KEY (EmployeeID) REFERENCES employee (ID)
);

CREATE USER IF NOT EXISTS 'dvdclub'@'localhost' IDENTIFIED BY 'dvdclub';
GRANT SELECT, INSERT, UPDATE, DELETE ON dvdclub.* TO 'dvdclub'@'localhost';

INSERT INTO customer (ID, FirstName, LastName, YearOfBirth) VALUES (1, 'Pera', 'Peric', 1990);
INSERT INTO employee (ID, FirstName, LastName) VALUES (1, 'Ana', 'Anic');
INSERT INTO genre (Name) VALUES ('Drama'), ('Action'), ('Science fiction');
INSERT INTO movie (ID, Name, Year, Rating) VALUES
  (1, 'The Matrix', 1999, 8.7),
  (2, 'Gladiator', 2000, 8.5),
  (3, 'Inception', 2010, 8.8),
  (4, 'Casablanca', 1942, 8.5);
INSERT INTO movie_genre (MovieID, GenreName) VALUES
  (1, 'Action'), (1, 'Science fiction'), (2, 'Action'), (2, 'Drama'), (3, 'Science fiction'), (4, 'Drama');
INSERT INTO lease (MovieID, CustomerID, LeaseDate, LeaseDays, EmployeeID) VALUES
  (2, 1, '2024-03-01 18:00:00', 3, 1),
  (4, 1, '2024-03-05 19:30:00', 2, 1);
