-- Cajas: tills and their users (SOL_CAJA, SOL_RELACION_CAJAS_USUARIOS), cash income vouchers of document
-- 350004 with their journal entry (SOL_INGRESOSCAJA), the till-movement listing (RPTListadoMovCaja) and the
-- till parameters (FACT_Parametros_Cajas). The screens talk to XML-instruction procedures: one string
-- <INSTRUCCION><FILTROS><OPCION>n</OPCION>...</FILTROS>[payload elements]</INSTRUCCION>, read here with
-- ExtractValue. Dates come as "yyyyMMdd H:mm:ss".

-- ---------------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------------
-- Tills of a company and branch. ESTADO: A open, C closed (a new till starts closed, as the screen shows
-- it); the retail module opens and closes them (F_CIERRE = last closing).
CREATE TABLE IF NOT EXISTS SOL_CAJAS (
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  CODIGO VARCHAR(10) NOT NULL,
  DESCRIPCION VARCHAR(100) NOT NULL,
  CTA_CONT VARCHAR(30) NULL,
  ESTADO CHAR(1) NOT NULL DEFAULT 'C',
  F_CIERRE DATETIME NULL,
  DATE_INSERTA DATETIME NULL,
  USER_INSERTA VARCHAR(30) NULL,
  HOST_INSERTA VARCHAR(100) NULL,
  DATE_MODIFICA DATETIME NULL,
  USER_MODIFICA VARCHAR(30) NULL,
  HOST_MODIFICA VARCHAR(100) NULL,
  PRIMARY KEY (CIA, SUC, CODIGO)
);

-- The till of each user (one per user in a branch).
CREATE TABLE IF NOT EXISTS SOL_CAJAS_USUARIOS (
  SECUENCIAL INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  COD_CAJA VARCHAR(10) NOT NULL,
  COD_USUARIO VARCHAR(30) NOT NULL,
  DATE_INSERTA DATETIME NULL,
  USER_INSERTA VARCHAR(30) NULL,
  HOST_INSERTA VARCHAR(100) NULL,
  DATE_MODIFICA DATETIME NULL,
  USER_MODIFICA VARCHAR(30) NULL,
  HOST_MODIFICA VARCHAR(100) NULL,
  UNIQUE KEY UQ_SOL_CAJAS_USUARIOS (CIA, SUC, COD_USUARIO),
  KEY IX_SOL_CAJAS_USUARIOS_CAJA (CIA, SUC, COD_CAJA)
);

-- Till vouchers (document 350004, numbered from BCO_CONSECUTIVOS) with the header of their journal entry
-- (the entry takes the voucher's number: DOC-CODIGO).
CREATE TABLE IF NOT EXISTS SOL_CAJA_MOV (
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  DOC VARCHAR(10) NOT NULL,
  CODIGO BIGINT NOT NULL,
  FECHA DATETIME NOT NULL,
  CODCAJ VARCHAR(10) NOT NULL,
  CODMOV VARCHAR(10) NOT NULL,
  CODCLI INT NULL,
  NOMCLI VARCHAR(150) NULL,
  COMENTARIO VARCHAR(500) NULL,
  MONTEFEC DECIMAL(18,2) NOT NULL DEFAULT 0,
  MONTOTAL DECIMAL(18,2) NOT NULL DEFAULT 0,
  ASI_COD VARCHAR(10) NULL,
  ASI_TIPO VARCHAR(2) NULL,
  ASI_TOTDEBE DECIMAL(18,2) NOT NULL DEFAULT 0,
  ASI_TOTHABER DECIMAL(18,2) NOT NULL DEFAULT 0,
  ASI_MODULO INT NULL,
  ASI_HECHOPOR VARCHAR(30) NULL,
  ASI_OBS VARCHAR(500) NULL,
  ANULADO TINYINT(1) NOT NULL DEFAULT 0,
  FECHA_ANULA DATETIME NULL,
  DATE_INSERTA DATETIME NULL,
  USER_INSERTA VARCHAR(30) NULL,
  HOST_INSERTA VARCHAR(100) NULL,
  PRIMARY KEY (CIA, SUC, DOC, CODIGO),
  KEY IX_SOL_CAJA_MOV_FECHA (CIA, SUC, FECHA)
);

-- Journal-entry lines of a till voucher.
CREATE TABLE IF NOT EXISTS SOL_CAJA_MOV_DET (
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  DOC VARCHAR(10) NOT NULL,
  CODIGO BIGINT NOT NULL,
  SEC INT NOT NULL,
  MOV_CTA VARCHAR(30) NOT NULL,
  MOV_GAS VARCHAR(20) NULL,
  MOV_DEBITO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_CREDITO DECIMAL(18,2) NOT NULL DEFAULT 0,
  CLIENTE VARCHAR(20) NULL,
  LOTE VARCHAR(30) NULL,
  COMENTARIO VARCHAR(500) NULL,
  PRIMARY KEY (CIA, SUC, DOC, CODIGO, SEC)
);

-- Till parameters (Parámetros de cajas). The screens read by code: 1 closed tills take no income
-- (CONTENIDO1 "1"), 2 one general till (CONTENIDO1 "L": no more tills are added), 3 days allowed in the
-- till-movement listing, 4 income may carry an earlier date (CONTENIDO1 "1"). Only active (A) rows apply.
-- IDENTIFICADOR 1 = the screen may not change or delete the row.
CREATE TABLE IF NOT EXISTS SOL_RETAIL_PARAMETROS_CAJAS (
  EMPRESA VARCHAR(10) NOT NULL,
  SUCURSAL INT NOT NULL,
  CODIGO INT NOT NULL,
  DESCRIPCION VARCHAR(150) NOT NULL,
  TIPO VARCHAR(10) NULL,
  CONTENIDO1 VARCHAR(100) NULL,
  CONTENIDO2 VARCHAR(100) NULL,
  MENSAJE VARCHAR(250) NULL,
  ESTADO CHAR(1) NOT NULL DEFAULT 'A',
  FECHAIME DATETIME NULL,
  USUARIOIME VARCHAR(30) NULL,
  IDENTIFICADOR TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (EMPRESA, SUCURSAL, CODIGO)
);

-- Value lists of the retail module by list type (971 = data types of a parameter).
CREATE TABLE IF NOT EXISTS SOL_RETAIL_LISTA (
  TIPO INT NOT NULL,
  CODIGO VARCHAR(10) NOT NULL,
  DESCRIPCION VARCHAR(100) NOT NULL,
  PRIMARY KEY (TIPO, CODIGO)
);

-- Value tables of the retail module by option (5 = record states).
CREATE TABLE IF NOT EXISTS SOL_RETAIL_SOCIO_TVAL (
  OPCION INT NOT NULL,
  CODIGO VARCHAR(10) NOT NULL,
  DESCRIPCION VARCHAR(100) NOT NULL,
  PRIMARY KEY (OPCION, CODIGO)
);

-- ---------------------------------------------------------------------------------------------------
-- Seed: value lists, the till parameters of company 01 / branch 1, the consecutive and the movement
-- types of document 350004 (ingreso de caja).
-- ---------------------------------------------------------------------------------------------------
INSERT IGNORE INTO SOL_RETAIL_LISTA (TIPO, CODIGO, DESCRIPCION) VALUES
  (971, 'N', 'NUMERICO'), (971, 'T', 'TEXTO'), (971, 'F', 'FECHA');
INSERT IGNORE INTO SOL_RETAIL_SOCIO_TVAL (OPCION, CODIGO, DESCRIPCION) VALUES
  (5, 'A', 'ACTIVO'), (5, 'I', 'INACTIVO');
INSERT IGNORE INTO SOL_RETAIL_PARAMETROS_CAJAS
  (EMPRESA, SUCURSAL, CODIGO, DESCRIPCION, TIPO, CONTENIDO1, CONTENIDO2, MENSAJE, ESTADO, FECHAIME, USUARIOIME, IDENTIFICADOR) VALUES
  ('01', 1, 1, 'NO REGISTRAR INGRESOS EN CAJA CERRADA', 'N', '0', '', '1 = LA CAJA CERRADA NO RECIBE INGRESOS', 'A', NOW(), 'ADMIN', 0),
  ('01', 1, 2, 'CAJA GENERAL', 'T', 'N', '', 'L = UNA SOLA CAJA GENERAL, NO SE CREAN MAS CAJAS', 'A', NOW(), 'ADMIN', 0),
  ('01', 1, 3, 'DIAS PERMITIDOS EN EL LISTADO DE MOVIMIENTOS', 'N', '31', '', 'RANGO MAXIMO DE FECHAS DEL LISTADO', 'A', NOW(), 'ADMIN', 0),
  ('01', 1, 4, 'PERMITIR FECHA ANTERIOR EN INGRESOS', 'N', '0', '', '1 = SE PUEDE ELEGIR UNA FECHA ANTERIOR', 'A', NOW(), 'ADMIN', 0);
INSERT IGNORE INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO) VALUES ('01', 1, '350004', 0, 0, 1);
INSERT IGNORE INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION, GENASI, ESTADO, CUENTA) VALUES
  ('01', '350004', '01', 1, 'COBRO A CLIENTES', 1, 1, '1.1.02.001'),
  ('01', '350004', '02', 1, 'DEVOLUCION DE ANTICIPOS', 1, 1, '1.1.02.002');

