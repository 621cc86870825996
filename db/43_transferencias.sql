-- Transferencias bancarias (BCO_Transferencias, documento 110005): la transferencia es un movimiento
-- bancario (BCO_MOV) con las líneas de su asiento (BCO_DECO); paga documentos por pagar (CXP_MOV, su saldo
-- baja por lo pagado), cada uno a una cuenta bancaria de su beneficiario (SOL_SEGURO_REFERENCIAS_BANCARIAS);
-- lo pagado a cada documento queda en BCO_MOV_PAGOS con la cuenta destino. Usa de 42_notadebito.sql los
-- parámetros del módulo (BCO_PARAMETROS_T), el saldo de la cuenta (BCO_CTASALDO_ACT) y la anulación de un
-- pago bancario (BCO_MOV_ANULACIONPAGOS), y BCO_A_ENTERO de 30_parametros.sql.

-- ---------------------------------------------------------------------------------------------------
-- Tablas
-- ---------------------------------------------------------------------------------------------------
-- Cada línea del asiento recuerda también la entidad del documento que paga.
ALTER TABLE BCO_DECO
  ADD COLUMN IF NOT EXISTS DECO_CLIENTE VARCHAR(20) NULL;

-- Lo que una transferencia guarda de cada documento que paga (BCO_MOV_PAGOS, 42_notadebito.sql): su
-- posición en la transferencia, el saldo que tenía, el beneficiario y su cuenta destino (número, banco, tipo
-- y el texto que se mostró), la observación y el tipo de transferencia (1 = a una cuenta del mismo banco,
-- 2 = a otro banco).
ALTER TABLE BCO_MOV_PAGOS
  ADD COLUMN IF NOT EXISTS PAG_LIN INT NULL,
  ADD COLUMN IF NOT EXISTS PAG_BENEF VARCHAR(20) NULL,
  ADD COLUMN IF NOT EXISTS PAG_SALDO DECIMAL(18,2) NULL,
  ADD COLUMN IF NOT EXISTS PAG_TRANS_BCO TINYINT NULL,
  ADD COLUMN IF NOT EXISTS PAG_CTABENEF VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS PAG_BANCO INT NULL,
  ADD COLUMN IF NOT EXISTS PAG_TIPOCTA VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS PAG_CUENTA VARCHAR(150) NULL,
  ADD COLUMN IF NOT EXISTS PAG_OBS VARCHAR(250) NULL;

-- Fecha elegida para el pago por transferencia de cada beneficiario (la última que se grabó).
CREATE TABLE IF NOT EXISTS BCOCAJ_TRANSFERENCIAMASIVA_FECHA (
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  CLIENTE VARCHAR(20) NOT NULL,
  FECHA_REAL DATETIME NOT NULL,
  FECHA_REGISTRO DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (CIA, SUC, CLIENTE)
);

-- Facturas pagadas por transferencia, con su posición en la transferencia que las pagó.
CREATE TABLE IF NOT EXISTS SOL_BCO_TRANS_FACTOPE (
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  FACTURA VARCHAR(30) NOT NULL,
  CANTIDAD INT NOT NULL,
  FECHA DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (CIA, SUC, FACTURA)
);

DELIMITER //

-- ---------------------------------------------------------------------------------------------------
-- Lo que la pantalla carga
-- ---------------------------------------------------------------------------------------------------
-- Al empezar una transferencia: T0 las cuentas bancarias activas de la empresa (CUENTA, BANCO, SALDO ACT.,
-- CTA. CONTABLE, COD_BANCO), T1 los tipos de movimiento activos del documento p_doc (CODIGO, DESCRIPCION).
CREATE OR REPLACE PROCEDURE BCO_TRANSFERENCIAS_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10))
BEGIN
  SELECT c.CTA_COD AS CUENTA, b.DES AS BANCO, c.CTA_SALACT AS `SALDO ACT.`, c.CTA_CTACONTABLE AS `CTA. CONTABLE`,
         c.CTA_BCO AS COD_BANCO
    FROM BCO_CTAS c
    LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
   WHERE c.CTA_CIA = p_cia AND c.CTA_EST = 1
   ORDER BY c.CTA_COD;
  SELECT t.CODIGO, t.DESCRIPCION
    FROM BCO_TIPOS_MOVIMIENTO t
   WHERE t.CIA = p_cia AND t.DOC = TRIM(IFNULL(p_doc, '')) AND t.ESTADO = 1
   ORDER BY t.CODIGO;
