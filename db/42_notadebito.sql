-- Notas de débito (BCO_NotaDebito_Cxp, documento 110003): la nota es un movimiento bancario (BCO_MOV) con
-- las líneas de su asiento (BCO_DECO); paga facturas por pagar (CXP_MOV, su saldo baja por lo aplicado) y
-- lo aplicado a cada factura queda en BCO_MOV_PAGOS. Aquí también lo que comparte con la pantalla de
-- cheques: la plantilla BCO_ChequesCxp, la búsqueda de entidades BCO_ENTIDADES, el saldo de la cuenta
-- (BCO_CTASALDO_ACT) y la anulación de un pago bancario (BCO_MOV_ANULACIONPAGOS).

-- ---------------------------------------------------------------------------------------------------
-- Tablas
-- ---------------------------------------------------------------------------------------------------
-- Lo que la nota guarda en el movimiento además del núcleo: quién lo hizo, revisó y depositó (de los
-- parámetros del módulo), si afecta el saldo de la cuenta, si está contabilizado y el documento que lo
-- generó (uno que no empieza por "11" vino de otro sistema).
ALTER TABLE BCO_MOV
  ADD COLUMN IF NOT EXISTS MOV_AUTOR VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS MOV_REVIS VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS MOV_DEPOS VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS MOV_APLIC TINYINT(1) NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS MOV_GENASI TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MOV_TIPDOCGEN VARCHAR(10) NULL;

-- Cada línea del asiento recuerda su sucursal contable y el documento de donde salió (la factura que
-- paga o la propia nota), para quitarla con su documento al mostrar la nota.
ALTER TABLE BCO_DECO
  ADD COLUMN IF NOT EXISTS DECO_SUC INT NULL,
  ADD COLUMN IF NOT EXISTS DECO_TDOC VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS DECO_TDOCNO VARCHAR(20) NULL;

-- Parámetros del módulo de bancos por empresa y sucursal: los nombres que firman los movimientos
-- (hecho, revisado y depositado por). Ninguna pantalla del módulo los mantiene.
CREATE TABLE IF NOT EXISTS BCO_PARAMETROS (
  PAR_CIA VARCHAR(10) NOT NULL,
  PAR_SUC INT NOT NULL,
  PAR_HEC VARCHAR(100) NULL,
  PAR_REV VARCHAR(100) NULL,
  PAR_DEP VARCHAR(100) NULL,
  PRIMARY KEY (PAR_CIA, PAR_SUC)
);
INSERT IGNORE INTO BCO_PARAMETROS (PAR_CIA, PAR_SUC, PAR_HEC, PAR_REV, PAR_DEP) VALUES
  ('01', 1, 'ASISTENTE DE TESORERIA', 'CONTADOR GENERAL', 'TESORERO');

-- Documentos por pagar que paga un movimiento bancario: cuánto se aplicó a cada uno. PAG_NULO = 1 cuando
-- el movimiento se anuló y el valor volvió al saldo del documento.
CREATE TABLE IF NOT EXISTS BCO_MOV_PAGOS (
  PAG_CIA VARCHAR(10) NOT NULL,
  PAG_CTA VARCHAR(30) NOT NULL,
  PAG_DOC VARCHAR(10) NOT NULL,
  PAG_COD VARCHAR(20) NOT NULL,
  PAG_CXPSUC INT NOT NULL,
  PAG_CXPDOC VARCHAR(10) NOT NULL,
  PAG_CXPCOD VARCHAR(20) NOT NULL,
  PAG_MONTO DECIMAL(18,2) NOT NULL,
  PAG_NULO TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (PAG_CIA, PAG_CTA, PAG_DOC, PAG_COD, PAG_CXPSUC, PAG_CXPDOC, PAG_CXPCOD),
  KEY IX_BCO_MOV_PAGOS_CXP (PAG_CIA, PAG_CXPSUC, PAG_CXPDOC, PAG_CXPCOD)
);

DELIMITER //

-- ---------------------------------------------------------------------------------------------------
-- Lo que la pantalla carga al abrir
-- ---------------------------------------------------------------------------------------------------
-- Parámetros del módulo (p_modo TODOS): la fila de la sucursal o, sin ella, la primera de la empresa.
CREATE OR REPLACE PROCEDURE BCO_PARAMETROS_T(IN p_cia VARCHAR(10), IN p_suc INT, IN p_modo VARCHAR(20))
BEGIN
  SELECT p.PAR_CIA, p.PAR_SUC, p.PAR_HEC, p.PAR_REV, p.PAR_DEP
    FROM BCO_PARAMETROS p
   WHERE p.PAR_CIA = p_cia
   ORDER BY (p.PAR_SUC = p_suc) DESC, p.PAR_SUC
   LIMIT 1;
END //