DELIMITER //

-- ---------------------------------------------------------------------------------------------------
-- XML helpers
-- ---------------------------------------------------------------------------------------------------
-- Text of the element at p_ruta (entities decoded, trimmed); '' when it is missing.
CREATE OR REPLACE FUNCTION SOL_XML_VALOR(p_xml LONGTEXT, p_ruta VARCHAR(300)) RETURNS TEXT DETERMINISTIC
  RETURN TRIM(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ExtractValue(p_xml, p_ruta),
    '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&#xD;', CHAR(13)), '&#xA;', CHAR(10)), '&amp;', '&')) //

-- "yyyyMMdd H:mm:ss" (or a date alone) to DATETIME; NULL when blank.
CREATE OR REPLACE FUNCTION SOL_XML_FECHA(p_valor VARCHAR(40)) RETURNS DATETIME DETERMINISTIC
  RETURN IF(TRIM(IFNULL(p_valor, '')) = '', NULL,
            IFNULL(STR_TO_DATE(TRIM(p_valor), '%Y%m%d %H:%i:%s'), STR_TO_DATE(LEFT(TRIM(p_valor), 8), '%Y%m%d'))) //

-- Number of things a till has hanging on it: users assigned and vouchers.
CREATE OR REPLACE FUNCTION SOL_CAJA_DEPENDIENTES(p_cia VARCHAR(10), p_suc INT, p_caja VARCHAR(10)) RETURNS INT READS SQL DATA
  RETURN (SELECT COUNT(*) FROM SOL_CAJAS_USUARIOS u WHERE u.CIA = p_cia AND u.SUC = p_suc AND u.COD_CAJA = p_caja)
       + (SELECT COUNT(*) FROM SOL_CAJA_MOV m WHERE m.CIA = p_cia AND m.SUC = p_suc AND m.CODCAJ = p_caja) //

