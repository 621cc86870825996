-- Informe bancario automático (BCO_InfBancAut), conciliación (BCO_Concil) e informes de conciliación
-- (RPTInformesBancarios), más las búsquedas de cuentas bancarias que usan otras pantallas
-- (BCO_CTAS_CS, BCO_CTAS_CS1, BCO_CTAS_BUSQUEDA) y el saldo según libros (BCO_CTA_BANCO_CONCILIACION).
-- Tablas compartidas (05_nucleo.sql): BCO_CTAS cuentas, BCO_MOV movimientos de la compañía, BCO_INF /
-- BCO_INFD informes bancarios y sus documentos.
-- Partidas pendientes: cada grabación de la conciliación deja en BCO_PENCONCIL el estado de cada fila
-- de la pantalla (C compañía, B banco): PARCIAL (marcada), PENDIENTE (sin marcar); la definitiva pasa
-- las PARCIAL a CONSILIADO y marca conciliados el movimiento (MOV_CONCIL) o el documento (INFD_CONCIL).

-- Estado de conciliación del informe (BCO_INF_AME manda false al crearlo) y fecha de su conciliación
-- definitiva; fecha de la última conciliación definitiva de la cuenta.
ALTER TABLE BCO_INF ADD COLUMN IF NOT EXISTS INF_CONCIL TINYINT(1) NOT NULL DEFAULT 0;
ALTER TABLE BCO_INF ADD COLUMN IF NOT EXISTS INF_FECCONCIL DATETIME NULL;
ALTER TABLE BCO_CTAS ADD COLUMN IF NOT EXISTS CTA_FCHA_CONCI_DEF DATETIME NULL;

CREATE TABLE IF NOT EXISTS BCO_PENCONCIL (
  PEN_CIA VARCHAR(10) NOT NULL,
  PEN_SUC INT NULL,
  PEN_CTA VARCHAR(30) NOT NULL,
  PEN_TIPO CHAR(1) NOT NULL,
  PEN_DOC VARCHAR(10) NOT NULL,
  PEN_COD VARCHAR(30) NOT NULL,
  PEN_FECDOC DATETIME NULL,
  PEN_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  PEN_ESTADO VARCHAR(12) NOT NULL,
  PEN_INGRESO VARCHAR(12) NULL,
  PEN_CODARC VARCHAR(20) NULL,
  PEN_FECCONCIL DATETIME NULL,
  PRIMARY KEY (PEN_CIA, PEN_CTA, PEN_TIPO, PEN_DOC, PEN_COD)
);

DELIMITER //

-- ---------------------------------------------------------------------------------------------------
-- Cuentas bancarias: búsquedas y saldo según libros
-- ---------------------------------------------------------------------------------------------------

-- Saldo según libros de una cuenta al final del día p_fecha: saldo inicial más depósitos (110002) y
-- notas de crédito (110004) menos los demás movimientos no anulados (la misma regla de BCO_CONCIL_IMP).
CREATE OR REPLACE FUNCTION BCO_SALDO_LIBROS(p_cia VARCHAR(10), p_cta VARCHAR(30), p_fecha DATETIME)
  RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT c.CTA_SALINI FROM BCO_CTAS c WHERE c.CTA_CIA = p_cia AND c.CTA_COD = p_cta), 0)
       + IFNULL((SELECT SUM(CASE WHEN m.MOV_DOC IN ('110002', '110004') THEN m.MOV_MONTOT ELSE -m.MOV_MONTOT END)
                   FROM BCO_MOV m
                  WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND IFNULL(m.MOV_NULO, 0) = 0
                    AND (p_fecha IS NULL OR m.MOV_FEC < DATE(p_fecha) + INTERVAL 1 DAY)), 0);
END //

-- Búsqueda de cuentas bancarias: 0 CUENTA, 1 BANCO (código), 2 DESCRIPCION (banco), 3 SALDO ACTUAL,
-- ULTIMA CONCILIACION (fecha de la última conciliación definitiva). p_campo es la columna por la que se
-- busca, p_valor lo escrito (% todas). RPTListadoCheques marca las filas (columna CUENTA).
CREATE OR REPLACE PROCEDURE BCO_CTAS_CS(IN p_cia VARCHAR(10), IN p_suc INT, IN p_campo VARCHAR(30),
  IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10))