-- Plantilla de las pantallas de pagos bancarios (cheques 110001, notas de débito 110003) para el
-- documento p_doc: T0 la cuenta de sobrantes de órdenes de pago (CtaSobranteOP, parámetro contable 1),
-- T1 las cuentas bancarias activas (CUENTA, BANCO, CTA. CONTABLE, AUTOINCREMENTO = el documento se numera
-- con el consecutivo activo de la sucursal), T2 los tipos de movimiento activos del documento.
CREATE OR REPLACE PROCEDURE BCO_ChequesCxp(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10))
BEGIN
  DECLARE v_auto TINYINT(1) DEFAULT BCO_A_BOOL(EXISTS (SELECT 1 FROM BCO_CONSECUTIVOS c
                                                       WHERE c.CIA = p_cia AND c.SUC = p_suc
                                                         AND c.DOC = p_doc AND c.ACTIVO = 1));
  SELECT p.CUENTA AS CtaSobranteOP
    FROM SOL_FACTORING_PARAMETROS_CONTABLES p
   WHERE p.CIA = p_cia AND p.TIPO = 1;
  SELECT c.CTA_COD AS CUENTA, b.DES AS BANCO, c.CTA_CTACONTABLE AS `CTA. CONTABLE`, BCO_A_BOOL(v_auto) AS AUTOINCREMENTO
    FROM BCO_CTAS c
    LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
   WHERE c.CTA_CIA = p_cia AND c.CTA_EST = 1
   ORDER BY c.CTA_COD;
  SELECT t.CODIGO, t.DESCRIPCION
    FROM BCO_TIPOS_MOVIMIENTO t
   WHERE t.CIA = p_cia AND t.DOC = p_doc AND t.ESTADO = 1
   ORDER BY t.CODIGO;
END //

-- Búsqueda de beneficiarios de un pago (ventana de búsqueda: p_campo = índice de la columna en que se
-- busca, p_valor el texto, "%" o vacío = todos; p_filas limita). p_tmov: tipo de movimiento; se listan las
-- entidades de su grupo (BCO_TIPOS_MOVIMIENTO.GRUPOENTIDAD), o todas si no tiene grupo.
-- Columnas: CODIGO, CEDULA/RUC, NOMBRE, RAZON SOCIAL, TIPO DE ENTIDAD, ESTADO, y sus anticipos (CXC_MOV
-- ANTICIPO con saldo: ANTICIPOS SI/NO, CANTIDAD, VALOR ANTICIPADO) y si tiene menor valor por cobrar.
CREATE OR REPLACE PROCEDURE BCO_ENTIDADES(IN p_cia VARCHAR(10), IN p_suc INT, IN p_tmov VARCHAR(10),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10), IN p_filas INT)
BEGIN
  DECLARE v_grupo VARCHAR(10);
  DECLARE v_valor VARCHAR(150) DEFAULT TRIM(IFNULL(p_valor, ''));
  DECLARE v_filas INT DEFAULT IF(IFNULL(p_filas, 0) <= 0, 1000000, p_filas);
  SET v_grupo = IFNULL((SELECT t.GRUPOENTIDAD FROM BCO_TIPOS_MOVIMIENTO t
                         WHERE t.CIA = p_cia AND t.CODIGO = TRIM(IFNULL(p_tmov, '')) AND IFNULL(t.GRUPOENTIDAD, '') <> ''
                         LIMIT 1), '');
  IF v_valor = '%' THEN SET v_valor = ''; END IF;
  SELECT x.CODIGO, x.`CEDULA/RUC`, x.NOMBRE, x.`RAZON SOCIAL`, x.`TIPO DE ENTIDAD`, x.ESTADO,
         IF(x.CANTIDAD > 0, 'SI', 'NO') AS ANTICIPOS, x.CANTIDAD, x.`VALOR ANTICIPADO`,
         IF(x.MENOR > 0, 'SI', 'NO') AS `MENOR VALOR`
    FROM (SELECT e.codigo AS CODIGO, e.num_Id AS `CEDULA/RUC`,
                 COALESCE(NULLIF(TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres)), ''), e.razonSocial) AS NOMBRE,
                 COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS `RAZON SOCIAL`,
                 COALESCE(g.DESCRIPCION, CAST(e.tipoEntidadDefault AS CHAR(11))) AS `TIPO DE ENTIDAD`,
                 CASE e.status WHEN 'A' THEN 'ACTIVO' ELSE 'INACTIVO' END AS ESTADO,
                 (SELECT COUNT(*) FROM CXC_MOV a
                   WHERE a.MOV_CIA = p_cia AND a.MOV_PROV = CAST(e.codigo AS CHAR(20)) AND a.MOV_CLASE = 'ANTICIPO'
                     AND a.MOV_NULO = 0 AND a.MOV_SALDO > 0) AS CANTIDAD,
                 IFNULL((SELECT SUM(a.MOV_SALDO) FROM CXC_MOV a
                          WHERE a.MOV_CIA = p_cia AND a.MOV_PROV = CAST(e.codigo AS CHAR(20)) AND a.MOV_CLASE = 'ANTICIPO'
                            AND a.MOV_NULO = 0 AND a.MOV_SALDO > 0), 0) AS `VALOR ANTICIPADO`,
                 (SELECT COUNT(*) FROM CXC_MOV a
                   WHERE a.MOV_CIA = p_cia AND a.MOV_PROV = CAST(e.codigo AS CHAR(20)) AND a.MOV_CLASE = 'MENORVALOR'
                     AND a.MOV_NULO = 0 AND a.MOV_SALDO > 0) AS MENOR
            FROM SOL_SEGURO_ENTIDAD e
            LEFT JOIN BCO_GRUPOS_ENTIDAD g ON g.CODIGO = CAST(e.tipoEntidadDefault AS CHAR(10))
           WHERE IFNULL(e.status, 'A') <> 'E'
             AND (IFNULL(e.cia, '') IN ('', p_cia))
             AND (v_grupo = '' OR CAST(e.tipoEntidadDefault AS CHAR(10)) = v_grupo)) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '3'))
                  WHEN '0' THEN CAST(x.CODIGO AS CHAR(11)) WHEN '1' THEN x.`CEDULA/RUC` WHEN '2' THEN x.NOMBRE
                  WHEN '4' THEN x.`TIPO DE ENTIDAD` WHEN '5' THEN x.ESTADO
                  ELSE x.`RAZON SOCIAL` END, '')
         LIKE CONCAT('%', v_valor, '%')
   ORDER BY x.`RAZON SOCIAL`, x.CODIGO
   LIMIT v_filas;