-- ---------------------------------------------------------------------------------------------------
-- Reads of the till screens
-- ---------------------------------------------------------------------------------------------------
-- FILTROS: OPCION, EMPRESA, SUCURSAL and, by option, CODCAJ / COD_PARAM / USUARIO.
--   0 till parameter COD_PARAM (active): its CONTENIDO1 as CODIGO (no row when there is none)
--   1 tills: COD_MOD (the stored code), CODIGO, DESCRIPCION, F_CIERRE, ESTADO, ACCION (''), CTA_CONT
--   2 users and their tills: SECUENCIAL, CODIGO_USU, NOMBRE_USU, COD_CAJA, DESC_CAJA, C_CAJA, ACCION ('')
--   3 tills for the combo: CODIGO, DESCRIPCION
--   4 the till of USUARIO: CAJA, ESTADO_CAJA, DESCRIPCION, CUENTA
--   5 the lines of a voucher's journal entry (<ASI><ANOFIS/><CODASI/></ASI>), account names of ANOFIS:
--     MOV_SUC, MOV_DOC, MOV_COD, MOV_CTA, CuentaNombre, MOV_GAS, MOV_DEBITO, MOV_CREDITO, MOV_DES
--   6 how many users and vouchers depend on till CODCAJ: resp
--   7 the name of USUARIO: NOMBRE_USU
CREATE OR REPLACE PROCEDURE SOL_RETAIL_CAJA_T(IN p_xml LONGTEXT)
BEGIN
  DECLARE v_opcion INT DEFAULT BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/OPCION'));
  DECLARE v_cia VARCHAR(10) DEFAULT SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/EMPRESA');
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/SUCURSAL'));
  DECLARE v_caja VARCHAR(10) DEFAULT SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/CODCAJ');
  DECLARE v_param VARCHAR(10) DEFAULT SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/COD_PARAM');
  DECLARE v_usuario VARCHAR(30) DEFAULT SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/USUARIO');
  DECLARE v_asiento VARCHAR(30) DEFAULT SOL_XML_VALOR(p_xml, '/INSTRUCCION/ASI/CODASI');
  DECLARE v_anio INT DEFAULT BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/ASI/ANOFIS'));
  DECLARE v_resp INT;
  CASE v_opcion
    WHEN 0 THEN
      SELECT p.CONTENIDO1 AS CODIGO
        FROM SOL_RETAIL_PARAMETROS_CAJAS p
       WHERE p.EMPRESA = v_cia AND p.SUCURSAL = v_suc AND CAST(p.CODIGO AS CHAR(11)) = v_param AND p.ESTADO = 'A';
    WHEN 1 THEN
      SELECT c.CODIGO AS COD_MOD, c.CODIGO, c.DESCRIPCION, c.F_CIERRE, c.ESTADO, '' AS ACCION, c.CTA_CONT
        FROM SOL_CAJAS c
       WHERE c.CIA = v_cia AND c.SUC = v_suc
       ORDER BY c.CODIGO;
    WHEN 2 THEN
      SELECT r.SECUENCIAL, r.COD_USUARIO AS CODIGO_USU, u.NOMBRE AS NOMBRE_USU, r.COD_CAJA,
             c.DESCRIPCION AS DESC_CAJA, r.COD_CAJA AS C_CAJA, '' AS ACCION
        FROM SOL_CAJAS_USUARIOS r
        LEFT JOIN SEG_USUARIO u ON u.USUARIO = r.COD_USUARIO
        LEFT JOIN SOL_CAJAS c ON c.CIA = r.CIA AND c.SUC = r.SUC AND c.CODIGO = r.COD_CAJA
       WHERE r.CIA = v_cia AND r.SUC = v_suc
       ORDER BY r.SECUENCIAL;
    WHEN 3 THEN
      SELECT c.CODIGO, c.DESCRIPCION
        FROM SOL_CAJAS c
       WHERE c.CIA = v_cia AND c.SUC = v_suc
       ORDER BY c.CODIGO;
    WHEN 4 THEN
      SELECT c.CODIGO AS CAJA, c.ESTADO AS ESTADO_CAJA, c.DESCRIPCION, c.CTA_CONT AS CUENTA
        FROM SOL_CAJAS_USUARIOS r
        JOIN SOL_CAJAS c ON c.CIA = r.CIA AND c.SUC = r.SUC AND c.CODIGO = r.COD_CAJA
       WHERE r.CIA = v_cia AND r.SUC = v_suc AND r.COD_USUARIO = v_usuario;
    WHEN 5 THEN
      SELECT m.SUC AS MOV_SUC, m.DOC AS MOV_DOC, CAST(m.CODIGO AS CHAR(20)) AS MOV_COD, d.MOV_CTA,
             (SELECT x.DESCRIPCION FROM CON_CUENTAS x WHERE x.CIA = d.CIA AND x.CODIGO = d.MOV_CTA
               ORDER BY (x.ANIO = v_anio) DESC, x.ANIO DESC LIMIT 1) AS CuentaNombre,
             d.MOV_GAS, CAST(d.MOV_DEBITO AS DOUBLE) AS MOV_DEBITO, CAST(d.MOV_CREDITO AS DOUBLE) AS MOV_CREDITO,
             d.COMENTARIO AS MOV_DES
        FROM SOL_CAJA_MOV m
        JOIN SOL_CAJA_MOV_DET d ON d.CIA = m.CIA AND d.SUC = m.SUC AND d.DOC = m.DOC AND d.CODIGO = m.CODIGO
       WHERE m.CIA = v_cia AND m.SUC = v_suc AND CONCAT(m.DOC, '-', m.CODIGO) = v_asiento
       ORDER BY d.SEC;
    WHEN 6 THEN
      SET v_resp = SOL_CAJA_DEPENDIENTES(v_cia, v_suc, v_caja);
      SELECT v_resp AS resp;
    WHEN 7 THEN
      SELECT u.NOMBRE AS NOMBRE_USU FROM SEG_USUARIO u WHERE u.USUARIO = v_usuario;
    ELSE
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Opción no válida de SOL_RETAIL_CAJA_T';
  END CASE;
END //

