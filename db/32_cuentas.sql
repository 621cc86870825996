-- Definición de cuentas (BCO_DefCtas): the bank accounts of BCO_CTAS (05_nucleo.sql, the table the movement
-- screens use) with the columns this screen keeps, their consecutives per document, the layout of the bank's
-- flat file and the bank's text for each document. Uses BCO_A_BOOL / BCO_A_ENTERO from 30_parametros.sql.
-- The account search of the other screens (BCO_CTAS_CS, BCO_CTAS_BUSQUEDA, ...) lives elsewhere.

-- ---------------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------------
-- CTA_CTACONTABLE is the ledger account with its dots (as in CON_CUENTAS); CTA_SALACT is moved by the
-- movements; whether an account has movements is read from BCO_MOV.
ALTER TABLE BCO_CTAS
  ADD COLUMN IF NOT EXISTS CTA_FEC DATETIME NULL,                          -- registration date
  ADD COLUMN IF NOT EXISTS CTA_MTOSOB DECIMAL(18,2) NOT NULL DEFAULT 0,    -- overdraft allowed
  ADD COLUMN IF NOT EXISTS CTA_MTOMAXDEP DECIMAL(18,2) NOT NULL DEFAULT 0, -- largest deposit
  ADD COLUMN IF NOT EXISTS CTA_BLOQ TINYINT(1) NOT NULL DEFAULT 0,         -- blocked
  ADD COLUMN IF NOT EXISTS CTA_CODFIMP VARCHAR(10) NULL,                   -- cheque print format
  ADD COLUMN IF NOT EXISTS CTA_FCHA_CONCI_DEF DATETIME NULL,               -- last definitive reconciliation
  ADD COLUMN IF NOT EXISTS CTA_USU VARCHAR(30) NULL;

-- Cheque print formats (the account's CTA_CODFIMP).
CREATE TABLE IF NOT EXISTS BCO_FORMATOS_IMPRESION (
  CODIGO VARCHAR(10) NOT NULL PRIMARY KEY,
  DESCRIPCION VARCHAR(100) NOT NULL
);
INSERT IGNORE INTO BCO_FORMATOS_IMPRESION (CODIGO, DESCRIPCION) VALUES
  ('01', 'CHEQUE ESTANDAR'),
  ('02', 'CHEQUE CON COMPROBANTE');

-- Consecutive numbers of an account per bank document (cheques 110001 ...). ACTUAL = last number used,
-- MAXIMO = highest allowed (0 = no limit), ACTIVO = the document is numbered automatically.
CREATE TABLE IF NOT EXISTS BCO_CTACONSEC (
  CIA VARCHAR(10) NOT NULL,
  CTA VARCHAR(30) NOT NULL,
  DOC VARCHAR(10) NOT NULL,
  SUC INT NULL,
  ACTUAL BIGINT NOT NULL DEFAULT 0,
  MAXIMO BIGINT NOT NULL DEFAULT 0,
  ACTIVO TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (CIA, CTA, DOC)
);

-- Layout of the bank's flat file (statement import): field COD (1 document, 2 number, 3 date, 4 amount)
-- with its label, position and length.
CREATE TABLE IF NOT EXISTS BCO_ARCHPLANO (
  CIA VARCHAR(10) NOT NULL,
  CTA VARCHAR(30) NOT NULL,
  COD INT NOT NULL,
  SUC INT NULL,
  ETIQUETA VARCHAR(50) NULL,
  POSICION SMALLINT NOT NULL DEFAULT 0,
  LONGITUD SMALLINT NOT NULL DEFAULT 0,
  PRIMARY KEY (CIA, CTA, COD)
);

-- Text the bank uses for each document in its statements (FORMATO), per account.
CREATE TABLE IF NOT EXISTS BCO_EQUIV (
  CIA VARCHAR(10) NOT NULL,
  CTA VARCHAR(30) NOT NULL,
  DOC VARCHAR(10) NOT NULL,
  SUC INT NULL,
  ETIQUETA VARCHAR(100) NULL,
  FORMATO VARCHAR(50) NULL,
  PRIMARY KEY (CIA, CTA, DOC)
);

DELIMITER //

-- ---------------------------------------------------------------------------------------------------
-- Reading
-- ---------------------------------------------------------------------------------------------------
-- Fiscal year whose chart of accounts the company uses (latest chart when no parameters).
CREATE OR REPLACE FUNCTION BCO_ANIO_FISCAL(p_cia VARCHAR(10)) RETURNS INT READS SQL DATA
  RETURN IFNULL((SELECT MAX(p.PCON_ANONATNAC) FROM CON_PARAMETROS p WHERE p.CIA = p_cia),
                (SELECT MAX(c.ANIO) FROM CON_CUENTAS c WHERE c.CIA = p_cia)) //

-- p_modo INICIO: T0 banks of the company (CODIGO, DESCRIPCION, MASCARA = account-number mask; active banks
--   and those its accounts already use), T1 print formats (CODIGO, DESCRIPCION), T2 companies (CODIGO, NOMBRE,
--   DESCRIPCION).
-- p_modo ESPECIFICO: the account p_cta of the company, with the columns Definición de cuentas loads
--   (CTA_MOV: it has movements; CTA_CTA: ledger account with its dots).
-- p_modo LISTACTA: unblocked accounts of the company whose code is LIKE p_cta: CUENTA, BANCO.
CREATE OR REPLACE PROCEDURE BCO_CTAS_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30),
  IN p_modo VARCHAR(20))
