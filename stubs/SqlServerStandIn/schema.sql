-- Stand-in for SQL Server on PostgreSQL: the nGSO test-recording database (model nGSO.Model).
-- Tables and columns are lower-case and unquoted, so the SQL text of AnalyticsManager runs
-- unchanged; the stand-in lower-cases Entity Framework's identifiers to match.
-- Re-runnable: drops and recreates everything.

DROP TABLE IF EXISTS perfentryhistory, perfkp, perftests, perfkpresult CASCADE;

CREATE TABLE perfkpresult (
  perfkpresultid        serial PRIMARY KEY,
  numberoftests         int NOT NULL,
  totalsolutions        int NOT NULL,
  perfkpbest            int NOT NULL,
  correctsolutions      int NOT NULL,
  firstsolutiontestindx int NOT NULL,
  successtests          int NOT NULL,
  costs                 text NOT NULL,
  weights               text NOT NULL,
  desiredcost           int NOT NULL,
  maxcapacity           int NOT NULL
);

CREATE TABLE perftests (
  perftestid              serial PRIMARY KEY,
  functionkey             varchar(100) NOT NULL,
  population              int NOT NULL,
  defaultluminescence     real NOT NULL,
  maxiterations           int NOT NULL,
  dims                    int NOT NULL,
  spacesize               int NOT NULL,
  radialsensorrange       real NOT NULL,
  betaconst               real NOT NULL,
  decay                   real NOT NULL,
  desirednoofneighbors    int NOT NULL,
  lucifierinenhancement   real NOT NULL,
  userandomizeenhancement boolean NOT NULL,
  stepsize                real NOT NULL,
  createdate              timestamp NOT NULL,
  enddate                 timestamp,
  overallefficiency       real,
  detectedpeaks           int,
  assertpeaks             int,
  gsover                  varchar(50) NOT NULL,
  perfkpresultid          int REFERENCES perfkpresult
);

-- PerfManager.Delete deletes only the PerfTests row; its solutions and history go with it.
CREATE TABLE perfkp (
  perftestid      int NOT NULL REFERENCES perftests ON DELETE CASCADE,
  weight          int NOT NULL,
  cost            int NOT NULL,
  isoptimum       boolean NOT NULL,
  testattempt     int NOT NULL,
  solutionid      int NOT NULL,
  effecinity      real NOT NULL,
  encodedsolution text,
  neighbours      int,
  PRIMARY KEY (perftestid, testattempt, solutionid)
);

CREATE TABLE perfentryhistory (
  perfentryid serial PRIMARY KEY,
  perftestid  int NOT NULL REFERENCES perftests ON DELETE CASCADE,
  iteration   int NOT NULL,
  peaks       int NOT NULL,
  effecinity  real NOT NULL
);

-- T-SQL compares bit columns with 1 and 0 ("[IsOptimum] = 1"): boolean/integer = and <>.
DROP OPERATOR IF EXISTS = (boolean, integer);
DROP OPERATOR IF EXISTS = (integer, boolean);
DROP OPERATOR IF EXISTS <> (boolean, integer);
DROP OPERATOR IF EXISTS <> (integer, boolean);
CREATE OR REPLACE FUNCTION bool_int_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION int_bool_eq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE OR REPLACE FUNCTION bool_int_ne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION int_bool_ne(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_int_eq, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_bool_eq, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_int_ne, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_bool_ne, COMMUTATOR = <>, NEGATOR = =);
