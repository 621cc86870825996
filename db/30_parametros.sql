-- Parámetros: document types, cheque-rejection reasons, consecutives, other payment types, accounting
-- parameters (module CB), intermediary accounts, movement types; plus the small catalogues of other ERP
-- modules those screens read (entry models, entity groups, cost centres, entities).
-- Values arrive as the .NET types the screens give (strings, ints, bools as 1/0, DateTime): parameters
-- that callers send loosely are VARCHAR and converted with BCO_A_BOOL / BCO_A_ENTERO.

-- ---------------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------------
-- Document types (also defined in 15_seed_documentos.sql, which loads first; keep both the same).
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
-- Cheque-rejection reasons with their ledger account.
CREATE TABLE IF NOT EXISTS BCO_RECHAZOS_CHEQUE (
  CIA VARCHAR(10) NOT NULL,
  CODIGO VARCHAR(10) NOT NULL,
  SUC INT NULL,
  DESCRIPCION VARCHAR(150) NOT NULL,
  CUENTA VARCHAR(30) NULL,
  PRIMARY KEY (CIA, CODIGO)
);
-- Consecutive numbers per company, branch and document. ACTUAL = last number used (the next document
-- takes ACTUAL + 1), MAXIMO = highest allowed (0 = no limit), ACTIVO = numbered automatically.
CREATE TABLE IF NOT EXISTS BCO_CONSECUTIVOS (
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  DOC VARCHAR(10) NOT NULL,
  ACTUAL BIGINT NOT NULL DEFAULT 0,
  MAXIMO BIGINT NOT NULL DEFAULT 0,
  ACTIVO TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (CIA, SUC, DOC)
);
-- "Other" payment means of the cash desk, with their ledger account.
CREATE TABLE IF NOT EXISTS BCOCAJ_TOTROS (
  CIA VARCHAR(10) NOT NULL,
  COD SMALLINT NOT NULL,
  SUC SMALLINT NULL,
  DESCCORT VARCHAR(30) NULL,
  DESCRIPCION VARCHAR(150) NOT NULL,
  CTA VARCHAR(30) NULL,
  PRIMARY KEY (CIA, COD)
);
-- Movement types of each document.
CREATE TABLE IF NOT EXISTS BCO_TIPOS_MOVIMIENTO (
  CIA VARCHAR(10) NOT NULL,
  DOC VARCHAR(10) NOT NULL,
  CODIGO VARCHAR(10) NOT NULL,
  SUC INT NULL,
  DESCRIPCION VARCHAR(150) NOT NULL,
  DOCCODTMOCH VARCHAR(10) NULL,        -- sent by the screen as "000001" (cheque movement reference)
  CODTMOCH VARCHAR(10) NULL,           -- related cheque movement type
  GENASI TINYINT(1) NOT NULL DEFAULT 0, -- generates a journal entry
  MODASI VARCHAR(20) NULL,             -- entry model (CON_MODELOS_ASIENTO)
  GRUPOENTIDAD VARCHAR(10) NULL,       -- entity group (BCO_GRUPOS_ENTIDAD)
  ESTADO TINYINT(1) NOT NULL DEFAULT 1,
  CUENTA VARCHAR(30) NULL,             -- ledger account
  PRIMARY KEY (CIA, DOC, CODIGO)
);
-- Ledger account per intermediary (entity), document and movement type.
CREATE TABLE IF NOT EXISTS BCO_INTCTACONT (
  CIA VARCHAR(10) NOT NULL,
  ID INT NOT NULL,
  SUC INT NULL,
  DOC VARCHAR(10) NOT NULL,
  TMOV VARCHAR(10) NOT NULL,
  ENT VARCHAR(20) NULL,
  CTA VARCHAR(30) NULL,
  PRIMARY KEY (CIA, ID)
);
-- Entity groups (the "tipo de entidad" of a movement type); the caller sends no company.
CREATE TABLE IF NOT EXISTS BCO_GRUPOS_ENTIDAD (
  CODIGO VARCHAR(10) NOT NULL PRIMARY KEY,
  DESCRIPCION VARCHAR(100) NOT NULL
);
INSERT IGNORE INTO BCO_GRUPOS_ENTIDAD (CODIGO, DESCRIPCION) VALUES ('102', 'BROKERS'), ('105', 'PROVEEDORES');

-- Accounting module: entry models and cost centres (plainest form).
CREATE TABLE IF NOT EXISTS CON_MODELOS_ASIENTO (
  CIA VARCHAR(10) NOT NULL,
  CODIGO VARCHAR(20) NOT NULL,
  DESCRIPCION VARCHAR(150) NOT NULL,
  PRIMARY KEY (CIA, CODIGO)
);
CREATE TABLE IF NOT EXISTS CON_CENTROS_COSTO (
  CIA VARCHAR(10) NOT NULL,
  CODIGO VARCHAR(20) NOT NULL,
  DESCRIPCION VARCHAR(150) NOT NULL,
  PRIMARY KEY (CIA, CODIGO)
);
INSERT IGNORE INTO CON_CENTROS_COSTO (CIA, CODIGO, DESCRIPCION) VALUES
  ('01', '001', 'ADMINISTRACION'),
  ('01', '002', 'OPERACIONES');

-- Factoring/shared module: accounting parameter types and the ledger account of each parameter.
CREATE TABLE IF NOT EXISTS SOL_FACTORING_TIPO_PARAMETRO (
  CIA VARCHAR(10) NOT NULL,
  CODIGO INT NOT NULL,
  PARAMETRO VARCHAR(100) NOT NULL,
  MODULO VARCHAR(10) NOT NULL,
  DEBE TINYINT(1) NOT NULL DEFAULT 0,
  HABER TINYINT(1) NOT NULL DEFAULT 0,
  TIPOCC VARCHAR(10) NULL,
  PRIMARY KEY (CIA, CODIGO)
);
INSERT IGNORE INTO SOL_FACTORING_TIPO_PARAMETRO (CIA, CODIGO, PARAMETRO, MODULO, DEBE, HABER, TIPOCC) VALUES
  ('01', 1, 'CUENTA SOBRANTE ORDEN DE PAGO', 'CB', 0, 1, NULL),
  ('01', 2, 'CUENTA SOBRANTE UTILIDAD',      'CB', 0, 1, NULL),
  ('01', 3, 'CUENTA ANTICIPOS A PROVEEDORES', 'CB', 1, 0, NULL),
  ('01', 4, 'CUENTA CHEQUES POR DEPOSITAR',   'CB', 1, 0, NULL),
  ('01', 5, 'CUENTA CAJA GENERAL',            'CB', 1, 0, NULL);