BEGIN
  CASE UPPER(TRIM(IFNULL(p_modo, '')))
    WHEN 'ESPECIFICO' THEN
      SELECT IFNULL(b.FORMCTA, '') AS formatoCta, c.CTA_COD, c.CTA_FEC, c.CTA_BCO, c.CTA_CTACONTABLE AS CTA_CTA,
             c.CTA_SALINI, c.CTA_MTOSOB, c.CTA_SALACT, c.CTA_MTOMAXDEP, c.CTA_BLOQ,
             BCO_A_BOOL(EXISTS (SELECT 1 FROM BCO_MOV m WHERE m.MOV_CIA = c.CTA_CIA AND m.MOV_CTA = c.CTA_COD)) AS CTA_MOV,
             c.CTA_CODFIMP, c.CTA_CIA, c.CTA_FCHA_CONCI_DEF
        FROM BCO_CTAS c
        LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
       WHERE c.CTA_CIA = p_cia AND c.CTA_COD = TRIM(IFNULL(p_cta, ''));
    WHEN 'LISTACTA' THEN
      SELECT c.CTA_COD AS CUENTA, b.DES AS BANCO
        FROM BCO_CTAS c
        LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
       WHERE c.CTA_CIA = p_cia AND c.CTA_BLOQ = 0
         AND c.CTA_COD LIKE IF(TRIM(IFNULL(p_cta, '')) = '', '%', TRIM(p_cta))
       ORDER BY c.CTA_COD;
    ELSE
      SELECT b.COD AS CODIGO, b.DES AS DESCRIPCION, IFNULL(b.FORMCTA, '') AS MASCARA
        FROM BCO_BANCOS b
       WHERE b.CIA = p_cia
         AND (b.EST = 1 OR EXISTS (SELECT 1 FROM BCO_CTAS c WHERE c.CTA_CIA = b.CIA AND c.CTA_BCO = b.COD))
       ORDER BY b.DES;
      SELECT f.CODIGO, f.DESCRIPCION FROM BCO_FORMATOS_IMPRESION f ORDER BY f.CODIGO;
      SELECT e.CIA AS CODIGO, e.NOMBRE, CONCAT(e.CIA, ' - ', e.NOMBRE) AS DESCRIPCION
        FROM SEG_EMPRESA e ORDER BY e.CIA;
  END CASE;
END //