-- ---------------------------------------------------------------------------------------------------
-- Writes of the till screens (one transaction per call)
-- ---------------------------------------------------------------------------------------------------
-- FILTROS: OPCION, EMPRESA, SUCURSAL and:
--   1 DOC; CAJA_MOV (FECHA, CODCAJ, CODMOV, CODCLI, NOMCLI, COMENTARIO, MONTEFEC, DATE_INSERTA, USER_INSERTA,
--     HOST_INSERTA, MONTOTAL), AsientoCabecera (Documento, Codigo, Cod, TotalDebe, TotalHaber, Tipo, HechoPor,
--     Modulo, Observacion...) and N x DETALLEASIENTO (Sec, MOV_CTA, MOV_GAS, MOV_DEBITO, MOV_CREDITO, CLIENTE,
--     LOTE, COMENTARIO): a new voucher numbered from the consecutive of DOC (ACTUAL = last used); the entry
--     must balance. Returns T0 resp, T1 the voucher number.
--   2 N x ACTU_CAJAS (COMENTARIO, COD_MOD new code, CODCAJ stored code, CTA_CONT, *_MODIFICA): till changes
--   3 N x CAJAS_N (CAJ_CIA, CAJ_SUC, CAJ_DES, CAJ_COD, CAJ_CTACONTA, *_INSERTA): new tills
--     (2 and 3 return resp = 1)
--   4, 5 RELACION_N (COD_CAJA, COD_USUARIO, *_INSERTA) new assignments and ACTU_RCAJAS (SECUENCIAL, COD_CAJA,
--     COD_USUARIO, *_MODIFICA) changed ones: the screen puts both kinds under one OPCION, so both do both
--   6 SECUENCIAL: delete the user's till assignment
--   8 CODCAJ: delete the till
--   9 DOC, CODMOV (voucher number), FCHMOV: void the voucher and its entry
--   no OPCION: nothing was marked to save
CREATE OR REPLACE PROCEDURE SOL_RETAIL_CAJAMOV_AME(IN p_xml LONGTEXT)
BEGIN
  DECLARE v_opcion INT DEFAULT BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/OPCION'));
  DECLARE v_cia VARCHAR(10) DEFAULT SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/EMPRESA');
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/SUCURSAL'));
  DECLARE v_doc VARCHAR(10) DEFAULT SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/DOC');
  DECLARE v_i INT DEFAULT 1;
  DECLARE v_n INT;
  DECLARE v_ruta VARCHAR(100);
  DECLARE v_codigo BIGINT;
  DECLARE v_maximo BIGINT;
  DECLARE v_caja VARCHAR(10);
  DECLARE v_nueva VARCHAR(10);
  DECLARE v_usuario VARCHAR(30);
  DECLARE v_tmov VARCHAR(10);
  DECLARE v_monto DECIMAL(18,2);
  DECLARE v_debe DECIMAL(18,2);
  DECLARE v_haber DECIMAL(18,2);
  DECLARE v_resp INT DEFAULT 1;
  DECLARE v_msg VARCHAR(250);
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    ROLLBACK;
    RESIGNAL;
  END;

  START TRANSACTION;
  CASE
    WHEN v_opcion IS NULL THEN
      -- The screens add OPCION with the first row they send: no rows, nothing to save.
      COMMIT;

    WHEN v_opcion = 1 THEN
      SET v_ruta = '/INSTRUCCION/CAJA_MOV/';
      SET v_caja = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CODCAJ'));
      SET v_tmov = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CODMOV'));
      SET v_monto = CAST(NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MONTOTAL')), '') AS DECIMAL(18,2));
      IF NOT EXISTS (SELECT 1 FROM SOL_CAJAS WHERE CIA = v_cia AND SUC = v_suc AND CODIGO = v_caja) THEN
        SET v_msg = CONCAT('No existe la caja ', v_caja);
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
      END IF;
      IF NOT EXISTS (SELECT 1 FROM BCO_TIPOS_MOVIMIENTO WHERE CIA = v_cia AND DOC = v_doc AND CODIGO = v_tmov) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione un tipo de movimiento del ingreso de caja';
      END IF;
      IF IFNULL(v_monto, 0) <= 0 THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El valor del ingreso debe ser mayor que cero';
      END IF;

      -- The entry: its lines must be there and balance.
      SET v_n = ExtractValue(p_xml, 'count(/INSTRUCCION/DETALLEASIENTO)');
      SET v_debe = 0, v_haber = 0;
      WHILE v_i <= v_n DO
        SET v_ruta = CONCAT('/INSTRUCCION/DETALLEASIENTO[', v_i, ']/');
        SET v_debe = v_debe + IFNULL(CAST(NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MOV_DEBITO')), '') AS DECIMAL(18,2)), 0);
        SET v_haber = v_haber + IFNULL(CAST(NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MOV_CREDITO')), '') AS DECIMAL(18,2)), 0);
        SET v_i = v_i + 1;
      END WHILE;
      IF v_n = 0 OR v_debe <> v_haber OR v_debe = 0 THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El asiento contable del ingreso no cuadra';
      END IF;

      -- The number: the consecutive of the document (ACTUAL = last used).
      SET v_codigo = NULL;
      SELECT ACTUAL, MAXIMO INTO v_codigo, v_maximo FROM BCO_CONSECUTIVOS
       WHERE CIA = v_cia AND SUC = v_suc AND DOC = v_doc FOR UPDATE;
      IF v_codigo IS NULL THEN
        INSERT INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO) VALUES (v_cia, v_suc, v_doc, 0, 0, 1);
        SET v_codigo = 0, v_maximo = 0;
      END IF;
      SET v_codigo = v_codigo + 1;
      IF v_maximo > 0 AND v_codigo > v_maximo THEN
        SET v_msg = CONCAT('Se agotaron los consecutivos del documento ', v_doc);
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
      END IF;
      UPDATE BCO_CONSECUTIVOS SET ACTUAL = v_codigo WHERE CIA = v_cia AND SUC = v_suc AND DOC = v_doc;

      SET v_ruta = '/INSTRUCCION/CAJA_MOV/';
      INSERT INTO SOL_CAJA_MOV (CIA, SUC, DOC, CODIGO, FECHA, CODCAJ, CODMOV, CODCLI, NOMCLI, COMENTARIO, MONTEFEC, MONTOTAL,
                                ASI_COD, ASI_TIPO, ASI_TOTDEBE, ASI_TOTHABER, ASI_MODULO, ASI_HECHOPOR, ASI_OBS,
                                DATE_INSERTA, USER_INSERTA, HOST_INSERTA)
      VALUES (v_cia, v_suc, v_doc, v_codigo,
              IFNULL(SOL_XML_FECHA(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'FECHA'))), NOW()), v_caja, v_tmov,
              BCO_A_ENTERO(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CODCLI'))),
              NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'NOMCLI')), ''),
              NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COMENTARIO')), ''),
              IFNULL(CAST(NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MONTEFEC')), '') AS DECIMAL(18,2)), 0), v_monto,
              NULLIF(SOL_XML_VALOR(p_xml, '/INSTRUCCION/AsientoCabecera/Cod'), ''),
              NULLIF(SOL_XML_VALOR(p_xml, '/INSTRUCCION/AsientoCabecera/Tipo'), ''), v_debe, v_haber,
              BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/AsientoCabecera/Modulo')),
              NULLIF(SOL_XML_VALOR(p_xml, '/INSTRUCCION/AsientoCabecera/HechoPor'), ''),
              NULLIF(SOL_XML_VALOR(p_xml, '/INSTRUCCION/AsientoCabecera/Observacion'), ''),
              IFNULL(SOL_XML_FECHA(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'DATE_INSERTA'))), NOW()),
              NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'USER_INSERTA')), ''),
              NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'HOST_INSERTA')), ''));

      SET v_i = 1;
      WHILE v_i <= v_n DO
        SET v_ruta = CONCAT('/INSTRUCCION/DETALLEASIENTO[', v_i, ']/');
        IF SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MOV_CTA')) = '' THEN
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Una línea del asiento no tiene cuenta contable';
        END IF;
        INSERT INTO SOL_CAJA_MOV_DET (CIA, SUC, DOC, CODIGO, SEC, MOV_CTA, MOV_GAS, MOV_DEBITO, MOV_CREDITO, CLIENTE, LOTE, COMENTARIO)
        VALUES (v_cia, v_suc, v_doc, v_codigo, v_i,
                SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MOV_CTA')),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MOV_GAS')), ''),
                IFNULL(CAST(NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MOV_DEBITO')), '') AS DECIMAL(18,2)), 0),
                IFNULL(CAST(NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'MOV_CREDITO')), '') AS DECIMAL(18,2)), 0),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CLIENTE')), ''),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'LOTE')), ''),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COMENTARIO')), ''));
        SET v_i = v_i + 1;
      END WHILE;
      COMMIT;
      SELECT v_resp AS resp;
      SELECT v_codigo AS CODIGO;

    WHEN v_opcion = 2 THEN
      SET v_n = ExtractValue(p_xml, 'count(/INSTRUCCION/ACTU_CAJAS)');
      WHILE v_i <= v_n DO
        SET v_ruta = CONCAT('/INSTRUCCION/ACTU_CAJAS[', v_i, ']/');
        SET v_caja = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CODCAJ'));
        SET v_nueva = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COD_MOD'));
        IF v_nueva = '' OR SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COMENTARIO')) = '' THEN
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El código y la descripción de la caja no pueden estar en blanco';
        END IF;
        IF v_nueva <> v_caja AND EXISTS (SELECT 1 FROM SOL_CAJAS WHERE CIA = v_cia AND SUC = v_suc AND CODIGO = v_nueva) THEN
          SET v_msg = CONCAT('La caja ', v_nueva, ' ya existe');
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
        END IF;
        UPDATE SOL_CAJAS
           SET CODIGO = v_nueva, DESCRIPCION = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COMENTARIO')),
               CTA_CONT = NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CTA_CONT')), ''),
               DATE_MODIFICA = IFNULL(SOL_XML_FECHA(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'DATE_MODIFICA'))), NOW()),
               USER_MODIFICA = NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'USER_MODIFICA')), ''),
               HOST_MODIFICA = NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'HOST_MODIFICA')), '')
         WHERE CIA = v_cia AND SUC = v_suc AND CODIGO = v_caja;
        SET v_i = v_i + 1;
      END WHILE;
      COMMIT;
      SELECT v_resp AS resp;

    WHEN v_opcion = 3 THEN
      SET v_n = ExtractValue(p_xml, 'count(/INSTRUCCION/CAJAS_N)');
      WHILE v_i <= v_n DO
        SET v_ruta = CONCAT('/INSTRUCCION/CAJAS_N[', v_i, ']/');
        SET v_caja = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CAJ_COD'));
        IF v_caja = '' OR SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CAJ_DES')) = '' THEN
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El código y la descripción de la caja no pueden estar en blanco';
        END IF;
        IF EXISTS (SELECT 1 FROM SOL_CAJAS WHERE CIA = v_cia AND SUC = v_suc AND CODIGO = v_caja) THEN
          SET v_msg = CONCAT('La caja ', v_caja, ' ya existe');
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
        END IF;
        INSERT INTO SOL_CAJAS (CIA, SUC, CODIGO, DESCRIPCION, CTA_CONT, ESTADO, DATE_INSERTA, USER_INSERTA, HOST_INSERTA)
        VALUES (v_cia, v_suc, v_caja, SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CAJ_DES')),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'CAJ_CTACONTA')), ''), 'C',
                IFNULL(SOL_XML_FECHA(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'DATE_INSERTA'))), NOW()),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'USER_INSERTA')), ''),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'HOST_INSERTA')), ''));
        SET v_i = v_i + 1;
      END WHILE;
      COMMIT;
      SELECT v_resp AS resp;

    WHEN v_opcion IN (4, 5) THEN
      SET v_n = ExtractValue(p_xml, 'count(/INSTRUCCION/RELACION_N)');
      WHILE v_i <= v_n DO
        SET v_ruta = CONCAT('/INSTRUCCION/RELACION_N[', v_i, ']/');
        SET v_caja = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COD_CAJA'));
        SET v_usuario = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COD_USUARIO'));
        IF NOT EXISTS (SELECT 1 FROM SOL_CAJAS WHERE CIA = v_cia AND SUC = v_suc AND CODIGO = v_caja) THEN
          SET v_msg = CONCAT('No existe la caja ', v_caja);
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
        END IF;
        IF NOT EXISTS (SELECT 1 FROM SEG_USUARIO WHERE USUARIO = v_usuario) THEN
          SET v_msg = CONCAT('No existe el usuario ', v_usuario);
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
        END IF;
        IF EXISTS (SELECT 1 FROM SOL_CAJAS_USUARIOS WHERE CIA = v_cia AND SUC = v_suc AND COD_USUARIO = v_usuario) THEN
          SET v_msg = CONCAT('El usuario ', v_usuario, ' ya tiene una caja asignada');
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
        END IF;
        INSERT INTO SOL_CAJAS_USUARIOS (CIA, SUC, COD_CAJA, COD_USUARIO, DATE_INSERTA, USER_INSERTA, HOST_INSERTA)
        VALUES (v_cia, v_suc, v_caja, v_usuario,
                IFNULL(SOL_XML_FECHA(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'DATE_INSERTA'))), NOW()),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'USER_INSERTA')), ''),
                NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'HOST_INSERTA')), ''));
        SET v_i = v_i + 1;
      END WHILE;
      SET v_i = 1;
      SET v_n = ExtractValue(p_xml, 'count(/INSTRUCCION/ACTU_RCAJAS)');
      WHILE v_i <= v_n DO
        SET v_ruta = CONCAT('/INSTRUCCION/ACTU_RCAJAS[', v_i, ']/');
        SET v_caja = SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COD_CAJA'));
        IF NOT EXISTS (SELECT 1 FROM SOL_CAJAS WHERE CIA = v_cia AND SUC = v_suc AND CODIGO = v_caja) THEN
          SET v_msg = CONCAT('No existe la caja ', v_caja);
          SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
        END IF;
        UPDATE SOL_CAJAS_USUARIOS
           SET COD_CAJA = v_caja,
               COD_USUARIO = IFNULL(NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'COD_USUARIO')), ''), COD_USUARIO),
               DATE_MODIFICA = IFNULL(SOL_XML_FECHA(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'DATE_MODIFICA'))), NOW()),
               USER_MODIFICA = NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'USER_MODIFICA')), ''),
               HOST_MODIFICA = NULLIF(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'HOST_MODIFICA')), '')
         WHERE SECUENCIAL = BCO_A_ENTERO(SOL_XML_VALOR(p_xml, CONCAT(v_ruta, 'SECUENCIAL'))) AND CIA = v_cia AND SUC = v_suc;
        SET v_i = v_i + 1;
      END WHILE;
      COMMIT;

    WHEN v_opcion = 6 THEN
      DELETE FROM SOL_CAJAS_USUARIOS
       WHERE CIA = v_cia AND SUC = v_suc AND SECUENCIAL = BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/SECUENCIAL'));
      COMMIT;

    WHEN v_opcion = 8 THEN
      DELETE FROM SOL_CAJAS
       WHERE CIA = v_cia AND SUC = v_suc AND CODIGO = SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/CODCAJ');
      COMMIT;

    WHEN v_opcion = 9 THEN
      SET v_codigo = BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/CODMOV'));
      IF NOT EXISTS (SELECT 1 FROM SOL_CAJA_MOV WHERE CIA = v_cia AND SUC = v_suc AND DOC = v_doc AND CODIGO = v_codigo) THEN
        SET v_msg = CONCAT('No existe el ingreso ', IFNULL(v_codigo, ''));
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
      END IF;
      IF EXISTS (SELECT 1 FROM SOL_CAJA_MOV WHERE CIA = v_cia AND SUC = v_suc AND DOC = v_doc AND CODIGO = v_codigo AND ANULADO = 1) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Esta Transacción ya esta anulada';
      END IF;
      UPDATE SOL_CAJA_MOV SET ANULADO = 1, FECHA_ANULA = NOW()
       WHERE CIA = v_cia AND SUC = v_suc AND DOC = v_doc AND CODIGO = v_codigo;
      COMMIT;

    ELSE
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Opción no válida de SOL_RETAIL_CAJAMOV_AME';
  END CASE;
