-- Document types the jobs use by their fixed codes and that no screen of this module creates on its own
-- (the Tipos de documentos screen can add more). Company '01', branch 1.
-- Flags: CONSECUTIVOS = numbered by the consecutives screens, MOVIMIENTOS = has movement types,
-- BCOS = bank document (11xxxx), CAJAS = cash-desk document.
-- The table is defined here too (same definition as in 30_parametros.sql) because this file loads first.
CREATE TABLE IF NOT EXISTS BCO_DOCUMENTOS (
  CIA VARCHAR(10) NOT NULL,
  CODIGO VARCHAR(10) NOT NULL,
  SUC INT NOT NULL DEFAULT 1,
  DESCCORTA VARCHAR(30) NULL,
  DESCRIPCION VARCHAR(100) NOT NULL,
  CONSECUTIVOS TINYINT(1) NOT NULL DEFAULT 0,
  MOVIMIENTOS TINYINT(1) NOT NULL DEFAULT 0,
  BCOS TINYINT(1) NOT NULL DEFAULT 0,
  CAJAS TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (CIA, CODIGO)
);

INSERT IGNORE INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION, CONSECUTIVOS, MOVIMIENTOS, BCOS, CAJAS) VALUES
  ('01', '110001', 1, 'CHQ',      'CHEQUE',             1, 1, 1, 0),
  ('01', '110002', 1, 'DEP',      'DEPOSITO',           1, 1, 1, 0),
  ('01', '110003', 1, 'N/D',      'NOTA DE DEBITO',     1, 1, 1, 0),
  ('01', '110004', 1, 'N/C',      'NOTA DE CREDITO',    1, 1, 1, 0),
  ('01', '110005', 1, 'TRANSF',   'TRANSFERENCIA',      1, 1, 1, 0),
  ('01', '210002', 1, 'CHQ REC',  'CHEQUES RECIBIDOS',  1, 1, 0, 1),
  ('01', '210005', 1, 'CRUCE',    'CRUCE',              1, 1, 0, 0),
  ('01', '210007', 1, 'CRUCE GR', 'CRUCE GRUPO',        1, 1, 0, 0),
  ('01', '350004', 1, 'ING CAJA', 'INGRESO DE CAJA',    1, 1, 0, 1);
