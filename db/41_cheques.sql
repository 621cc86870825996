-- Cheques (documento 110001): cheques de valores por pagar y anticipos (BCO_ChequesCxp, documento frmCheque),
-- cheques de las órdenes de pago (Atención de O/P, generarChequesCXP) y su listado (SOL_BCO_CHEQUES_IMP).
-- El cheque es un movimiento bancario (BCO_MOV) con las líneas de su asiento (BCO_DECO), que BCO_CHKASI_IMP
-- imprime; paga documentos por pagar (CXP_MOV: su saldo baja y lo aplicado queda en BCO_MOV_PAGOS) y puede
-- descontar documentos por cobrar (CXC_MOV, BCO_MOV_COBROS); al anularlo (BCO_MOV_ANULACIONPAGOS) todo
-- vuelve. El número automático sale de BCO_CONSECUTIVOS (ACTUAL = el último usado).
-- Usan lo de otros archivos, que se cargan después o antes: BCO_A_BOOL (30_parametros.sql), las columnas de
-- BCO_MOV/BCO_DECO, BCO_MOV_PAGOS, BCO_ENTIDADES y BCO_CTASALDO_ACT (42_notadebito.sql, 43_transferencias.sql),
-- CXP_MOV/CXC_MOV con MOV_ORDEN y MOV_MODULO (48_cobrospagos.sql, 50_controles.sql), BCO_IMAGEN_EMPRESA
-- (60_reportes_invokes.sql).

-- ---------------------------------------------------------------------------------------------------
-- Tablas de los cheques
-- ---------------------------------------------------------------------------------------------------
-- Lo que el cheque guarda además: si se imprimió, el número del documento que lo generó (la orden de
-- pago en Atención de O/P) y desde qué equipo se grabó.
ALTER TABLE BCO_MOV
  ADD COLUMN IF NOT EXISTS MOV_IMPRESO TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MOV_CODDOCGEN VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS MOV_IP VARCHAR(50) NULL;

-- Documentos por cobrar (anticipos, recupero de gastos, menor valor) que un pago descuenta: cuánto se
-- aplicó a cada uno. COB_NULO = 1 cuando el pago se anuló y el valor volvió al saldo del documento.
CREATE TABLE IF NOT EXISTS BCO_MOV_COBROS (
  COB_CIA VARCHAR(10) NOT NULL,
  COB_CTA VARCHAR(30) NOT NULL,
  COB_DOC VARCHAR(10) NOT NULL,
  COB_COD VARCHAR(20) NOT NULL,
  COB_CXCSUC INT NOT NULL,
  COB_CXCDOC VARCHAR(10) NOT NULL,
  COB_CXCCOD VARCHAR(20) NOT NULL,
  COB_MONTO DECIMAL(18,2) NOT NULL,
  COB_NULO TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (COB_CIA, COB_CTA, COB_DOC, COB_COD, COB_CXCSUC, COB_CXCDOC, COB_CXCCOD)
);

-- Módulos del sistema (seguridad): ninguna pantalla de este módulo los crea.
CREATE TABLE IF NOT EXISTS SEGURI_MODULOS (
  CODIGO VARCHAR(10) NOT NULL PRIMARY KEY,
  DESCRIPCION VARCHAR(100) NOT NULL
);
INSERT IGNORE INTO SEGURI_MODULOS (CODIGO, DESCRIPCION) VALUES
  ('BCO', 'CAJA Y BANCOS'),
  ('CON', 'CONTABILIDAD'),
  ('CXC', 'CUENTAS POR COBRAR'),
  ('CXP', 'CUENTAS POR PAGAR');

-- Inversiones (módulo de inversiones, su forma más simple): la orden administrativa "IVSP" que paga el
-- capital de una inversión lleva su número en Factura; mientras la inversión no se liquida no se paga.
CREATE TABLE IF NOT EXISTS SOL_INVERSIONES (
  CIA VARCHAR(10) NOT NULL,
  NUMERO VARCHAR(30) NOT NULL,
  LIQUIDADA TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (CIA, NUMERO)
);

DELIMITER //

-- ---------------------------------------------------------------------------------------------------
-- Lo que la pantalla de cheques carga al abrir y busca
-- ---------------------------------------------------------------------------------------------------
-- Datos referenciales de los recibos y pagos de la empresa: T0 los bancos (CODIGO, DESCRIPCION), T1 los
-- otros medios de pago (CODIGO, DESCRIPCION, CUENTA).
CREATE OR REPLACE PROCEDURE BCOCAJ_RECIBO_DR(IN p_cia VARCHAR(10))
BEGIN
  SELECT b.COD AS CODIGO, b.DES AS DESCRIPCION FROM BCO_BANCOS b WHERE b.CIA = p_cia ORDER BY b.DES;
  SELECT t.COD AS CODIGO, t.DESCRIPCION, t.CTA AS CUENTA FROM BCOCAJ_TOTROS t WHERE t.CIA = p_cia ORDER BY t.COD;
END //

-- Beneficiarios de un cheque para su tipo de movimiento: la misma búsqueda que BCO_ENTIDADES (botón de la
-- pantalla cuyo nombre es el del procedimiento).
CREATE OR REPLACE PROCEDURE BCO_ENTIDADES_TMOV(IN p_cia VARCHAR(10), IN p_suc INT, IN p_tmov VARCHAR(10),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10), IN p_filas INT)
BEGIN
  CALL BCO_ENTIDADES(p_cia, p_suc, p_tmov, p_campo, p_valor, p_parecido, p_filas);
END //

-- Una fila con 1 cuando la inversión p_factura de la empresa existe y no está liquidada (su capital no se
-- puede pagar todavía), 0 en otro caso.
CREATE OR REPLACE PROCEDURE SOL_IVS_ACTUALIZA(IN p_cia VARCHAR(10), IN p_suc INT, IN p_factura VARCHAR(30),
  IN p_opcion VARCHAR(20), IN p_valor DOUBLE)
BEGIN
  SELECT BCO_A_BOOL(EXISTS (SELECT 1 FROM SOL_INVERSIONES i
                             WHERE i.CIA = p_cia AND i.NUMERO = TRIM(IFNULL(p_factura, '')) AND i.LIQUIDADA = 0)) AS NO_LIQUIDADA;
END //

-- Cheques (documento p_doc) de la sucursal para la ventana de búsqueda: CUENTA, BANCO (código), NOMBRE
-- (del banco), CODIGO, VALOR MOVIMIENTO, FECHA, PROVEEDOR, COBRADOR, ANULADO, CHQ.IMPR. (SI/NO).
-- p_campo = índice de la columna en que se busca p_valor ("%" o vacío = todos); p_filas limita.
CREATE OR REPLACE PROCEDURE BCO_CHEQUES_CS(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10), IN p_campo VARCHAR(10),
  IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10), IN p_filas INT)