BEGIN
  SELECT x.CUENTA, x.BANCO, x.DESCRIPCION, x.`SALDO ACTUAL`, x.`ULTIMA CONCILIACION`
    FROM (SELECT c.CTA_COD AS CUENTA, c.CTA_BCO AS BANCO, b.DES AS DESCRIPCION,
                 c.CTA_SALACT AS `SALDO ACTUAL`, c.CTA_FCHA_CONCI_DEF AS `ULTIMA CONCILIACION`
            FROM BCO_CTAS c
            LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
           WHERE c.CTA_CIA = p_cia) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN CAST(x.BANCO AS CHAR(10)) WHEN '2' THEN x.DESCRIPCION
                  WHEN '3' THEN CAST(x.`SALDO ACTUAL` AS CHAR(30))
                  WHEN '4' THEN DATE_FORMAT(x.`ULTIMA CONCILIACION`, '%d/%m/%Y')
                  ELSE x.CUENTA END, '')
         LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY x.CUENTA;
END //

-- La misma búsqueda a una fecha (Conciliación): SALDO ACTUAL es el saldo según libros a esa fecha.
CREATE OR REPLACE PROCEDURE BCO_CTAS_CS1(IN p_cia VARCHAR(10), IN p_suc INT, IN p_fecha DATETIME,
  IN p_campo VARCHAR(30), IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10))
BEGIN
  SELECT x.CUENTA, x.BANCO, x.DESCRIPCION, x.`SALDO ACTUAL`, x.`ULTIMA CONCILIACION`
    FROM (SELECT c.CTA_COD AS CUENTA, c.CTA_BCO AS BANCO, b.DES AS DESCRIPCION,
                 BCO_SALDO_LIBROS(c.CTA_CIA, c.CTA_COD, p_fecha) AS `SALDO ACTUAL`,
                 c.CTA_FCHA_CONCI_DEF AS `ULTIMA CONCILIACION`
            FROM BCO_CTAS c
            LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
           WHERE c.CTA_CIA = p_cia) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN CAST(x.BANCO AS CHAR(10)) WHEN '2' THEN x.DESCRIPCION
                  WHEN '3' THEN CAST(x.`SALDO ACTUAL` AS CHAR(30))
                  WHEN '4' THEN DATE_FORMAT(x.`ULTIMA CONCILIACION`, '%d/%m/%Y')
                  ELSE x.CUENTA END, '')
         LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY x.CUENTA;
END //

-- Saldo según sistema de la cuenta a la fecha a conciliar: la pantalla lee la columna 3 (SALDO).
CREATE OR REPLACE PROCEDURE BCO_CTA_BANCO_CONCILIACION(IN p_cia VARCHAR(10), IN p_suc INT, IN p_fecha DATETIME,
  IN p_cta VARCHAR(30))
BEGIN
  SELECT c.CTA_COD AS CUENTA, c.CTA_BCO AS BANCO, b.DES AS DESCRIPCION,
         CAST(BCO_SALDO_LIBROS(c.CTA_CIA, c.CTA_COD, p_fecha) AS DOUBLE) AS SALDO
    FROM BCO_CTAS c
    LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
   WHERE c.CTA_CIA = p_cia AND c.CTA_COD = p_cta;
END //

-- Informes bancarios de una cuenta (búsqueda de BCO_InfBancAut): 0 CODIGO, 1 FECHA DE INGRESO,
-- 2 OBSERVACION. p_campo / p_valor como en las demás búsquedas, p_filas el máximo de filas.
CREATE OR REPLACE PROCEDURE BCO_CTAS_BUSQUEDA(IN p_campo VARCHAR(30), IN p_valor VARCHAR(100),
  IN p_parecido VARCHAR(10), IN p_filas VARCHAR(10), IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30))
