-- reles.db: catalogue of protection relays offered by the relay tab.
--
-- How the program reads it:
--   - maker list: select distinct Fabricante from Tab_Reles_Corrente (and from Tab_Reles_Tensao
--     for the voltage relay maker list); item 0 of each list is the program's own "Outro";
--   - model list: select distinct Modelo from Tab_Reles_Corrente where Fabricante = <maker>;
--   - nominal currents: column "IN" of the rows of that maker and model, shown as text and
--     matched back as text ("IN" = <chosen text>), so each row holds one nominal current;
--   - chosen maker, model and nominal current: every other column of Tab_Reles_Corrente is cast
--     to string and copied into the relay fields; "51", "51N", "51GS", "50", "50N", "86" = "1"
--     unlock those protections, anything else locks them; "27", "59" or "47" = "1" marks a relay
--     with voltage functions, and only then is Tab_Reles_Tensao read for the same maker and
--     model ("Tensão Nominal" empty leaves the nominal voltage box free; "79"/"81" = "1"
--     unlock those protections).
-- Every column is TEXT and NOT NULL: the program casts each value to string (a NULL would throw)
-- and parses the numbers later with the pt-BR culture the program requires, so decimal numbers
-- use a comma.
-- Units: "IN" A (secondary); Carga VA (burden of the current input); Z_Fase, Z_Neutro ohm;
-- Fase/Neutro/GS ranges: pickup setting range in secondary amperes; "Tensão Nominal" V;
-- 27/59 ranges in secondary volts.
--
-- SAMPLE DATA ONLY. The makers "Exemplo A", "Exemplo B" and "Exemplo C" and their models are
-- not real equipment: the numbers are placeholders that only show the format and let the
-- maker -> model -> nominal current selection be tried. Replace them with the makers' published
-- data before using the catalogue in a study.

BEGIN TRANSACTION;

CREATE TABLE Tab_Reles_Corrente (
    Fabricante    TEXT NOT NULL,
    Modelo        TEXT NOT NULL,
    "IN"          TEXT NOT NULL,
    Carga         TEXT NOT NULL,
    Z_Fase        TEXT NOT NULL,
    Z_Neutro      TEXT NOT NULL,
    Fase_Inicio   TEXT NOT NULL,
    Fase_Fim      TEXT NOT NULL,
    Neutro_Inicio TEXT NOT NULL,
    Neutro_Fim    TEXT NOT NULL,
    GS_Inicio     TEXT NOT NULL,
    GS_Fim        TEXT NOT NULL,
    "51"          TEXT NOT NULL,
    "51N"         TEXT NOT NULL,
    "51GS"        TEXT NOT NULL,
    "50"          TEXT NOT NULL,
    "50N"         TEXT NOT NULL,
    "27"          TEXT NOT NULL,
    "59"          TEXT NOT NULL,
    "47"          TEXT NOT NULL,
    "86"          TEXT NOT NULL
);

CREATE TABLE Tab_Reles_Tensao (
    Fabricante       TEXT NOT NULL,
    Modelo           TEXT NOT NULL,
    "Tensão Nominal" TEXT NOT NULL,
    "27_inicio"      TEXT NOT NULL,
    "27_fim"         TEXT NOT NULL,
    "59_inicio"      TEXT NOT NULL,
    "59_fim"         TEXT NOT NULL,
    "79"             TEXT NOT NULL,
    "81"             TEXT NOT NULL
);

-- Sample rows (see the note above).
INSERT INTO Tab_Reles_Corrente
    (Fabricante, Modelo, "IN", Carga, Z_Fase, Z_Neutro,
     Fase_Inicio, Fase_Fim, Neutro_Inicio, Neutro_Fim, GS_Inicio, GS_Fim,
     "51", "51N", "51GS", "50", "50N", "27", "59", "47", "86")
VALUES
    -- current-only relay, two nominal currents
    ('Exemplo A', 'Modelo A1', '1', '0,2', '0,2',   '0,2',   '0,1', '4',  '0,1', '4',  '0,01', '0,4', '1', '1', '1', '1', '1', '0', '0', '0', '1'),
    ('Exemplo A', 'Modelo A1', '5', '0,2', '0,008', '0,008', '0,5', '20', '0,5', '20', '0,05', '2',   '1', '1', '1', '1', '1', '0', '0', '0', '1'),
    -- relay with voltage functions (row in Tab_Reles_Tensao)
    ('Exemplo A', 'Modelo A2', '5', '0,3', '0,012', '0,012', '0,5', '20', '0,5', '20', '0,05', '2',   '1', '1', '1', '1', '1', '1', '1', '1', '1'),
    -- relay without 51GS and 86
    ('Exemplo B', 'Modelo B1', '1', '0,5', '0,5',   '0,5',   '0,2', '3',  '0,1', '2',  '0,1',  '2',   '1', '1', '0', '1', '1', '0', '0', '0', '0'),
    ('Exemplo B', 'Modelo B1', '5', '0,5', '0,02',  '0,02',  '1',   '15', '0,5', '10', '0,5',  '10',  '1', '1', '0', '1', '1', '0', '0', '0', '0'),
    -- relay with voltage functions and no fixed nominal voltage (row in Tab_Reles_Tensao)
    ('Exemplo C', 'Modelo C1', '5', '0,25', '0,01', '0,01',  '0,25', '16', '0,25', '16', '0,05', '1',  '1', '1', '1', '1', '1', '1', '1', '0', '1');

INSERT INTO Tab_Reles_Tensao
    (Fabricante, Modelo, "Tensão Nominal", "27_inicio", "27_fim", "59_inicio", "59_fim", "79", "81")
VALUES
    ('Exemplo A', 'Modelo A2', '115', '20', '120', '60', '180', '1', '1'),
    ('Exemplo C', 'Modelo C1', '',    '10', '110', '50', '150', '0', '1');

COMMIT;