END //

-- ---------------------------------------------------------------------------------------------------
-- Ingreso de caja: accounts of the entry, search of clients and vouchers, accounting parameters
-- ---------------------------------------------------------------------------------------------------
-- The two accounts of a cash income, from the chart of the fiscal year: the till's account is debited,
-- the movement type's account credited. T0 CIA, ANIO; T1 both accounts (CODIGO, DESCRIPCION, MOVIMIENTO,
-- COSTO); T2 debit: CODIGO, MOV (cost-centre flag), DESCRIPCION; T3 credit: CodigoContable, Costo,
-- CuentaContable. p_valor / p_filtro (sent as 0 and "") do not change the result.
CREATE OR REPLACE PROCEDURE SOL_CAJ_ASI_INGRESO(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta_tmov VARCHAR(30),
  IN p_cta_caja VARCHAR(30), IN p_valor VARCHAR(20), IN p_filtro VARCHAR(30))
BEGIN
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(p_suc);
  DECLARE v_anio INT;
  DECLARE v_msg VARCHAR(250);
  SET v_anio = (SELECT p.PCON_ANONATNAC FROM CON_PARAMETROS p WHERE p.CIA = p_cia
                 ORDER BY (p.SUC = v_suc) DESC, p.SUC LIMIT 1);
  SET v_anio = IFNULL(v_anio, YEAR(CURDATE()));
  IF TRIM(IFNULL(p_cta_caja, '')) = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La caja no tiene cuenta contable';
  END IF;
  IF TRIM(IFNULL(p_cta_tmov, '')) = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El tipo de movimiento no tiene cuenta contable';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM CON_CUENTAS WHERE CIA = p_cia AND ANIO = v_anio AND CODIGO = TRIM(p_cta_caja)) THEN
    SET v_msg = CONCAT('La cuenta ', TRIM(p_cta_caja), ' no existe en el plan de cuentas ', v_anio);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM CON_CUENTAS WHERE CIA = p_cia AND ANIO = v_anio AND CODIGO = TRIM(p_cta_tmov)) THEN
    SET v_msg = CONCAT('La cuenta ', TRIM(p_cta_tmov), ' no existe en el plan de cuentas ', v_anio);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  SELECT p_cia AS CIA, v_anio AS ANIO;
  SELECT c.CODIGO, c.DESCRIPCION, c.MOVIMIENTO, c.COSTO
    FROM CON_CUENTAS c
   WHERE c.CIA = p_cia AND c.ANIO = v_anio AND c.CODIGO IN (TRIM(p_cta_caja), TRIM(p_cta_tmov));
  SELECT c.CODIGO, c.COSTO AS MOV, c.DESCRIPCION
    FROM CON_CUENTAS c WHERE c.CIA = p_cia AND c.ANIO = v_anio AND c.CODIGO = TRIM(p_cta_caja);
  SELECT c.CODIGO AS CodigoContable, c.COSTO AS Costo, c.DESCRIPCION AS CuentaContable
    FROM CON_CUENTAS c WHERE c.CIA = p_cia AND c.ANIO = v_anio AND c.CODIGO = TRIM(p_cta_tmov);