BEGIN
  DECLARE v_valor VARCHAR(150) DEFAULT TRIM(IFNULL(p_valor, ''));
  DECLARE v_filas INT DEFAULT IF(IFNULL(p_filas, 0) <= 0, 1000000, p_filas);
  IF v_valor = '%' THEN SET v_valor = ''; END IF;
  SELECT x.CUENTA, x.BANCO, x.NOMBRE, x.CODIGO, x.`VALOR MOVIMIENTO`, x.FECHA, x.PROVEEDOR, x.COBRADOR, x.ANULADO,
         x.`CHQ.IMPR.`
    FROM (SELECT m.MOV_CTA AS CUENTA, c.CTA_BCO AS BANCO, b.DES AS NOMBRE, m.MOV_COD AS CODIGO,
                 m.MOV_MONTOT AS `VALOR MOVIMIENTO`, m.MOV_FEC AS FECHA,
                 COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                           NULLIF(TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)), ''))
                             FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_BENEF LIMIT 1),
                          m.MOV_BENEF) AS PROVEEDOR,
                 m.MOV_COBRADOR AS COBRADOR, IF(m.MOV_NULO = 1, 'SI', 'NO') AS ANULADO,
                 IF(m.MOV_IMPRESO = 1, 'SI', 'NO') AS `CHQ.IMPR.`
            FROM BCO_MOV m
            LEFT JOIN BCO_CTAS c ON c.CTA_CIA = m.MOV_CIA AND c.CTA_COD = m.MOV_CTA
            LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
           WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN CAST(x.BANCO AS CHAR(10)) WHEN '2' THEN x.NOMBRE WHEN '3' THEN x.CODIGO
                  WHEN '4' THEN CAST(x.`VALOR MOVIMIENTO` AS CHAR(20)) WHEN '5' THEN DATE_FORMAT(x.FECHA, '%d/%m/%Y')
                  WHEN '6' THEN x.PROVEEDOR WHEN '7' THEN x.COBRADOR WHEN '8' THEN x.ANULADO WHEN '9' THEN x.`CHQ.IMPR.`
                  ELSE x.CUENTA END, '')
         LIKE CONCAT('%', v_valor, '%')
   ORDER BY x.FECHA DESC, LENGTH(x.CODIGO) DESC, x.CODIGO DESC
   LIMIT v_filas;
END //

-- Documentos que pagó un movimiento, con las columnas de CXP_FACTURAS_CS (Saldo = el que tenía antes de
-- este pago, Este Pago = lo aplicado): p_modulo CXP (BCO_MOV_PAGOS / CXP_MOV) o CXC (BCO_MOV_COBROS /
-- CXC_MOV), de la clase p_clase.
CREATE OR REPLACE PROCEDURE BCO_MOV_DOCUMENTOS_PAGADOS(IN p_cia VARCHAR(10), IN p_cta VARCHAR(30), IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20), IN p_modulo VARCHAR(3), IN p_clase VARCHAR(15))
BEGIN
  SELECT x.MOV_DOC AS Documento,
         COALESCE((SELECT t.DESCRIPCION FROM BCO_TIPOS_MOVIMIENTO t
                    WHERE t.CIA = x.MOV_CIA AND t.CODIGO = x.MOV_TIPMOV LIMIT 1), x.MOV_OBS, x.MOV_CLASE) AS Movimiento,
         x.MOV_LOCALIDAD AS Localidad, x.MOV_RAMO AS Ramo, x.ORDEN AS Orden,
         COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                   TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                     FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = x.MOV_PROV LIMIT 1), x.MOV_PROV) AS Cliente,
         x.MOV_NUMFACT AS Factura, x.MOV_FECHA AS Fecha, x.MOV_MONTO AS Monto,
         x.MOV_SALDO + IF(x.NULO = 0, x.PAGO, 0) AS Saldo, x.PAGO AS `Este Pago`,
         x.MOV_SALDO + IF(x.NULO = 0, x.PAGO, 0) - x.PAGO AS `Nuevo Saldo`,
         x.MOV_DOC AS MOV_Doc, x.MOV_COD AS MOV_Cod, x.MOV_SUC AS MOV_Suc, x.MOV_CTACONTABLE AS Mov_CtaContable,
         x.MOV_PROV AS MOV_Prov, x.MOV_TIPMOV AS Mov_TipMov
    FROM (SELECT f.MOV_CIA, f.MOV_SUC, f.MOV_DOC, f.MOV_COD, f.MOV_CLASE, f.MOV_TIPMOV, f.MOV_PROV, f.MOV_NUMFACT,
                 f.MOV_ORDEN AS ORDEN, f.MOV_RAMO, f.MOV_LOCALIDAD, f.MOV_FECHA, f.MOV_MONTO, f.MOV_SALDO,
                 f.MOV_CTACONTABLE, f.MOV_OBS, p.PAG_MONTO AS PAGO, p.PAG_NULO AS NULO
            FROM BCO_MOV_PAGOS p
            JOIN CXP_MOV f ON f.MOV_CIA = p.PAG_CIA AND f.MOV_SUC = p.PAG_CXPSUC AND f.MOV_DOC = p.PAG_CXPDOC
                          AND f.MOV_COD = p.PAG_CXPCOD
           WHERE p_modulo = 'CXP' AND p.PAG_CIA = p_cia AND p.PAG_CTA = p_cta AND p.PAG_DOC = p_doc AND p.PAG_COD = p_cod
          UNION ALL
          SELECT c.MOV_CIA, c.MOV_SUC, c.MOV_DOC, c.MOV_COD, c.MOV_CLASE, c.MOV_TIPMOV, c.MOV_PROV, c.MOV_NUMFACT,
                 c.MOV_POLIZA, c.MOV_RAMO, c.MOV_LOCALIDAD, c.MOV_FECHA, c.MOV_MONTO, c.MOV_SALDO,
                 c.MOV_CTACONTABLE, c.MOV_OBS, k.COB_MONTO, k.COB_NULO
            FROM BCO_MOV_COBROS k
            JOIN CXC_MOV c ON c.MOV_CIA = k.COB_CIA AND c.MOV_SUC = k.COB_CXCSUC AND c.MOV_DOC = k.COB_CXCDOC
                          AND c.MOV_COD = k.COB_CXCCOD
           WHERE p_modulo = 'CXC' AND k.COB_CIA = p_cia AND k.COB_CTA = p_cta AND k.COB_DOC = p_doc AND k.COB_COD = p_cod) x
   WHERE x.MOV_CLASE = p_clase
   ORDER BY x.MOV_FECHA, x.MOV_DOC, x.MOV_COD;
END //

