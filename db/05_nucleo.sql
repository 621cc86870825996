-- Core tables of the bank module shared by several screens. Each screen's file may add the columns
-- it needs with ALTER TABLE ... ADD COLUMN IF NOT EXISTS; the keys stay as they are here.

-- Bank accounts (Definición de cuentas).
CREATE TABLE IF NOT EXISTS BCO_CTAS (
  CTA_CIA VARCHAR(10) NOT NULL,
  CTA_SUC INT NOT NULL,
  CTA_COD VARCHAR(30) NOT NULL,
  CTA_BCO SMALLINT NULL,
  CTA_CTACONTABLE VARCHAR(30) NULL,
  CTA_SALINI DECIMAL(18,2) NOT NULL DEFAULT 0,
  CTA_SALACT DECIMAL(18,2) NOT NULL DEFAULT 0,
  CTA_EST TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (CTA_CIA, CTA_COD)
);

-- Bank movements (cheques 110001, deposits 110002, debit notes 110003, credit notes 110004,
-- transfers 110005, received cheques 210002 ...): one row per document of an account.
CREATE TABLE IF NOT EXISTS BCO_MOV (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_SUC INT NOT NULL,
  MOV_CTA VARCHAR(30) NOT NULL,
  MOV_DOC VARCHAR(10) NOT NULL,
  MOV_COD VARCHAR(20) NOT NULL,
  MOV_TMOV VARCHAR(10) NULL,
  MOV_FEC DATETIME NULL,
  MOV_BENEF VARCHAR(20) NULL,
  MOV_COBRADOR VARCHAR(100) NULL,
  MOV_OBS VARCHAR(500) NULL,
  MOV_MONTOT DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_NULO TINYINT(1) NOT NULL DEFAULT 0,
  MOV_CONCIL TINYINT(1) NOT NULL DEFAULT 0,
  MOV_CODASI VARCHAR(20) NULL,
  MOV_USU VARCHAR(30) NULL,
  PRIMARY KEY (MOV_CIA, MOV_CTA, MOV_DOC, MOV_COD)
);

-- Journal-entry lines of a bank movement.
CREATE TABLE IF NOT EXISTS BCO_DECO (
  DECO_CIA VARCHAR(10) NOT NULL,
  DECO_CTB VARCHAR(30) NOT NULL,
  DECO_DOC VARCHAR(10) NOT NULL,
  DECO_COD VARCHAR(20) NOT NULL,
  DECO_INDICE INT NOT NULL,
  DECO_CTA VARCHAR(30) NULL,
  DECO_DES VARCHAR(250) NULL,
  DECO_DEBE DECIMAL(18,2) NOT NULL DEFAULT 0,
  DECO_HABER DECIMAL(18,2) NOT NULL DEFAULT 0,
  DECO_CCOSTO VARCHAR(20) NULL,
  PRIMARY KEY (DECO_CIA, DECO_CTB, DECO_DOC, DECO_COD, DECO_INDICE)
);

-- Bank statements (Informe bancario) and their lines.
CREATE TABLE IF NOT EXISTS BCO_INF (
  INF_CIA VARCHAR(10) NOT NULL,
  INF_CTA VARCHAR(30) NOT NULL,
  INF_COD VARCHAR(20) NOT NULL,
  INF_FEC DATETIME NULL,
  INF_SALINI DECIMAL(18,2) NOT NULL DEFAULT 0,
  INF_OBS VARCHAR(250) NULL,
  PRIMARY KEY (INF_CIA, INF_CTA, INF_COD)
);
CREATE TABLE IF NOT EXISTS BCO_INFD (
  INFD_CIA VARCHAR(10) NOT NULL,
  INFD_CTA VARCHAR(30) NOT NULL,
  INFD_COD VARCHAR(20) NOT NULL,
  INFD_LIN INT NOT NULL,
  INFD_DOC VARCHAR(10) NULL,
  INFD_NUMDOC VARCHAR(30) NULL,
  INFD_FECH DATETIME NULL,
  INFD_MONDOC DECIMAL(18,2) NOT NULL DEFAULT 0,
  INFD_CONCIL TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (INFD_CIA, INFD_CTA, INFD_COD, INFD_LIN)
);