-- Ledger accounts a bank account may take (p_modo CTA_DDET: detail accounts of the fiscal year):
-- CODIGO (with its dots, as the chart's mask gives it), DESCRIPCION.
CREATE OR REPLACE PROCEDURE BCO_CATCTAYMASK(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_modo VARCHAR(20))
BEGIN
  SELECT c.CODIGO, c.DESCRIPCION
    FROM CON_CUENTAS c
   WHERE c.CIA = p_cia AND c.ANIO = BCO_ANIO_FISCAL(p_cia)
     AND (UPPER(TRIM(IFNULL(p_modo, ''))) <> 'CTA_DDET' OR c.NIVEL = 'DETALLE')
   ORDER BY c.CODIGO;
END //

-- Consecutives of an account: CTAC_CTA, CTAC_CODDOC, DOC_DESCRIP, CTAC_CONSE, CTAC_CONSEMAX, CTAC_ACTIVO (bool).
-- p_modo TODOS: every numbered bank document (CONSECUTIVOS and BCOS) with the account's values (0/false where
--   none are stored). p_modo MEMORIA: the stored rows of the accounts whose code is LIKE p_cta.
-- p_doc: one document, blank = all.
CREATE OR REPLACE PROCEDURE BCO_CTACONSEC_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30),
  IN p_doc VARCHAR(10), IN p_modo VARCHAR(20))
BEGIN
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  DECLARE v_doc VARCHAR(10) DEFAULT TRIM(IFNULL(p_doc, ''));
  IF UPPER(TRIM(IFNULL(p_modo, ''))) = 'MEMORIA' THEN
    SELECT s.CTA AS CTAC_CTA, s.DOC AS CTAC_CODDOC, d.DESCRIPCION AS DOC_DESCRIP, s.ACTUAL AS CTAC_CONSE,
           s.MAXIMO AS CTAC_CONSEMAX, s.ACTIVO AS CTAC_ACTIVO
      FROM BCO_CTACONSEC s
      LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = s.CIA AND d.CODIGO = s.DOC
     WHERE s.CIA = p_cia AND s.CTA LIKE IF(v_cta = '', '%', v_cta)
       AND (v_doc = '' OR s.DOC = v_doc)
     ORDER BY s.CTA, s.DOC;
  ELSE
    SELECT v_cta AS CTAC_CTA, d.CODIGO AS CTAC_CODDOC, d.DESCRIPCION AS DOC_DESCRIP,
           IFNULL(s.ACTUAL, 0) AS CTAC_CONSE, IFNULL(s.MAXIMO, 0) AS CTAC_CONSEMAX,
           BCO_A_BOOL(IFNULL(s.ACTIVO, 0)) AS CTAC_ACTIVO
      FROM BCO_DOCUMENTOS d
      LEFT JOIN BCO_CTACONSEC s ON s.CIA = d.CIA AND s.CTA = v_cta AND s.DOC = d.CODIGO
     WHERE d.CIA = p_cia AND ((d.CONSECUTIVOS = 1 AND d.BCOS = 1) OR s.DOC IS NOT NULL)
       AND (v_doc = '' OR d.CODIGO = v_doc)
     ORDER BY d.CODIGO;
  END IF;
END //

-- Flat-file layout of an account: APLA_COD, APLA_ETIQ, APLA_POS, APLA_LONG.
CREATE OR REPLACE PROCEDURE BCO_ARCHPLANO_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30))
BEGIN
  SELECT a.COD AS APLA_COD, a.ETIQUETA AS APLA_ETIQ, a.POSICION AS APLA_POS, a.LONGITUD AS APLA_LONG
    FROM BCO_ARCHPLANO a
   WHERE a.CIA = p_cia AND a.CTA = TRIM(IFNULL(p_cta, ''))
   ORDER BY a.COD;
END //

-- Document equivalences of an account: EQUI_COD (document), EQUI_ETIQ (its name), EQUI_FOR (the bank's text).
CREATE OR REPLACE PROCEDURE BCO_EQUIV_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30))
BEGIN
  SELECT q.DOC AS EQUI_COD, IFNULL(d.DESCRIPCION, q.ETIQUETA) AS EQUI_ETIQ, IFNULL(q.FORMATO, '') AS EQUI_FOR
    FROM BCO_EQUIV q
    LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = q.CIA AND d.CODIGO = q.DOC
   WHERE q.CIA = p_cia AND q.CTA = TRIM(IFNULL(p_cta, ''))
   ORDER BY q.DOC;
END //