BEGIN
  DECLARE v_filas BIGINT DEFAULT IFNULL(BCO_A_ENTERO(p_filas), 0);
  IF v_filas <= 0 THEN SET v_filas = 1000000; END IF;
  SELECT x.CODIGO, x.`FECHA DE INGRESO`, x.OBSERVACION
    FROM (SELECT i.INF_COD AS CODIGO, i.INF_FEC AS `FECHA DE INGRESO`, i.INF_OBS AS OBSERVACION
            FROM BCO_INF i
           WHERE i.INF_CIA = p_cia AND i.INF_CTA = p_cta) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN DATE_FORMAT(x.`FECHA DE INGRESO`, '%d/%m/%Y') WHEN '2' THEN x.OBSERVACION
                  ELSE x.CODIGO END, '')
         LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY x.`FECHA DE INGRESO` DESC, x.CODIGO
   LIMIT v_filas;
END //

-- ---------------------------------------------------------------------------------------------------
-- Informe bancario automático (BCO_InfBancAut)
-- ---------------------------------------------------------------------------------------------------

-- Cabecera del informe. NUEVO lo crea (el código lo escribe el usuario); MODIFICAR cambia fecha y
-- observación (el saldo no: la pantalla no lo deja editar al modificar y muestra el de la cuenta) y
-- quita sus documentos no conciliados, que BCO_INFD_AME vuelve a grabar (MODIFICANDO).
CREATE OR REPLACE PROCEDURE BCO_INF_AME(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_cod VARCHAR(20), IN p_fec DATETIME, IN p_salini DOUBLE, IN p_obs VARCHAR(250), IN p_concil TINYINT,
  IN p_dato VARCHAR(20))
BEGIN
  CASE UPPER(IFNULL(p_dato, ''))
    WHEN 'NUEVO' THEN
      IF EXISTS (SELECT 1 FROM BCO_INF WHERE INF_CIA = p_cia AND INF_CTA = p_cta AND INF_COD = p_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un informe bancario con ese código para la cuenta';
      END IF;
      INSERT INTO BCO_INF (INF_CIA, INF_CTA, INF_COD, INF_FEC, INF_SALINI, INF_OBS, INF_CONCIL)
      VALUES (p_cia, p_cta, p_cod, p_fec, IFNULL(p_salini, 0), p_obs, IFNULL(p_concil, 0));
    WHEN 'MODIFICAR' THEN
      UPDATE BCO_INF SET INF_FEC = IFNULL(p_fec, INF_FEC), INF_OBS = p_obs
       WHERE INF_CIA = p_cia AND INF_CTA = p_cta AND INF_COD = p_cod;
      DELETE FROM BCO_INFD
       WHERE INFD_CIA = p_cia AND INFD_CTA = p_cta AND INFD_COD = p_cod AND INFD_CONCIL = 0;
    ELSE DO 0;
  END CASE;
END //

-- Un documento del informe (tipo, número, fecha, monto). NUEVO y MODIFICANDO lo agregan, salvo que el
-- informe ya tenga ese tipo y número (un documento conciliado que MODIFICAR dejó).
CREATE OR REPLACE PROCEDURE BCO_INFD_AME(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_cod VARCHAR(20), IN p_doc VARCHAR(10), IN p_numdoc VARCHAR(30), IN p_fech DATETIME, IN p_mondoc DOUBLE,
  IN p_tipo VARCHAR(10), IN p_dato VARCHAR(20))
BEGIN
  IF UPPER(IFNULL(p_dato, '')) IN ('NUEVO', 'MODIFICANDO', 'MODIFICAR')
     AND NOT EXISTS (SELECT 1 FROM BCO_INFD
                      WHERE INFD_CIA = p_cia AND INFD_CTA = p_cta AND INFD_COD = p_cod
                        AND IFNULL(INFD_DOC, '') = IFNULL(p_doc, '') AND IFNULL(INFD_NUMDOC, '') = IFNULL(p_numdoc, '')) THEN
    INSERT INTO BCO_INFD (INFD_CIA, INFD_CTA, INFD_COD, INFD_LIN, INFD_DOC, INFD_NUMDOC, INFD_FECH, INFD_MONDOC)
    SELECT p_cia, p_cta, p_cod, IFNULL(MAX(INFD_LIN), 0) + 1, p_doc, p_numdoc, p_fech, IFNULL(p_mondoc, 0)
      FROM BCO_INFD
     WHERE INFD_CIA = p_cia AND INFD_CTA = p_cta AND INFD_COD = p_cod;
  END IF;
END //

-- Documentos del informe p_cod de la cuenta p_cta para mostrarlos: DOCUMENTO con el texto del banco que
-- la pantalla vuelve a convertir al grabar (CHE, DEPO, N/D, N/C, TRAN), NUMERO, FECHA, MONTO.
CREATE OR REPLACE PROCEDURE sol_consulta_cta_(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30))
BEGIN
  SELECT CASE d.INFD_DOC WHEN '110001' THEN 'CHE' WHEN '110002' THEN 'DEPO' WHEN '110003' THEN 'N/D'
                         WHEN '110004' THEN 'N/C' WHEN '110005' THEN 'TRAN' ELSE IFNULL(d.INFD_DOC, '') END AS DOCUMENTO,
         d.INFD_NUMDOC AS NUMERO, d.INFD_FECH AS FECHA, CAST(d.INFD_MONDOC AS DOUBLE) AS MONTO
    FROM BCO_INFD d
   WHERE d.INFD_CIA = p_cia AND d.INFD_CTA = p_cta AND d.INFD_COD = p_cod
   ORDER BY d.INFD_LIN;