END //

-- Documentos por pagar con saldo que se pagan por transferencia (brokers, proveedores, siniestros: todas
-- las clases de CXP_MOV) del tipo de movimiento p_tmov (los documentos sin tipo sirven a todos); p_suc y
-- p_entidad en blanco no filtran. Ventana de búsqueda: p_campo = índice de la columna en que se busca,
-- p_valor lo escrito ("%" todo), p_filas limita. Columnas: Cliente, Factura, Movimiento, Orden, Ramo, Saldo,
-- Este pago (el saldo), Mov_CtaContable, MOV_Prov, Mov_Cia, Mov_Suc, Mov_doc, Mov_Cod, Mov_TipMov.
CREATE OR REPLACE PROCEDURE SOL_CXP_BROKPROVSIN_TRANSF(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_entidad VARCHAR(20),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10), IN p_filas INT, IN p_tmov VARCHAR(10))
BEGIN
  DECLARE v_tmov VARCHAR(10) DEFAULT TRIM(IFNULL(p_tmov, ''));
  DECLARE v_suc VARCHAR(10) DEFAULT TRIM(IFNULL(p_suc, ''));
  DECLARE v_entidad VARCHAR(20) DEFAULT TRIM(IFNULL(p_entidad, ''));
  DECLARE v_valor VARCHAR(100) DEFAULT TRIM(IFNULL(p_valor, ''));
  DECLARE v_filas INT DEFAULT IF(IFNULL(p_filas, 0) <= 0, 1000000, p_filas);
  SELECT x.Cliente, x.Factura, x.Movimiento, x.Orden, x.Ramo, x.Saldo, x.Saldo AS `Este pago`, x.Mov_CtaContable,
         x.MOV_Prov, x.Mov_Cia, x.Mov_Suc, x.Mov_doc, x.Mov_Cod, x.Mov_TipMov
    FROM (SELECT COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                           TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                             FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_PROV LIMIT 1),
                          m.MOV_PROV) AS Cliente,
                 m.MOV_NUMFACT AS Factura,
                 COALESCE((SELECT t.DESCRIPCION FROM BCO_TIPOS_MOVIMIENTO t
                            WHERE t.CIA = m.MOV_CIA AND t.CODIGO = m.MOV_TIPMOV LIMIT 1), m.MOV_OBS, m.MOV_CLASE) AS Movimiento,
                 m.MOV_ORDEN AS Orden, m.MOV_RAMO AS Ramo, m.MOV_SALDO AS Saldo, m.MOV_CTACONTABLE AS Mov_CtaContable,
                 m.MOV_PROV AS MOV_Prov, m.MOV_CIA AS Mov_Cia, m.MOV_SUC AS Mov_Suc, m.MOV_DOC AS Mov_doc,
                 m.MOV_COD AS Mov_Cod, m.MOV_TIPMOV AS Mov_TipMov
            FROM CXP_MOV m
           WHERE m.MOV_CIA = p_cia AND m.MOV_NULO = 0 AND m.MOV_SALDO > 0
             AND (v_tmov IN ('', '%') OR IFNULL(m.MOV_TIPMOV, '') IN ('', v_tmov))
             AND (v_suc IN ('', '%') OR CAST(m.MOV_SUC AS CHAR(10)) = v_suc)
             AND (v_entidad IN ('', '%') OR m.MOV_PROV = v_entidad)) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.Factura WHEN '2' THEN x.Movimiento WHEN '3' THEN x.Orden WHEN '4' THEN x.Ramo
                  WHEN '5' THEN CAST(x.Saldo AS CHAR(20)) WHEN '6' THEN CAST(x.Saldo AS CHAR(20))
                  WHEN '7' THEN x.Mov_CtaContable WHEN '8' THEN x.MOV_Prov WHEN '11' THEN x.Mov_doc
                  WHEN '12' THEN x.Mov_Cod WHEN '13' THEN x.Mov_TipMov
                  ELSE x.Cliente END, '')
         LIKE CONCAT('%', IF(v_valor = '%', '', v_valor), '%')
   ORDER BY x.Cliente, x.Factura, x.Mov_Cod
   LIMIT v_filas;