-- Account search of Definición de cuentas (search window: p_campo = index of the column searched, p_valor =
-- typed value, "%" = all). Accounts of every company, the user's own first: COMPAÑIA, CUENTA, BANCO,
-- CTA. CONTABLE, SALDO ACTUAL, BLOQUEADA.
CREATE OR REPLACE PROCEDURE BCO_CTAS_S_V2(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_campo VARCHAR(30),
  IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10))
BEGIN
  SELECT x.`COMPAÑIA`, x.CUENTA, x.BANCO, x.`CTA. CONTABLE`, x.`SALDO ACTUAL`, x.BLOQUEADA
    FROM (SELECT c.CTA_CIA AS `COMPAÑIA`, c.CTA_COD AS CUENTA, b.DES AS BANCO, c.CTA_CTACONTABLE AS `CTA. CONTABLE`,
                 c.CTA_SALACT AS `SALDO ACTUAL`, IF(c.CTA_BLOQ = 1, 'SI', 'NO') AS BLOQUEADA
            FROM BCO_CTAS c
            LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.CUENTA WHEN '2' THEN x.BANCO WHEN '3' THEN x.`CTA. CONTABLE`
                  WHEN '4' THEN CAST(x.`SALDO ACTUAL` AS CHAR(30)) WHEN '5' THEN x.BLOQUEADA
                  ELSE x.`COMPAÑIA` END, '')
         LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY x.`COMPAÑIA` <> IFNULL(p_cia, ''), x.`COMPAÑIA`, x.CUENTA;
END //

-- ---------------------------------------------------------------------------------------------------
-- Saving: the screen sends BCO_CTAS_AME, BCO_CTACONSEC_AME, BCO_ARCHPLANO_AME, BCO_EQUIV_AME in that order
-- (a new account first, then its details) and, to delete, the same four in reverse order with ELIMINAR
-- (details first). All in one transaction: a refusal anywhere leaves everything as it was.
-- ---------------------------------------------------------------------------------------------------
-- The account: CIA, SUC, COD, FEC, BCO, CTA (ledger account without its dots), SALINI, MTOSOB, SALACT,
-- MTOMAXDEP, BLOQ, CODFIMP, DATO (NUEVO / MODIFICAR / ELIMINAR), FCHA_CONCI_DEF. An account with movements
-- keeps its bank and balances on MODIFICAR and cannot be deleted.
CREATE OR REPLACE PROCEDURE BCO_CTAS_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cod VARCHAR(30),
  IN p_fec DATETIME, IN p_bco VARCHAR(10), IN p_cta VARCHAR(30), IN p_salini DECIMAL(18,2), IN p_mtosob DECIMAL(18,2),
  IN p_salact DECIMAL(18,2), IN p_mtomaxdep DECIMAL(18,2), IN p_bloq VARCHAR(10), IN p_codfimp VARCHAR(10),
  IN p_dato VARCHAR(20), IN p_fchaconci DATETIME)