-- Un cheque guardado: T0 el movimiento (marcas como "True"/"False"), T1 la cabecera de su asiento, T2 sus
-- líneas con las columnas del detalle del asiento, T3 a T6 lo que pagó (facturas, órdenes administrativas,
-- siniestros, devolución de primas) y T7 los anticipos que descontó, con las columnas de CXP_FACTURAS_CS.
CREATE OR REPLACE PROCEDURE BCO_MOVASI_T(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30), IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20), IN p_modo VARCHAR(20))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM BCO_MOV m WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el cheque buscado';
  END IF;
  SELECT m.MOV_CTA, m.MOV_COD, m.MOV_TMOV, m.MOV_FEC, m.MOV_BENEF,
         COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                   NULLIF(TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)), ''))
                     FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_BENEF LIMIT 1),
                  m.MOV_BENEF) AS ROVEEDOR,
         m.MOV_COBRADOR, m.MOV_OBS, IF(m.MOV_APLIC = 1, 'True', 'False') AS Mov_APLIC,
         IF(m.MOV_NULO = 1, 'True', 'False') AS MOV_NULO, IF(m.MOV_CONCIL = 1, 'True', 'False') AS MOV_Concil,
         IF(m.MOV_GENASI = 1, 'True', 'False') AS MOV_GENASI, IF(m.MOV_IMPRESO = 1, 'True', 'False') AS MOV_IMPRESO,
         m.MOV_CODASI AS Mov_CODASI, m.MOV_MONTOT
    FROM BCO_MOV m
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod;

  SELECT IFNULL(SUM(d.DECO_DEBE), 0) AS ASI_TOTDEB, IFNULL(SUM(d.DECO_HABER), 0) AS ASI_TOTCRE, m.MOV_FEC AS ASI_FECHA,
         m.MOV_DOC AS ASI_DOCSISGEN, m.MOV_OBS AS ASI_DES, m.MOV_CODASI AS ASI_COD, m.MOV_NULO AS ASI_NULO
    FROM BCO_MOV m
    JOIN BCO_DECO d ON d.DECO_CIA = m.MOV_CIA AND d.DECO_CTB = m.MOV_CTA AND d.DECO_DOC = m.MOV_DOC AND d.DECO_COD = m.MOV_COD
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod
   GROUP BY m.MOV_CIA, m.MOV_CTA, m.MOV_DOC, m.MOV_COD;

  SELECT IFNULL(d.DECO_SUC, p_suc) AS MOV_SUC, IFNULL(d.DECO_TDOC, d.DECO_DOC) AS MOV_DOC,
         IFNULL(d.DECO_TDOCNO, d.DECO_COD) AS MOV_COD,
         (SELECT c.DESCRIPCION FROM CON_CUENTAS c WHERE c.CIA = d.DECO_CIA AND c.CODIGO = d.DECO_CTA
           ORDER BY c.ANIO DESC LIMIT 1) AS CuentaNombre,
         d.DECO_CTA AS MOV_CTA, d.DECO_CCOSTO AS MOV_GAS, CAST(d.DECO_DEBE AS DOUBLE) AS MOV_DEBITO,
         CAST(d.DECO_HABER AS DOUBLE) AS MOV_CREDITO, d.DECO_DES AS MOV_DES, d.DECO_CLIENTE AS MOV_CLIENTE
    FROM BCO_DECO d
   WHERE d.DECO_CIA = p_cia AND d.DECO_CTB = p_cta AND d.DECO_DOC = p_doc AND d.DECO_COD = p_cod
   ORDER BY d.DECO_INDICE;

  CALL BCO_MOV_DOCUMENTOS_PAGADOS(p_cia, p_cta, p_doc, p_cod, 'CXP', 'FACTURA');
  CALL BCO_MOV_DOCUMENTOS_PAGADOS(p_cia, p_cta, p_doc, p_cod, 'CXP', 'ADMINISTRATIVA');
  CALL BCO_MOV_DOCUMENTOS_PAGADOS(p_cia, p_cta, p_doc, p_cod, 'CXP', 'SINIESTRO');
  CALL BCO_MOV_DOCUMENTOS_PAGADOS(p_cia, p_cta, p_doc, p_cod, 'CXP', 'PRIMA');
  CALL BCO_MOV_DOCUMENTOS_PAGADOS(p_cia, p_cta, p_doc, p_cod, 'CXC', 'ANTICIPO');
END //

-- ---------------------------------------------------------------------------------------------------
-- Documento frmCheque (Guardar): Sucursal, BANCO, ASIENTO, los documentos aplicados (CXPFACTURAS,
-- CXPADMINISTRATIVAS, CXPSINIESTROS, CXPPRIMAS, CXCANTICIPOS, CXCRECUPERO, CXCMENORVALOR), DETALLEASIENTO
-- e InsertaDocumentosAdjuntos, en ese orden y en una transacción. La cabecera deja en variables de la
-- sesión lo que las tablas siguientes necesitan (@CHQ_*) y el número del cheque en @DOC_CODIGO.
-- ---------------------------------------------------------------------------------------------------
-- Empresa y sucursal del cheque.
CREATE OR REPLACE PROCEDURE DOC_frmCheque_Sucursal(IN p_empresa VARCHAR(10), IN p_sucursal INT)
BEGIN
  IF TRIM(IFNULL(p_empresa, '')) = '' OR p_sucursal IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la empresa o la sucursal del cheque';
  END IF;
  SET @CHQ_CIA = p_empresa, @CHQ_SUC = p_sucursal, @CHQ_DOC = '110001', @CHQ_CTA = NULL, @CHQ_ACCION = NULL,
      @CHQ_SUCCTB = NULL, @CHQ_DEBE = 0, @CHQ_HABER = 0, @CHQ_TOTDEBE = 0, @CHQ_TOTHABER = 0;
END //

-- Cabecera: el cheque. Al agregar (ADICIONAR, NUEVO, AGREGAR) el número es el escrito o, con AUTOMATICO o
-- vacío, el siguiente consecutivo activo de la empresa, sucursal y documento (ACTUAL = el último usado).
-- Al modificar (MODIFICAR) cambian el cobrador, la observación, la fecha y el tipo de movimiento de un cheque
-- que no está anulado ni aplicado; su valor no cambia.
CREATE OR REPLACE PROCEDURE DOC_frmCheque_BANCO(IN p_codigo VARCHAR(20), IN p_obs VARCHAR(500), IN p_fecha DATETIME,
  IN p_entidad INT, IN p_cobrador VARCHAR(100), IN p_cta VARCHAR(30), IN p_monto DECIMAL(18,2), IN p_tmov VARCHAR(10),
  IN p_aplicado TINYINT(1), IN p_contabilizado TINYINT(1), IN p_anulado TINYINT(1), IN p_accion VARCHAR(30),
  IN p_usuario VARCHAR(30), IN p_ip VARCHAR(50))