END //

-- Elimina un informe: MENSAJE y OPCION (SI = eliminado). No se elimina si ya tiene documentos
-- conciliados o fue conciliado en definitiva.
CREATE OR REPLACE PROCEDURE BCO_INFBCO_E_(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_cod VARCHAR(20))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM BCO_INF WHERE INF_CIA = p_cia AND INF_CTA = p_cta AND INF_COD = p_cod) THEN
    SELECT 'No existe el informe bancario' AS MENSAJE, 'NO' AS OPCION;
  ELSEIF EXISTS (SELECT 1 FROM BCO_INF WHERE INF_CIA = p_cia AND INF_CTA = p_cta AND INF_COD = p_cod AND INF_CONCIL = 1)
      OR EXISTS (SELECT 1 FROM BCO_INFD WHERE INFD_CIA = p_cia AND INFD_CTA = p_cta AND INFD_COD = p_cod AND INFD_CONCIL = 1) THEN
    SELECT 'El informe bancario tiene documentos conciliados, no se puede eliminar' AS MENSAJE, 'NO' AS OPCION;
  ELSE
    DELETE FROM BCO_PENCONCIL
     WHERE PEN_CIA = p_cia AND PEN_CTA = p_cta AND PEN_TIPO = 'B' AND PEN_ESTADO <> 'CONSILIADO'
       AND (PEN_DOC, PEN_COD) IN (SELECT IFNULL(INFD_DOC, ''), IFNULL(INFD_NUMDOC, '') FROM BCO_INFD
                                   WHERE INFD_CIA = p_cia AND INFD_CTA = p_cta AND INFD_COD = p_cod);
    DELETE FROM BCO_INFD WHERE INFD_CIA = p_cia AND INFD_CTA = p_cta AND INFD_COD = p_cod;
    DELETE FROM BCO_INF WHERE INF_CIA = p_cia AND INF_CTA = p_cta AND INF_COD = p_cod;
    SELECT CONCAT('Informe bancario ', p_cod, ' eliminado') AS MENSAJE, 'SI' AS OPCION;
  END IF;
END //

-- ---------------------------------------------------------------------------------------------------
-- Conciliación (BCO_Concil)
-- ---------------------------------------------------------------------------------------------------