BEGIN
  DECLARE v_accion VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_dato, '')));
  DECLARE v_cod VARCHAR(30) DEFAULT TRIM(IFNULL(p_cod, ''));
  DECLARE v_cta VARCHAR(30) DEFAULT REPLACE(TRIM(IFNULL(p_cta, '')), '.', '');
  DECLARE v_ctacontable VARCHAR(30);
  DECLARE v_bco INT DEFAULT BCO_A_ENTERO(p_bco);
  DECLARE v_movimientos INT;
  SET v_movimientos = EXISTS (SELECT 1 FROM BCO_MOV m WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = v_cod);
  IF v_accion IN ('NUEVO', 'MODIFICAR') THEN
    IF v_cod = '' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el número de la cuenta bancaria';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_BANCOS b WHERE b.CIA = p_cia AND b.COD = v_bco) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione un banco de la compañía';
    END IF;
    -- The ledger account arrives without its dots: the chart gives it back with them.
    IF v_cta <> '' THEN
      SELECT c.CODIGO INTO v_ctacontable FROM CON_CUENTAS c
       WHERE c.CIA = p_cia AND c.ANIO = BCO_ANIO_FISCAL(p_cia) AND REPLACE(c.CODIGO, '.', '') = v_cta
       ORDER BY c.CODIGO LIMIT 1;
      IF v_ctacontable IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La cuenta contable no existe en el plan de cuentas';
      END IF;
    END IF;
  END IF;
  CASE v_accion
    WHEN 'NUEVO' THEN
      IF EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = p_cia AND CTA_COD = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe una cuenta bancaria con ese número';
      END IF;
      INSERT INTO BCO_CTAS (CTA_CIA, CTA_SUC, CTA_COD, CTA_BCO, CTA_CTACONTABLE, CTA_SALINI, CTA_SALACT, CTA_EST,
                            CTA_FEC, CTA_MTOSOB, CTA_MTOMAXDEP, CTA_BLOQ, CTA_CODFIMP, CTA_FCHA_CONCI_DEF)
      VALUES (p_cia, IFNULL(BCO_A_ENTERO(p_suc), 1), v_cod, v_bco, v_ctacontable, IFNULL(p_salini, 0),
              IFNULL(p_salact, IFNULL(p_salini, 0)), 1, IFNULL(p_fec, NOW()), IFNULL(p_mtosob, 0),
              IFNULL(p_mtomaxdep, 0), BCO_A_BOOL(p_bloq), NULLIF(TRIM(IFNULL(p_codfimp, '')), ''), NULL);
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = p_cia AND CTA_COD = v_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la cuenta bancaria que se quiere modificar';
      END IF;
      UPDATE BCO_CTAS
         SET CTA_BCO = IF(v_movimientos, CTA_BCO, v_bco),
             CTA_SALINI = IF(v_movimientos, CTA_SALINI, IFNULL(p_salini, 0)),
             CTA_SALACT = IF(v_movimientos, CTA_SALACT, IFNULL(p_salact, 0)),
             CTA_CTACONTABLE = v_ctacontable, CTA_FEC = IFNULL(p_fec, CTA_FEC), CTA_MTOSOB = IFNULL(p_mtosob, 0),
             CTA_MTOMAXDEP = IFNULL(p_mtomaxdep, 0), CTA_BLOQ = BCO_A_BOOL(p_bloq),
             CTA_CODFIMP = NULLIF(TRIM(IFNULL(p_codfimp, '')), '')
       WHERE CTA_CIA = p_cia AND CTA_COD = v_cod;
    WHEN 'ELIMINAR' THEN
      IF v_movimientos THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No se puede eliminar la cuenta: tiene movimientos';
      END IF;
      -- Details the screen did not list go with the account.
      DELETE FROM BCO_CTACONSEC WHERE CIA = p_cia AND CTA = v_cod;
      DELETE FROM BCO_ARCHPLANO WHERE CIA = p_cia AND CTA = v_cod;
      DELETE FROM BCO_EQUIV WHERE CIA = p_cia AND CTA = v_cod;
      DELETE FROM BCO_CTAS WHERE CTA_CIA = p_cia AND CTA_COD = v_cod;
    ELSE DO 0;
  END CASE;
END //

-- Consecutive of one document: CIA, SUC, CTA, DOC, ACT, MAX, ACTI, DATO. NUEVO and MODIFICAR store the row
-- (the grid also lists documents the account has no row for yet); INICIALIZAR and "" change nothing.
CREATE OR REPLACE PROCEDURE BCO_CTACONSEC_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30),
  IN p_doc VARCHAR(10), IN p_act VARCHAR(40), IN p_max VARCHAR(40), IN p_acti VARCHAR(10), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_accion VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_dato, '')));
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  DECLARE v_doc VARCHAR(10) DEFAULT TRIM(IFNULL(p_doc, ''));
  DECLARE v_act BIGINT;
  DECLARE v_max BIGINT;
  IF v_accion IN ('NUEVO', 'MODIFICAR') THEN
    SET v_act = IFNULL(BCO_A_ENTERO(p_act), 0);
    SET v_max = IFNULL(BCO_A_ENTERO(p_max), 0);
    IF NOT EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = p_cia AND CTA_COD = v_cta) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la cuenta bancaria de los consecutivos';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_DOCUMENTOS WHERE CIA = p_cia AND CODIGO = v_doc) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El documento del consecutivo no existe';
    END IF;
    IF v_act < 0 OR v_max < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Los consecutivos no pueden ser negativos';
    END IF;
    IF v_max > 0 AND v_act > v_max THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El consecutivo actual no puede ser mayor que el máximo';
    END IF;
    INSERT INTO BCO_CTACONSEC (CIA, CTA, DOC, SUC, ACTUAL, MAXIMO, ACTIVO)
    VALUES (p_cia, v_cta, v_doc, BCO_A_ENTERO(p_suc), v_act, v_max, BCO_A_BOOL(p_acti))
    ON DUPLICATE KEY UPDATE SUC = VALUES(SUC), ACTUAL = VALUES(ACTUAL), MAXIMO = VALUES(MAXIMO), ACTIVO = VALUES(ACTIVO);
  ELSEIF v_accion = 'ELIMINAR' THEN
    DELETE FROM BCO_CTACONSEC WHERE CIA = p_cia AND CTA = v_cta AND DOC = v_doc;
  END IF;