BEGIN
  DECLARE v_accion VARCHAR(30) DEFAULT UPPER(TRIM(IFNULL(p_accion, '')));
  DECLARE v_cia VARCHAR(10) DEFAULT @CHQ_CIA;
  DECLARE v_suc INT DEFAULT @CHQ_SUC;
  DECLARE v_doc VARCHAR(10) DEFAULT @CHQ_DOC;
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  DECLARE v_cod VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_codigo, '')));
  DECLARE v_monto DECIMAL(18,2);
  DECLARE v_nulo TINYINT(1);
  DECLARE v_aplic TINYINT(1);
  IF v_cia IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la empresa del cheque';
  END IF;
  IF v_accion IN ('ADICIONAR', 'NUEVO', 'AGREGAR') THEN
    IF NOT EXISTS (SELECT 1 FROM BCO_CTAS WHERE CTA_CIA = v_cia AND CTA_COD = v_cta AND CTA_EST = 1) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione una cuenta bancaria activa';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_TIPOS_MOVIMIENTO WHERE CIA = v_cia AND DOC = v_doc AND CODIGO = TRIM(IFNULL(p_tmov, ''))) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione el tipo de movimiento del cheque';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_ENTIDAD WHERE codigo = p_entidad) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione el beneficiario del cheque';
    END IF;
    IF IFNULL(p_monto, 0) <= 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingrese el valor del cheque';
    END IF;
    IF v_cod IN ('', 'AUTOMATICO') THEN
      CALL BCO_CONSECUTIVO_SIGUIENTE(v_cia, v_suc, v_doc, v_cod);
    ELSEIF v_cod NOT REGEXP '^[0-9]+$' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El número del cheque lleva solo dígitos';
    END IF;
    IF EXISTS (SELECT 1 FROM BCO_MOV WHERE MOV_CIA = v_cia AND MOV_CTA = v_cta AND MOV_DOC = v_doc AND MOV_COD = v_cod) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un cheque con ese número en la cuenta';
    END IF;
    INSERT INTO BCO_MOV (MOV_CIA, MOV_SUC, MOV_CTA, MOV_DOC, MOV_COD, MOV_TMOV, MOV_FEC, MOV_BENEF, MOV_COBRADOR, MOV_OBS,
                         MOV_MONTOT, MOV_NULO, MOV_CONCIL, MOV_USU, MOV_APLIC, MOV_GENASI, MOV_TIPDOCGEN, MOV_IMPRESO, MOV_IP)
    VALUES (v_cia, v_suc, v_cta, v_doc, v_cod, TRIM(p_tmov), IFNULL(p_fecha, NOW()), CAST(p_entidad AS CHAR(20)),
            NULLIF(TRIM(IFNULL(p_cobrador, '')), ''), p_obs, p_monto, 0, 0, p_usuario, IFNULL(p_aplicado, 1),
            IFNULL(p_contabilizado, 0), v_doc, 0, p_ip);
    CALL BCO_CTASALDO_ACT(v_cia, v_suc, v_cta, p_monto, 0);
  ELSEIF v_accion = 'MODIFICAR' THEN
    SELECT m.MOV_MONTOT, m.MOV_NULO, m.MOV_APLIC INTO v_monto, v_nulo, v_aplic
      FROM BCO_MOV m
     WHERE m.MOV_CIA = v_cia AND m.MOV_CTA = v_cta AND m.MOV_DOC = v_doc AND m.MOV_COD = v_cod
       FOR UPDATE;
    IF v_monto IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el cheque que se quiere modificar';
    END IF;
    IF v_nulo = 1 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cheque está anulado: no se puede modificar';
    END IF;
    IF v_aplic = 1 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cheque está aplicado: no se puede modificar';
    END IF;
    IF ROUND(IFNULL(p_monto, 0), 2) <> v_monto THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El valor de un cheque guardado no cambia: anúlelo y emita otro';
    END IF;
    UPDATE BCO_MOV SET MOV_COBRADOR = NULLIF(TRIM(IFNULL(p_cobrador, '')), ''), MOV_OBS = p_obs,
           MOV_FEC = IFNULL(p_fecha, MOV_FEC), MOV_TMOV = IFNULL(NULLIF(TRIM(IFNULL(p_tmov, '')), ''), MOV_TMOV),
           MOV_USU = p_usuario, MOV_IP = p_ip
     WHERE MOV_CIA = v_cia AND MOV_CTA = v_cta AND MOV_DOC = v_doc AND MOV_COD = v_cod;
  END IF;
  SET @CHQ_CTA = v_cta, @CHQ_ACCION = v_accion;
  IF v_accion IN ('ADICIONAR', 'NUEVO', 'AGREGAR', 'MODIFICAR') THEN
    SET @DOC_CODIGO = v_cod;
  END IF;
END //

-- Cabecera del asiento: al agregar debe cuadrar y tener valor; el número del asiento del cheque es el
-- documento y su número (no hay módulo contable que lo numere). p_sucursal es la sucursal contable.
CREATE OR REPLACE PROCEDURE DOC_frmCheque_ASIENTO(IN p_codigo VARCHAR(20), IN p_sucursal INT, IN p_totdebe DECIMAL(18,2),
  IN p_tothaber DECIMAL(18,2), IN p_accion VARCHAR(30))
BEGIN
  IF @CHQ_ACCION IN ('ADICIONAR', 'NUEVO', 'AGREGAR') THEN
    IF IFNULL(p_totdebe, 0) <= 0 OR IFNULL(p_totdebe, 0) <> IFNULL(p_tothaber, 0) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El asiento contable no cuadra';
    END IF;
    UPDATE BCO_MOV SET MOV_CODASI = CONCAT(@CHQ_DOC, '-', @DOC_CODIGO)
     WHERE MOV_CIA = @CHQ_CIA AND MOV_CTA = @CHQ_CTA AND MOV_DOC = @CHQ_DOC AND MOV_COD = @DOC_CODIGO;
    SET @CHQ_SUCCTB = p_sucursal, @CHQ_TOTDEBE = p_totdebe, @CHQ_TOTHABER = p_tothaber;
  END IF;
END //

-- Lo que el cheque paga de un documento por pagar (p_modulo CXP: CXP_MOV) o descuenta de uno por cobrar
-- (CXC: CXC_MOV): baja su saldo, sin pasar de él, y queda en BCO_MOV_PAGOS / BCO_MOV_COBROS.
CREATE OR REPLACE PROCEDURE BCO_CHEQUE_APLICAR(IN p_modulo VARCHAR(3), IN p_suc INT, IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20), IN p_factura VARCHAR(30), IN p_pago DECIMAL(18,2))
BEGIN
  DECLARE v_pago DECIMAL(18,2) DEFAULT ROUND(IFNULL(p_pago, 0), 2);
  DECLARE v_saldo DECIMAL(18,2);
  DECLARE v_nulo TINYINT(1);
  DECLARE v_nombre VARCHAR(40) DEFAULT COALESCE(NULLIF(TRIM(IFNULL(p_factura, '')), ''), p_cod, '');
  DECLARE v_msg VARCHAR(200);
  IF @CHQ_ACCION IN ('ADICIONAR', 'NUEVO', 'AGREGAR') AND v_pago <> 0 THEN
    IF v_pago < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago de un documento no puede ser negativo';
    END IF;
    IF p_modulo = 'CXP' THEN
      SELECT m.MOV_SALDO, m.MOV_NULO INTO v_saldo, v_nulo FROM CXP_MOV m
       WHERE m.MOV_CIA = @CHQ_CIA AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod FOR UPDATE;
    ELSE
      SELECT m.MOV_SALDO, m.MOV_NULO INTO v_saldo, v_nulo FROM CXC_MOV m
       WHERE m.MOV_CIA = @CHQ_CIA AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod FOR UPDATE;
    END IF;
    IF v_saldo IS NULL OR v_nulo = 1 THEN
      SET v_msg = CONCAT('No existe el documento ', v_nombre, ' que aplica el cheque');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_pago > v_saldo THEN
      SET v_msg = CONCAT('El pago del documento ', v_nombre, ' pasa de su saldo (', v_saldo, ')');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF p_modulo = 'CXP' THEN
      UPDATE CXP_MOV SET MOV_SALDO = MOV_SALDO - v_pago
       WHERE MOV_CIA = @CHQ_CIA AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_COD = p_cod;
      INSERT INTO BCO_MOV_PAGOS (PAG_CIA, PAG_CTA, PAG_DOC, PAG_COD, PAG_CXPSUC, PAG_CXPDOC, PAG_CXPCOD, PAG_MONTO)
      VALUES (@CHQ_CIA, @CHQ_CTA, @CHQ_DOC, @DOC_CODIGO, p_suc, p_doc, p_cod, v_pago)
      ON DUPLICATE KEY UPDATE PAG_MONTO = PAG_MONTO + VALUES(PAG_MONTO);
    ELSE
      UPDATE CXC_MOV SET MOV_SALDO = MOV_SALDO - v_pago
       WHERE MOV_CIA = @CHQ_CIA AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_COD = p_cod;
      INSERT INTO BCO_MOV_COBROS (COB_CIA, COB_CTA, COB_DOC, COB_COD, COB_CXCSUC, COB_CXCDOC, COB_CXCCOD, COB_MONTO)
      VALUES (@CHQ_CIA, @CHQ_CTA, @CHQ_DOC, @DOC_CODIGO, p_suc, p_doc, p_cod, v_pago)
      ON DUPLICATE KEY UPDATE COB_MONTO = COB_MONTO + VALUES(COB_MONTO);
    END IF;
  END IF;