DELIMITER //
-- The next number of the active consecutive of the company, branch and bank document (cheques, debit notes,
-- transfers), kept as the last one used.
CREATE OR REPLACE PROCEDURE BCO_CONSECUTIVO_SIGUIENTE(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10),
  OUT p_cod VARCHAR(20))
BEGIN
  DECLARE v_actual BIGINT;
  DECLARE v_maximo BIGINT;
  DECLARE v_activo TINYINT(1);
  SELECT c.ACTUAL, c.MAXIMO, c.ACTIVO INTO v_actual, v_maximo, v_activo
    FROM BCO_CONSECUTIVOS c
   WHERE c.CIA = p_cia AND c.SUC = p_suc AND c.DOC = p_doc
     FOR UPDATE;
  IF IFNULL(v_activo, 0) = 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El documento no tiene un consecutivo automático activo: escriba el número';
  END IF;
  IF v_maximo > 0 AND v_actual + 1 > v_maximo THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Se llegó al consecutivo máximo del documento';
  END IF;
  UPDATE BCO_CONSECUTIVOS SET ACTUAL = v_actual + 1 WHERE CIA = p_cia AND SUC = p_suc AND DOC = p_doc;
  SET p_cod = CAST(v_actual + 1 AS CHAR(20));
END //

-- A journal line of the bank document p_docbco number @DOC_CODIGO of the account p_ctb (cheques, debit notes,
-- transfers), stored in BCO_DECO with the next index: debit and credit not negative, and a posting account of
-- the company's chart. The line's own branch, document and number default to the bank document's
-- (AUTOMATICO = the document itself).
CREATE OR REPLACE PROCEDURE BCO_LINEA_ASIENTO(IN p_cia VARCHAR(10), IN p_ctb VARCHAR(30), IN p_docbco VARCHAR(10),
  IN p_succtb INT, IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20), IN p_cta VARCHAR(30), IN p_gas VARCHAR(20),
  IN p_debito DECIMAL(18,2), IN p_credito DECIMAL(18,2), IN p_des VARCHAR(250), IN p_cliente VARCHAR(20))
BEGIN
  DECLARE v_msg VARCHAR(200);
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  IF IFNULL(p_debito, 0) < 0 OR IFNULL(p_credito, 0) < 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Los valores del asiento no pueden ser negativos';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM CON_CUENTAS WHERE CIA = p_cia AND CODIGO = v_cta AND MOVIMIENTO = 'SI') THEN
    SET v_msg = CONCAT('La cuenta contable "', v_cta, '" del asiento no existe o no es de movimiento');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  INSERT INTO BCO_DECO (DECO_CIA, DECO_CTB, DECO_DOC, DECO_COD, DECO_INDICE, DECO_CTA, DECO_DES, DECO_DEBE, DECO_HABER,
                        DECO_CCOSTO, DECO_SUC, DECO_TDOC, DECO_TDOCNO, DECO_CLIENTE)
  SELECT p_cia, p_ctb, p_docbco, @DOC_CODIGO, IFNULL(MAX(d.DECO_INDICE), 0) + 1, v_cta, p_des,
         IFNULL(p_debito, 0), IFNULL(p_credito, 0), NULLIF(TRIM(IFNULL(p_gas, '')), ''),
         IFNULL(p_suc, p_succtb), IFNULL(NULLIF(TRIM(IFNULL(p_doc, '')), ''), p_docbco),
         IF(UPPER(TRIM(IFNULL(p_cod, ''))) IN ('', 'AUTOMATICO'), @DOC_CODIGO, p_cod), NULLIF(TRIM(IFNULL(p_cliente, '')), '')
    FROM BCO_DECO d
   WHERE d.DECO_CIA = p_cia AND d.DECO_CTB = p_ctb AND d.DECO_DOC = p_docbco AND d.DECO_COD = @DOC_CODIGO;
END //
DELIMITER ;