END //

-- Client search (search window: p_campo = index of the result column searched, p_valor the typed value,
-- "%" = all; p_parecido unused; p_filas = row limit) over the shared entities of the company (or of none).
-- Columns: CODIGO, CEDULA/RUC, NOMBRE, RAZON SOCIAL.
CREATE OR REPLACE PROCEDURE SOL_RETAIL_CLIENTE_T(IN p_campo VARCHAR(30), IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10),
  IN p_filas VARCHAR(10), IN p_cia VARCHAR(10))
BEGIN
  DECLARE v_filas BIGINT DEFAULT IFNULL(BCO_A_ENTERO(p_filas), 0);
  IF v_filas <= 0 THEN SET v_filas = 1000000; END IF;
  SELECT x.CODIGO, x.`CEDULA/RUC`, x.NOMBRE, x.`RAZON SOCIAL`
    FROM (SELECT e.codigo AS CODIGO, e.num_Id AS `CEDULA/RUC`,
                 COALESCE(NULLIF(TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres)), ''), e.razonSocial) AS NOMBRE,
                 COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS `RAZON SOCIAL`
            FROM SOL_SEGURO_ENTIDAD e
           WHERE IFNULL(e.status, 'A') <> 'E' AND (e.cia IS NULL OR e.cia = p_cia)) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.`CEDULA/RUC` WHEN '2' THEN x.NOMBRE WHEN '3' THEN x.`RAZON SOCIAL`
                  ELSE CAST(x.CODIGO AS CHAR(11)) END, '')
         LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY x.NOMBRE, x.CODIGO
   LIMIT v_filas;
END //

-- Voucher search (search window: p_campo = index of the result column searched, p_valor the typed value,
-- "%"/NULL = all; p_parecido unused). Columns: CODIGO, FECHA, CLIENTE, CEDULA, CONCEPTO, VALOR,
-- CODMOVIMIENTO, USUARIO, CAJA, CAJ_DES, ESTADO (ACTIVO / ANULADO), CODASI (the entry, DOC-CODIGO),
-- CODASIANU (the voided entry), FACTURA (none in a till voucher), MOV_CODCLI.
CREATE OR REPLACE PROCEDURE SOL_RETAIL_CONSULTA_MOVCAJ(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_campo VARCHAR(30), IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10))
BEGIN
  SELECT x.* FROM (
    SELECT m.CODIGO, m.FECHA, m.NOMCLI AS CLIENTE, e.num_Id AS CEDULA, m.COMENTARIO AS CONCEPTO,
           m.MONTOTAL AS VALOR, m.CODMOV AS CODMOVIMIENTO, m.USER_INSERTA AS USUARIO, m.CODCAJ AS CAJA,
           c.DESCRIPCION AS CAJ_DES, IF(m.ANULADO = 1, 'ANULADO', 'ACTIVO') AS ESTADO,
           CONCAT(m.DOC, '-', m.CODIGO) AS CODASI, IF(m.ANULADO = 1, CONCAT(m.DOC, '-', m.CODIGO), NULL) AS CODASIANU,
           CAST(NULL AS CHAR(20)) AS FACTURA, m.CODCLI AS MOV_CODCLI
      FROM SOL_CAJA_MOV m
      LEFT JOIN SOL_CAJAS c ON c.CIA = m.CIA AND c.SUC = m.SUC AND c.CODIGO = m.CODCAJ
      LEFT JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = m.CODCLI
     WHERE m.CIA = p_cia AND m.SUC = BCO_A_ENTERO(p_suc) AND m.DOC = TRIM(IFNULL(p_doc, ''))) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN DATE_FORMAT(x.FECHA, '%d/%m/%Y') WHEN '2' THEN x.CLIENTE WHEN '3' THEN x.CEDULA
                  WHEN '4' THEN x.CONCEPTO WHEN '5' THEN CAST(x.VALOR AS CHAR(20)) WHEN '6' THEN x.CODMOVIMIENTO
                  WHEN '7' THEN x.USUARIO WHEN '8' THEN x.CAJA WHEN '9' THEN x.CAJ_DES WHEN '10' THEN x.ESTADO
                  ELSE CAST(x.CODIGO AS CHAR(20)) END, '')
         LIKE CONCAT('%', IFNULL(NULLIF(p_valor, '%'), ''), '%')
   ORDER BY x.CODIGO DESC;
