-- Consultas (PolizasXRecibos) y reportes de cobros, cheques recibidos, anticipos y estados de cuenta
-- (RPTListadoCobros, frmListadoChequesCobro, CXCEstadoCtaAnticipos, RPTListadoAnticipos,
-- CXPEstadoCtaProveedor). Leen lo que graban otras pantallas:
--   recibos de cobro: BCO_MOV con un documento de caja (BCO_DOCUMENTOS.CAJAS, p. ej. 210002), cuenta ''
--     (caja), MOV_BENEF = entidad que paga, MOV_MONTOT total, MOV_NULO = reversado;
--   sus formas de pago (efectivo, cheques, tarjetas, transferencias, otros) y su depósito en
--     BCOCAJ_FORMAS_PAGO; los documentos por cobrar que pagó en BCOCAJ_APLICACIONES;
--   anticipos a proveedores y brókers: CXC_MOV de clase ANTICIPO (saldo = lo que falta aplicar);
--   cuentas por pagar: CXP_MOV (saldo = lo que falta pagar), por tipo de movimiento.
-- El membrete (tabla IMAGEN) es BCO_IMAGEN_EMPRESA (60_reportes_invokes.sql).

-- Formas de pago de un recibo. FP_TIPO: EFE efectivo, CHQ cheque, TCR tarjeta, TRA transferencia, OTR otros.
-- FP_NUMERO: número del cheque, de la tarjeta o de la transferencia; un cheque está depositado cuando
-- tiene número de depósito (FP_DEPNUM, en la cuenta FP_DEPCTA).
CREATE TABLE IF NOT EXISTS BCOCAJ_FORMAS_PAGO (
  FP_CIA VARCHAR(10) NOT NULL,
  FP_SUC INT NOT NULL,
  FP_DOC VARCHAR(10) NOT NULL,
  FP_COD VARCHAR(20) NOT NULL,
  FP_IND INT NOT NULL,
  FP_TIPO VARCHAR(3) NOT NULL,
  FP_BANCO SMALLINT NULL,
  FP_CUENTA VARCHAR(30) NULL,
  FP_NUMERO VARCHAR(30) NULL,
  FP_FECHA DATETIME NULL,
  FP_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  FP_DEPCTA VARCHAR(30) NULL,
  FP_DEPNUM VARCHAR(20) NULL,
  PRIMARY KEY (FP_CIA, FP_SUC, FP_DOC, FP_COD, FP_IND),
  KEY IX_BCOCAJ_FORMAS_PAGO_CHQ (FP_CIA, FP_BANCO, FP_CUENTA, FP_NUMERO)
);

-- Documentos por cobrar (CXC_MOV) que pagó un recibo.
CREATE TABLE IF NOT EXISTS BCOCAJ_APLICACIONES (
  AP_CIA VARCHAR(10) NOT NULL,
  AP_SUC INT NOT NULL,
  AP_DOC VARCHAR(10) NOT NULL,
  AP_COD VARCHAR(20) NOT NULL,
  AP_IND INT NOT NULL,
  AP_CXC_DOC VARCHAR(10) NOT NULL,
  AP_CXC_COD VARCHAR(20) NOT NULL,
  AP_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  AP_MOTIVO VARCHAR(150) NULL,
  PRIMARY KEY (AP_CIA, AP_SUC, AP_DOC, AP_COD, AP_IND)
);

DELIMITER //

-- Bancos de la empresa para los combos (p_campo columna buscada, p_valor lo escrito): CODIGO, DESCRIPCION.
CREATE OR REPLACE PROCEDURE BCO_BANC_CS(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_campo VARCHAR(10),
  IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10))
BEGIN
  SELECT b.COD AS CODIGO, b.DES AS DESCRIPCION
    FROM BCO_BANCOS b
   WHERE b.CIA = p_cia
     AND (CASE TRIM(IFNULL(p_campo, '0')) WHEN '1' THEN b.DES ELSE CAST(b.COD AS CHAR(6)) END)
         LIKE CONCAT('%', IF(TRIM(IFNULL(p_valor, '')) = '%', '', TRIM(IFNULL(p_valor, ''))), '%')
   ORDER BY b.DES;