END //

-- Cuentas bancarias de una entidad: codigoEntidad, Numero Cta, cod_banco (0 si no tiene banco), tipoCuenta,
-- Tipo Cuenta (AHORROS / CORRIENTE), cuenta (banco, tipo y número separados por dos espacios), Banco.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_REFERENCIA_BANCARIA_BCO(IN p_entidad VARCHAR(20))
BEGIN
  SELECT x.codigoEntidad, x.numeroCuenta AS `Numero Cta`, x.cod_banco, x.tipoCuenta, x.TipoTexto AS `Tipo Cuenta`,
         CONCAT(x.Banco, '  ', x.TipoTexto, '  ', x.numeroCuenta) AS cuenta, x.Banco
    FROM (SELECT r.codigo, r.codigoEntidad, r.numeroCuenta, IFNULL(r.cod_banco, 0) AS cod_banco, r.tipoCuenta,
                 CASE r.tipoCuenta WHEN '001' THEN 'AHORROS' WHEN '002' THEN 'CORRIENTE'
                      ELSE IFNULL(r.tipoCuenta, '') END AS TipoTexto,
                 IFNULL((SELECT MIN(b.DES) FROM BCO_BANCOS b WHERE b.COD = r.cod_banco), '') AS Banco
            FROM SOL_SEGURO_REFERENCIAS_BANCARIAS r
           WHERE CAST(r.codigoEntidad AS CHAR(20)) = TRIM(IFNULL(p_entidad, ''))) x
   ORDER BY x.codigo;
END //

-- Código de institución del banco de la cuenta p_cta (el código asignado al banco, BCO_BANCOS.CODBANC), que
-- elige el formato del archivo para el banco: CUENTA, CODINST, BANCO.
CREATE OR REPLACE PROCEDURE SOL_BCO_CODINST_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30))
BEGIN
  SELECT c.CTA_COD AS CUENTA, TRIM(IFNULL(b.CODBANC, '')) AS CODINST, b.DES AS BANCO
    FROM BCO_CTAS c
    LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
   WHERE c.CTA_CIA = p_cia AND c.CTA_COD = TRIM(IFNULL(p_cta, ''));
END //

-- ---------------------------------------------------------------------------------------------------
-- Documento Transferencia (Guardar): Sucursal, ConAsi, BCO_MOV_CXP, DETALLEASIENTO, InsertaDocumentosAdjuntos,
-- en ese orden y en una transacción. La cabecera deja en variables de la sesión lo que las tablas
-- siguientes necesitan (@TRF_*) y el número en @DOC_CODIGO.
-- ---------------------------------------------------------------------------------------------------
-- Empresa, sucursal y sucursal contable del documento.
CREATE OR REPLACE PROCEDURE DOC_Transferencia_Sucursal(IN p_empresa VARCHAR(10), IN p_sucursal INT, IN p_succontable INT)
BEGIN
  IF TRIM(IFNULL(p_empresa, '')) = '' OR p_sucursal IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la empresa o la sucursal del documento';
  END IF;
  SET @TRF_CIA = p_empresa, @TRF_SUC = p_sucursal, @TRF_SUCCTB = IFNULL(p_succontable, p_sucursal),
      @TRF_CTA = NULL, @TRF_ACCION = NULL;
END //