-- T0 movimientos de la compañía sin conciliar hasta la fecha; T1 sus partidas pendientes de una
-- grabación anterior (la pantalla no repite las que ya están en T0 y las pinta).
CREATE OR REPLACE PROCEDURE BCO_MOVCONCIL_T(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_fecha DATETIME)
BEGIN
  SELECT m.MOV_DOC, m.MOV_COD, m.MOV_FEC, CAST(m.MOV_MONTOT AS DOUBLE) AS MOV_MONTOT,
         COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                   NULLIF(TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)), ''))
                     FROM SOL_SEGURO_ENTIDAD e WHERE e.codigo = m.MOV_BENEF LIMIT 1),
                  m.MOV_BENEF, '') AS BENEFICIARIO,
         IFNULL(m.MOV_COBRADOR, '') AS COBRADOR, IFNULL(m.MOV_OBS, '') AS MOV_OBS
    FROM BCO_MOV m
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND IFNULL(m.MOV_NULO, 0) = 0 AND IFNULL(m.MOV_CONCIL, 0) = 0
     AND m.MOV_FEC < DATE(p_fecha) + INTERVAL 1 DAY
   ORDER BY m.MOV_FEC, m.MOV_DOC, m.MOV_COD;

  SELECT p.PEN_DOC, p.PEN_COD, p.PEN_FECDOC, CAST(p.PEN_MONTO AS DOUBLE) AS PEN_MONTO
    FROM BCO_PENCONCIL p
    JOIN BCO_MOV m ON m.MOV_CIA = p.PEN_CIA AND m.MOV_CTA = p.PEN_CTA AND m.MOV_DOC = p.PEN_DOC AND m.MOV_COD = p.PEN_COD
   WHERE p.PEN_CIA = p_cia AND p.PEN_CTA = p_cta AND p.PEN_TIPO = 'C' AND p.PEN_ESTADO <> 'CONSILIADO'
     AND IFNULL(m.MOV_NULO, 0) = 0 AND IFNULL(m.MOV_CONCIL, 0) = 0
   ORDER BY p.PEN_FECDOC, p.PEN_DOC, p.PEN_COD;
END //

-- Informes bancarios de la cuenta hasta la fecha aún no conciliados en definitiva: CODIGO, FECHA,
-- SALDO (la pantalla toma la columna 2 como saldo según banco).
CREATE OR REPLACE PROCEDURE BCO_INFCONCIL_T(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_fecha DATETIME)
BEGIN
  SELECT i.INF_COD AS CODIGO, i.INF_FEC AS FECHA, CAST(i.INF_SALINI AS DOUBLE) AS SALDO
    FROM BCO_INF i
   WHERE i.INF_CIA = p_cia AND i.INF_CTA = p_cta AND i.INF_CONCIL = 0
     AND i.INF_FEC < DATE(p_fecha) + INTERVAL 1 DAY
   ORDER BY i.INF_FEC, i.INF_COD;
END //

-- Documentos de un informe. p_modo TODOS: todos (informes de conciliación). CONCILIADOS (conciliación):
-- T0 los aún no conciliados; T1 los pendientes de informes anteriores de la cuenta.
CREATE OR REPLACE PROCEDURE BCO_INFD_T(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_cod VARCHAR(20), IN p_modo VARCHAR(20))
BEGIN
  DECLARE v_conciliacion TINYINT DEFAULT UPPER(IFNULL(p_modo, '')) = 'CONCILIADOS';
  SELECT d.INFD_CTA, d.INFD_COD, d.INFD_DOC, d.INFD_NUMDOC,
         (SELECT x.DESCCORTA FROM BCO_DOCUMENTOS x WHERE x.CIA = d.INFD_CIA AND x.CODIGO = d.INFD_DOC) AS DOC_DESCCORTA,
         d.INFD_FECH, CAST(d.INFD_MONDOC AS DOUBLE) AS INFD_MONDOC
    FROM BCO_INFD d
   WHERE d.INFD_CIA = p_cia AND d.INFD_CTA = p_cta AND d.INFD_COD = p_cod
     AND (NOT v_conciliacion OR d.INFD_CONCIL = 0)
   ORDER BY d.INFD_LIN;

  IF v_conciliacion THEN
    SELECT d.INFD_DOC AS PEN_DOC, d.INFD_NUMDOC AS PEN_COD, d.INFD_FECH AS PEN_FECDOC,
           CAST(d.INFD_MONDOC AS DOUBLE) AS PEN_MONTO
      FROM BCO_INFD d
      JOIN BCO_INF i ON i.INF_CIA = d.INFD_CIA AND i.INF_CTA = d.INFD_CTA AND i.INF_COD = d.INFD_COD
     WHERE d.INFD_CIA = p_cia AND d.INFD_CTA = p_cta AND d.INFD_COD <> p_cod AND d.INFD_CONCIL = 0
       AND i.INF_FEC <= IFNULL((SELECT y.INF_FEC FROM BCO_INF y
                                 WHERE y.INF_CIA = p_cia AND y.INF_CTA = p_cta AND y.INF_COD = p_cod), i.INF_FEC)
     ORDER BY i.INF_FEC, d.INFD_LIN;
  END IF;