END //

-- Documentos aplicados, solo al agregar (columnas de UCBANCOS en orden: MOV_Suc, MOV_Doc, MOV_Cod,
-- Mov_CtaContable, MOV_Prov, Documento, Factura, Cliente, Fecha, Monto, Saldo, Este Pago, Nuevo Saldo).
CREATE OR REPLACE PROCEDURE DOC_frmCheque_CXPFACTURAS(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30), IN p_cliente VARCHAR(150),
  IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2), IN p_pago DECIMAL(18,2), IN p_nuevo DECIMAL(18,2))
BEGIN
  CALL BCO_CHEQUE_APLICAR('CXP', p_suc, p_doc, p_cod, p_factura, p_pago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCheque_CXPADMINISTRATIVAS(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30), IN p_cliente VARCHAR(150),
  IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2), IN p_pago DECIMAL(18,2), IN p_nuevo DECIMAL(18,2))
BEGIN
  CALL BCO_CHEQUE_APLICAR('CXP', p_suc, p_doc, p_cod, p_factura, p_pago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCheque_CXPSINIESTROS(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30), IN p_cliente VARCHAR(150),
  IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2), IN p_pago DECIMAL(18,2), IN p_nuevo DECIMAL(18,2))
BEGIN
  CALL BCO_CHEQUE_APLICAR('CXP', p_suc, p_doc, p_cod, p_factura, p_pago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCheque_CXPPRIMAS(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30), IN p_cliente VARCHAR(150),
  IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2), IN p_pago DECIMAL(18,2), IN p_nuevo DECIMAL(18,2))
BEGIN
  CALL BCO_CHEQUE_APLICAR('CXP', p_suc, p_doc, p_cod, p_factura, p_pago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCheque_CXCANTICIPOS(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30), IN p_cliente VARCHAR(150),
  IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2), IN p_pago DECIMAL(18,2), IN p_nuevo DECIMAL(18,2))
BEGIN
  CALL BCO_CHEQUE_APLICAR('CXC', p_suc, p_doc, p_cod, p_factura, p_pago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCheque_CXCRECUPERO(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30), IN p_cliente VARCHAR(150),
  IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2), IN p_pago DECIMAL(18,2), IN p_nuevo DECIMAL(18,2))
BEGIN
  CALL BCO_CHEQUE_APLICAR('CXC', p_suc, p_doc, p_cod, p_factura, p_pago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCheque_CXCMENORVALOR(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30), IN p_cliente VARCHAR(150),
  IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2), IN p_pago DECIMAL(18,2), IN p_nuevo DECIMAL(18,2))
BEGIN
  CALL BCO_CHEQUE_APLICAR('CXC', p_suc, p_doc, p_cod, p_factura, p_pago);
END //

-- Una línea del asiento (solo al agregar): cuenta de movimiento del plan de la empresa, débito o crédito
-- no negativos; una línea sin valores no se graba. Las líneas no pueden sumar más que los totales de la
-- cabecera. MOV_DOC/MOV_COD son el documento de origen de la línea (AUTOMATICO = el propio cheque).
CREATE OR REPLACE PROCEDURE DOC_frmCheque_DETALLEASIENTO(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cuentanombre VARCHAR(150), IN p_cta VARCHAR(30), IN p_gas VARCHAR(20), IN p_debito DECIMAL(18,2),
  IN p_credito DECIMAL(18,2), IN p_des VARCHAR(250), IN p_cliente VARCHAR(20))
BEGIN
  IF @CHQ_ACCION IN ('ADICIONAR', 'NUEVO', 'AGREGAR') AND (IFNULL(p_debito, 0) <> 0 OR IFNULL(p_credito, 0) <> 0) THEN
    SET @CHQ_DEBE = @CHQ_DEBE + IFNULL(p_debito, 0), @CHQ_HABER = @CHQ_HABER + IFNULL(p_credito, 0);
    IF @CHQ_DEBE > @CHQ_TOTDEBE OR @CHQ_HABER > @CHQ_TOTHABER THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Las líneas del asiento no cuadran con sus totales';
    END IF;
    CALL BCO_LINEA_ASIENTO(@CHQ_CIA, @CHQ_CTA, @CHQ_DOC, @CHQ_SUCCTB, p_suc, p_doc, p_cod, p_cta, p_gas, p_debito,
                           p_credito, p_des, p_cliente);
  END IF;
END //

-- Archivos adjuntos del cheque: los que llegan sin número toman el del cheque.
CREATE OR REPLACE PROCEDURE DOC_frmCheque_InsertaDocumentosAdjuntos(IN p_id BIGINT, IN p_cia VARCHAR(10), IN p_suc BIGINT,
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(20), IN p_nombre VARCHAR(255), IN p_extension VARCHAR(20),
  IN p_archivo LONGBLOB, IN p_modulo VARCHAR(10), IN p_accion VARCHAR(10))
BEGIN
  CALL InsertaDocumentosAdjuntos(p_id, p_cia, p_suc, p_doc, IFNULL(NULLIF(p_cod, ''), @DOC_CODIGO),
       p_nombre, p_extension, p_archivo, IFNULL(p_modulo, 'BCO'), p_accion);
END //