-- Cabecera: el movimiento bancario con los totales de su asiento. Al agregar (ADICIONAR, NUEVO, AGREGAR) el
-- número es el escrito o, con AUTOMATICO o vacío, el siguiente consecutivo activo de la empresa, sucursal
-- y documento; el asiento debe cuadrar y la cuenta estar activa. Otra acción no cambia nada.
CREATE OR REPLACE PROCEDURE DOC_Transferencia_ConAsi(IN p_codigo VARCHAR(20), IN p_cta VARCHAR(30), IN p_tmov VARCHAR(10),
  IN p_fecha DATETIME, IN p_obs VARCHAR(500), IN p_monto DECIMAL(18,2), IN p_totdebe DECIMAL(18,2),
  IN p_tothaber DECIMAL(18,2), IN p_usuario VARCHAR(30), IN p_accion VARCHAR(30))
BEGIN
  DECLARE v_accion VARCHAR(30) DEFAULT UPPER(TRIM(IFNULL(p_accion, '')));
  DECLARE v_cia VARCHAR(10) DEFAULT @TRF_CIA;
  DECLARE v_suc INT DEFAULT @TRF_SUC;
  DECLARE v_doc VARCHAR(10) DEFAULT '110005';
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  DECLARE v_cod VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_codigo, '')));
  IF v_accion IN ('ADICIONAR', 'NUEVO', 'AGREGAR') THEN
    IF v_cia IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la empresa del documento';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = v_cia AND CTA_COD = v_cta AND CTA_EST = 1) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione una cuenta bancaria activa';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_TIPOS_MOVIMIENTO WHERE CIA = v_cia AND DOC = v_doc AND CODIGO = TRIM(IFNULL(p_tmov, ''))) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione un tipo de movimiento de transferencias';
    END IF;
    IF IFNULL(p_monto, 0) <= 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La transferencia no tiene valor a pagar';
    END IF;
    IF IFNULL(p_totdebe, 0) <= 0 OR IFNULL(p_totdebe, 0) <> IFNULL(p_tothaber, 0) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El asiento contable no cuadra';
    END IF;
    IF v_cod IN ('', 'AUTOMATICO') THEN
      CALL BCO_CONSECUTIVO_SIGUIENTE(v_cia, v_suc, v_doc, v_cod);
    END IF;
    IF EXISTS (SELECT 1 FROM BCO_MOV WHERE MOV_CIA = v_cia AND MOV_CTA = v_cta AND MOV_DOC = v_doc AND MOV_COD = v_cod) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe una transferencia con ese número en la cuenta';
    END IF;
    INSERT INTO BCO_MOV (MOV_CIA, MOV_SUC, MOV_CTA, MOV_DOC, MOV_COD, MOV_TMOV, MOV_FEC, MOV_OBS, MOV_MONTOT, MOV_NULO,
                         MOV_CONCIL, MOV_CODASI, MOV_USU, MOV_APLIC)
    VALUES (v_cia, v_suc, v_cta, v_doc, v_cod, TRIM(p_tmov), IFNULL(p_fecha, NOW()), p_obs, p_monto, 0, 0,
            CONCAT(v_doc, '-', v_cod), p_usuario, 1);
    SET @TRF_CTA = v_cta, @TRF_ACCION = v_accion, @DOC_CODIGO = v_cod;
  END IF;
END //

-- Un documento que paga la transferencia (columnas de la tabla BCO_MOV_CXP de la pantalla en orden), solo al
-- agregar: el pago baja el saldo del documento, no puede pasar de él, y queda en BCO_MOV_PAGOS con la cuenta
-- destino. Un pago
-- en 0 no aplica nada. El beneficiario del movimiento es el de sus documentos (VARIOS si son más de uno).
CREATE OR REPLACE PROCEDURE DOC_Transferencia_BCO_MOV_CXP(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20), IN p_benef VARCHAR(20), IN p_pago DECIMAL(18,2), IN p_trans_bco INT, IN p_ctabenef VARCHAR(30),
  IN p_banco VARCHAR(11), IN p_tipocta VARCHAR(10), IN p_cuenta VARCHAR(150), IN p_factura VARCHAR(30),
  IN p_obs VARCHAR(250), IN p_saldo DECIMAL(18,2), IN p_ctacontable VARCHAR(30))