END //

-- Lo que pagó un recibo (p_recibo) o el recibo de un cheque (p_banco, p_cuenta, p_cheque):
-- T0 el recibo: fecha, recibo, efectivo, montochk, tarCredito, transferencia, total (sin filas si no existe);
-- T1 los documentos que pagó, con el cheque (todo el de cheques del recibo si se busca por recibo) y su depósito.
CREATE OR REPLACE PROCEDURE BCO_RECIBO_CHK_FACT(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_recibo VARCHAR(20),
  IN p_banco VARCHAR(10), IN p_cuenta VARCHAR(30), IN p_cheque VARCHAR(30))
BEGIN
  DECLARE v_suc INT;
  DECLARE v_doc VARCHAR(10);
  DECLARE v_cod VARCHAR(20);
  DECLARE v_ind INT;
  IF TRIM(IFNULL(p_recibo, '')) <> '' THEN
    SELECT m.MOV_SUC, m.MOV_DOC, m.MOV_COD INTO v_suc, v_doc, v_cod
      FROM BCO_MOV m JOIN BCO_DOCUMENTOS d ON d.CIA = m.MOV_CIA AND d.CODIGO = m.MOV_DOC AND d.CAJAS = 1
     WHERE m.MOV_CIA = p_cia AND m.MOV_COD = TRIM(p_recibo)
     ORDER BY m.MOV_FEC DESC LIMIT 1;
  ELSE
    SELECT f.FP_SUC, f.FP_DOC, f.FP_COD, f.FP_IND INTO v_suc, v_doc, v_cod, v_ind
      FROM BCOCAJ_FORMAS_PAGO f
     WHERE f.FP_CIA = p_cia AND f.FP_TIPO = 'CHQ' AND f.FP_BANCO = BCO_A_ENTERO(p_banco)
       AND f.FP_CUENTA = TRIM(p_cuenta) AND f.FP_NUMERO = TRIM(p_cheque)
     ORDER BY f.FP_FECHA DESC LIMIT 1;
  END IF;

  SELECT m.MOV_FEC AS fecha, m.MOV_COD AS recibo,
         IFNULL(SUM(IF(f.FP_TIPO = 'EFE', f.FP_MONTO, 0)), 0) AS efectivo,
         IFNULL(SUM(IF(f.FP_TIPO = 'CHQ', f.FP_MONTO, 0)), 0) AS montochk,
         IFNULL(SUM(IF(f.FP_TIPO = 'TCR', f.FP_MONTO, 0)), 0) AS tarCredito,
         IFNULL(SUM(IF(f.FP_TIPO = 'TRA', f.FP_MONTO, 0)), 0) AS transferencia,
         m.MOV_MONTOT AS total
    FROM BCO_MOV m
    LEFT JOIN BCOCAJ_FORMAS_PAGO f ON f.FP_CIA = m.MOV_CIA AND f.FP_SUC = m.MOV_SUC AND f.FP_DOC = m.MOV_DOC AND f.FP_COD = m.MOV_COD
   WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = v_suc AND m.MOV_DOC = v_doc AND m.MOV_COD = v_cod
   GROUP BY m.MOV_CIA, m.MOV_SUC, m.MOV_DOC, m.MOV_COD, m.MOV_CTA, m.MOV_FEC, m.MOV_MONTOT
   LIMIT 1;

  SELECT a.AP_CIA AS Compania, a.AP_SUC AS sucursal, a.AP_CXC_DOC AS Documento,
         IFNULL((SELECT SUM(f.FP_MONTO) FROM BCOCAJ_FORMAS_PAGO f
                  WHERE f.FP_CIA = a.AP_CIA AND f.FP_SUC = a.AP_SUC AND f.FP_DOC = a.AP_DOC AND f.FP_COD = a.AP_COD
                    AND f.FP_TIPO = 'CHQ' AND (v_ind IS NULL OR f.FP_IND = v_ind)), 0) AS MontoChk,
         a.AP_COD AS Recibo, c.MOV_PROV AS CodCliente,
         (SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
            FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = c.MOV_PROV) AS Cliente,
         a.AP_MONTO AS Pago, dep.FP_DEPNUM AS NumDeposito, dep.FP_DEPCTA AS CtaDeposito, a.AP_MOTIVO AS Motivo,
         (SELECT t.CTA_CTACONTABLE FROM BCO_CTAS t WHERE t.CTA_CIA = a.AP_CIA AND t.CTA_COD = dep.FP_DEPCTA) AS CtaContableDep,
         c.MOV_NUMFACT AS Factura, c.MOV_FECHA AS Fecha
    FROM BCOCAJ_APLICACIONES a
    LEFT JOIN CXC_MOV c ON c.MOV_CIA = a.AP_CIA AND c.MOV_DOC = a.AP_CXC_DOC AND c.MOV_COD = a.AP_CXC_COD
    LEFT JOIN (SELECT f.FP_CIA, f.FP_SUC, f.FP_DOC, f.FP_COD, MIN(f.FP_DEPNUM) AS FP_DEPNUM, MIN(f.FP_DEPCTA) AS FP_DEPCTA
                 FROM BCOCAJ_FORMAS_PAGO f
                WHERE f.FP_DEPNUM IS NOT NULL AND (v_ind IS NULL OR f.FP_IND = v_ind)
                GROUP BY f.FP_CIA, f.FP_SUC, f.FP_DOC, f.FP_COD) dep
           ON dep.FP_CIA = a.AP_CIA AND dep.FP_SUC = a.AP_SUC AND dep.FP_DOC = a.AP_DOC AND dep.FP_COD = a.AP_COD
   WHERE a.AP_CIA = p_cia AND a.AP_SUC = v_suc AND a.AP_DOC = v_doc AND a.AP_COD = v_cod
   ORDER BY a.AP_IND;