END //

-- One field of the flat-file layout: CIA, SUC, CTA, COD, ETIQUETA, POSICION, LONGITUD, DATO.
CREATE OR REPLACE PROCEDURE BCO_ARCHPLANO_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30),
  IN p_cod VARCHAR(11), IN p_etiqueta VARCHAR(50), IN p_pos VARCHAR(11), IN p_long VARCHAR(11), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_accion VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_dato, '')));
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  DECLARE v_cod INT DEFAULT BCO_A_ENTERO(p_cod);
  DECLARE v_pos INT;
  DECLARE v_long INT;
  IF v_accion IN ('NUEVO', 'MODIFICAR') THEN
    SET v_pos = IFNULL(BCO_A_ENTERO(p_pos), 0);
    SET v_long = IFNULL(BCO_A_ENTERO(p_long), 0);
    IF v_cod IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta el código del campo del archivo plano';
    END IF;
    IF v_pos < 0 OR v_long < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La posición y la longitud del archivo plano no pueden ser negativas';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = p_cia AND CTA_COD = v_cta) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la cuenta bancaria del archivo plano';
    END IF;
    INSERT INTO BCO_ARCHPLANO (CIA, CTA, COD, SUC, ETIQUETA, POSICION, LONGITUD)
    VALUES (p_cia, v_cta, v_cod, BCO_A_ENTERO(p_suc), p_etiqueta, v_pos, v_long)
    ON DUPLICATE KEY UPDATE SUC = VALUES(SUC), ETIQUETA = VALUES(ETIQUETA), POSICION = VALUES(POSICION),
                            LONGITUD = VALUES(LONGITUD);
  ELSEIF v_accion = 'ELIMINAR' THEN
    DELETE FROM BCO_ARCHPLANO WHERE CIA = p_cia AND CTA = v_cta AND COD = v_cod;
  END IF;
END //

-- One document equivalence: CIA, SUC, CTA, DOC, ETIQUETA (the document's name), FORMATO, DATO.
CREATE OR REPLACE PROCEDURE BCO_EQUIV_AME(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30),
  IN p_doc VARCHAR(10), IN p_etiqueta VARCHAR(100), IN p_formato VARCHAR(50), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_accion VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_dato, '')));
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  DECLARE v_doc VARCHAR(10) DEFAULT TRIM(IFNULL(p_doc, ''));
  IF v_accion IN ('NUEVO', 'MODIFICAR') THEN
    IF NOT EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = p_cia AND CTA_COD = v_cta) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la cuenta bancaria de la equivalencia';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_DOCUMENTOS WHERE CIA = p_cia AND CODIGO = v_doc) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El documento de la equivalencia no existe';
    END IF;
    INSERT INTO BCO_EQUIV (CIA, CTA, DOC, SUC, ETIQUETA, FORMATO)
    VALUES (p_cia, v_cta, v_doc, BCO_A_ENTERO(p_suc), p_etiqueta, TRIM(IFNULL(p_formato, '')))
    ON DUPLICATE KEY UPDATE SUC = VALUES(SUC), ETIQUETA = VALUES(ETIQUETA), FORMATO = VALUES(FORMATO);
  ELSEIF v_accion = 'ELIMINAR' THEN
    DELETE FROM BCO_EQUIV WHERE CIA = p_cia AND CTA = v_cta AND DOC = v_doc;
  END IF;
END //

DELIMITER ;
