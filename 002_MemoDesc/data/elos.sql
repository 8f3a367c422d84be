-- elos.db: time-current data of distribution fuse links, one table per link type.
--
-- The program lists the link types with "select Name from sqlite_sequence", so every table has
-- an AUTOINCREMENT key and at least one row (SQLite writes a table's sqlite_sequence row on its
-- first insert; the list follows the order of those first inserts). It reads a table with
-- 'select * from "<type>"' and takes, row by row, the columns Corrente_Min, Tempo_Min,
-- Corrente_Max and Tempo_Max (amperes, seconds) with Convert.ToDouble, into arrays of 48 rows:
-- no table may have more than 48 rows. The columns are REAL so that the values do not depend
-- on the decimal separator of the culture.
--
-- Data: melting-current limits of type K (fast) fuse links, ANSI C37.43 (IEEE C37.43), the
-- table also followed by ABNT NBR 5359 for K links. Each row is one test time of the standard:
-- 300 s (600 s for 140K and 200K), 10 s and 0.1 s.
--   Corrente_Min / Tempo_Min: minimum melting current at that time.
--   Corrente_Max / Tempo_Max: maximum melting current at that time. This is the upper limit
--     of melting, not the total clearing curve (total clearing adds the arcing time).
-- Only these three points per link are standardized; between them the program draws straight
-- segments, so the curves are coarse. For a detailed curve, use the maker's published TCC.
-- Transcribed from the standard's table; check the values against a copy of ANSI C37.43 before
-- relying on them. A quick check: the speed ratio, I(0.1 s) / I(300 s or 600 s) of the minimum
-- melting current, goes from 6.0 for 6K to 8.1 for 200K.

BEGIN TRANSACTION;

CREATE TABLE "6K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "8K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "10K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "12K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "15K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "20K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "25K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "30K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "40K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "50K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "65K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "80K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "100K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "140K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);
CREATE TABLE "200K" (Id INTEGER PRIMARY KEY AUTOINCREMENT, Corrente_Min REAL NOT NULL, Tempo_Min REAL NOT NULL, Corrente_Max REAL NOT NULL, Tempo_Max REAL NOT NULL);

INSERT INTO "6K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (12.0, 300.0, 14.4, 300.0),
  (13.5, 10.0, 20.5, 10.0),
  (72.0, 0.1, 86.0, 0.1);
INSERT INTO "8K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (15.0, 300.0, 18.0, 300.0),
  (18.0, 10.0, 27.0, 10.0),
  (97.0, 0.1, 116.0, 0.1);
INSERT INTO "10K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (19.5, 300.0, 23.4, 300.0),
  (22.5, 10.0, 34.0, 10.0),
  (128.0, 0.1, 154.0, 0.1);
INSERT INTO "12K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (25.0, 300.0, 30.0, 300.0),
  (29.5, 10.0, 44.0, 10.0),
  (166.0, 0.1, 199.0, 0.1);
INSERT INTO "15K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (31.0, 300.0, 37.2, 300.0),
  (37.0, 10.0, 55.0, 10.0),
  (215.0, 0.1, 258.0, 0.1);
INSERT INTO "20K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (39.0, 300.0, 47.0, 300.0),
  (48.0, 10.0, 71.0, 10.0),
  (273.0, 0.1, 328.0, 0.1);
INSERT INTO "25K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (50.0, 300.0, 60.0, 300.0),
  (60.0, 10.0, 90.0, 10.0),
  (350.0, 0.1, 420.0, 0.1);
INSERT INTO "30K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (63.0, 300.0, 76.0, 300.0),
  (76.0, 10.0, 114.0, 10.0),
  (447.0, 0.1, 546.0, 0.1);
INSERT INTO "40K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (80.0, 300.0, 96.0, 300.0),
  (98.0, 10.0, 146.0, 10.0),
  (565.0, 0.1, 680.0, 0.1);
INSERT INTO "50K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (101.0, 300.0, 121.0, 300.0),
  (126.0, 10.0, 188.0, 10.0),
  (719.0, 0.1, 862.0, 0.1);
INSERT INTO "65K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (128.0, 300.0, 153.0, 300.0),
  (159.0, 10.0, 237.0, 10.0),
  (918.0, 0.1, 1100.0, 0.1);
INSERT INTO "80K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (160.0, 300.0, 192.0, 300.0),
  (205.0, 10.0, 307.0, 10.0),
  (1180.0, 0.1, 1420.0, 0.1);
INSERT INTO "100K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (200.0, 300.0, 240.0, 300.0),
  (258.0, 10.0, 388.0, 10.0),
  (1520.0, 0.1, 1820.0, 0.1);
INSERT INTO "140K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (310.0, 600.0, 372.0, 600.0),
  (430.0, 10.0, 650.0, 10.0),
  (2470.0, 0.1, 2970.0, 0.1);
INSERT INTO "200K" (Corrente_Min, Tempo_Min, Corrente_Max, Tempo_Max) VALUES
  (480.0, 600.0, 576.0, 600.0),
  (760.0, 10.0, 1150.0, 10.0),
  (3880.0, 0.1, 4650.0, 0.1);

COMMIT;