END //

-- Una fila de movimientos de la compañía: PARCIAL (marcada) o PENDIENTE queda como partida de la
-- cuenta (p_vacio: AUTOMATICO si la marcó el botón Conciliar). CONSILIADO (sin documento): la
-- conciliación definitiva a p_fecha; los movimientos marcados PARCIAL quedan conciliados.
CREATE OR REPLACE PROCEDURE BCO_MOVCONCIL_ACT(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(30), IN p_fecha DATETIME, IN p_monto DOUBLE, IN p_conciliar TINYINT,
  IN p_opcion VARCHAR(12), IN p_vacio VARCHAR(12), IN p_dato VARCHAR(20))
BEGIN
  CASE UPPER(IFNULL(p_opcion, ''))
    WHEN 'CONSILIADO' THEN
      UPDATE BCO_MOV m
        JOIN BCO_PENCONCIL p ON p.PEN_CIA = m.MOV_CIA AND p.PEN_CTA = m.MOV_CTA AND p.PEN_DOC = m.MOV_DOC
                            AND p.PEN_COD = m.MOV_COD AND p.PEN_TIPO = 'C' AND p.PEN_ESTADO = 'PARCIAL'
         SET m.MOV_CONCIL = 1
       WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta;
      UPDATE BCO_PENCONCIL SET PEN_ESTADO = 'CONSILIADO', PEN_FECCONCIL = p_fecha
       WHERE PEN_CIA = p_cia AND PEN_CTA = p_cta AND PEN_TIPO = 'C' AND PEN_ESTADO = 'PARCIAL';
    WHEN 'PARCIAL' THEN
      CALL BCO_PENCONCIL_GUARDAR(p_cia, p_suc, p_cta, 'C', p_doc, p_cod, p_fecha, p_monto, 'PARCIAL', p_vacio, p_dato);
    WHEN 'PENDIENTE' THEN
      CALL BCO_PENCONCIL_GUARDAR(p_cia, p_suc, p_cta, 'C', p_doc, p_cod, p_fecha, p_monto, 'PENDIENTE', p_vacio, p_dato);
    ELSE DO 0;
  END CASE;
END //

-- Una fila de documentos del banco: como BCO_MOVCONCIL_ACT, con el informe en p_codarc. CONSILIADO:
-- los documentos marcados PARCIAL quedan conciliados y el informe p_dato conciliado a p_fecha.
CREATE OR REPLACE PROCEDURE BCO_PENCONCIL_ACT(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(30), IN p_fecha DATETIME, IN p_monto DOUBLE, IN p_conciliar TINYINT,
  IN p_codarc VARCHAR(20), IN p_opcion VARCHAR(12), IN p_vacio VARCHAR(12), IN p_dato VARCHAR(20))
BEGIN
  CASE UPPER(IFNULL(p_opcion, ''))
    WHEN 'CONSILIADO' THEN
      UPDATE BCO_INFD d
        JOIN BCO_PENCONCIL p ON p.PEN_CIA = d.INFD_CIA AND p.PEN_CTA = d.INFD_CTA AND p.PEN_DOC = IFNULL(d.INFD_DOC, '')
                            AND p.PEN_COD = IFNULL(d.INFD_NUMDOC, '') AND p.PEN_TIPO = 'B' AND p.PEN_ESTADO = 'PARCIAL'
         SET d.INFD_CONCIL = 1
       WHERE d.INFD_CIA = p_cia AND d.INFD_CTA = p_cta;
      UPDATE BCO_PENCONCIL SET PEN_ESTADO = 'CONSILIADO', PEN_FECCONCIL = p_fecha
       WHERE PEN_CIA = p_cia AND PEN_CTA = p_cta AND PEN_TIPO = 'B' AND PEN_ESTADO = 'PARCIAL';
      UPDATE BCO_INF SET INF_CONCIL = 1, INF_FECCONCIL = p_fecha
       WHERE INF_CIA = p_cia AND INF_CTA = p_cta AND INF_COD = p_dato;
    WHEN 'PARCIAL' THEN
      CALL BCO_PENCONCIL_GUARDAR(p_cia, p_suc, p_cta, 'B', p_doc, p_cod, p_fecha, p_monto, 'PARCIAL', p_vacio, p_codarc);
    WHEN 'PENDIENTE' THEN
      CALL BCO_PENCONCIL_GUARDAR(p_cia, p_suc, p_cta, 'B', p_doc, p_cod, p_fecha, p_monto, 'PENDIENTE', p_vacio, p_codarc);
    ELSE DO 0;
  END CASE;