CREATE TABLE IF NOT EXISTS SOL_FACTORING_PARAMETROS_CONTABLES (
  CIA VARCHAR(10) NOT NULL,
  CODIGO INT NOT NULL,
  SUC INT NULL,
  TIPO INT NOT NULL,
  CUENTA VARCHAR(30) NOT NULL,
  PRIMARY KEY (CIA, CODIGO),
  UNIQUE KEY UQ_SOL_FACT_PARCON_TIPO (CIA, TIPO)
);

-- Entities (providers, intermediaries, clients). Columns follow the Proveedor screen's save table
-- SOL_SEGURO_ENTIDAD_AME; that screen sends no company, so codigo alone is the key and cia is optional.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_ENTIDAD (
  codigo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cia VARCHAR(10) NULL,
  apellidoPaterno VARCHAR(60) NULL,
  apellidoMaterno VARCHAR(60) NULL,
  nombres VARCHAR(100) NULL,
  tipo_Id VARCHAR(10) NULL,
  num_Id VARCHAR(20) NULL,
  fch_Ingreso DATETIME NULL,
  profesion VARCHAR(60) NULL,
  estadoCivil VARCHAR(10) NULL,
  sexo VARCHAR(10) NULL,
  nacionalidad VARCHAR(60) NULL,
  fch_Nacimiento DATETIME NULL,
  numeroDependientes SMALLINT NULL,
  sectorPublicoPrivado VARCHAR(10) NULL,
  cod_Intermediario INT NULL,
  cod_Cobrador INT NULL,
  sectorCobro INT NULL,
  email1 VARCHAR(100) NULL,
  email2 VARCHAR(100) NULL,
  razonSocial VARCHAR(150) NULL,
  nombreComercial VARCHAR(150) NULL,
  actividadEconomica VARCHAR(150) NULL,
  representLegal VARCHAR(150) NULL,
  grupoEconomico VARCHAR(20) NULL,
  contacto VARCHAR(150) NULL,
  fch_InicioActividad DATETIME NULL,
  tieneTrabajo VARCHAR(10) NULL,
  status VARCHAR(2) NOT NULL DEFAULT 'A',
  tipoEntidadDefault INT NULL,
  KEY IX_SOL_SEGURO_ENTIDAD_NUMID (num_Id)
);

DELIMITER //

-- ---------------------------------------------------------------------------------------------------
-- Helpers: loose values to bool / integer
-- ---------------------------------------------------------------------------------------------------
-- 1 for 1/true/si/s/verdadero (any case), 0 otherwise (NULL too). Declared TINYINT(1) so that a column
-- computed with it reaches .NET as a bool.
CREATE OR REPLACE FUNCTION BCO_A_BOOL(p_valor VARCHAR(20)) RETURNS TINYINT(1) DETERMINISTIC
  RETURN IF(UPPER(TRIM(IFNULL(p_valor, ''))) IN ('1', '-1', 'TRUE', 'T', 'SI', 'S', 'VERDADERO', 'YES', 'Y'), 1, 0) //

-- NULL for NULL/blank; the rounded number for "12" or "12.0"; refuses anything else.
CREATE OR REPLACE FUNCTION BCO_A_ENTERO(p_valor VARCHAR(40)) RETURNS BIGINT DETERMINISTIC
BEGIN
  DECLARE v VARCHAR(40) DEFAULT TRIM(IFNULL(p_valor, ''));
  DECLARE v_msg VARCHAR(200);
  IF v = '' THEN RETURN NULL; END IF;
  IF v NOT REGEXP '^[-+]?[0-9]+([.][0-9]+)?$' THEN
    SET v_msg = CONCAT('Valor numérico no válido: ', v);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  RETURN ROUND(CAST(v AS DECIMAL(24,4)));
END //

-- ---------------------------------------------------------------------------------------------------
-- Tipos de documentos (BCO_Doc) and the document combos of many screens
-- ---------------------------------------------------------------------------------------------------
-- Catalogue grid, read by position: CODIGO, DES. CORTA, DESCRIPCION, CONSECUTIVOS, MOVIMIENTOS, BCOS, CAJAS.
CREATE OR REPLACE PROCEDURE BCO_DOC_T1(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_filtro VARCHAR(100),
  IN p_modo VARCHAR(20))
BEGIN
  SELECT d.CODIGO AS `CODIGO`, d.DESCCORTA AS `DES. CORTA`, d.DESCRIPCION AS `DESCRIPCION`,
         d.CONSECUTIVOS AS `CONSECUTIVOS`, d.MOVIMIENTOS AS `MOVIMIENTOS`, d.BCOS AS `BCOS`, d.CAJAS AS `CAJAS`
    FROM BCO_DOCUMENTOS d
   WHERE d.CIA = p_cia
     AND (IFNULL(p_filtro, '') = '' OR d.CODIGO LIKE CONCAT('%', p_filtro, '%')
          OR d.DESCRIPCION LIKE CONCAT('%', p_filtro, '%'))
   ORDER BY d.CODIGO;
END //

-- Save/delete. The screen sends no company: document types are shared, so a new type is created for
-- every company (SEG_EMPRESA) and changes apply to the code in all companies.
CREATE OR REPLACE PROCEDURE BCO_DOC_AME(IN p_cod VARCHAR(10), IN p_desccorta VARCHAR(30), IN p_descrip VARCHAR(100),
  IN p_consecutivos VARCHAR(10), IN p_movimientos VARCHAR(10), IN p_bcos VARCHAR(10), IN p_cajas VARCHAR(10),
  IN p_accion VARCHAR(20))