END //

-- ---------------------------------------------------------------------------------------------------
-- Documento BancosNCND (Guardar): Sucursal, BANCO, ASIENTO, DETALLEASIENTO, CXPFACTURAS,
-- InsertaDocumentosAdjuntos, en ese orden y en una transacción. La cabecera deja en variables de la
-- sesión lo que las tablas siguientes necesitan (@NCND_*) y el número en @DOC_CODIGO.
-- ---------------------------------------------------------------------------------------------------
-- Empresa y sucursal del documento.
CREATE OR REPLACE PROCEDURE DOC_BancosNCND_Sucursal(IN p_empresa VARCHAR(10), IN p_sucursal INT)
BEGIN
  IF TRIM(IFNULL(p_empresa, '')) = '' OR p_sucursal IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la empresa o la sucursal del documento';
  END IF;
  SET @NCND_CIA = p_empresa, @NCND_SUC = p_sucursal, @NCND_CTA = NULL, @NCND_DOC = NULL, @NCND_ACCION = NULL,
      @NCND_SUCCTB = NULL;
END //

-- Cabecera: el movimiento bancario. Al agregar (AGREGAR, NUEVO, ADICIONAR) el número es el escrito o, con
-- AUTOMATICO o vacío, el siguiente consecutivo activo de la empresa, sucursal y documento; los nombres de
-- hecho/revisado/depositado por salen de los parámetros del módulo. Al modificar (MODIFICARACCION,
-- MODIFICAR) cambian la fecha, la observación y el tipo de movimiento; el valor de una nota guardada no
-- cambia (se anula y se registra otra). Efectivo, Cheque y Suma son de los depósitos: la nota no los usa.
CREATE OR REPLACE PROCEDURE DOC_BancosNCND_BANCO(IN p_doc VARCHAR(10), IN p_codigo VARCHAR(20), IN p_obs VARCHAR(500),
  IN p_fecha DATETIME, IN p_entidad INT, IN p_cobrador VARCHAR(100), IN p_cta VARCHAR(30), IN p_efectivo DOUBLE,
  IN p_cheque DOUBLE, IN p_suma TINYINT(1), IN p_monto DECIMAL(18,2), IN p_tmov VARCHAR(10), IN p_aplicado TINYINT(1),
  IN p_contabilizado TINYINT(1), IN p_anulado TINYINT(1), IN p_accion VARCHAR(30))