BEGIN
  DECLARE v_pago DECIMAL(18,2) DEFAULT ROUND(IFNULL(p_pago, 0), 2);
  DECLARE v_saldo DECIMAL(18,2);
  DECLARE v_nulo TINYINT(1);
  DECLARE v_msg VARCHAR(200);
  IF @TRF_ACCION IN ('ADICIONAR', 'NUEVO', 'AGREGAR') AND v_pago <> 0 THEN
    IF v_pago < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago de un documento no puede ser negativo';
    END IF;
    SELECT m.MOV_SALDO, m.MOV_NULO INTO v_saldo, v_nulo
      FROM CXP_MOV m
     WHERE m.MOV_CIA = IFNULL(p_cia, @TRF_CIA) AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod
       FOR UPDATE;
    IF v_saldo IS NULL OR v_nulo = 1 THEN
      SET v_msg = CONCAT('No existe el documento por pagar ', IFNULL(p_factura, p_cod));
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_pago > v_saldo THEN
      SET v_msg = CONCAT('El pago del documento ', IFNULL(p_factura, p_cod), ' pasa de su saldo (', v_saldo, ')');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    UPDATE CXP_MOV SET MOV_SALDO = MOV_SALDO - v_pago
     WHERE MOV_CIA = IFNULL(p_cia, @TRF_CIA) AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_COD = p_cod;
    INSERT INTO BCO_MOV_PAGOS (PAG_CIA, PAG_CTA, PAG_DOC, PAG_COD, PAG_CXPSUC, PAG_CXPDOC, PAG_CXPCOD, PAG_MONTO, PAG_LIN,
                               PAG_BENEF, PAG_SALDO, PAG_TRANS_BCO, PAG_CTABENEF, PAG_BANCO, PAG_TIPOCTA, PAG_CUENTA, PAG_OBS)
    SELECT @TRF_CIA, @TRF_CTA, '110005', @DOC_CODIGO, p_suc, p_doc, p_cod, v_pago, IFNULL(MAX(x.PAG_LIN), 0) + 1,
           p_benef, v_saldo, IFNULL(p_trans_bco, 2), p_ctabenef, BCO_A_ENTERO(p_banco), p_tipocta, p_cuenta, p_obs
      FROM BCO_MOV_PAGOS x
     WHERE x.PAG_CIA = @TRF_CIA AND x.PAG_CTA = @TRF_CTA AND x.PAG_DOC = '110005' AND x.PAG_COD = @DOC_CODIGO;
    UPDATE BCO_MOV
       SET MOV_BENEF = CASE WHEN MOV_BENEF IS NULL OR MOV_BENEF = p_benef THEN p_benef ELSE 'VARIOS' END
     WHERE MOV_CIA = @TRF_CIA AND MOV_CTA = @TRF_CTA AND MOV_DOC = '110005' AND MOV_COD = @DOC_CODIGO;
  END IF;
END //

-- Una línea del asiento (solo al agregar): cuenta de movimiento del plan de la empresa, débito o crédito no
-- negativos; una línea sin valores no se graba. MOV_DOC/MOV_COD son el documento de origen de la línea
-- (AUTOMATICO = la propia transferencia).
CREATE OR REPLACE PROCEDURE DOC_Transferencia_DETALLEASIENTO(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cuentanombre VARCHAR(150), IN p_cta VARCHAR(30), IN p_gas VARCHAR(20), IN p_debito DECIMAL(18,2),
  IN p_credito DECIMAL(18,2), IN p_des VARCHAR(250), IN p_cliente VARCHAR(20))