END //

-- Entidades que pagan a la empresa (combo de pagadores): las que tienen recibos o cuentas por cobrar.
CREATE OR REPLACE PROCEDURE CXC_LISTANOMBRES(IN p_cia VARCHAR(10))
BEGIN
  SELECT e.codigo,
         COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS razonSocial
    FROM SOL_SEGURO_ENTIDAD e
   WHERE IFNULL(e.status, 'A') <> 'E'
     AND (EXISTS (SELECT 1 FROM CXC_MOV c WHERE c.MOV_CIA = p_cia AND c.MOV_PROV = CAST(e.codigo AS CHAR(20)))
          OR EXISTS (SELECT 1 FROM BCO_MOV m JOIN BCO_DOCUMENTOS d ON d.CIA = m.MOV_CIA AND d.CODIGO = m.MOV_DOC AND d.CAJAS = 1
                      WHERE m.MOV_CIA = p_cia AND m.MOV_BENEF = CAST(e.codigo AS CHAR(20))))
   ORDER BY razonSocial;
END //

-- Listado de cobros: recibos de caja de la sucursal entre dos fechas, de un pagador, con un cheque o una
-- tarjeta dados (vacío = todos); p_estado T todos, E sin los reversados, R solo los reversados.
-- T0 BCOCAJ_COBROS (un recibo por fila), T1 BCOCAJ_COBROS_RESUMEN (totales), T2 IMAGEN.
CREATE OR REPLACE PROCEDURE BCOCAJ_CAJA_REPORTEMOVIMIENTOS(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10),
  IN p_desde VARCHAR(20), IN p_hasta VARCHAR(20), IN p_pagador VARCHAR(20), IN p_cheque VARCHAR(30),
  IN p_tarjeta VARCHAR(30), IN p_sucursal VARCHAR(10), IN p_estado VARCHAR(2), IN p_extra1 VARCHAR(20),
  IN p_extra2 VARCHAR(20))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_cobros;
  CREATE TEMPORARY TABLE tmp_cobros AS
  SELECT m.MOV_COD AS RECIBO, m.MOV_FEC AS FECHA,
         COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                     FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_BENEF), m.MOV_BENEF) AS CLIENTE,
         IFNULL(SUM(IF(f.FP_TIPO = 'EFE', f.FP_MONTO, 0)), 0) AS EFECTIVO,
         IFNULL(SUM(IF(f.FP_TIPO = 'CHQ', f.FP_MONTO, 0)), 0) AS CHEQUE,
         IFNULL(SUM(IF(f.FP_TIPO = 'TCR', f.FP_MONTO, 0)), 0) AS TARJETA,
         IFNULL(SUM(IF(f.FP_TIPO IN ('TRA', 'OTR'), f.FP_MONTO, 0)), 0) AS OTROS,
         m.MOV_MONTOT AS TOTAL, IF(m.MOV_NULO = 1, 'REVERSADO', 'ACTIVO') AS ESTADO
    FROM BCO_MOV m
    JOIN BCO_DOCUMENTOS d ON d.CIA = m.MOV_CIA AND d.CODIGO = m.MOV_DOC AND d.CAJAS = 1
    LEFT JOIN BCOCAJ_FORMAS_PAGO f ON f.FP_CIA = m.MOV_CIA AND f.FP_SUC = m.MOV_SUC AND f.FP_DOC = m.MOV_DOC AND f.FP_COD = m.MOV_COD
   WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = BCO_A_ENTERO(p_suc)
     AND DATE(m.MOV_FEC) BETWEEN DATE(p_desde) AND DATE(p_hasta)
     AND (TRIM(IFNULL(p_pagador, '')) = '' OR m.MOV_BENEF = TRIM(p_pagador))
     AND (UPPER(IFNULL(p_estado, 'T')) NOT IN ('E', 'R') OR m.MOV_NULO = IF(UPPER(p_estado) = 'R', 1, 0))
     AND (TRIM(IFNULL(p_cheque, '')) = '' OR EXISTS (SELECT 1 FROM BCOCAJ_FORMAS_PAGO x
            WHERE x.FP_CIA = m.MOV_CIA AND x.FP_SUC = m.MOV_SUC AND x.FP_DOC = m.MOV_DOC AND x.FP_COD = m.MOV_COD
              AND x.FP_TIPO = 'CHQ' AND x.FP_NUMERO = TRIM(p_cheque)))
     AND (TRIM(IFNULL(p_tarjeta, '')) = '' OR EXISTS (SELECT 1 FROM BCOCAJ_FORMAS_PAGO x
            WHERE x.FP_CIA = m.MOV_CIA AND x.FP_SUC = m.MOV_SUC AND x.FP_DOC = m.MOV_DOC AND x.FP_COD = m.MOV_COD
              AND x.FP_TIPO = 'TCR' AND x.FP_NUMERO = TRIM(p_tarjeta)))
   GROUP BY m.MOV_CIA, m.MOV_SUC, m.MOV_DOC, m.MOV_COD, m.MOV_CTA, m.MOV_FEC, m.MOV_BENEF, m.MOV_MONTOT, m.MOV_NULO;

  SELECT RECIBO, FECHA, CLIENTE, EFECTIVO, CHEQUE, TARJETA, OTROS, TOTAL, ESTADO FROM tmp_cobros ORDER BY FECHA, RECIBO;
  SELECT COUNT(*) AS CANTIDAD, IFNULL(SUM(EFECTIVO), 0) AS EFECTIVO, IFNULL(SUM(CHEQUE), 0) AS CHEQUE,
         IFNULL(SUM(TARJETA), 0) AS TARJETA, IFNULL(SUM(OTROS), 0) AS OTROS, IFNULL(SUM(TOTAL), 0) AS TOTAL
    FROM tmp_cobros;
  DROP TEMPORARY TABLE tmp_cobros;
  CALL BCO_IMAGEN_EMPRESA(p_cia, BCO_A_ENTERO(p_suc));