BEGIN
  DECLARE v_accion VARCHAR(30) DEFAULT UPPER(TRIM(IFNULL(p_accion, '')));
  DECLARE v_cia VARCHAR(10) DEFAULT @NCND_CIA;
  DECLARE v_suc INT DEFAULT @NCND_SUC;
  DECLARE v_cod VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_codigo, '')));
  DECLARE v_monto DECIMAL(18,2);
  DECLARE v_nulo TINYINT(1);
  IF v_cia IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la empresa del documento';
  END IF;
  IF v_accion IN ('AGREGAR', 'NUEVO', 'ADICIONAR') THEN
    IF NOT EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = v_cia AND CTA_COD = TRIM(IFNULL(p_cta, '')) AND CTA_EST = 1) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione una cuenta bancaria activa';
    END IF;
    IF IFNULL(p_monto, 0) <= 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el monto de la nota de débito';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_ENTIDAD WHERE codigo = p_entidad) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione el proveedor';
    END IF;
    IF v_cod IN ('', 'AUTOMATICO') THEN
      CALL BCO_CONSECUTIVO_SIGUIENTE(v_cia, v_suc, p_doc, v_cod);
    END IF;
    IF EXISTS (SELECT 1 FROM BCO_MOV WHERE MOV_CIA = v_cia AND MOV_CTA = p_cta AND MOV_DOC = p_doc AND MOV_COD = v_cod) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un documento con ese número en la cuenta';
    END IF;
    INSERT INTO BCO_MOV (MOV_CIA, MOV_SUC, MOV_CTA, MOV_DOC, MOV_COD, MOV_TMOV, MOV_FEC, MOV_BENEF, MOV_COBRADOR, MOV_OBS,
                         MOV_MONTOT, MOV_NULO, MOV_CONCIL, MOV_AUTOR, MOV_REVIS, MOV_DEPOS, MOV_APLIC, MOV_GENASI, MOV_TIPDOCGEN)
    SELECT v_cia, v_suc, p_cta, p_doc, v_cod, p_tmov, p_fecha, CAST(p_entidad AS CHAR(20)), p_cobrador, p_obs,
           p_monto, 0, 0, p.PAR_HEC, p.PAR_REV, p.PAR_DEP, IFNULL(p_aplicado, 1), IFNULL(p_contabilizado, 0), p_doc
      FROM (SELECT 1 AS uno) u
      LEFT JOIN (SELECT x.PAR_HEC, x.PAR_REV, x.PAR_DEP FROM BCO_PARAMETROS x WHERE x.PAR_CIA = v_cia
                  ORDER BY (x.PAR_SUC = v_suc) DESC, x.PAR_SUC LIMIT 1) p ON TRUE;
  ELSEIF v_accion IN ('MODIFICARACCION', 'MODIFICAR') THEN
    SELECT m.MOV_MONTOT, m.MOV_NULO INTO v_monto, v_nulo
      FROM BCO_MOV m
     WHERE m.MOV_CIA = v_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = v_cod
       FOR UPDATE;
    IF v_monto IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el documento que se quiere modificar';
    END IF;
    IF v_nulo = 1 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El documento está anulado: no se puede modificar';
    END IF;
    IF ROUND(IFNULL(p_monto, 0), 2) <> v_monto THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El valor de un documento guardado no cambia: anúlelo y registre otro';
    END IF;
    UPDATE BCO_MOV SET MOV_FEC = IFNULL(p_fecha, MOV_FEC), MOV_OBS = p_obs, MOV_TMOV = IFNULL(p_tmov, MOV_TMOV)
     WHERE MOV_CIA = v_cia AND MOV_CTA = p_cta AND MOV_DOC = p_doc AND MOV_COD = v_cod;
  END IF;
  SET @NCND_CTA = p_cta, @NCND_DOC = p_doc, @NCND_ACCION = v_accion;
  IF v_accion IN ('AGREGAR', 'NUEVO', 'ADICIONAR', 'MODIFICARACCION', 'MODIFICAR') THEN
    SET @DOC_CODIGO = v_cod;
  END IF;
END //

-- Cabecera del asiento: al agregar debe cuadrar y tener valor; el número del asiento del movimiento es el
-- documento y su número (no hay módulo contable que lo numere). p_sucursal es la sucursal contable de las
-- líneas.
CREATE OR REPLACE PROCEDURE DOC_BancosNCND_ASIENTO(IN p_codigo VARCHAR(20), IN p_sucursal INT, IN p_totdebe DECIMAL(18,2),
  IN p_tothaber DECIMAL(18,2), IN p_accion VARCHAR(30))
BEGIN
  IF @NCND_ACCION IN ('AGREGAR', 'NUEVO', 'ADICIONAR') THEN
    IF IFNULL(p_totdebe, 0) <= 0 OR IFNULL(p_totdebe, 0) <> IFNULL(p_tothaber, 0) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El asiento contable no cuadra';
    END IF;
    UPDATE BCO_MOV SET MOV_CODASI = CONCAT(@NCND_DOC, '-', @DOC_CODIGO)
     WHERE MOV_CIA = @NCND_CIA AND MOV_CTA = @NCND_CTA AND MOV_DOC = @NCND_DOC AND MOV_COD = @DOC_CODIGO;
    SET @NCND_SUCCTB = p_sucursal;
  END IF;
END //