-- ---------------------------------------------------------------------------------------------------
-- Imprimir, Eliminar
-- ---------------------------------------------------------------------------------------------------
-- Marca de impresión del cheque (ESTADO true = impreso).
CREATE OR REPLACE PROCEDURE BCO_ESTADODEIMPRESION(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30), IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20), IN p_tmov VARCHAR(10), IN p_estado TINYINT(1))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM BCO_MOV WHERE MOV_CIA = p_cia AND MOV_CTA = p_cta AND MOV_DOC = p_doc AND MOV_COD = p_cod) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el cheque que se imprimió';
  END IF;
  UPDATE BCO_MOV SET MOV_IMPRESO = IFNULL(p_estado, 1)
   WHERE MOV_CIA = p_cia AND MOV_CTA = p_cta AND MOV_DOC = p_doc AND MOV_COD = p_cod;
END //

-- ¿Se puede anular el cheque? Si existe: T0 su cabecera (MOV_Concil: conciliado, no se anula) y T1 el
-- cheque si ya se imprimió (se entregó) y el banco aún no lo pagó (no está conciliado). Si no existe, nada.
CREATE OR REPLACE PROCEDURE BCO_MOV_VALIDA(IN p_cia VARCHAR(10), IN p_suc INT, IN p_succontable INT, IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20), IN p_cta VARCHAR(30))
BEGIN
  IF EXISTS (SELECT 1 FROM BCO_MOV WHERE MOV_CIA = p_cia AND MOV_CTA = p_cta AND MOV_DOC = p_doc AND MOV_COD = p_cod) THEN
    SELECT m.MOV_CTA, m.MOV_DOC, m.MOV_COD, m.MOV_MONTOT, m.MOV_NULO, m.MOV_CONCIL AS MOV_Concil
      FROM BCO_MOV m
     WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod;
    SELECT m.MOV_CTA, m.MOV_DOC, m.MOV_COD, m.MOV_FEC, m.MOV_MONTOT
      FROM BCO_MOV m
     WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod
       AND m.MOV_IMPRESO = 1 AND m.MOV_CONCIL = 0 AND m.MOV_NULO = 0;
  END IF;
END //

-- ---------------------------------------------------------------------------------------------------
-- Atención de O/P. Una orden de pago pendiente es una cuenta por pagar de clase ADMINISTRATIVA con número
-- de orden (MOV_ORDEN) y saldo, emitida por el módulo MOV_MODULO (como en 48_cobrospagos.sql).
-- ---------------------------------------------------------------------------------------------------
-- Módulos del sistema (combo): DESCRIPCION, CODIGO; p_codigo filtra (LIKE, "%" = todos).
CREATE OR REPLACE PROCEDURE SEGURI_MODULO_CBO(IN p_codigo VARCHAR(10), IN p_modo VARCHAR(20))
BEGIN
  SELECT m.DESCRIPCION, m.CODIGO
    FROM SEGURI_MODULOS m
   WHERE m.CODIGO LIKE IF(TRIM(IFNULL(p_codigo, '')) = '', '%', TRIM(p_codigo))
   ORDER BY m.DESCRIPCION;
END //

-- Entidades con órdenes de pago pendientes en la empresa (ventana de búsqueda, varias a la vez): CODIGO,
-- CEDULA/RUC, NOMBRE, ORDENES (cuántas), VALOR (su saldo). p_campo = índice de la columna en que se busca
-- p_valor ("%" o vacío = todas).
CREATE OR REPLACE PROCEDURE SOL_CXP_ENTIDAD_C(IN p_cia VARCHAR(10), IN p_suc INT, IN p_campo VARCHAR(10),
  IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10))
BEGIN
  DECLARE v_valor VARCHAR(150) DEFAULT TRIM(IFNULL(p_valor, ''));
  IF v_valor = '%' THEN SET v_valor = ''; END IF;
  SELECT x.CODIGO, x.`CEDULA/RUC`, x.NOMBRE, x.ORDENES, x.VALOR
    FROM (SELECT e.codigo AS CODIGO, e.num_Id AS `CEDULA/RUC`,
                 COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS NOMBRE,
                 COUNT(*) AS ORDENES, SUM(o.MOV_SALDO) AS VALOR
            FROM CXP_MOV o
            JOIN SOL_SEGURO_ENTIDAD e ON CAST(e.codigo AS CHAR(20)) = o.MOV_PROV
           WHERE o.MOV_CIA = p_cia AND o.MOV_CLASE = 'ADMINISTRATIVA' AND o.MOV_NULO = 0 AND o.MOV_SALDO > 0
             AND TRIM(IFNULL(o.MOV_ORDEN, '')) <> ''
           GROUP BY e.codigo, e.num_Id, e.razonSocial, e.nombres, e.apellidoPaterno, e.apellidoMaterno) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.`CEDULA/RUC` WHEN '2' THEN x.NOMBRE WHEN '3' THEN CAST(x.ORDENES AS CHAR(10))
                  WHEN '4' THEN CAST(x.VALOR AS CHAR(20))
                  ELSE CAST(x.CODIGO AS CHAR(11)) END, '')
         LIKE CONCAT('%', v_valor, '%')
   ORDER BY x.NOMBRE, x.CODIGO;
END //

-- Órdenes de pago pendientes de una entidad, por posición: tipo de documento, número del documento, fecha
-- a pagar, valor (su saldo), módulo y número de orden.
CREATE OR REPLACE PROCEDURE SOL_CXP_PAGPEN_C(IN p_entidad VARCHAR(20))
BEGIN
  SELECT o.MOV_DOC AS `Tipo Doc.`, COALESCE(NULLIF(TRIM(o.MOV_NUMFACT), ''), o.MOV_COD) AS `No Doc.`,
         o.MOV_FECHA AS `Fecha a Pagar`, o.MOV_SALDO AS Valor, o.MOV_MODULO AS Modulo, o.MOV_ORDEN AS `No Orden`
    FROM CXP_MOV o
   WHERE o.MOV_PROV = TRIM(IFNULL(p_entidad, '')) AND o.MOV_NULO = 0 AND o.MOV_SALDO > 0
     AND o.MOV_CLASE = 'ADMINISTRATIVA' AND TRIM(IFNULL(o.MOV_ORDEN, '')) <> ''
   ORDER BY o.MOV_FECHA, o.MOV_DOC, o.MOV_ORDEN;
END //