END //

-- Cheques recibidos en los recibos del documento p_doc entre dos fechas: p_opcion 105 depositados,
-- 102 pendientes, T todos. T0 CHEQ_MOV, T1 IMAGEN; sin cheques no devuelve tablas.
CREATE OR REPLACE PROCEDURE SOL_BCOCAJ_MOV_CHEQUES(IN p_cia VARCHAR(10), IN p_doc VARCHAR(10), IN p_desde VARCHAR(20),
  IN p_hasta VARCHAR(20), IN p_opcion VARCHAR(10))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_cheques;
  CREATE TEMPORARY TABLE tmp_cheques AS
  SELECT m.MOV_COD AS RECIBO, m.MOV_FEC AS FECHA,
         COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                     FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_BENEF), m.MOV_BENEF) AS CLIENTE,
         COALESCE((SELECT b.DES FROM BCO_BANCOS b WHERE b.CIA = f.FP_CIA AND b.COD = f.FP_BANCO), CAST(f.FP_BANCO AS CHAR(6))) AS BANCO,
         f.FP_CUENTA AS CUENTA, f.FP_NUMERO AS CHEQUE, IF(f.FP_DEPNUM IS NULL, 'PENDIENTE', 'DEPOSITADO') AS ESTADO,
         f.FP_MONTO AS MONTO
    FROM BCO_MOV m
    JOIN BCOCAJ_FORMAS_PAGO f ON f.FP_CIA = m.MOV_CIA AND f.FP_SUC = m.MOV_SUC AND f.FP_DOC = m.MOV_DOC AND f.FP_COD = m.MOV_COD
                             AND f.FP_TIPO = 'CHQ'
   WHERE m.MOV_CIA = p_cia AND m.MOV_DOC = TRIM(p_doc) AND m.MOV_NULO = 0
     AND DATE(m.MOV_FEC) BETWEEN DATE(p_desde) AND DATE(p_hasta)
     AND (TRIM(IFNULL(p_opcion, 'T')) NOT IN ('105', '102') OR (f.FP_DEPNUM IS NULL) = (TRIM(p_opcion) = '102'));
  IF EXISTS (SELECT 1 FROM tmp_cheques) THEN
    SELECT RECIBO, FECHA, CLIENTE, BANCO, CUENTA, CHEQUE, ESTADO, MONTO FROM tmp_cheques ORDER BY FECHA, RECIBO, CHEQUE;
    CALL BCO_IMAGEN_EMPRESA(p_cia, NULL);
  END IF;
  DROP TEMPORARY TABLE tmp_cheques;