-- Una línea del asiento (solo al agregar): cuenta de movimiento del plan de la empresa, débito o crédito
-- no negativos; una línea sin valores no se graba. MOV_DOC/MOV_COD son el documento de origen de la línea
-- (AUTOMATICO = la propia nota).
CREATE OR REPLACE PROCEDURE DOC_BancosNCND_DETALLEASIENTO(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cuentanombre VARCHAR(150), IN p_cta VARCHAR(30), IN p_gas VARCHAR(20), IN p_debito DECIMAL(18,2),
  IN p_credito DECIMAL(18,2), IN p_des VARCHAR(250), IN p_cliente VARCHAR(20))
BEGIN
  IF @NCND_ACCION IN ('AGREGAR', 'NUEVO', 'ADICIONAR') AND (IFNULL(p_debito, 0) <> 0 OR IFNULL(p_credito, 0) <> 0) THEN
    CALL BCO_LINEA_ASIENTO(@NCND_CIA, @NCND_CTA, @NCND_DOC, @NCND_SUCCTB, p_suc, p_doc, p_cod, p_cta, p_gas, p_debito,
                           p_credito, p_des, NULL);
  END IF;
END //

-- Una factura que paga la nota (columnas de CXP_FACTURAS_CS en orden), solo al agregar: "Este Pago" baja el
-- saldo de la factura y queda en BCO_MOV_PAGOS; no puede pasar del saldo. Un pago en 0 no aplica nada.
CREATE OR REPLACE PROCEDURE DOC_BancosNCND_CXPFACTURAS(IN p_documento VARCHAR(10), IN p_movimiento VARCHAR(150),
  IN p_localidad VARCHAR(60), IN p_ramo VARCHAR(60), IN p_orden VARCHAR(30), IN p_cliente VARCHAR(150),
  IN p_factura VARCHAR(30), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2), IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_movsuc INT, IN p_ctacontable VARCHAR(30), IN p_movprov VARCHAR(20), IN p_tipmov VARCHAR(10))
BEGIN
  DECLARE v_pago DECIMAL(18,2) DEFAULT ROUND(IFNULL(p_estepago, 0), 2);
  DECLARE v_saldo DECIMAL(18,2);
  DECLARE v_nulo TINYINT(1);
  DECLARE v_msg VARCHAR(200);
  IF @NCND_ACCION IN ('AGREGAR', 'NUEVO', 'ADICIONAR') AND v_pago <> 0 THEN
    IF v_pago < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago de una factura no puede ser negativo';
    END IF;
    SELECT m.MOV_SALDO, m.MOV_NULO INTO v_saldo, v_nulo
      FROM CXP_MOV m
     WHERE m.MOV_CIA = @NCND_CIA AND m.MOV_SUC = p_movsuc AND m.MOV_DOC = p_movdoc AND m.MOV_COD = p_movcod
       FOR UPDATE;
    IF v_saldo IS NULL OR v_nulo = 1 THEN
      SET v_msg = CONCAT('No existe la factura ', IFNULL(p_factura, p_movcod), ' por pagar');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_pago > v_saldo THEN
      SET v_msg = CONCAT('El pago de la factura ', IFNULL(p_factura, p_movcod), ' pasa de su saldo (', v_saldo, ')');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    UPDATE CXP_MOV SET MOV_SALDO = MOV_SALDO - v_pago
     WHERE MOV_CIA = @NCND_CIA AND MOV_SUC = p_movsuc AND MOV_DOC = p_movdoc AND MOV_COD = p_movcod;
    INSERT INTO BCO_MOV_PAGOS (PAG_CIA, PAG_CTA, PAG_DOC, PAG_COD, PAG_CXPSUC, PAG_CXPDOC, PAG_CXPCOD, PAG_MONTO)
    VALUES (@NCND_CIA, @NCND_CTA, @NCND_DOC, @DOC_CODIGO, p_movsuc, p_movdoc, p_movcod, v_pago)
    ON DUPLICATE KEY UPDATE PAG_MONTO = PAG_MONTO + VALUES(PAG_MONTO);
  END IF;
END //

-- Archivos adjuntos de la nota: los que llegan sin número toman el del documento.
CREATE OR REPLACE PROCEDURE DOC_BancosNCND_InsertaDocumentosAdjuntos(IN p_id BIGINT, IN p_cia VARCHAR(10), IN p_suc BIGINT,
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(20), IN p_nombre VARCHAR(255), IN p_extension VARCHAR(20),
  IN p_archivo LONGBLOB, IN p_modulo VARCHAR(10), IN p_accion VARCHAR(10))
BEGIN
  CALL InsertaDocumentosAdjuntos(p_id, p_cia, p_suc, p_doc,
       IF(UPPER(TRIM(IFNULL(p_cod, ''))) IN ('', 'AUTOMATICO'), @DOC_CODIGO, p_cod),
       p_nombre, p_extension, p_archivo, p_modulo, p_accion);
END //

