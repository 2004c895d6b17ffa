-- Stand-in for the main.db of a Skype client account: the tables and columns that the program's
-- SQL names, with a few sample rows. Account "testuser"; contacts alice and bob have
-- conversations in 2015 and 2016, carol has none.
CREATE TABLE Contacts (id INTEGER PRIMARY KEY, skypename TEXT, fullname TEXT, displayname TEXT);
CREATE TABLE Conversations (id INTEGER PRIMARY KEY, identity TEXT, last_activity_timestamp INTEGER);
CREATE TABLE Participants (id INTEGER PRIMARY KEY, convo_id INTEGER, identity TEXT);
CREATE TABLE Messages (id INTEGER PRIMARY KEY, convo_id INTEGER, author TEXT, timestamp INTEGER, body_xml TEXT);
CREATE TABLE Calls (id INTEGER PRIMARY KEY, host_identity TEXT, begin_timestamp INTEGER, duration INTEGER);
CREATE TABLE CallMembers (id INTEGER PRIMARY KEY, call_db_id INTEGER, identity TEXT);
CREATE TABLE Chats (id INTEGER PRIMARY KEY, name TEXT, timestamp INTEGER, dbpath TEXT, conv_dbid INTEGER);
CREATE TABLE ChatMembers (id INTEGER PRIMARY KEY, chatname TEXT, identity TEXT);
CREATE TABLE Transfers (id INTEGER PRIMARY KEY, convo_id INTEGER, partner_handle TEXT, filename TEXT, starttime INTEGER);
CREATE TABLE LegacyMessages (id INTEGER PRIMARY KEY, convo_id INTEGER, timestamp INTEGER, body TEXT);

INSERT INTO Contacts VALUES (1, 'alice', 'Alice Smith', 'Alice Smith');
INSERT INTO Contacts VALUES (2, 'bob', 'Bob Jones', 'Bob Jones');
INSERT INTO Contacts VALUES (3, 'carol', 'Carol White', 'Carol White');

INSERT INTO Conversations VALUES (1, 'alice', 1465992000);
INSERT INTO Conversations VALUES (2, 'bob', 1469016000);

INSERT INTO Participants VALUES (1, 1, 'alice');
INSERT INTO Participants VALUES (2, 1, 'testuser');
INSERT INTO Participants VALUES (3, 2, 'bob');
INSERT INTO Participants VALUES (4, 2, 'testuser');

INSERT INTO Messages VALUES (1, 1, 'alice', 1434369600, 'Hello from 2015');
INSERT INTO Messages VALUES (2, 1, 'testuser', 1465992000, 'Hello from 2016');
INSERT INTO Messages VALUES (3, 2, 'bob', 1437393600, 'Hi from 2015');
INSERT INTO Messages VALUES (4, 2, 'testuser', 1469016000, 'Hi from 2016');

INSERT INTO Calls VALUES (1, 'testuser', 1434369600, 60);
INSERT INTO Calls VALUES (2, 'testuser', 1469016000, 120);
INSERT INTO CallMembers VALUES (1, 1, 'alice');
INSERT INTO CallMembers VALUES (2, 2, 'bob');

INSERT INTO Chats VALUES (1, '#testuser/$alice;1', 1434369600, 'ab12.db', 1);
INSERT INTO Chats VALUES (2, '#testuser/$bob;2', 1469016000, 'cd34.db', 2);
INSERT INTO ChatMembers VALUES (1, '#testuser/$alice;1', 'alice');
INSERT INTO ChatMembers VALUES (2, '#testuser/$bob;2', 'bob');

INSERT INTO Transfers VALUES (1, 1, 'alice', 'photo.jpg', 1434369600);
INSERT INTO Transfers VALUES (2, 2, 'bob', 'notes.txt', 1469016000);
