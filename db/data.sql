-- Sample rows for Kronos (schema dbo, see schema.sql). Run with psql -v utente=<Unix user>:
-- that user gets an operator with two saved filters.
SET search_path = dbo;

INSERT INTO "Operatore" ("Nome", "Utente") VALUES ('Operatore ' || :'utente', :'utente');

INSERT INTO "Filtro" ("fi_IDOperatore", "fi_Descrizione", "fi_Filtro", "fi_dtaIns", "fi_usrIns", "fi_Bloccato", "fi_Button", "fi_Caption")
SELECT "ID", 'Prodotti', '[Stato] = 3', now()::timestamp(0), :'utente', 0, 1, 'Prodotti' FROM "Operatore" WHERE "Utente" = :'utente'
UNION ALL
SELECT "ID", 'Cliente 123', '[ANAINT] = ''123''', now()::timestamp(0), :'utente', 1, 0, '' FROM "Operatore" WHERE "Utente" = :'utente';

INSERT INTO "CapienzaGiorno" ("Giorno", "SBN", "SBC", "SFN", "SFC", "D110", "PLA", "CUC", "BRO_MAN", "BRO_EDI",
                              "PIN_NUV_LIN", "PIN_D110", "PIN_BOB_LIN", "PIN_STESO", "TAG", "PIE", "KIT") VALUES
  ('2025-03-03', 480, 360, 420, 300, 240, 200, 250, 180, 300, 120, 90, 150, 60, 400, 380, 100),
  ('2025-03-04', 450, 330, 400, 280, 220, 180, 230, 160, 280, 110, 80, 140, 50, 380, 360, 90);

INSERT INTO "RigheProduzione" ("DB", "RIGAORD", "ANAINT", "DES", "Articolo", "Descrizione", "CARTA1", "CARTA2", "CARTA3",
    "Reparti", "Lavorazioni", "Ordinato", "sa_checkOut", "Stampe", "TipiCarte", "TipiPassaggi",
    "Brossura", "Pinzato", "Cucitura", "Plotter", "LE", "NoInterna", "Piega", "Plastifica", "Pinzato_in_linea",
    "Stato", "DataConsegnaUltima", "df_descrizione",
    "SBN_SUM", "SBN_CAP", "PLA_SUM", "PLA_CAP", "CUC_SUM", "CUC_CAP", "BRO_SUM", "BRO_CAP", "KIT_SUM", "KIT_CAP") VALUES
  ('SARA', 1001, '123', 'Tipografia Rossi', 'ASS001', 'Catalogo primavera 48 pagine', 'Patinata 150', 'Patinata 250', '',
   'TN-FC', 'Stampa, piega, brossura', 1000, 'CO-1001', 2, 2, 3, 1, 0, 0, 0, 0, 0, 1, 1, '',
   3, '2025-03-10', NULL, 520, 480, 150, 200, 100, 250, 300, 280, 10, 90),
  ('SARA', 1002, '123', 'Tipografia Rossi', 'ASS001', 'Catalogo primavera ristampa', 'Patinata 150', '', '',
   'TN', 'Stampa', 500, '', 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, '',
   6, '2025-03-05', 'Consegna anticipata su richiesta', 480, 480, 0, 200, 0, 250, 0, 280, 0, 90),
  ('SARA', 1003, '245', 'Editrice Bianchi', 'LIB200', 'Libro 200 pagine', 'Uso mano 80', 'Patinata 300', '',
   'FN', 'Stampa, cucitura', 300, '', 1, 2, 2, 0, 0, 1, 0, 0, 0, 0, 0, '',
   1, '2025-03-12', NULL, 100, 480, 60, 200, 300, 250, 0, 280, 0, 90),
  ('SARA', 1004, '310', 'Studio Verdi', 'VOL010', 'Volantino A5', 'Patinata 115', '', '',
   'FD', 'Stampa', 5000, '', 1, 1, 1, 0, 1, 0, 0, 0, 0, 0, 0, 'SI',
   0, '2025-03-14', NULL, 200, 480, 0, 200, 0, 250, 0, 280, 0, 90);

INSERT INTO "StatiRiga" ("sr_DB", "sr_RigaOrd", "sr_RepartiImpostati") VALUES
  ('SARA', 1001, 'TC-FD'), ('SARA', 1002, NULL), ('SARA', 1003, ''), ('SARA', 1004, NULL);

INSERT INTO "CaratteristicheArticoli" ("Articolo", "C1", "DP1", "Qta1", "C2", "DP2", "Qta2", "C3", "DP3", "Qta3") VALUES
  ('ASS001', 'STA01', 'Stampa interno 4 colori', 12, 'PIE01', 'Piega a 16 pagine', 3, 'BRO01', 'Brossura fresata', 1);

INSERT INTO "Passaggi" ("Codart", "Descrizione", "Base", "Altezza", "NC", "Tipologia", "Reparto", "TempoMedioSec") VALUES
  ('STA01', 'Stampa foglio 70x100', 70, 100, 'C', 'Stampa', 'Foglio colore', 42.5),
  ('PIE01', 'Piegatura 16 pagine', 70, 100, '', 'Piega', 'Legatoria', 12),
  ('BRO01', 'Brossura fresata A4', 21, 29.7, '', 'Brossura', 'Legatoria', 30),
  ('CUC01', 'Cucitura a filo refe', 21, 29.7, '', 'Cucitura', 'Legatoria', 25);

INSERT INTO "Articoli" ("Articolo", "Descrizione") VALUES
  ('ASS001', 'Catalogo primavera 48 pagine'), ('COP001', 'Copertina stampata'), ('INT001', 'Interno 48 pagine'),
  ('CAR250', 'Carta patinata 250 g 70x100'), ('CAR150', 'Carta patinata 150 g 70x100'), ('COL001', 'Colla hotmelt');

INSERT INTO "DistintaBase" ("Padre", "Sequenza", "Componente", "Coefficiente", "Annullo") VALUES
  ('ASS001', 1, 'COP001', 1, ''), ('ASS001', 2, 'INT001', 1, ''), ('ASS001', 3, 'COL001', 0.002, 'S'),
  ('COP001', 1, 'CAR250', 0.125, ''), ('INT001', 1, 'CAR150', 1.5, '');

INSERT INTO "NoteAssieme" ("ASSIEM", "DBPROG", "DBCOMM") VALUES
  ('ASS001', 1, 'Copertina con plastificazione opaca'), ('ASS001', 2, 'Controllare registro colori');

INSERT INTO "NoteCliente" ("DOCFIE", "DOCSEQ", "DOCRIG") VALUES
  ('000123', 1, 'Consegna solo al mattino'), ('000123', 2, '#S#Imballo su bancale a perdere');

INSERT INTO "PersonalizzaGriglia" ("pg_Griglia", "pg_Nome", "pg_Colonna", "pg_Espressione", "pg_Sfondo", "pg_InRiga") VALUES
  ('Tabellone', 'Righe evase', NULL, '[Stato] = 6', 'LightGreen', 1),
  ('grdCapienza', 'Capienza SBN alta', 'SBN', '[SBN] > 460', '#FFE0A0', 0);