-- ---------------------------------------------------------------------------------------------------
-- Saldo de la cuenta
-- ---------------------------------------------------------------------------------------------------
-- Saldo actual de la cuenta p_cta: el saldo inicial más los depósitos (110002) y notas de crédito (110004)
-- menos los demás movimientos que afectan saldo y no están anulados (la misma regla del saldo según libros
-- de la conciliación). Quien llama manda lo que movió (la nota: su total; EST 0 = egreso); el
-- saldo se vuelve a sumar de los movimientos, así sale igual aunque se llame otra vez por el mismo
-- documento (al modificarlo) o tras una anulación.
CREATE OR REPLACE PROCEDURE BCO_CTASALDO_ACT(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30), IN p_monto DOUBLE,
  IN p_est TINYINT(1))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = p_cia AND CTA_COD = p_cta) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la cuenta bancaria cuyo saldo se quiere actualizar';
  END IF;
  UPDATE BCO_CTAS c
     SET c.CTA_SALACT = c.CTA_SALINI
                      + IFNULL((SELECT SUM(CASE WHEN m.MOV_DOC IN ('110002', '110004') THEN m.MOV_MONTOT ELSE -m.MOV_MONTOT END)
                                  FROM BCO_MOV m
                                 WHERE m.MOV_CIA = c.CTA_CIA AND m.MOV_CTA = c.CTA_COD
                                   AND m.MOV_NULO = 0 AND m.MOV_APLIC = 1), 0)
   WHERE c.CTA_CIA = p_cia AND c.CTA_COD = p_cta;
END //

-- ---------------------------------------------------------------------------------------------------
-- Buscar
-- ---------------------------------------------------------------------------------------------------
-- Notas (o cualquier documento p_doc de tipo p_tmov; tipo vacío = todos) de la sucursal, para la ventana de
-- búsqueda: CUENTA, BANCO, NOMBRE (del banco), CODIGO, VALOR MOVIMIENTO, FECHA, ANULADO (SI/NO), ASIENTO,
-- PROVEEDOR. p_campo = índice de la columna en que se busca p_valor ("%" o vacío = todas).
CREATE OR REPLACE PROCEDURE BCO_MOVASI_DEB_CS(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10), IN p_tmov VARCHAR(10),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10), IN p_filas INT)
BEGIN
  DECLARE v_valor VARCHAR(150) DEFAULT TRIM(IFNULL(p_valor, ''));
  DECLARE v_tmov VARCHAR(10) DEFAULT TRIM(IFNULL(p_tmov, ''));
  DECLARE v_filas INT DEFAULT IF(IFNULL(p_filas, 0) <= 0, 1000000, p_filas);
  IF v_valor = '%' THEN SET v_valor = ''; END IF;
  SELECT x.CUENTA, x.BANCO, x.NOMBRE, x.CODIGO, x.`VALOR MOVIMIENTO`, x.FECHA, x.ANULADO, x.ASIENTO, x.PROVEEDOR
    FROM (SELECT m.MOV_CTA AS CUENTA, c.CTA_BCO AS BANCO, b.DES AS NOMBRE, m.MOV_COD AS CODIGO,
                 m.MOV_MONTOT AS `VALOR MOVIMIENTO`, m.MOV_FEC AS FECHA, IF(m.MOV_NULO = 1, 'SI', 'NO') AS ANULADO,
                 m.MOV_CODASI AS ASIENTO,
                 COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                           NULLIF(TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)), ''))
                             FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_BENEF LIMIT 1),
                          m.MOV_BENEF) AS PROVEEDOR
            FROM BCO_MOV m
            LEFT JOIN BCO_CTAS c ON c.CTA_CIA = m.MOV_CIA AND c.CTA_COD = m.MOV_CTA
            LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
           WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc
             AND (v_tmov IN ('', '%') OR m.MOV_TMOV = v_tmov)) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN CAST(x.BANCO AS CHAR(10)) WHEN '2' THEN x.NOMBRE WHEN '3' THEN x.CODIGO
                  WHEN '4' THEN CAST(x.`VALOR MOVIMIENTO` AS CHAR(20)) WHEN '5' THEN DATE_FORMAT(x.FECHA, '%d/%m/%Y')
                  WHEN '6' THEN x.ANULADO WHEN '7' THEN x.ASIENTO WHEN '8' THEN x.PROVEEDOR
                  ELSE x.CUENTA END, '')
         LIKE CONCAT('%', v_valor, '%')
   ORDER BY x.FECHA DESC, LENGTH(x.CODIGO) DESC, x.CODIGO DESC
   LIMIT v_filas;
END //