BEGIN
  DECLARE v_cod VARCHAR(10) DEFAULT TRIM(IFNULL(p_cod, ''));
  CASE UPPER(TRIM(IFNULL(p_accion, '')))
    WHEN 'NUEVO' THEN
      IF v_cod = '' OR TRIM(IFNULL(p_descrip, '')) = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el código y la descripción del documento';
      END IF;
      IF EXISTS (SELECT 1 FROM BCO_DOCUMENTOS WHERE CODIGO = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un documento con ese código';
      END IF;
      INSERT INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION, CONSECUTIVOS, MOVIMIENTOS, BCOS, CAJAS)
      SELECT e.CIA, v_cod, IFNULL((SELECT MIN(s.SUC) FROM SEG_SUCURSAL s WHERE s.CIA = e.CIA), 1), p_desccorta, TRIM(p_descrip),
             BCO_A_BOOL(p_consecutivos), BCO_A_BOOL(p_movimientos), BCO_A_BOOL(p_bcos), BCO_A_BOOL(p_cajas)
        FROM SEG_EMPRESA e;
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM BCO_DOCUMENTOS WHERE CODIGO = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el documento que se quiere modificar';
      END IF;
      UPDATE BCO_DOCUMENTOS SET DESCCORTA = p_desccorta, DESCRIPCION = TRIM(p_descrip),
             CONSECUTIVOS = BCO_A_BOOL(p_consecutivos), MOVIMIENTOS = BCO_A_BOOL(p_movimientos),
             BCOS = BCO_A_BOOL(p_bcos), CAJAS = BCO_A_BOOL(p_cajas)
       WHERE CODIGO = v_cod;
    WHEN 'ELIMINAR' THEN
      IF EXISTS (SELECT 1 FROM BCO_TIPOS_MOVIMIENTO WHERE DOC = v_cod)
         OR EXISTS (SELECT 1 FROM BCO_CONSECUTIVOS WHERE DOC = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No se puede eliminar el documento: tiene tipos de movimiento o consecutivos';
      END IF;
      DELETE FROM BCO_DOCUMENTOS WHERE CODIGO = v_cod;
    ELSE DO 0;
  END CASE;
END //

-- Document combo of many screens. p_modulo: code prefix ("35" = cash desk), blank = all. p_selector:
--   1 all              2 MOVIMIENTOS (Tipos de movimientos)       3 CAJAS (listado de caja)
--   4 BCOS             5 CONSECUTIVOS and not BCOS (Consecutivos) 6 CONSECUTIVOS
--   7 BCOS and MOVIMIENTOS (Atención de O/P)                       8 CONSECUTIVOS and BCOS (Consecutivos bancos)
--   9 BCOS and MOVIMIENTOS (statement lines: conciliación, informe bancario)
--  10 BCOS and MOVIMIENTOS as CODIGO, DOCUMENTO, FORMATO (equivalence grid of Definición de cuentas)
--  11 CONSECUTIVOS and BCOS as CODIGO, DOCUMENTO, CONSEC. ACTUAL, CONSEC. MAXIMO, ACTIVO (per-account consecutives)
--   any other value: all. Selectors 1-9 return CODIGO, DESCRIPCION, DESCCORTA.
-- No company is sent: each code is listed once (from the first company that has it).
CREATE OR REPLACE PROCEDURE BCO_DOC_T(IN p_modulo VARCHAR(10), IN p_selector VARCHAR(10), IN p_modo VARCHAR(20))
BEGIN
  DECLARE v_sel VARCHAR(10) DEFAULT TRIM(IFNULL(p_selector, '1'));
  DECLARE v_mod VARCHAR(10) DEFAULT TRIM(IFNULL(p_modulo, ''));
  IF v_sel = '10' THEN
    SELECT d.CODIGO AS `CODIGO`, d.DESCRIPCION AS `DOCUMENTO`, CAST('' AS CHAR(50)) AS `FORMATO`
      FROM BCO_DOCUMENTOS d
     WHERE d.CIA = (SELECT MIN(x.CIA) FROM BCO_DOCUMENTOS x WHERE x.CODIGO = d.CODIGO)
       AND (v_mod = '' OR d.CODIGO LIKE CONCAT(v_mod, '%'))
       AND d.BCOS = 1 AND d.MOVIMIENTOS = 1
     ORDER BY d.CODIGO;
  ELSEIF v_sel = '11' THEN
    SELECT d.CODIGO AS `CODIGO`, d.DESCRIPCION AS `DOCUMENTO`, CAST(0 AS SIGNED) AS `CONSEC. ACTUAL`,
           CAST(0 AS SIGNED) AS `CONSEC. MAXIMO`, BCO_A_BOOL('0') AS `ACTIVO`
      FROM BCO_DOCUMENTOS d
     WHERE d.CIA = (SELECT MIN(x.CIA) FROM BCO_DOCUMENTOS x WHERE x.CODIGO = d.CODIGO)
       AND (v_mod = '' OR d.CODIGO LIKE CONCAT(v_mod, '%'))
       AND d.CONSECUTIVOS = 1 AND d.BCOS = 1
     ORDER BY d.CODIGO;
  ELSE
    SELECT d.CODIGO AS `CODIGO`, d.DESCRIPCION AS `DESCRIPCION`, d.DESCCORTA AS `DESCCORTA`
      FROM BCO_DOCUMENTOS d
     WHERE d.CIA = (SELECT MIN(x.CIA) FROM BCO_DOCUMENTOS x WHERE x.CODIGO = d.CODIGO)
       AND (v_mod = '' OR d.CODIGO LIKE CONCAT(v_mod, '%'))
       AND CASE v_sel
             WHEN '2' THEN d.MOVIMIENTOS = 1
             WHEN '3' THEN d.CAJAS = 1
             WHEN '4' THEN d.BCOS = 1
             WHEN '5' THEN d.CONSECUTIVOS = 1 AND d.BCOS = 0
             WHEN '6' THEN d.CONSECUTIVOS = 1
             WHEN '7' THEN d.BCOS = 1 AND d.MOVIMIENTOS = 1
             WHEN '8' THEN d.CONSECUTIVOS = 1 AND d.BCOS = 1
             WHEN '9' THEN d.BCOS = 1 AND d.MOVIMIENTOS = 1
             ELSE TRUE
           END
     ORDER BY d.CODIGO;
  END IF;
END //

-- ---------------------------------------------------------------------------------------------------
-- Tipos de rechazos (BCO_RechazCheq)
-- ---------------------------------------------------------------------------------------------------
-- Grid, cells 0-2 saved by position: CODIGO, DESCRIPCION, CUENTA, NOMBRE CUENTA (chart of p_anio), DATO.
CREATE OR REPLACE PROCEDURE BCO_RECCHQ_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_anio VARCHAR(10))
BEGIN
  SELECT r.CODIGO AS `CODIGO`, r.DESCRIPCION AS `DESCRIPCION`, r.CUENTA AS `CUENTA`,
         c.DESCRIPCION AS `NOMBRE CUENTA`, CAST('' AS CHAR(20)) AS `DATO`
    FROM BCO_RECHAZOS_CHEQUE r
    LEFT JOIN CON_CUENTAS c ON c.CIA = r.CIA AND c.CODIGO = r.CUENTA
         AND c.ANIO = IFNULL(BCO_A_ENTERO(p_anio), (SELECT MAX(x.ANIO) FROM CON_CUENTAS x WHERE x.CIA = r.CIA))
   WHERE r.CIA = p_cia
   ORDER BY r.CODIGO;