END //

-- Deja una partida con el estado de su última grabación.
CREATE OR REPLACE PROCEDURE BCO_PENCONCIL_GUARDAR(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_tipo CHAR(1), IN p_doc VARCHAR(10), IN p_cod VARCHAR(30), IN p_fecha DATETIME, IN p_monto DOUBLE,
  IN p_estado VARCHAR(12), IN p_ingreso VARCHAR(12), IN p_codarc VARCHAR(20))
BEGIN
  INSERT INTO BCO_PENCONCIL (PEN_CIA, PEN_SUC, PEN_CTA, PEN_TIPO, PEN_DOC, PEN_COD, PEN_FECDOC, PEN_MONTO,
                             PEN_ESTADO, PEN_INGRESO, PEN_CODARC)
  VALUES (p_cia, p_suc, p_cta, p_tipo, IFNULL(p_doc, ''), IFNULL(p_cod, ''), p_fecha, IFNULL(p_monto, 0),
          p_estado, NULLIF(p_ingreso, ''), p_codarc)
  ON DUPLICATE KEY UPDATE PEN_SUC = p_suc, PEN_FECDOC = p_fecha, PEN_MONTO = IFNULL(p_monto, 0),
                          PEN_ESTADO = p_estado, PEN_INGRESO = NULLIF(p_ingreso, ''), PEN_CODARC = p_codarc,
                          PEN_FECCONCIL = NULL;
END //

-- Última conciliación definitiva de la cuenta: la fecha a la que se concilió el informe p_cod.
CREATE OR REPLACE PROCEDURE BCO_FECHA_CONCIL_BANCO(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_cod VARCHAR(20))
BEGIN
  UPDATE BCO_CTAS c
     SET c.CTA_FCHA_CONCI_DEF = IFNULL((SELECT i.INF_FECCONCIL FROM BCO_INF i
                                         WHERE i.INF_CIA = p_cia AND i.INF_CTA = p_cta AND i.INF_COD = p_cod),
                                        c.CTA_FCHA_CONCI_DEF)
   WHERE c.CTA_CIA = p_cia AND c.CTA_COD = p_cta;
END //

-- ---------------------------------------------------------------------------------------------------
-- Informes de conciliación (RPTInformesBancarios)
-- ---------------------------------------------------------------------------------------------------

-- Informes bancarios entre dos fechas de una cuenta (p_cta, % todas): T0 los informes con el banco de
-- su cuenta, T1 el membrete.
CREATE OR REPLACE PROCEDURE BCO_INF_I(IN p_cia VARCHAR(10), IN p_suc INT, IN p_desde DATETIME, IN p_hasta DATETIME,
  IN p_cta VARCHAR(30))
BEGIN
  SELECT i.INF_CTA, i.INF_COD, c.CTA_BCO, b.DES AS descripcion, i.INF_FEC, CAST(i.INF_SALINI AS DOUBLE) AS INF_SALINI,
         i.INF_OBS
    FROM BCO_INF i
    LEFT JOIN BCO_CTAS c ON c.CTA_CIA = i.INF_CIA AND c.CTA_COD = i.INF_CTA
    LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
   WHERE i.INF_CIA = p_cia AND i.INF_CTA LIKE IFNULL(NULLIF(p_cta, ''), '%')
     AND i.INF_FEC >= DATE(p_desde) AND i.INF_FEC < DATE(p_hasta) + INTERVAL 1 DAY
   ORDER BY i.INF_CTA, i.INF_FEC, i.INF_COD;

  CALL BCO_IMAGEN_EMPRESA(p_cia, p_suc);
END //
DELIMITER ;