END //

-- Estado de cuenta por entidad (rptEstadoCtaProveedor): las entidades de tmp_estado (T0 Clientes), sus
-- direcciones (T1 Direcciones), sus movimientos con el saldo acumulado (T2) y el membrete (T3 IMAGEN).
-- tmp_estado: codigoEntidad, fecha, documento, numero, concepto, debito, credito, signo (1: el saldo es
-- débito - crédito; -1: crédito - débito), orden.
CREATE OR REPLACE PROCEDURE BCO_ESTADO_CUENTA_ENTIDADES(IN p_cia VARCHAR(10), IN p_suc INT)
BEGIN
  SELECT CAST(e.codigo AS SIGNED) AS codigoEntidad,
         COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS razonSocial,
         e.num_Id
    FROM SOL_SEGURO_ENTIDAD e
   WHERE e.codigo IN (SELECT t.codigoEntidad FROM tmp_estado t)
   ORDER BY razonSocial;
  SELECT CAST(d.codigoEntidad AS SIGNED) AS codigoEntidad, d.callePrincipal, d.numero, d.calleSecundaria,
         (SELECT c.nombre FROM SOL_SEGURO_CIUDAD c WHERE c.codigoProvincia = d.provincia AND c.codigo = d.ciudad) AS ciudad,
         d.telefono
    FROM SOL_SEGURO_DIRECCIONES d
   WHERE d.codigoEntidad IN (SELECT t.codigoEntidad FROM tmp_estado t)
   ORDER BY d.codigoEntidad, d.codigo;
  SELECT CAST(t.codigoEntidad AS SIGNED) AS codigoEntidad, t.fecha, t.documento, t.numero, t.concepto, t.debito,
         t.credito,
         CAST(SUM(t.signo * (t.debito - t.credito)) OVER (PARTITION BY t.codigoEntidad
              ORDER BY t.fecha, t.numero, t.orden) AS DECIMAL(18,2)) AS saldo
    FROM tmp_estado t
   ORDER BY t.codigoEntidad, t.fecha, t.numero, t.orden;
  CALL BCO_IMAGEN_EMPRESA(p_cia, p_suc);