END //

-- Save/delete: the account travels in the 5th value (a column the screen names "Accion"); the action is DATO.
CREATE OR REPLACE PROCEDURE BCO_RECCHQ_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cod VARCHAR(10),
  IN p_descrip VARCHAR(150), IN p_cuenta VARCHAR(30), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_cod VARCHAR(10) DEFAULT TRIM(IFNULL(p_cod, ''));
  CASE UPPER(TRIM(IFNULL(p_dato, '')))
    WHEN 'NUEVO' THEN
      IF v_cod = '' OR TRIM(IFNULL(p_descrip, '')) = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el código y la descripción del rechazo';
      END IF;
      IF EXISTS (SELECT 1 FROM BCO_RECHAZOS_CHEQUE WHERE CIA = p_cia AND CODIGO = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un tipo de rechazo con ese código';
      END IF;
      INSERT INTO BCO_RECHAZOS_CHEQUE (CIA, CODIGO, SUC, DESCRIPCION, CUENTA)
      VALUES (p_cia, v_cod, BCO_A_ENTERO(p_suc), TRIM(p_descrip), NULLIF(TRIM(IFNULL(p_cuenta, '')), ''));
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM BCO_RECHAZOS_CHEQUE WHERE CIA = p_cia AND CODIGO = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el tipo de rechazo que se quiere modificar';
      END IF;
      UPDATE BCO_RECHAZOS_CHEQUE SET SUC = BCO_A_ENTERO(p_suc), DESCRIPCION = TRIM(p_descrip),
             CUENTA = NULLIF(TRIM(IFNULL(p_cuenta, '')), '')
       WHERE CIA = p_cia AND CODIGO = v_cod;
    WHEN 'ELIMINAR' THEN
      DELETE FROM BCO_RECHAZOS_CHEQUE WHERE CIA = p_cia AND CODIGO = v_cod;
    ELSE DO 0;
  END CASE;
END //

-- ---------------------------------------------------------------------------------------------------
-- Consecutivos (BCO_Consec: documents without the BCOS flag; BCO_ConsecBco: bank documents)
-- ---------------------------------------------------------------------------------------------------
-- Both read CON_CODDOC, CON_CONSE, CON_CONSEMAX, CON_ACTIVO ("True"/"False"). p_doc: one document, blank = all.
CREATE OR REPLACE PROCEDURE BCO_CONSECUTIVOS_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_modo VARCHAR(20))
BEGIN
  SELECT c.DOC AS CON_CODDOC, c.ACTUAL AS CON_CONSE, c.MAXIMO AS CON_CONSEMAX,
         IF(c.ACTIVO = 1, 'True', 'False') AS CON_ACTIVO
    FROM BCO_CONSECUTIVOS c
    LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = c.CIA AND d.CODIGO = c.DOC
   WHERE c.CIA = p_cia AND c.SUC = BCO_A_ENTERO(p_suc) AND IFNULL(d.BCOS, 0) = 0
     AND (TRIM(IFNULL(p_doc, '')) = '' OR c.DOC = TRIM(p_doc))
   ORDER BY c.DOC;
END //

CREATE OR REPLACE PROCEDURE BCO_CONSECUTIVOSDOC_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_modo VARCHAR(20))
BEGIN
  SELECT c.DOC AS CON_CODDOC, c.ACTUAL AS CON_CONSE, c.MAXIMO AS CON_CONSEMAX,
         IF(c.ACTIVO = 1, 'True', 'False') AS CON_ACTIVO
    FROM BCO_CONSECUTIVOS c
    JOIN BCO_DOCUMENTOS d ON d.CIA = c.CIA AND d.CODIGO = c.DOC
   WHERE c.CIA = p_cia AND c.SUC = BCO_A_ENTERO(p_suc) AND d.BCOS = 1
     AND (TRIM(IFNULL(p_doc, '')) = '' OR c.DOC = TRIM(p_doc))
   ORDER BY c.DOC;
END //

-- Save/delete of both screens: CIA, SUC, COD (document), ACT (current), MAX (maximum), ACTI (automatic), DATO.
CREATE OR REPLACE PROCEDURE BCO_CONSECUTIVOS_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cod VARCHAR(10),
  IN p_act VARCHAR(40), IN p_max VARCHAR(40), IN p_acti VARCHAR(10), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(p_suc);
  DECLARE v_cod VARCHAR(10) DEFAULT TRIM(IFNULL(p_cod, ''));
  DECLARE v_accion VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_dato, '')));
  DECLARE v_act BIGINT;
  DECLARE v_max BIGINT;
  IF v_accion IN ('NUEVO', 'MODIFICAR') THEN
    SET v_act = IFNULL(BCO_A_ENTERO(p_act), 0);
    SET v_max = IFNULL(BCO_A_ENTERO(p_max), 0);
    IF v_act < 0 OR v_max < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Los consecutivos no pueden ser negativos';
    END IF;
    IF v_max > 0 AND v_act > v_max THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El consecutivo actual no puede ser mayor que el máximo';
    END IF;
  END IF;
  CASE v_accion
    WHEN 'NUEVO' THEN
      IF NOT EXISTS (SELECT 1 FROM BCO_DOCUMENTOS WHERE CIA = p_cia AND CODIGO = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione un documento existente';
      END IF;
      IF EXISTS (SELECT 1 FROM BCO_CONSECUTIVOS WHERE CIA = p_cia AND SUC = v_suc AND DOC = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un consecutivo para ese documento';
      END IF;
      INSERT INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO)
      VALUES (p_cia, v_suc, v_cod, v_act, v_max, BCO_A_BOOL(p_acti));
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM BCO_CONSECUTIVOS WHERE CIA = p_cia AND SUC = v_suc AND DOC = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el consecutivo que se quiere modificar';
      END IF;
      UPDATE BCO_CONSECUTIVOS SET ACTUAL = v_act, MAXIMO = v_max, ACTIVO = BCO_A_BOOL(p_acti)
       WHERE CIA = p_cia AND SUC = v_suc AND DOC = v_cod;
    WHEN 'ELIMINAR' THEN
      DELETE FROM BCO_CONSECUTIVOS WHERE CIA = p_cia AND SUC = v_suc AND DOC = v_cod;
    ELSE DO 0;
  END CASE;
END //

-- ---------------------------------------------------------------------------------------------------
-- Otros tipos (CJA_TOtros)
-- ---------------------------------------------------------------------------------------------------
-- Grid: TOTR_CIA, TOTR_SUC, TOTR_COD (SMALLINT, ascending: the screen takes the last row's code + 1 for
-- a new row), TOTR_DESCCORT, TOTR_DESCRIPCION, TOTR_CTA, DATO (= p_dato, "INICIALIZAR" on load).
CREATE OR REPLACE PROCEDURE BCOCAJ_TOTROS_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_dato VARCHAR(20))
BEGIN
  SELECT t.CIA AS TOTR_CIA, t.SUC AS TOTR_SUC, t.COD AS TOTR_COD, t.DESCCORT AS TOTR_DESCCORT,
         t.DESCRIPCION AS TOTR_DESCRIPCION, t.CTA AS TOTR_CTA, CAST(IFNULL(p_dato, '') AS CHAR(20)) AS DATO
    FROM BCOCAJ_TOTROS t
   WHERE t.CIA = p_cia
   ORDER BY t.COD;