-- Una nota guardada (p_tmov vacío = de cualquier tipo): T0 el movimiento (marcas como "True"/"False"),
-- T1 la cabecera de su asiento con los totales de sus líneas (el asiento automático del módulo: tipo N, NOR,
-- sistema 11, hecho por SISTEMA GENERAL/BANCOS, como lo arma la pantalla; nulo si la nota está anulada), T2 sus líneas con las
-- columnas del detalle del asiento, T3 las facturas que paga con las columnas de CXP_FACTURAS_CS (Saldo =
-- el que tenía antes de este pago, Este Pago = lo aplicado).
CREATE OR REPLACE PROCEDURE BCO_MOVASI_NCND_FACTURAS(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(20), IN p_tmov VARCHAR(10))
BEGIN
  DECLARE v_tmov VARCHAR(10) DEFAULT TRIM(IFNULL(p_tmov, ''));
  DECLARE v_nulo TINYINT(1);
  SELECT m.MOV_NULO INTO v_nulo FROM BCO_MOV m
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod
     AND (v_tmov IN ('', '%') OR m.MOV_TMOV = v_tmov);
  IF v_nulo IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el documento buscado';
  END IF;

  SELECT m.MOV_CTA, m.MOV_COD, m.MOV_TMOV, m.MOV_FEC, m.MOV_OBS, m.MOV_AUTOR, m.MOV_DEPOS, m.MOV_REVIS, m.MOV_MONTOT,
         IF(m.MOV_APLIC = 1, 'True', 'False') AS Mov_APLIC, IF(m.MOV_NULO = 1, 'True', 'False') AS MOV_NULO,
         IF(m.MOV_CONCIL = 1, 'True', 'False') AS MOV_Concil, IF(m.MOV_GENASI = 1, 'True', 'False') AS MOV_GENASI,
         m.MOV_CODASI AS Mov_CODASI,
         COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                   NULLIF(TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)), ''))
                     FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_BENEF LIMIT 1),
                  m.MOV_BENEF) AS PROVEEDOR,
         m.MOV_BENEF, IFNULL(NULLIF(m.MOV_TIPDOCGEN, ''), m.MOV_DOC) AS MOV_TIPDOCGEN
    FROM BCO_MOV m
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod;

  SELECT IFNULL(SUM(d.DECO_DEBE), 0) AS ASI_TOTDEB, IFNULL(SUM(d.DECO_HABER), 0) AS ASI_TOTCRE, 'N' AS ASI_TIPO,
         'SISTEMA GENERAL/BANCOS' AS ASI_HECPOR, m.MOV_FEC AS ASI_FECHA, m.MOV_DOC AS ASI_DOCSISGEN, m.MOV_OBS AS ASI_DES,
         '' AS ASI_CODYOANULO, 'NOR' AS ASI_CODTASI, 11 AS ASI_CODSISGEN, '' AS ASI_CODMEANULA, '' AS ASI_CODAUX,
         m.MOV_CODASI AS ASI_COD, 1 AS ASI_AUTOMAGEN, m.MOV_NULO AS ASI_NULO, m.MOV_GENASI AS ASI_APLICADO
    FROM BCO_MOV m
    JOIN BCO_DECO d ON d.DECO_CIA = m.MOV_CIA AND d.DECO_CTB = m.MOV_CTA AND d.DECO_DOC = m.MOV_DOC AND d.DECO_COD = m.MOV_COD
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod
   GROUP BY m.MOV_CIA, m.MOV_CTA, m.MOV_DOC, m.MOV_COD;

  SELECT IFNULL(d.DECO_SUC, p_suc) AS MOV_SUC, IFNULL(d.DECO_TDOC, d.DECO_DOC) AS MOV_DOC,
         IFNULL(d.DECO_TDOCNO, d.DECO_COD) AS MOV_COD,
         (SELECT c.DESCRIPCION FROM CON_CUENTAS c WHERE c.CIA = d.DECO_CIA AND c.CODIGO = d.DECO_CTA
           ORDER BY c.ANIO DESC LIMIT 1) AS CuentaNombre,
         d.DECO_CTA AS MOV_CTA, d.DECO_CCOSTO AS MOV_GAS, CAST(d.DECO_DEBE AS DOUBLE) AS MOV_DEBITO,
         CAST(d.DECO_HABER AS DOUBLE) AS MOV_CREDITO, d.DECO_DES AS MOV_DES, CAST(NULL AS CHAR(20)) AS MOV_CLIENTE
    FROM BCO_DECO d
   WHERE d.DECO_CIA = p_cia AND d.DECO_CTB = p_cta AND d.DECO_DOC = p_doc AND d.DECO_COD = p_cod
   ORDER BY d.DECO_INDICE;

  SELECT f.MOV_DOC AS Documento,
         COALESCE((SELECT t.DESCRIPCION FROM BCO_TIPOS_MOVIMIENTO t
                    WHERE t.CIA = f.MOV_CIA AND t.CODIGO = f.MOV_TIPMOV LIMIT 1), f.MOV_OBS, f.MOV_CLASE) AS Movimiento,
         f.MOV_LOCALIDAD AS Localidad, f.MOV_RAMO AS Ramo, f.MOV_ORDEN AS Orden,
         COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                   TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                     FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = f.MOV_PROV LIMIT 1), f.MOV_PROV) AS Cliente,
         f.MOV_NUMFACT AS Factura, f.MOV_FECHA AS Fecha, f.MOV_MONTO AS Monto,
         f.MOV_SALDO + IF(p.PAG_NULO = 0, p.PAG_MONTO, 0) AS Saldo, p.PAG_MONTO AS `Este Pago`,
         f.MOV_SALDO + IF(p.PAG_NULO = 0, p.PAG_MONTO, 0) - p.PAG_MONTO AS `Nuevo Saldo`,
         f.MOV_DOC AS MOV_Doc, f.MOV_COD AS MOV_Cod, f.MOV_SUC AS MOV_Suc, f.MOV_CTACONTABLE AS Mov_CtaContable,
         f.MOV_PROV AS MOV_Prov, f.MOV_TIPMOV AS Mov_TipMov
    FROM BCO_MOV_PAGOS p
    JOIN CXP_MOV f ON f.MOV_CIA = p.PAG_CIA AND f.MOV_SUC = p.PAG_CXPSUC AND f.MOV_DOC = p.PAG_CXPDOC AND f.MOV_COD = p.PAG_CXPCOD
   WHERE p.PAG_CIA = p_cia AND p.PAG_CTA = p_cta AND p.PAG_DOC = p_doc AND p.PAG_COD = p_cod
   ORDER BY f.MOV_FECHA, f.MOV_DOC, f.MOV_COD;