BEGIN
  IF @TRF_ACCION IN ('ADICIONAR', 'NUEVO', 'AGREGAR') AND (IFNULL(p_debito, 0) <> 0 OR IFNULL(p_credito, 0) <> 0) THEN
    CALL BCO_LINEA_ASIENTO(@TRF_CIA, @TRF_CTA, '110005', @TRF_SUCCTB, p_suc, p_doc, p_cod, p_cta, p_gas, p_debito,
                           p_credito, p_des, p_cliente);
  END IF;
END //

-- Archivos adjuntos de la transferencia: los que llegan sin número toman el del documento.
CREATE OR REPLACE PROCEDURE DOC_Transferencia_InsertaDocumentosAdjuntos(IN p_id BIGINT, IN p_cia VARCHAR(10), IN p_suc BIGINT,
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(20), IN p_nombre VARCHAR(255), IN p_extension VARCHAR(20),
  IN p_archivo LONGBLOB, IN p_modulo VARCHAR(10), IN p_accion VARCHAR(10))
BEGIN
  CALL InsertaDocumentosAdjuntos(p_id, p_cia, p_suc, p_doc,
       IF(UPPER(TRIM(IFNULL(p_cod, ''))) IN ('', 'AUTOMATICO'), @DOC_CODIGO, p_cod),
       p_nombre, p_extension, p_archivo, p_modulo, p_accion);
END //

-- ---------------------------------------------------------------------------------------------------
-- Después de grabar
-- ---------------------------------------------------------------------------------------------------
-- Fecha elegida para el pago de un beneficiario: OPCION 1 la guarda (reemplaza la anterior); otra no hace nada.
CREATE OR REPLACE PROCEDURE BCOCAJ_TRANSFERENCIAMASIVA_FECHA_ELEGIDA(IN p_cia VARCHAR(10), IN p_suc INT,
  IN p_cliente VARCHAR(20), IN p_fecha DATETIME, IN p_opcion VARCHAR(10))
BEGIN
  IF TRIM(IFNULL(p_opcion, '')) = '1' AND TRIM(IFNULL(p_cliente, '')) <> '' THEN
    INSERT INTO BCOCAJ_TRANSFERENCIAMASIVA_FECHA (CIA, SUC, CLIENTE, FECHA_REAL, FECHA_REGISTRO)
    VALUES (p_cia, p_suc, TRIM(p_cliente), IFNULL(p_fecha, NOW()), NOW())
    ON DUPLICATE KEY UPDATE FECHA_REAL = VALUES(FECHA_REAL), FECHA_REGISTRO = VALUES(FECHA_REGISTRO);
  END IF;
END //

-- Factura pagada por transferencia con su posición en la transferencia; sin factura no se guarda nada.
CREATE OR REPLACE PROCEDURE SOL_BCO_TRANS_GUARDAR_FACTOPE(IN p_cia VARCHAR(10), IN p_suc INT, IN p_factura VARCHAR(30),
  IN p_cantidad INT)
BEGIN
  IF TRIM(IFNULL(p_factura, '')) <> '' THEN
    INSERT INTO SOL_BCO_TRANS_FACTOPE (CIA, SUC, FACTURA, CANTIDAD, FECHA)
    VALUES (p_cia, p_suc, TRIM(p_factura), IFNULL(p_cantidad, 1), NOW())
    ON DUPLICATE KEY UPDATE CANTIDAD = VALUES(CANTIDAD), FECHA = VALUES(FECHA);
  END IF;
END //