END //

-- Save/delete: CIA, SUC, COD, DESCCORT, DESCRIPCION, CTA, DATO. A new row without code gets the next one.
CREATE OR REPLACE PROCEDURE BCOCAJ_TOTROS_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cod VARCHAR(10),
  IN p_desccort VARCHAR(30), IN p_descripcion VARCHAR(150), IN p_cta VARCHAR(30), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_cod INT DEFAULT BCO_A_ENTERO(p_cod);
  CASE UPPER(TRIM(IFNULL(p_dato, '')))
    WHEN 'NUEVO' THEN
      IF TRIM(IFNULL(p_descripcion, '')) = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese la descripción del tipo';
      END IF;
      IF v_cod IS NULL OR v_cod <= 0 THEN
        SELECT IFNULL(MAX(COD), 0) + 1 INTO v_cod FROM BCOCAJ_TOTROS WHERE CIA = p_cia;
      END IF;
      IF EXISTS (SELECT 1 FROM BCOCAJ_TOTROS WHERE CIA = p_cia AND COD = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un tipo con ese código';
      END IF;
      INSERT INTO BCOCAJ_TOTROS (CIA, COD, SUC, DESCCORT, DESCRIPCION, CTA)
      VALUES (p_cia, v_cod, BCO_A_ENTERO(p_suc), p_desccort, TRIM(p_descripcion), NULLIF(TRIM(IFNULL(p_cta, '')), ''));
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM BCOCAJ_TOTROS WHERE CIA = p_cia AND COD = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el tipo que se quiere modificar';
      END IF;
      UPDATE BCOCAJ_TOTROS SET SUC = BCO_A_ENTERO(p_suc), DESCCORT = p_desccort, DESCRIPCION = TRIM(p_descripcion),
             CTA = NULLIF(TRIM(IFNULL(p_cta, '')), '')
       WHERE CIA = p_cia AND COD = v_cod;
    WHEN 'ELIMINAR' THEN
      DELETE FROM BCOCAJ_TOTROS WHERE CIA = p_cia AND COD = v_cod;
    ELSE DO 0;
  END CASE;
END //

-- ---------------------------------------------------------------------------------------------------
-- Parámetros contables (ParametrosContables) and the accounting context of the entry screens
-- ---------------------------------------------------------------------------------------------------
-- Accounting context of a company and accounting branch (p_modo "" or "TODOS": same result):
--   T0 chart of accounts of the fiscal year: CODIGO, DESCRIPCION, MOVIMIENTO, NIVEL, COSTO, TIPO
--   T1 document types: CODIGO, DESCRIPCION, DESCCORTA
--   T2 cost centres: CODIGO, DESCRIPCION
--   T3 entry models: CODIGO, DESCRIPCION
--   T4 accounting parameters (always one row): CIA, SUC, PCON_ANONATNAC (fiscal year),
--      PCON_FECCIENAC (closing date; 1900-01-01 when no period is closed)
CREATE OR REPLACE PROCEDURE CON_ASI_DECO(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_modo VARCHAR(20))
BEGIN
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(p_suc);
  DECLARE v_anio INT;
  DECLARE v_fec DATE;
  -- The row of the given branch, else the company's first one.
  SET v_anio = (SELECT p.PCON_ANONATNAC FROM CON_PARAMETROS p WHERE p.CIA = p_cia
                 ORDER BY (p.SUC = v_suc) DESC, p.SUC LIMIT 1);
  SET v_fec = (SELECT p.PCON_FECCIENAC FROM CON_PARAMETROS p WHERE p.CIA = p_cia
                ORDER BY (p.SUC = v_suc) DESC, p.SUC LIMIT 1);
  SET v_anio = IFNULL(v_anio, YEAR(CURDATE()));
  SET v_fec = IFNULL(v_fec, DATE('1900-01-01'));

  SELECT c.CODIGO, c.DESCRIPCION, c.MOVIMIENTO, c.NIVEL, c.COSTO, c.TIPO
    FROM CON_CUENTAS c
   WHERE c.CIA = p_cia AND c.ANIO = v_anio
   ORDER BY c.CODIGO;
  SELECT d.CODIGO, d.DESCRIPCION, d.DESCCORTA FROM BCO_DOCUMENTOS d WHERE d.CIA = p_cia ORDER BY d.CODIGO;
  SELECT g.CODIGO, g.DESCRIPCION FROM CON_CENTROS_COSTO g WHERE g.CIA = p_cia ORDER BY g.CODIGO;
  SELECT m.CODIGO, m.DESCRIPCION FROM CON_MODELOS_ASIENTO m WHERE m.CIA = p_cia ORDER BY m.CODIGO;
  SELECT p_cia AS CIA, v_suc AS SUC, v_anio AS PCON_ANONATNAC, v_fec AS PCON_FECCIENAC;
END //

-- Parameter types (combo, filtered by the screen to Modulo 'CB'): Modulo, Parametro, Codigo (text, as the
-- grid's Tipo column).
CREATE OR REPLACE PROCEDURE SOL_FACTORING_TPC_CONSULTA(IN p_empresa VARCHAR(10))
BEGIN
  SELECT t.MODULO AS Modulo, t.PARAMETRO AS Parametro, CAST(t.CODIGO AS CHAR(11)) AS Codigo
    FROM SOL_FACTORING_TIPO_PARAMETRO t
   WHERE t.CIA = p_empresa
   ORDER BY t.MODULO, t.CODIGO;
END //

-- Parameters of the company (all modules; the screen filters Modulo 'CB'). Tipo is text and unique;
-- the account description comes from the chart of the fiscal year p_periodo (latest year when 0/blank).
CREATE OR REPLACE PROCEDURE SOL_FACTORING_PARAMETROS_CONTABLES_CONSULTA(IN p_empresa VARCHAR(10), IN p_sucursal VARCHAR(10),
  IN p_periodo VARCHAR(10))
BEGIN
  DECLARE v_anio INT DEFAULT BCO_A_ENTERO(p_periodo);
  IF v_anio IS NULL OR v_anio = 0 THEN
    SELECT MAX(ANIO) INTO v_anio FROM CON_CUENTAS WHERE CIA = p_empresa;
  END IF;
  SELECT p.CODIGO AS Codigo, CAST(p.TIPO AS CHAR(11)) AS Tipo, p.CUENTA AS CodigoContable,
         c.DESCRIPCION AS CuentaContable, c.COSTO AS COSTO, t.MODULO AS Modulo,
         BCO_A_BOOL(t.DEBE) AS Debe, BCO_A_BOOL(t.HABER) AS Haber, t.TIPOCC AS TipoCC
    FROM SOL_FACTORING_PARAMETROS_CONTABLES p
    LEFT JOIN SOL_FACTORING_TIPO_PARAMETRO t ON t.CIA = p.CIA AND t.CODIGO = p.TIPO
    LEFT JOIN CON_CUENTAS c ON c.CIA = p.CIA AND c.ANIO = v_anio AND c.CODIGO = p.CUENTA
   WHERE p.CIA = p_empresa
   ORDER BY t.MODULO, p.TIPO;
END //

-- Save/delete: Codigo (0 = new; the server assigns it), Empresa, Sucursal, Tipo, Cuenta, Accion.
CREATE OR REPLACE PROCEDURE SOL_FACTORING_PARAM_CON(IN p_codigo VARCHAR(11), IN p_empresa VARCHAR(10), IN p_sucursal VARCHAR(10),
  IN p_tipo VARCHAR(11), IN p_cuenta VARCHAR(30), IN p_accion VARCHAR(20))
BEGIN
  DECLARE v_codigo INT DEFAULT IFNULL(BCO_A_ENTERO(p_codigo), 0);
  DECLARE v_tipo INT DEFAULT BCO_A_ENTERO(p_tipo);
  DECLARE v_cuenta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cuenta, ''));
  CASE UPPER(TRIM(IFNULL(p_accion, '')))
    WHEN 'NUEVO' THEN
      IF v_tipo IS NULL OR v_cuenta = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el parámetro y la cuenta contable';
      END IF;
      IF NOT EXISTS (SELECT 1 FROM SOL_FACTORING_TIPO_PARAMETRO WHERE CIA = p_empresa AND CODIGO = v_tipo) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el tipo de parámetro';
      END IF;
      IF EXISTS (SELECT 1 FROM SOL_FACTORING_PARAMETROS_CONTABLES WHERE CIA = p_empresa AND TIPO = v_tipo) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ese parámetro ya tiene una cuenta asignada';
      END IF;
      SELECT IFNULL(MAX(CODIGO), 0) + 1 INTO v_codigo FROM SOL_FACTORING_PARAMETROS_CONTABLES WHERE CIA = p_empresa;
      INSERT INTO SOL_FACTORING_PARAMETROS_CONTABLES (CIA, CODIGO, SUC, TIPO, CUENTA)
      VALUES (p_empresa, v_codigo, BCO_A_ENTERO(p_sucursal), v_tipo, v_cuenta);
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM SOL_FACTORING_PARAMETROS_CONTABLES WHERE CIA = p_empresa AND CODIGO = v_codigo) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el parámetro que se quiere modificar';
      END IF;
      IF v_tipo IS NULL OR v_cuenta = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el parámetro y la cuenta contable';
      END IF;
      IF EXISTS (SELECT 1 FROM SOL_FACTORING_PARAMETROS_CONTABLES
                  WHERE CIA = p_empresa AND TIPO = v_tipo AND CODIGO <> v_codigo) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ese parámetro ya tiene una cuenta asignada';
      END IF;
      UPDATE SOL_FACTORING_PARAMETROS_CONTABLES SET SUC = BCO_A_ENTERO(p_sucursal), TIPO = v_tipo, CUENTA = v_cuenta
       WHERE CIA = p_empresa AND CODIGO = v_codigo;
    WHEN 'ELIMINAR' THEN
      DELETE FROM SOL_FACTORING_PARAMETROS_CONTABLES WHERE CIA = p_empresa AND CODIGO = v_codigo;
    ELSE DO 0;
  END CASE;