-- Cheque que paga una orden de pago (una fila por orden marcada, columnas de DS_BCO_AME.dt_bco_mov; DATO
-- NUEVO, otro no hace nada). Las órdenes de una misma entidad con la misma cuenta van en un solo cheque en
-- la misma grabación: con AUTOMATICO toma el siguiente consecutivo del documento la primera vez; con un
-- número escrito, ese. Cada orden baja su saldo por su valor (queda en BCO_MOV_PAGOS) y agrega al asiento
-- del cheque el débito a su cuenta; el crédito a la cuenta contable del banco crece con el cheque.
CREATE OR REPLACE PROCEDURE generarChequesCXP(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30), IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20), IN p_tmov VARCHAR(10), IN p_fec DATETIME, IN p_benef VARCHAR(20), IN p_obs VARCHAR(500),
  IN p_paldepno VARCHAR(30), IN p_autor VARCHAR(100), IN p_revis VARCHAR(100), IN p_depos VARCHAR(100),
  IN p_aplic TINYINT(1), IN p_nulo TINYINT(1), IN p_codsisgen SMALLINT, IN p_tipdocgen VARCHAR(10), IN p_coddocgen VARCHAR(30),
  IN p_monefe DOUBLE, IN p_monche DOUBLE, IN p_montot DOUBLE, IN p_est VARCHAR(2), IN p_auxmontot DOUBLE,
  IN p_sum TINYINT(1), IN p_res TINYINT(1), IN p_secsig VARCHAR(20), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  DECLARE v_benef VARCHAR(20) DEFAULT TRIM(IFNULL(p_benef, ''));
  DECLARE v_cod VARCHAR(20) DEFAULT UPPER(TRIM(IFNULL(p_cod, '')));
  DECLARE v_monto DECIMAL(18,2) DEFAULT ROUND(IFNULL(p_montot, 0), 2);
  DECLARE v_clave VARCHAR(100);
  DECLARE v_nuevo TINYINT(1) DEFAULT 0;
  DECLARE v_orden_suc INT;
  DECLARE v_orden_cod VARCHAR(20);
  DECLARE v_orden_cta VARCHAR(30);
  DECLARE v_saldo DECIMAL(18,2);
  DECLARE v_ctabco VARCHAR(30);
  DECLARE v_nombre VARCHAR(150);
  DECLARE v_msg VARCHAR(200);
  IF UPPER(TRIM(IFNULL(p_dato, ''))) = 'NUEVO' THEN
    SELECT c.CTA_CTACONTABLE INTO v_ctabco FROM BCO_CTAS c WHERE c.CTA_CIA = p_cia AND c.CTA_COD = v_cta AND c.CTA_EST = 1;
    IF v_ctabco IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione una cuenta bancaria activa y con cuenta contable';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM BCO_TIPOS_MOVIMIENTO WHERE CIA = p_cia AND DOC = p_doc AND CODIGO = TRIM(IFNULL(p_tmov, ''))) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione el tipo de movimiento del cheque';
    END IF;
    SELECT o.MOV_SUC, o.MOV_COD, o.MOV_CTACONTABLE, o.MOV_SALDO INTO v_orden_suc, v_orden_cod, v_orden_cta, v_saldo
      FROM CXP_MOV o
     WHERE o.MOV_CIA = p_cia AND o.MOV_DOC = p_tipdocgen AND o.MOV_ORDEN = p_coddocgen AND o.MOV_PROV = v_benef
       AND o.MOV_CLASE = 'ADMINISTRATIVA' AND o.MOV_NULO = 0
     LIMIT 1
       FOR UPDATE;
    IF v_saldo IS NULL THEN
      SET v_msg = CONCAT('No existe la orden de pago ', IFNULL(p_coddocgen, ''), ' de la entidad ', v_benef);
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_monto <= 0 OR v_monto > v_saldo THEN
      SET v_msg = CONCAT('La orden de pago ', p_coddocgen, ' tiene pendientes ', v_saldo);
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF TRIM(IFNULL(v_orden_cta, '')) = '' THEN
      SET v_msg = CONCAT('La orden de pago ', p_coddocgen, ' no tiene cuenta contable');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    -- El cheque de esta entidad y cuenta en esta grabación, o uno nuevo.
    SET v_clave = CONCAT(v_cta, '|', v_benef, '|', IF(v_cod IN ('', 'AUTOMATICO'), '*', v_cod));
    IF @GCHQ_CHEQUES IS NULL THEN SET @GCHQ_CHEQUES = JSON_OBJECT(); END IF;
    IF JSON_CONTAINS_PATH(@GCHQ_CHEQUES, 'one', CONCAT('$."', v_clave, '"')) THEN
      SET v_cod = JSON_UNQUOTE(JSON_EXTRACT(@GCHQ_CHEQUES, CONCAT('$."', v_clave, '"')));
    ELSE
      SET v_nuevo = 1;
      IF v_cod IN ('', 'AUTOMATICO') THEN
        CALL BCO_CONSECUTIVO_SIGUIENTE(p_cia, p_suc, p_doc, v_cod);
      ELSEIF v_cod NOT REGEXP '^[0-9]+$' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El número del cheque lleva solo dígitos';
      END IF;
      IF EXISTS (SELECT 1 FROM BCO_MOV WHERE MOV_CIA = p_cia AND MOV_CTA = v_cta AND MOV_DOC = p_doc AND MOV_COD = v_cod) THEN
        SET v_msg = CONCAT('Ya existe el cheque ', v_cod, ' en la cuenta ', v_cta);
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
      END IF;
      SET @GCHQ_CHEQUES = JSON_SET(@GCHQ_CHEQUES, CONCAT('$."', v_clave, '"'), v_cod);
    END IF;

    IF v_nuevo = 1 THEN
      SET v_nombre = (SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                        FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = v_benef LIMIT 1);
      INSERT INTO BCO_MOV (MOV_CIA, MOV_SUC, MOV_CTA, MOV_DOC, MOV_COD, MOV_TMOV, MOV_FEC, MOV_BENEF, MOV_COBRADOR, MOV_OBS,
                           MOV_MONTOT, MOV_NULO, MOV_CONCIL, MOV_CODASI, MOV_AUTOR, MOV_REVIS, MOV_DEPOS, MOV_APLIC,
                           MOV_GENASI, MOV_TIPDOCGEN, MOV_CODDOCGEN, MOV_IMPRESO)
      VALUES (p_cia, p_suc, v_cta, p_doc, v_cod, TRIM(p_tmov), IFNULL(p_fec, NOW()), v_benef, v_nombre, p_obs,
              0, 0, 0, CONCAT(p_doc, '-', v_cod), p_autor, p_revis, p_depos, IFNULL(p_aplic, 1), 1, p_tipdocgen,
              p_coddocgen, 0);
      INSERT INTO BCO_DECO (DECO_CIA, DECO_CTB, DECO_DOC, DECO_COD, DECO_INDICE, DECO_CTA, DECO_DES, DECO_DEBE, DECO_HABER,
                            DECO_SUC, DECO_TDOC, DECO_TDOCNO)
      VALUES (p_cia, v_cta, p_doc, v_cod, 1, v_ctabco, CONCAT('Cuenta bancaria ', v_cta), 0, 0, p_suc, p_doc, v_cod);
    END IF;
    UPDATE BCO_MOV SET MOV_MONTOT = MOV_MONTOT + v_monto
     WHERE MOV_CIA = p_cia AND MOV_CTA = v_cta AND MOV_DOC = p_doc AND MOV_COD = v_cod;
    UPDATE BCO_DECO SET DECO_HABER = DECO_HABER + v_monto
     WHERE DECO_CIA = p_cia AND DECO_CTB = v_cta AND DECO_DOC = p_doc AND DECO_COD = v_cod AND DECO_INDICE = 1;
    INSERT INTO BCO_DECO (DECO_CIA, DECO_CTB, DECO_DOC, DECO_COD, DECO_INDICE, DECO_CTA, DECO_DES, DECO_DEBE, DECO_HABER,
                          DECO_SUC, DECO_TDOC, DECO_TDOCNO, DECO_CLIENTE)
    SELECT p_cia, v_cta, p_doc, v_cod, MAX(d.DECO_INDICE) + 1, v_orden_cta, CONCAT('Orden de pago ', p_coddocgen), v_monto, 0,
           v_orden_suc, p_tipdocgen, v_orden_cod, v_benef
      FROM BCO_DECO d
     WHERE d.DECO_CIA = p_cia AND d.DECO_CTB = v_cta AND d.DECO_DOC = p_doc AND d.DECO_COD = v_cod;
    UPDATE CXP_MOV SET MOV_SALDO = MOV_SALDO - v_monto
     WHERE MOV_CIA = p_cia AND MOV_SUC = v_orden_suc AND MOV_DOC = p_tipdocgen AND MOV_COD = v_orden_cod;
    INSERT INTO BCO_MOV_PAGOS (PAG_CIA, PAG_CTA, PAG_DOC, PAG_COD, PAG_CXPSUC, PAG_CXPDOC, PAG_CXPCOD, PAG_MONTO)
    VALUES (p_cia, v_cta, p_doc, v_cod, v_orden_suc, p_tipdocgen, v_orden_cod, v_monto)
    ON DUPLICATE KEY UPDATE PAG_MONTO = PAG_MONTO + VALUES(PAG_MONTO);
    CALL BCO_CTASALDO_ACT(p_cia, p_suc, v_cta, v_monto, 0);
  END IF;
