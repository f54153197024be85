-- Kronos database on PostgreSQL (read through the SQL Server stand-in in stubs/SqlServer).
-- Schema dbo keeps SQL Server's mixed-case names, double-quoted; each name has one spelling
-- across the schema, since the stand-in resolves names case-insensitively.
DROP SCHEMA IF EXISTS dbo CASCADE;
CREATE SCHEMA dbo;
SET search_path = dbo;

CREATE TABLE "Operatore" (
  "ID" serial PRIMARY KEY,
  "Nome" varchar(50),
  "Utente" varchar(100));

CREATE TABLE "Filtro" (
  "fi_IDFiltro" serial PRIMARY KEY,
  "fi_IDOperatore" int,
  "fi_Descrizione" varchar(50),
  "fi_Filtro" varchar(4000),
  "fi_dtaIns" timestamp,
  "fi_usrIns" varchar(100),
  "fi_dtaMod" timestamp,
  "fi_usrMod" varchar(100),
  "fi_Bloccato" int,
  "fi_Button" int NOT NULL DEFAULT 0,
  "fi_Caption" varchar(50) NOT NULL DEFAULT '');

CREATE TABLE "CapienzaGiorno" (
  "ID" serial PRIMARY KEY,
  "Giorno" date,
  "SBN" real, "SBC" real, "SFN" real,
  "SFC" real, "D110" real, "PLA" real,
  "CUC" real, "BRO_MAN" real, "BRO_EDI" real,
  "PIN_NUV_LIN" real, "PIN_D110" real,
  "PIN_BOB_LIN" real, "PIN_STESO" real,
  "TAG" real, "PIE" real, "KIT" real);

-- Board lines; X_SUM is the time planned on work centre X, X_CAP its capacity.
CREATE TABLE "RigheProduzione" (
  "DB" varchar(10) NOT NULL,
  "RIGAORD" int NOT NULL,
  "ANAINT" varchar(10),
  "DES" varchar(80),
  "Articolo" varchar(20),
  "Descrizione" varchar(80),
  "CARTA1" varchar(50), "CARTA2" varchar(50), "CARTA3" varchar(50),
  "Reparti" varchar(20),
  "Lavorazioni" varchar(100),
  "Ordinato" int NOT NULL DEFAULT 0,
  "sa_checkOut" varchar(30),
  "Stampe" int NOT NULL DEFAULT 0,
  "TipiCarte" int NOT NULL DEFAULT 0,
  "TipiPassaggi" int NOT NULL DEFAULT 0,
  "Brossura" int NOT NULL DEFAULT 0, "Pinzato" int NOT NULL DEFAULT 0,
  "Cucitura" int NOT NULL DEFAULT 0, "Plotter" int NOT NULL DEFAULT 0,
  "LE" int NOT NULL DEFAULT 0, "NoInterna" int NOT NULL DEFAULT 0,
  "Piega" int NOT NULL DEFAULT 0, "Plastifica" int NOT NULL DEFAULT 0,
  "Pinzato_in_linea" varchar(20),
  "Stato" int NOT NULL DEFAULT 0,
  "DataConsegnaUltima" date,
  "df_descrizione" varchar(100),
  "SBN_SUM" real DEFAULT 0, "SBN_CAP" real DEFAULT 0,
  "SB_SUM" real DEFAULT 0, "SB_CAP" real DEFAULT 0,
  "SBC_SUM" real DEFAULT 0, "SBC_CAP" real DEFAULT 0,
  "SFN_SUM" real DEFAULT 0, "SFN_CAP" real DEFAULT 0,
  "SFC_SUM" real DEFAULT 0, "SFC_CAP" real DEFAULT 0,
  "D110_SUM" real DEFAULT 0, "D110_CAP" real DEFAULT 0,
  "PLA_SUM" real DEFAULT 0, "PLA_CAP" real DEFAULT 0,
  "CUC_SUM" real DEFAULT 0, "CUC_CAP" real DEFAULT 0,
  "BRO_MAN_SUM" real DEFAULT 0, "BRO_MAN_CAP" real DEFAULT 0,
  "BRO_EDI_SUM" real DEFAULT 0, "BRO_EDI_CAP" real DEFAULT 0,
  "PIN_NUV_LIN_SUM" real DEFAULT 0, "PIN_NUV_LIN_CAP" real DEFAULT 0,
  "PIN_D110_SUM" real DEFAULT 0, "PIN_D110_CAP" real DEFAULT 0,
  "PIN_BOB_LIN_SUM" real DEFAULT 0, "PIN_BOB_LIN_CAP" real DEFAULT 0,
  "PIN_STESO_SUM" real DEFAULT 0, "PIN_STESO_CAP" real DEFAULT 0,
  "TAG_SUM" real DEFAULT 0, "TAG_CAP" real DEFAULT 0,
  "PIE_SUM" real DEFAULT 0, "PIE_CAP" real DEFAULT 0,
  "KIT_SUM" real DEFAULT 0, "KIT_CAP" real DEFAULT 0,
  "D110T_SUM" real DEFAULT 0, "D110T_CAP" real DEFAULT 0,
  "BRO_SUM" real DEFAULT 0, "BRO_CAP" real DEFAULT 0,
  "CUPL_SUM" real DEFAULT 0, "CUPL_CAP" real DEFAULT 0,
  "NUV_SUM" real DEFAULT 0, "NUV_CAP" real DEFAULT 0,
  PRIMARY KEY ("DB", "RIGAORD"));