END //

-- ---------------------------------------------------------------------------------------------------
-- Asignación de cuenta contable a intermediarios (BCO_IntermediarioCtaCont)
-- ---------------------------------------------------------------------------------------------------
-- Entity search (search window: p_campo = index of the result column searched, p_valor = typed value,
-- "%" = all; p_parecido unused; p_filas = row limit, blank = no limit). Entities marked 'E' are left out.
-- Columns: CODIGO, CEDULA/RUC, NOMBRE, RAZON SOCIAL, TIPO DE ENTIDAD, ESTADO.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_ENTIDAD_C(IN p_campo VARCHAR(30), IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10),
  IN p_filas VARCHAR(10))
BEGIN
  DECLARE v_filas BIGINT DEFAULT IFNULL(BCO_A_ENTERO(p_filas), 0);
  IF v_filas <= 0 THEN SET v_filas = 1000000; END IF;
  SELECT x.CODIGO, x.`CEDULA/RUC`, x.NOMBRE, x.`RAZON SOCIAL`, x.`TIPO DE ENTIDAD`, x.ESTADO
    FROM (SELECT e.codigo AS CODIGO, e.num_Id AS `CEDULA/RUC`,
                 COALESCE(NULLIF(TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres)), ''), e.razonSocial) AS NOMBRE,
                 COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS `RAZON SOCIAL`,
                 CASE e.tipoEntidadDefault WHEN 105 THEN 'PROVEEDOR' WHEN 102 THEN 'BROKER'
                      ELSE CAST(e.tipoEntidadDefault AS CHAR(11)) END AS `TIPO DE ENTIDAD`,
                 CASE e.status WHEN 'A' THEN 'ACTIVO' ELSE 'INACTIVO' END AS ESTADO
            FROM SOL_SEGURO_ENTIDAD e
           WHERE IFNULL(e.status, 'A') <> 'E') x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.`CEDULA/RUC` WHEN '2' THEN x.NOMBRE WHEN '3' THEN x.`RAZON SOCIAL`
                  WHEN '4' THEN x.`TIPO DE ENTIDAD` WHEN '5' THEN x.ESTADO
                  ELSE CAST(x.CODIGO AS CHAR(11)) END, '')
         LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY x.NOMBRE, x.CODIGO
   LIMIT v_filas;