END //

-- ---------------------------------------------------------------------------------------------------
-- Eliminar: anulación de un pago bancario (cheque 110001, nota de débito 110003, transferencia 110005...)
-- ---------------------------------------------------------------------------------------------------
-- El movimiento p_docbco/p_docbcocod de la cuenta p_docbcocta queda anulado (y con él su asiento), lo que
-- pagó vuelve al saldo de cada documento por pagar (y lo que descontó un cheque, BCO_MOV_COBROS de
-- 41_cheques.sql, al de cada documento por cobrar) y el saldo de la cuenta se vuelve a calcular.
-- p_suc (sucursal) y p_succontable (sucursal contable) son las de quien anula.
CREATE OR REPLACE PROCEDURE BCO_MOV_ANULACIONPAGOS(IN p_cia VARCHAR(10), IN p_suc INT, IN p_succontable INT,
  IN p_docbco VARCHAR(10), IN p_docbcocod VARCHAR(20), IN p_docbcocta VARCHAR(30))
BEGIN
  DECLARE v_nulo TINYINT(1);
  DECLARE v_monto DECIMAL(18,2);
  SELECT m.MOV_NULO, m.MOV_MONTOT INTO v_nulo, v_monto
    FROM BCO_MOV m
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_docbcocta AND m.MOV_DOC = p_docbco AND m.MOV_COD = p_docbcocod
     FOR UPDATE;
  IF v_nulo IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el documento que se quiere anular';
  END IF;
  IF v_nulo = 1 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El documento ya está anulado';
  END IF;
  UPDATE CXP_MOV f
    JOIN BCO_MOV_PAGOS p ON f.MOV_CIA = p.PAG_CIA AND f.MOV_SUC = p.PAG_CXPSUC AND f.MOV_DOC = p.PAG_CXPDOC
                        AND f.MOV_COD = p.PAG_CXPCOD
     SET f.MOV_SALDO = f.MOV_SALDO + p.PAG_MONTO, p.PAG_NULO = 1
   WHERE p.PAG_CIA = p_cia AND p.PAG_CTA = p_docbcocta AND p.PAG_DOC = p_docbco AND p.PAG_COD = p_docbcocod
     AND p.PAG_NULO = 0;
  UPDATE CXC_MOV c
    JOIN BCO_MOV_COBROS k ON c.MOV_CIA = k.COB_CIA AND c.MOV_SUC = k.COB_CXCSUC AND c.MOV_DOC = k.COB_CXCDOC
                         AND c.MOV_COD = k.COB_CXCCOD
     SET c.MOV_SALDO = c.MOV_SALDO + k.COB_MONTO, k.COB_NULO = 1
   WHERE k.COB_CIA = p_cia AND k.COB_CTA = p_docbcocta AND k.COB_DOC = p_docbco AND k.COB_COD = p_docbcocod
     AND k.COB_NULO = 0;
  UPDATE BCO_MOV SET MOV_NULO = 1
   WHERE MOV_CIA = p_cia AND MOV_CTA = p_docbcocta AND MOV_DOC = p_docbco AND MOV_COD = p_docbcocod;
  CALL BCO_CTASALDO_ACT(p_cia, p_suc, p_docbcocta, v_monto, 0);
END //

DELIMITER ;