-- ---------------------------------------------------------------------------------------------------
-- Buscar y anular
-- ---------------------------------------------------------------------------------------------------
-- Transferencias grabadas (ventana de búsqueda: p_campo = índice de la columna en que se busca, p_valor lo
-- escrito, "%" todo; p_filas limita). Columnas: CUENTA, BANCO, CODIGO, FECHA, TIPO (tipo de movimiento),
-- MOVIMIENTO, BENEFICIARIO, VALOR, OBSERVACION, ANULADO.
CREATE OR REPLACE PROCEDURE BCO_CARTATRANS_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10), IN p_filas INT)
BEGIN
  DECLARE v_valor VARCHAR(100) DEFAULT TRIM(IFNULL(p_valor, ''));
  DECLARE v_filas INT DEFAULT IF(IFNULL(p_filas, 0) <= 0, 1000000, p_filas);
  SELECT x.CUENTA, x.BANCO, x.CODIGO, x.FECHA, x.TIPO, x.MOVIMIENTO, x.BENEFICIARIO, x.VALOR, x.OBSERVACION, x.ANULADO
    FROM (SELECT m.MOV_CTA AS CUENTA, b.DES AS BANCO, m.MOV_COD AS CODIGO, m.MOV_FEC AS FECHA, m.MOV_TMOV AS TIPO,
                 t.DESCRIPCION AS MOVIMIENTO,
                 COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                           TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                             FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_BENEF LIMIT 1),
                          m.MOV_BENEF) AS BENEFICIARIO,
                 m.MOV_MONTOT AS VALOR, m.MOV_OBS AS OBSERVACION, m.MOV_NULO AS ANULADO
            FROM BCO_MOV m
            LEFT JOIN BCO_CTAS c ON c.CTA_CIA = m.MOV_CIA AND c.CTA_COD = m.MOV_CTA
            LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
            LEFT JOIN BCO_TIPOS_MOVIMIENTO t ON t.CIA = m.MOV_CIA AND t.DOC = m.MOV_DOC AND t.CODIGO = m.MOV_TMOV
           WHERE m.MOV_CIA = p_cia AND m.MOV_DOC = TRIM(IFNULL(p_doc, ''))) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.BANCO WHEN '2' THEN x.CODIGO WHEN '3' THEN DATE_FORMAT(x.FECHA, '%d/%m/%Y')
                  WHEN '4' THEN x.TIPO WHEN '5' THEN x.MOVIMIENTO WHEN '6' THEN x.BENEFICIARIO
                  WHEN '7' THEN CAST(x.VALOR AS CHAR(20)) WHEN '8' THEN x.OBSERVACION
                  ELSE x.CUENTA END, '')
         LIKE CONCAT('%', IF(v_valor = '%', '', v_valor), '%')
   ORDER BY x.FECHA DESC, x.CUENTA, x.CODIGO
   LIMIT v_filas;
END //