END //

-- Assignments of the company: CIA, SUC, DOC, TMOV, ID (int), ENT, Intermediario, CTA, Cuenta Contable.
-- p_doc / p_tmov: one document / movement type, blank or "%" = all.
CREATE OR REPLACE PROCEDURE BCO_INTCTACONT_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(30),
  IN p_tmov VARCHAR(30), IN p_modo VARCHAR(20))
BEGIN
  DECLARE v_doc VARCHAR(30) DEFAULT REPLACE(TRIM(IFNULL(p_doc, '')), '%', '');
  DECLARE v_tmov VARCHAR(30) DEFAULT REPLACE(TRIM(IFNULL(p_tmov, '')), '%', '');
  SELECT i.CIA, i.SUC, i.DOC, i.TMOV, i.ID, i.ENT,
         COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS Intermediario,
         i.CTA, c.DESCRIPCION AS `Cuenta Contable`
    FROM BCO_INTCTACONT i
    LEFT JOIN SOL_SEGURO_ENTIDAD e ON CAST(e.codigo AS CHAR(20)) = i.ENT
    LEFT JOIN CON_CUENTAS c ON c.CIA = i.CIA AND c.CODIGO = i.CTA
         AND c.ANIO = (SELECT MAX(x.ANIO) FROM CON_CUENTAS x WHERE x.CIA = i.CIA AND x.CODIGO = i.CTA)
   WHERE i.CIA = p_cia
     AND (v_doc = '' OR i.DOC = v_doc)
     AND (v_tmov = '' OR i.TMOV = v_tmov)
   ORDER BY i.ID;
END //

-- Save/delete: CIA, SUC, DOC, TMOV, ID, ENT, CTA, DATO. The screen sends its whole grid on every save:
-- NULL, "" and INICIALIZAR rows change nothing. A new row comes with ID 0 (the grid's default): the next ID
-- of the company is given to it.
CREATE OR REPLACE PROCEDURE BCO_INTCTACONT_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_tmov VARCHAR(10), IN p_id VARCHAR(11), IN p_ent VARCHAR(20), IN p_cta VARCHAR(30), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_accion VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_dato, '')));
  DECLARE v_id INT DEFAULT BCO_A_ENTERO(p_id);
  DECLARE v_doc VARCHAR(10) DEFAULT TRIM(IFNULL(p_doc, ''));
  DECLARE v_tmov VARCHAR(10) DEFAULT TRIM(IFNULL(p_tmov, ''));
  IF v_accion IN ('NUEVO', 'MODIFICAR') THEN
    IF v_doc = '' OR v_tmov = '' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el documento y el tipo de movimiento';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_TIPOS_MOVIMIENTO WHERE CIA = p_cia AND DOC = v_doc AND CODIGO = v_tmov) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe ese tipo de movimiento para ese documento';
    END IF;
  END IF;
  CASE v_accion
    WHEN 'NUEVO' THEN
      IF IFNULL(v_id, 0) <= 0 OR EXISTS (SELECT 1 FROM BCO_INTCTACONT WHERE CIA = p_cia AND ID = v_id) THEN
        SELECT IFNULL(MAX(ID), 0) + 1 INTO v_id FROM BCO_INTCTACONT WHERE CIA = p_cia;
      END IF;
      INSERT INTO BCO_INTCTACONT (CIA, ID, SUC, DOC, TMOV, ENT, CTA)
      VALUES (p_cia, v_id, BCO_A_ENTERO(p_suc), v_doc, v_tmov, NULLIF(TRIM(IFNULL(p_ent, '')), ''),
              NULLIF(TRIM(IFNULL(p_cta, '')), ''));
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM BCO_INTCTACONT WHERE CIA = p_cia AND ID = v_id) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la asignación que se quiere modificar';
      END IF;
      UPDATE BCO_INTCTACONT SET SUC = BCO_A_ENTERO(p_suc), DOC = v_doc, TMOV = v_tmov,
             ENT = NULLIF(TRIM(IFNULL(p_ent, '')), ''), CTA = NULLIF(TRIM(IFNULL(p_cta, '')), '')
       WHERE CIA = p_cia AND ID = v_id;
    WHEN 'ELIMINAR' THEN
      DELETE FROM BCO_INTCTACONT WHERE CIA = p_cia AND ID = v_id;
    ELSE DO 0;
  END CASE;
END //

-- Read with INICIALIZAR (any action word only reads): T0 documents of the company whose code is LIKE
-- p_filtro (CODIGO, DESCRIPCION), T1 their movement types (DOCUMENTO, CODIGO, DESCRIPCION, CUENTA);
-- T0.CODIGO and T1.DOCUMENTO are both text, and every T1.DOCUMENTO is in T0.
CREATE OR REPLACE PROCEDURE BCO_ASIGCONTABLEINTERMEDIARIO_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10),
  IN p_filtro VARCHAR(30), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_filtro VARCHAR(30) DEFAULT IF(TRIM(IFNULL(p_filtro, '')) = '', '%', TRIM(p_filtro));
  SELECT d.CODIGO, d.DESCRIPCION
    FROM BCO_DOCUMENTOS d
   WHERE d.CIA = p_cia AND d.CODIGO LIKE v_filtro
   ORDER BY d.CODIGO;
  SELECT t.DOC AS DOCUMENTO, t.CODIGO, t.DESCRIPCION, t.CUENTA
    FROM BCO_TIPOS_MOVIMIENTO t
    JOIN BCO_DOCUMENTOS d ON d.CIA = t.CIA AND d.CODIGO = t.DOC
   WHERE t.CIA = p_cia AND d.CODIGO LIKE v_filtro
   ORDER BY t.DOC, t.CODIGO;
END //

-- ---------------------------------------------------------------------------------------------------
-- Tipos de movimientos (BCO_TipMov) and the movement-type combos of other screens
-- ---------------------------------------------------------------------------------------------------
-- Entry models (combo; search-window shape: p_campo 0 = CODIGO, 1 = DESCRIPCION, p_valor "%" = all).
CREATE OR REPLACE PROCEDURE CON_MOD_CS(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_campo VARCHAR(30),
  IN p_valor VARCHAR(150), IN p_modo VARCHAR(10))