END //

-- Accounting parameters of the CB module (ledger account of each parameter type), account names from the
-- chart of the fiscal year p_anio (latest year when 0/blank).
CREATE OR REPLACE PROCEDURE SOL_FACTORING_PARAMETROS_CONTABLES_CONSULTA_CB(IN p_empresa VARCHAR(10), IN p_sucursal VARCHAR(10),
  IN p_anio VARCHAR(10))
BEGIN
  DECLARE v_anio INT DEFAULT BCO_A_ENTERO(p_anio);
  IF v_anio IS NULL OR v_anio = 0 THEN
    SELECT MAX(ANIO) INTO v_anio FROM CON_CUENTAS WHERE CIA = p_empresa;
  END IF;
  SELECT p.CODIGO AS Codigo, t.CODIGO AS Tipo, t.PARAMETRO AS Parametro, p.CUENTA AS CodigoContable,
         c.DESCRIPCION AS CuentaContable, c.COSTO AS Costo
    FROM SOL_FACTORING_PARAMETROS_CONTABLES p
    JOIN SOL_FACTORING_TIPO_PARAMETRO t ON t.CIA = p.CIA AND t.CODIGO = p.TIPO AND t.MODULO = 'CB'
    LEFT JOIN CON_CUENTAS c ON c.CIA = p.CIA AND c.ANIO = v_anio AND c.CODIGO = p.CUENTA
   WHERE p.CIA = p_empresa
   ORDER BY p.TIPO;
END //

-- ---------------------------------------------------------------------------------------------------
-- Users (security module, plainest form over SEG_USUARIO)
-- ---------------------------------------------------------------------------------------------------
-- Search: p_campo 0 = CODIGO, 1 = DESCRIPCION; p_valor the typed value ("%" = all).
CREATE OR REPLACE PROCEDURE SEGURI_USUARIO_CS(IN p_campo VARCHAR(30), IN p_valor VARCHAR(100))
BEGIN
  SELECT u.USUARIO AS CODIGO, u.NOMBRE AS DESCRIPCION
    FROM SEG_USUARIO u
   WHERE (CASE TRIM(IFNULL(p_campo, '0')) WHEN '1' THEN u.NOMBRE ELSE u.USUARIO END)
         LIKE CONCAT('%', IFNULL(NULLIF(p_valor, '%'), ''), '%')
   ORDER BY u.USUARIO;
END //

-- One user: seguri_codigo and the name (the screen joins every other column into the name).
CREATE OR REPLACE PROCEDURE SEGURI_USUARIO_E(IN p_usuario VARCHAR(30))
BEGIN
  SELECT u.USUARIO AS seguri_codigo, u.NOMBRE AS seguri_nombre FROM SEG_USUARIO u WHERE u.USUARIO = p_usuario;
END //

-- ---------------------------------------------------------------------------------------------------
-- Movimientos de caja (RPTListadoMovCaja)
-- ---------------------------------------------------------------------------------------------------
-- Days a listing may span: till parameter 3 (0 when it is missing or inactive).
CREATE OR REPLACE PROCEDURE SOL_RETAIL_CAJAS_NUMERO_DIAS_IMPRESION(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10))
BEGIN
  DECLARE v_dias INT;
  SET v_dias = (SELECT BCO_A_ENTERO(p.CONTENIDO1) FROM SOL_RETAIL_PARAMETROS_CAJAS p
                 WHERE p.EMPRESA = p_cia AND p.SUCURSAL = BCO_A_ENTERO(p_suc) AND p.CODIGO = 3 AND p.ESTADO = 'A');
  SET v_dias = IFNULL(v_dias, 0);
  SELECT v_dias AS DIAS;
END //

-- Till vouchers between two moments: p_doc / p_tmov blank = all; p_estado "0" active, "1" voided, else all.
-- T0 MOV_CAJA: DOCUMENTO, CODIGO, FECHA, CAJA, TIPO, CLIENTE, CONCEPTO, VALOR, ESTADO, USUARIO; T1 IMAGEN.
CREATE OR REPLACE PROCEDURE SOL_RETAIL_CAJAMOV_LISTADO(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_desde DATETIME,
  IN p_hasta DATETIME, IN p_doc VARCHAR(10), IN p_tmov VARCHAR(10), IN p_estado VARCHAR(5))
BEGIN
  DECLARE v_doc VARCHAR(10) DEFAULT TRIM(IFNULL(p_doc, ''));
  DECLARE v_tmov VARCHAR(10) DEFAULT TRIM(IFNULL(p_tmov, ''));
  DECLARE v_estado VARCHAR(5) DEFAULT TRIM(IFNULL(p_estado, ''));
  SELECT d.DESCCORTA AS DOCUMENTO, m.CODIGO, m.FECHA, m.CODCAJ AS CAJA, t.DESCRIPCION AS TIPO,
         m.NOMCLI AS CLIENTE, m.COMENTARIO AS CONCEPTO, m.MONTOTAL AS VALOR,
         IF(m.ANULADO = 1, 'ANULADO', 'ACTIVO') AS ESTADO, m.USER_INSERTA AS USUARIO
    FROM SOL_CAJA_MOV m
    LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = m.CIA AND d.CODIGO = m.DOC
    LEFT JOIN BCO_TIPOS_MOVIMIENTO t ON t.CIA = m.CIA AND t.DOC = m.DOC AND t.CODIGO = m.CODMOV
   WHERE m.CIA = p_cia AND m.SUC = BCO_A_ENTERO(p_suc)
     AND m.FECHA BETWEEN p_desde AND p_hasta
     AND (v_doc = '' OR m.DOC = v_doc)
     AND (v_tmov = '' OR m.CODMOV = v_tmov)
     AND (v_estado NOT IN ('0', '1') OR m.ANULADO = CAST(v_estado AS INT))
   ORDER BY m.FECHA, m.DOC, m.CODIGO;
  CALL BCO_IMAGEN_EMPRESA(p_cia, BCO_A_ENTERO(p_suc));