-- Una transferencia grabada (p_modo ESPECIFICO): T0 el movimiento (Mov_APLIC, MOV_NULO, MOV_Concil,
-- Mov_CODASI, Mov_CODASIANU = el asiento anulado con ella y sus datos), T1 la cabecera de su asiento (CODIGO,
-- TOTDEBE, TOTHABER), T2 las
-- líneas del asiento (columnas de DETALLEASIENTO), T3 los documentos que pagó (columnas de
-- SOL_CXP_BROKPROVSIN_TRANSF: Saldo el que tenían, Este pago lo pagado).
CREATE OR REPLACE PROCEDURE BCO_CXP_MOVASI_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cta VARCHAR(30),
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(20), IN p_modo VARCHAR(20))
BEGIN
  SELECT m.MOV_APLIC AS Mov_APLIC, m.MOV_NULO, m.MOV_CONCIL AS MOV_Concil, m.MOV_CODASI AS Mov_CODASI,
         IF(m.MOV_NULO = 1, m.MOV_CODASI, NULL) AS Mov_CODASIANU, m.MOV_CTA, m.MOV_COD, m.MOV_FEC, m.MOV_TMOV, m.MOV_OBS, m.MOV_MONTOT
    FROM BCO_MOV m
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod;

  SELECT m.MOV_CODASI AS CODIGO, IFNULL(SUM(d.DECO_DEBE), 0) AS TOTDEBE, IFNULL(SUM(d.DECO_HABER), 0) AS TOTHABER
    FROM BCO_MOV m
    LEFT JOIN BCO_DECO d ON d.DECO_CIA = m.MOV_CIA AND d.DECO_CTB = m.MOV_CTA AND d.DECO_DOC = m.MOV_DOC
                        AND d.DECO_COD = m.MOV_COD
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod
   GROUP BY m.MOV_CODASI;

  SELECT d.DECO_SUC AS MOV_SUC, d.DECO_TDOC AS MOV_DOC, d.DECO_TDOCNO AS MOV_COD,
         (SELECT x.DESCRIPCION FROM CON_CUENTAS x WHERE x.CIA = d.DECO_CIA AND x.CODIGO = d.DECO_CTA
           ORDER BY x.ANIO DESC LIMIT 1) AS CuentaNombre,
         d.DECO_CTA AS MOV_CTA, d.DECO_CCOSTO AS MOV_GAS, d.DECO_DEBE AS MOV_DEBITO, d.DECO_HABER AS MOV_CREDITO,
         d.DECO_DES AS MOV_DES, d.DECO_CLIENTE AS MOV_CLIENTE
    FROM BCO_DECO d
   WHERE d.DECO_CIA = p_cia AND d.DECO_CTB = p_cta AND d.DECO_DOC = p_doc AND d.DECO_COD = p_cod
   ORDER BY d.DECO_INDICE;

  SELECT COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                   TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                     FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = x.PAG_BENEF LIMIT 1),
                  x.PAG_BENEF) AS Cliente,
         c.MOV_NUMFACT AS Factura,
         COALESCE((SELECT t.DESCRIPCION FROM BCO_TIPOS_MOVIMIENTO t
                    WHERE t.CIA = c.MOV_CIA AND t.CODIGO = c.MOV_TIPMOV LIMIT 1), c.MOV_OBS, c.MOV_CLASE) AS Movimiento,
         c.MOV_ORDEN AS Orden, c.MOV_RAMO AS Ramo, x.PAG_SALDO AS Saldo, x.PAG_MONTO AS `Este pago`,
         c.MOV_CTACONTABLE AS Mov_CtaContable, x.PAG_BENEF AS MOV_Prov, x.PAG_CIA AS Mov_Cia, x.PAG_CXPSUC AS Mov_Suc,
         x.PAG_CXPDOC AS Mov_doc, x.PAG_CXPCOD AS Mov_Cod, c.MOV_TIPMOV AS Mov_TipMov
    FROM BCO_MOV_PAGOS x
    LEFT JOIN CXP_MOV c ON c.MOV_CIA = x.PAG_CIA AND c.MOV_SUC = x.PAG_CXPSUC AND c.MOV_DOC = x.PAG_CXPDOC
                       AND c.MOV_COD = x.PAG_CXPCOD
   WHERE x.PAG_CIA = p_cia AND x.PAG_CTA = p_cta AND x.PAG_DOC = p_doc AND x.PAG_COD = p_cod
   ORDER BY x.PAG_LIN;
END //

-- ---------------------------------------------------------------------------------------------------
-- Listado de transferencias (RPTListadoCheques con 2)
-- ---------------------------------------------------------------------------------------------------
-- Transferencias (documento p_doc): el listado de movimientos (BCO_LISTADO_MOVIMIENTOS, 41_cheques.sql) con la
-- cuenta destino p_cuenta y su tipo p_tipocta.
CREATE OR REPLACE PROCEDURE SOL_BCO_TRANSFERENCIAS_IMP(IN p_cia VARCHAR(10), IN p_suc INT, IN p_desde DATETIME,
  IN p_hasta DATETIME, IN p_doc VARCHAR(10), IN p_cuentas TEXT, IN p_tmovs TEXT, IN p_grupo VARCHAR(5),
  IN p_benef VARCHAR(150), IN p_cobrador VARCHAR(150), IN p_cuenta VARCHAR(30), IN p_tipocta VARCHAR(30),
  IN p_estado VARCHAR(5))
  CALL BCO_LISTADO_MOVIMIENTOS(p_cia, p_suc, p_desde, p_hasta, p_doc, p_cuentas, p_tmovs, p_grupo, p_benef, p_cobrador,
                               p_cuenta, p_tipocta, p_estado) //

DELIMITER ;