BEGIN
  SELECT m.CODIGO, m.DESCRIPCION
    FROM CON_MODELOS_ASIENTO m
   WHERE m.CIA = p_cia
     AND (CASE TRIM(IFNULL(p_campo, '0')) WHEN '1' THEN m.DESCRIPCION ELSE m.CODIGO END)
         LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY m.CODIGO;
END //

-- Entity groups (combo, no arguments).
CREATE OR REPLACE PROCEDURE BCO_GRUPOENTIAD()
BEGIN
  SELECT g.CODIGO, g.DESCRIPCION FROM BCO_GRUPOS_ENTIDAD g ORDER BY g.CODIGO;
END //

-- Movement-types grid of one document: CODIGO, DOCUMENTO (the type's description), COD. CHEQUE and
-- MOV. CHEQUE (both the related cheque movement type, as the screen's Extraer writes them), GEN.ASI. (bool),
-- MODELO ASIENTO, COLOCULTO (DOCCODTMOCH as sent), GRUPOENTIDAD, ESTADO (bool), CUENTA_CONTABLE.
CREATE OR REPLACE PROCEDURE BCO_TMOV_T_NEW(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_modo VARCHAR(10))
BEGIN
  SELECT t.CODIGO AS `CODIGO`, t.DESCRIPCION AS `DOCUMENTO`, t.CODTMOCH AS `COD. CHEQUE`,
         t.CODTMOCH AS `MOV. CHEQUE`, t.GENASI AS `GEN.ASI.`, t.MODASI AS `MODELO ASIENTO`,
         t.DOCCODTMOCH AS `COLOCULTO`, t.GRUPOENTIDAD AS `GRUPOENTIDAD`, t.ESTADO AS `ESTADO`,
         t.CUENTA AS `CUENTA_CONTABLE`
    FROM BCO_TIPOS_MOVIMIENTO t
   WHERE t.CIA = p_cia AND t.DOC = TRIM(IFNULL(p_doc, ''))
   ORDER BY t.CODIGO;
END //

-- Save/delete: CIA, SUC, DOC, COD, DES, DOCCODTMOCH, CODTMOCH, GENASI, MODASI, DATO, ESTADO, CUENTA, GRUPOENTIDAD.
-- The screen always sends CUENTA "" (its account column is not editable), so a blank CUENTA keeps the stored one.
CREATE OR REPLACE PROCEDURE BCO_TMOV_AME_NEW(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(10), IN p_des VARCHAR(150), IN p_doccodtmoch VARCHAR(10), IN p_codtmoch VARCHAR(10),
  IN p_genasi VARCHAR(10), IN p_modasi VARCHAR(20), IN p_dato VARCHAR(20), IN p_estado VARCHAR(10),
  IN p_cuenta VARCHAR(30), IN p_grupoentidad VARCHAR(10))
BEGIN
  DECLARE v_doc VARCHAR(10) DEFAULT TRIM(IFNULL(p_doc, ''));
  DECLARE v_cod VARCHAR(10) DEFAULT TRIM(IFNULL(p_cod, ''));
  CASE UPPER(TRIM(IFNULL(p_dato, '')))
    WHEN 'NUEVO' THEN
      IF v_cod = '' OR TRIM(IFNULL(p_des, '')) = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el código y la descripción del tipo de movimiento';
      END IF;
      IF NOT EXISTS (SELECT 1 FROM BCO_DOCUMENTOS WHERE CIA = p_cia AND CODIGO = v_doc) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione un documento existente';
      END IF;
      IF EXISTS (SELECT 1 FROM BCO_TIPOS_MOVIMIENTO WHERE CIA = p_cia AND DOC = v_doc AND CODIGO = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe ese tipo de movimiento para el documento';
      END IF;
      INSERT INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION, DOCCODTMOCH, CODTMOCH, GENASI, MODASI, ESTADO, CUENTA,
                                        GRUPOENTIDAD)
      VALUES (p_cia, v_doc, v_cod, BCO_A_ENTERO(p_suc), TRIM(p_des), NULLIF(TRIM(IFNULL(p_doccodtmoch, '')), ''),
              NULLIF(TRIM(IFNULL(p_codtmoch, '')), ''), BCO_A_BOOL(p_genasi), NULLIF(TRIM(IFNULL(p_modasi, '')), ''),
              IF(p_estado IS NULL, 1, BCO_A_BOOL(p_estado)), NULLIF(TRIM(IFNULL(p_cuenta, '')), ''),
              NULLIF(TRIM(IFNULL(p_grupoentidad, '')), ''));
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM BCO_TIPOS_MOVIMIENTO WHERE CIA = p_cia AND DOC = v_doc AND CODIGO = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el tipo de movimiento que se quiere modificar';
      END IF;
      UPDATE BCO_TIPOS_MOVIMIENTO
         SET SUC = BCO_A_ENTERO(p_suc), DESCRIPCION = TRIM(p_des),
             DOCCODTMOCH = NULLIF(TRIM(IFNULL(p_doccodtmoch, '')), ''), CODTMOCH = NULLIF(TRIM(IFNULL(p_codtmoch, '')), ''),
             GENASI = BCO_A_BOOL(p_genasi), MODASI = NULLIF(TRIM(IFNULL(p_modasi, '')), ''),
             ESTADO = IF(p_estado IS NULL, ESTADO, BCO_A_BOOL(p_estado)),
             CUENTA = IFNULL(NULLIF(TRIM(IFNULL(p_cuenta, '')), ''), CUENTA),
             GRUPOENTIDAD = NULLIF(TRIM(IFNULL(p_grupoentidad, '')), '')
       WHERE CIA = p_cia AND DOC = v_doc AND CODIGO = v_cod;
    WHEN 'ELIMINAR' THEN
      DELETE FROM BCO_TIPOS_MOVIMIENTO WHERE CIA = p_cia AND DOC = v_doc AND CODIGO = v_cod;
    ELSE DO 0;
  END CASE;
END //

-- Movement-type combos (Atención de O/P, listados, ingreso de caja): active types of one document,
-- CODIGO, DESCRIPCION, CTA_CONTABLE. p_modo (2, 7, ...) gives the same list.
CREATE OR REPLACE PROCEDURE BCO_TMOV_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_modo VARCHAR(10))
BEGIN
  SELECT t.CODIGO, t.DESCRIPCION, t.CUENTA AS CTA_CONTABLE
    FROM BCO_TIPOS_MOVIMIENTO t
   WHERE t.CIA = p_cia AND t.DOC = TRIM(IFNULL(p_doc, '')) AND t.ESTADO = 1
   ORDER BY t.CODIGO;
END //

DELIMITER ;
