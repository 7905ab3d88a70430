-- MelvoLio main database (DB_Main.accdb): the school years and the users.
-- Every column is text, as the program stores it.
CREATE TABLE CSABPT (ABNUMB TEXT, ABYEA1 TEXT, ABYEA2 TEXT, ABDONE TEXT, ABMDFR TEXT, ABMDTO TEXT,
  ABCHAI TEXT, ABDEPU TEXT, ABASMA TEXT, ABASIM TEXT);
CREATE TABLE CSBBPT (BBUSER TEXT, BBPASS TEXT);