-- Departments chosen on the article sheet, one row per board line.
CREATE TABLE "StatiRiga" (
  "sr_DB" varchar(10) NOT NULL,
  "sr_RigaOrd" int NOT NULL,
  "sr_RepartiImpostati" varchar(50),
  PRIMARY KEY ("sr_DB", "sr_RigaOrd"));

CREATE VIEW "Tabellone" AS
  SELECT r.*, s."sr_RepartiImpostati"
  FROM "RigheProduzione" r
  LEFT JOIN "StatiRiga" s ON s."sr_DB" = r."DB" AND s."sr_RigaOrd" = r."RIGAORD";

-- Steps C1..C5 of an article, with their texts and quantities.
CREATE TABLE "CaratteristicheArticoli" (
  "Articolo" varchar(20) PRIMARY KEY,
  "C1" varchar(20), "C2" varchar(20), "C3" varchar(20), "C4" varchar(20), "C5" varchar(20),
  "DP1" varchar(50), "DP2" varchar(50), "DP3" varchar(50), "DP4" varchar(50), "DP5" varchar(50),
  "Qta1" numeric(12,3), "Qta2" numeric(12,3), "Qta3" numeric(12,3), "Qta4" numeric(12,3), "Qta5" numeric(12,3));

CREATE VIEW "vw_Caratteristiche_Articoli" AS SELECT * FROM "CaratteristicheArticoli";

CREATE TABLE "Passaggi" (
  "Codart" varchar(20) PRIMARY KEY,
  "Descrizione" varchar(80),
  "Base" numeric(10,2),
  "Altezza" numeric(10,2),
  "NC" varchar(10),
  "Tipologia" varchar(30),
  "Reparto" varchar(30),
  "TempoMedioSec" numeric(10,2));

CREATE VIEW "vw_Passaggi" AS SELECT * FROM "Passaggi";

-- Articles and bill of materials: "Padre" is made of "Coefficiente" x "Componente".
CREATE TABLE "Articoli" (
  "Articolo" varchar(20) PRIMARY KEY,
  "Descrizione" varchar(80));

CREATE TABLE "DistintaBase" (
  "Padre" varchar(20) NOT NULL,
  "Sequenza" int NOT NULL,
  "Componente" varchar(20) NOT NULL,
  "Coefficiente" numeric(12,4) NOT NULL,
  "Annullo" varchar(1) NOT NULL DEFAULT '',
  PRIMARY KEY ("Padre", "Sequenza"));

-- Bill of materials of $1 for quantity $2: level 0 is the parent itself, coefficients are
-- multiplied down the levels, and Ordine sorts each component right after its parent.
CREATE FUNCTION "getDistintaArticolo"("CodicePadre" varchar, "Qta" numeric)
RETURNS TABLE (livello int, codcomponente varchar, coeffimpiego_padre numeric,
               "Descrizione" varchar, "Annullo" varchar, "Ordine" text)
LANGUAGE sql STABLE AS $$
  WITH RECURSIVE d(lv, cod, cf, ann, ord) AS (
    SELECT 0, $1::varchar, $2::numeric, ''::varchar, ''::text
    UNION ALL
    SELECT d.lv + 1, b."Componente", d.cf * b."Coefficiente", b."Annullo",
           d.ord || '/' || lpad(b."Sequenza"::text, 4, '0')
    FROM d JOIN dbo."DistintaBase" b ON b."Padre" = d.cod
    WHERE d.lv < 20)
  SELECT d.lv, d.cod, d.cf, coalesce(a."Descrizione", ''), d.ann, d.ord
  FROM d LEFT JOIN dbo."Articoli" a ON a."Articolo" = d.cod
$$;

CREATE TABLE "NoteAssieme" (
  "ASSIEM" varchar(20) NOT NULL,
  "DBPROG" int NOT NULL,
  "DBCOMM" varchar(200),
  PRIMARY KEY ("ASSIEM", "DBPROG"));

CREATE TABLE "NoteCliente" (
  "DOCFIE" varchar(6) NOT NULL,
  "DOCSEQ" int NOT NULL,
  "DOCRIG" varchar(200),
  PRIMARY KEY ("DOCFIE", "DOCSEQ"));

-- Conditional formatting saved per grid ('Tabellone', 'grdCapienza').
CREATE TABLE "PersonalizzaGriglia" (
  "pg_ID" serial PRIMARY KEY,
  "pg_Griglia" varchar(50) NOT NULL,
  "pg_Nome" varchar(50),
  "pg_Colonna" varchar(50),
  "pg_Espressione" varchar(400),
  "pg_Sfondo" varchar(20),
  "pg_InRiga" int NOT NULL DEFAULT 0);

-- SQL Server's SCOPE_IDENTITY(): the last serial value taken in this session.
CREATE FUNCTION scope_identity() RETURNS bigint LANGUAGE sql VOLATILE AS 'SELECT lastval()';