END //

-- ---------------------------------------------------------------------------------------------------
-- Parámetros de cajas (FACT_Parametros_Cajas)
-- ---------------------------------------------------------------------------------------------------
-- FILTROS: OPCION and by option: 2 EMPRESA, SUCURSAL: the parameters grid, in the parameter order of
-- SOL_RETAIL_PARAMETROS_CAJAS_AME (EMPRESA, SUCURSAL, CODIGO, DESCRIPCION, TIPO, CONTENIDO1, CONTENIDO2,
-- MENSAJE, ACCION, ESTADO, FECHAIME, USUARIOIME, IDENTIFICADOR); 4 TIPO: the list (DESCRIPCION, CODIGO).
CREATE OR REPLACE PROCEDURE SOL_RETAIL_LISTA_T(IN p_xml LONGTEXT)
BEGIN
  DECLARE v_opcion INT DEFAULT BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/OPCION'));
  CASE v_opcion
    WHEN 2 THEN
      SELECT p.EMPRESA, p.SUCURSAL, p.CODIGO, p.DESCRIPCION, p.TIPO, p.CONTENIDO1, p.CONTENIDO2, p.MENSAJE,
             '' AS ACCION, p.ESTADO, p.FECHAIME, p.USUARIOIME, p.IDENTIFICADOR
        FROM SOL_RETAIL_PARAMETROS_CAJAS p
       WHERE p.EMPRESA = SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/EMPRESA')
         AND p.SUCURSAL = BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/SUCURSAL'))
       ORDER BY p.CODIGO;
    WHEN 4 THEN
      SELECT l.DESCRIPCION, l.CODIGO
        FROM SOL_RETAIL_LISTA l
       WHERE l.TIPO = BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/TIPO'))
       ORDER BY l.DESCRIPCION;
    ELSE
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Opción no válida de SOL_RETAIL_LISTA_T';
  END CASE;
END //

-- FILTROS: OPCION 5: record states (DESCRIPCION, CODIGO).
CREATE OR REPLACE PROCEDURE SOL_RETAIL_SOCIO_TVAL_T(IN p_xml LONGTEXT)
BEGIN
  SELECT v.DESCRIPCION, v.CODIGO
    FROM SOL_RETAIL_SOCIO_TVAL v
   WHERE v.OPCION = BCO_A_ENTERO(SOL_XML_VALOR(p_xml, '/INSTRUCCION/FILTROS/OPCION'))
   ORDER BY v.CODIGO;
END //

-- Save/delete of one parameter, with the action in ACCION: NUEVO/ADICIONAR/AGREGAR add, MODIFICAR changes,
-- ELIMINAR deletes (other words change nothing).
CREATE OR REPLACE PROCEDURE SOL_RETAIL_PARAMETROS_CAJAS_AME(IN p_empresa VARCHAR(10), IN p_sucursal VARCHAR(10),
  IN p_codigo VARCHAR(11), IN p_descripcion VARCHAR(150), IN p_tipo VARCHAR(10), IN p_contenido1 VARCHAR(100),
  IN p_contenido2 VARCHAR(100), IN p_mensaje VARCHAR(250), IN p_accion VARCHAR(30), IN p_estado VARCHAR(5),
  IN p_fechaime DATETIME, IN p_usuarioime VARCHAR(30), IN p_identificador VARCHAR(10))
BEGIN
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(p_sucursal);
  DECLARE v_codigo INT DEFAULT BCO_A_ENTERO(p_codigo);
  DECLARE v_accion VARCHAR(30) DEFAULT UPPER(TRIM(IFNULL(p_accion, '')));
  DECLARE v_msg VARCHAR(250);
  IF v_accion IN ('NUEVO', '_NUEVO', 'ADICIONAR', '_ADICIONAR', 'AGREGAR', 'MODIFICAR') THEN
    IF v_codigo IS NULL OR TRIM(IFNULL(p_descripcion, '')) = '' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el código y la descripción del parámetro';
    END IF;
  END IF;
  IF v_accion IN ('NUEVO', '_NUEVO', 'ADICIONAR', '_ADICIONAR', 'AGREGAR') THEN
    IF EXISTS (SELECT 1 FROM SOL_RETAIL_PARAMETROS_CAJAS WHERE EMPRESA = p_empresa AND SUCURSAL = v_suc AND CODIGO = v_codigo) THEN
      SET v_msg = CONCAT('Ya existe el parámetro ', v_codigo);
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    INSERT INTO SOL_RETAIL_PARAMETROS_CAJAS (EMPRESA, SUCURSAL, CODIGO, DESCRIPCION, TIPO, CONTENIDO1, CONTENIDO2, MENSAJE,
                                             ESTADO, FECHAIME, USUARIOIME, IDENTIFICADOR)
    VALUES (p_empresa, v_suc, v_codigo, TRIM(p_descripcion), NULLIF(TRIM(IFNULL(p_tipo, '')), ''), p_contenido1, p_contenido2,
            p_mensaje, IFNULL(NULLIF(TRIM(IFNULL(p_estado, '')), ''), 'A'), IFNULL(p_fechaime, NOW()), p_usuarioime,
            BCO_A_BOOL(p_identificador));
  ELSEIF v_accion = 'MODIFICAR' THEN
    IF NOT EXISTS (SELECT 1 FROM SOL_RETAIL_PARAMETROS_CAJAS WHERE EMPRESA = p_empresa AND SUCURSAL = v_suc AND CODIGO = v_codigo) THEN
      SET v_msg = CONCAT('No existe el parámetro ', v_codigo);
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    UPDATE SOL_RETAIL_PARAMETROS_CAJAS
       SET DESCRIPCION = TRIM(p_descripcion), TIPO = NULLIF(TRIM(IFNULL(p_tipo, '')), ''), CONTENIDO1 = p_contenido1,
           CONTENIDO2 = p_contenido2, MENSAJE = p_mensaje, ESTADO = IFNULL(NULLIF(TRIM(IFNULL(p_estado, '')), ''), ESTADO),
           FECHAIME = IFNULL(p_fechaime, NOW()), USUARIOIME = p_usuarioime
     WHERE EMPRESA = p_empresa AND SUCURSAL = v_suc AND CODIGO = v_codigo;
  ELSEIF v_accion = 'ELIMINAR' THEN
    DELETE FROM SOL_RETAIL_PARAMETROS_CAJAS WHERE EMPRESA = p_empresa AND SUCURSAL = v_suc AND CODIGO = v_codigo;
  END IF;
END //

DELIMITER ;