END //

-- Estado de cuenta de anticipos de las entidades marcadas (códigos separados por coma) entre dos fechas:
-- cada anticipo es un débito y lo ya aplicado de él un crédito.
CREATE OR REPLACE PROCEDURE CXC_ESTADOCTAANTICIPOS(IN p_cia VARCHAR(10), IN p_entidades TEXT, IN p_desde VARCHAR(20),
  IN p_hasta VARCHAR(20))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_estado;
  CREATE TEMPORARY TABLE tmp_estado AS
  SELECT CAST(c.MOV_PROV AS SIGNED) AS codigoEntidad, c.MOV_FECHA AS fecha,
         COALESCE(d.DESCCORTA, c.MOV_DOC) AS documento, c.MOV_COD AS numero,
         COALESCE(NULLIF(c.MOV_OBS, ''), 'ANTICIPO') AS concepto, c.MOV_MONTO AS debito,
         CAST(0 AS DECIMAL(18,2)) AS credito, 1 AS signo, 1 AS orden
    FROM CXC_MOV c LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = c.MOV_CIA AND d.CODIGO = c.MOV_DOC
   WHERE c.MOV_CIA = p_cia AND c.MOV_CLASE = 'ANTICIPO' AND c.MOV_NULO = 0
     AND FIND_IN_SET(c.MOV_PROV, REPLACE(IFNULL(p_entidades, ''), ' ', '')) > 0
     AND DATE(c.MOV_FECHA) BETWEEN DATE(p_desde) AND DATE(p_hasta)
  UNION ALL
  SELECT CAST(c.MOV_PROV AS SIGNED), c.MOV_FECHA, COALESCE(d.DESCCORTA, c.MOV_DOC), c.MOV_COD,
         'APLICACION DEL ANTICIPO', CAST(0 AS DECIMAL(18,2)), c.MOV_MONTO - c.MOV_SALDO, 1, 2
    FROM CXC_MOV c LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = c.MOV_CIA AND d.CODIGO = c.MOV_DOC
   WHERE c.MOV_CIA = p_cia AND c.MOV_CLASE = 'ANTICIPO' AND c.MOV_NULO = 0 AND c.MOV_MONTO > c.MOV_SALDO
     AND FIND_IN_SET(c.MOV_PROV, REPLACE(IFNULL(p_entidades, ''), ' ', '')) > 0
     AND DATE(c.MOV_FECHA) BETWEEN DATE(p_desde) AND DATE(p_hasta);
  CALL BCO_ESTADO_CUENTA_ENTIDADES(p_cia, NULL);
  DROP TEMPORARY TABLE tmp_estado;
END //