END //

-- ---------------------------------------------------------------------------------------------------
-- Listado de cheques
-- ---------------------------------------------------------------------------------------------------
-- Movimientos (documento p_doc) de la sucursal entre dos fechas, de las cuentas y tipos de movimiento dados
-- (listas separadas por coma): T0 CHEQUES_IMP (CUENTA, CODIGO, FECHA, BENEFICIARIO, COBRADOR, MOVIMIENTO,
-- ESTADO, MONTO), ordenados por cuenta (p_grupo C) o por tipo de movimiento (M); T1 el membrete (IMAGEN).
-- p_benef y p_cobrador filtran por parte del nombre; p_cuenta y p_tipocta, cuando no están en blanco, por parte
-- de la cuenta destino y de su tipo (código o AHORROS / CORRIENTE) de algún pago del movimiento (BCO_MOV_PAGOS);
-- p_estado T todos, V vigentes, A anulados.
CREATE OR REPLACE PROCEDURE BCO_LISTADO_MOVIMIENTOS(IN p_cia VARCHAR(10), IN p_suc INT, IN p_desde DATETIME, IN p_hasta DATETIME,
  IN p_doc VARCHAR(10), IN p_cuentas TEXT, IN p_tmovs TEXT, IN p_grupo VARCHAR(5), IN p_benef VARCHAR(150),
  IN p_cobrador VARCHAR(150), IN p_cuenta VARCHAR(30), IN p_tipocta VARCHAR(30), IN p_estado VARCHAR(5))
BEGIN
  DECLARE v_estado VARCHAR(5) DEFAULT UPPER(TRIM(IFNULL(p_estado, 'T')));
  DECLARE v_cuenta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cuenta, ''));
  DECLARE v_tipocta VARCHAR(30) DEFAULT TRIM(IFNULL(p_tipocta, ''));
  SELECT x.CUENTA, x.CODIGO, x.FECHA, x.BENEFICIARIO, x.COBRADOR, x.MOVIMIENTO, x.ESTADO, x.MONTO
    FROM (SELECT m.MOV_CIA, m.MOV_CTA AS CUENTA, m.MOV_DOC, m.MOV_COD AS CODIGO, m.MOV_FEC AS FECHA,
                 COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                           NULLIF(TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)), ''))
                             FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_BENEF LIMIT 1),
                          m.MOV_BENEF) AS BENEFICIARIO,
                 m.MOV_COBRADOR AS COBRADOR, m.MOV_TMOV,
                 COALESCE((SELECT t.DESCRIPCION FROM BCO_TIPOS_MOVIMIENTO t
                            WHERE t.CIA = m.MOV_CIA AND t.DOC = m.MOV_DOC AND t.CODIGO = m.MOV_TMOV), m.MOV_TMOV) AS MOVIMIENTO,
                 IF(m.MOV_NULO = 1, 'ANULADO', 'VIGENTE') AS ESTADO, m.MOV_MONTOT AS MONTO, m.MOV_NULO
            FROM BCO_MOV m
           WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc
             AND m.MOV_FEC >= DATE(p_desde) AND m.MOV_FEC < DATE(p_hasta) + INTERVAL 1 DAY
             AND FIND_IN_SET(m.MOV_CTA, REPLACE(IFNULL(p_cuentas, ''), ' ', '')) > 0
             AND FIND_IN_SET(IFNULL(m.MOV_TMOV, ''), REPLACE(IFNULL(p_tmovs, ''), ' ', '')) > 0) x
   WHERE IFNULL(x.BENEFICIARIO, '') LIKE CONCAT('%', TRIM(IFNULL(p_benef, '')), '%')
     AND IFNULL(x.COBRADOR, '') LIKE CONCAT('%', TRIM(IFNULL(p_cobrador, '')), '%')
     AND (v_cuenta = '' AND v_tipocta = ''
          OR EXISTS (SELECT 1 FROM BCO_MOV_PAGOS g
                      WHERE g.PAG_CIA = x.MOV_CIA AND g.PAG_CTA = x.CUENTA AND g.PAG_DOC = x.MOV_DOC AND g.PAG_COD = x.CODIGO
                        AND IFNULL(g.PAG_CTABENEF, '') LIKE CONCAT('%', v_cuenta, '%')
                        AND CONCAT_WS(' ', g.PAG_TIPOCTA, CASE g.PAG_TIPOCTA WHEN '001' THEN 'AHORROS' WHEN '002' THEN 'CORRIENTE' END)
                            LIKE CONCAT('%', v_tipocta, '%')))
     AND (v_estado NOT IN ('V', 'A') OR x.MOV_NULO = IF(v_estado = 'A', 1, 0))
   ORDER BY IF(UPPER(TRIM(IFNULL(p_grupo, 'C'))) = 'M', x.MOVIMIENTO, x.CUENTA), x.FECHA, LENGTH(x.CODIGO), x.CODIGO;
  CALL BCO_IMAGEN_EMPRESA(p_cia, p_suc);
END //

-- Cheques (documento p_doc): el listado de movimientos sin filtro de cuenta destino.
CREATE OR REPLACE PROCEDURE SOL_BCO_CHEQUES_IMP(IN p_cia VARCHAR(10), IN p_suc INT, IN p_desde DATETIME, IN p_hasta DATETIME,
  IN p_doc VARCHAR(10), IN p_cuentas TEXT, IN p_tmovs TEXT, IN p_grupo VARCHAR(5), IN p_benef VARCHAR(150),
  IN p_cobrador VARCHAR(150), IN p_estado VARCHAR(5))
  CALL BCO_LISTADO_MOVIMIENTOS(p_cia, p_suc, p_desde, p_hasta, p_doc, p_cuentas, p_tmovs, p_grupo, p_benef, p_cobrador, '', '', p_estado) //

DELIMITER ;