-- Estado de cuenta de proveedores: cuentas por pagar del tipo de movimiento p_tipo (000101 brókers,
-- 000102 proveedores ...) de las entidades marcadas entre dos fechas; cada documento es un crédito y lo
-- pagado de él un débito. p_pendientes SI deja solo los documentos con saldo. p_moneda no cambia nada
-- (una sola moneda).
CREATE OR REPLACE PROCEDURE CXP_ESTADOCTAPROVEEDOR(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_desde VARCHAR(20),
  IN p_hasta VARCHAR(20), IN p_moneda VARCHAR(10), IN p_entidades TEXT, IN p_pendientes VARCHAR(2), IN p_tipo VARCHAR(10))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_estado;
  CREATE TEMPORARY TABLE tmp_estado AS
  SELECT CAST(m.MOV_PROV AS SIGNED) AS codigoEntidad, m.MOV_FECHA AS fecha,
         COALESCE(d.DESCCORTA, m.MOV_DOC) AS documento, COALESCE(NULLIF(m.MOV_NUMFACT, ''), m.MOV_COD) AS numero,
         COALESCE(NULLIF(m.MOV_OBS, ''), m.MOV_CLASE) AS concepto, CAST(0 AS DECIMAL(18,2)) AS debito,
         m.MOV_MONTO AS credito, -1 AS signo, 1 AS orden
    FROM CXP_MOV m LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = m.MOV_CIA AND d.CODIGO = m.MOV_DOC
   WHERE m.MOV_CIA = p_cia AND m.MOV_TIPMOV = TRIM(p_tipo) AND m.MOV_NULO = 0
     AND FIND_IN_SET(m.MOV_PROV, REPLACE(IFNULL(p_entidades, ''), ' ', '')) > 0
     AND DATE(m.MOV_FECHA) BETWEEN DATE(p_desde) AND DATE(p_hasta)
     AND (UPPER(IFNULL(p_pendientes, 'NO')) <> 'SI' OR m.MOV_SALDO > 0)
  UNION ALL
  SELECT CAST(m.MOV_PROV AS SIGNED), m.MOV_FECHA, COALESCE(d.DESCCORTA, m.MOV_DOC),
         COALESCE(NULLIF(m.MOV_NUMFACT, ''), m.MOV_COD), 'PAGOS APLICADOS', m.MOV_MONTO - m.MOV_SALDO,
         CAST(0 AS DECIMAL(18,2)), -1, 2
    FROM CXP_MOV m LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = m.MOV_CIA AND d.CODIGO = m.MOV_DOC
   WHERE m.MOV_CIA = p_cia AND m.MOV_TIPMOV = TRIM(p_tipo) AND m.MOV_NULO = 0 AND m.MOV_MONTO > m.MOV_SALDO
     AND FIND_IN_SET(m.MOV_PROV, REPLACE(IFNULL(p_entidades, ''), ' ', '')) > 0
     AND DATE(m.MOV_FECHA) BETWEEN DATE(p_desde) AND DATE(p_hasta)
     AND (UPPER(IFNULL(p_pendientes, 'NO')) <> 'SI' OR m.MOV_SALDO > 0);
  CALL BCO_ESTADO_CUENTA_ENTIDADES(p_cia, BCO_A_ENTERO(p_suc));
  DROP TEMPORARY TABLE tmp_estado;
END //

-- Listado de anticipos de las entidades marcadas entre dos fechas: T0 CXP_ANTICIPOS (CODIGO, NOMBRE,
-- DOCUMENTO, FECHA, CONCEPTO, VALOR, APLICADO, SALDO), T1 IMAGEN.
CREATE OR REPLACE PROCEDURE CXP_ANTICIPOS_IMP(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_entidades TEXT,
  IN p_desde DATETIME, IN p_hasta DATETIME)
BEGIN
  SELECT CAST(c.MOV_PROV AS SIGNED) AS CODIGO,
         (SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
            FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = c.MOV_PROV) AS NOMBRE,
         CONCAT(COALESCE(d.DESCCORTA, c.MOV_DOC), ' ', c.MOV_COD) AS DOCUMENTO, c.MOV_FECHA AS FECHA,
         COALESCE(NULLIF(c.MOV_OBS, ''), 'ANTICIPO') AS CONCEPTO, c.MOV_MONTO AS VALOR,
         c.MOV_MONTO - c.MOV_SALDO AS APLICADO, c.MOV_SALDO AS SALDO
    FROM CXC_MOV c LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = c.MOV_CIA AND d.CODIGO = c.MOV_DOC
   WHERE c.MOV_CIA = p_cia AND c.MOV_CLASE = 'ANTICIPO' AND c.MOV_NULO = 0
     AND FIND_IN_SET(c.MOV_PROV, REPLACE(IFNULL(p_entidades, ''), ' ', '')) > 0
     AND DATE(c.MOV_FECHA) BETWEEN DATE(p_desde) AND DATE(p_hasta)
   ORDER BY NOMBRE, c.MOV_FECHA, c.MOV_COD;
  CALL BCO_IMAGEN_EMPRESA(p_cia, BCO_A_ENTERO(p_suc));
END //

DELIMITER ;
