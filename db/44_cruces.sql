-- Otras aplicaciones de pagos (cruces): BCO_CrucesC y BCO_CrucesEntidad (documento 210005, sin entidad o
-- de una entidad) y BCO_CrucesGrupo (documento 210007, de un grupo económico). Un cruce aplica documentos
-- por pagar (CXP_MOV) contra documentos por cobrar (CXC_MOV): cada "Este Pago" baja el saldo del
-- documento; lo que sobra de lo por pagar queda como saldo a favor de la entidad (un documento por pagar
-- ADMINISTRATIVA con el número del cruce). La anulación devuelve los saldos, anula el saldo a favor y
-- registra el asiento inverso.
-- Los documentos frmCruces y frmCrucesGrupo llegan por tablas (DOC_<documento>_<tabla>) en una transacción:
-- Sucursal deja la empresa y la sucursal en @CRU_*, Cruces numera el cruce (@DOC_CODIGO) y las tablas
-- siguientes solo graban cuando el cruce es nuevo (@CRU_NUEVO = 1).

-- ---------------------------------------------------------------------------------------------------
-- Tablas
-- ---------------------------------------------------------------------------------------------------
-- Grupos económicos: las entidades del grupo lo llevan en SOL_SEGURO_ENTIDAD.grupoEconomico.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_GRUPO_ECONOMICO (
  codigo VARCHAR(20) NOT NULL PRIMARY KEY,
  nombre VARCHAR(150) NOT NULL,
  estado VARCHAR(2) NOT NULL DEFAULT 'A'
);

-- Cabecera del cruce. MOV_CODCLI: la entidad (210005) o el grupo económico (210007); MOV_MONTO: el neto.
CREATE TABLE IF NOT EXISTS BCOCAJ_CRUCES (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_SUC INT NOT NULL,
  MOV_DOC VARCHAR(10) NOT NULL,
  MOV_COD VARCHAR(20) NOT NULL,
  MOV_FECHA DATETIME NOT NULL,
  MOV_CODCLI VARCHAR(20) NULL,
  MOV_OBS VARCHAR(250) NULL,
  MOV_MTOAPLICACION DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_MTODESCUENTOS DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_MTOSOBRANTE DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_MTOUTILIDADEMPRESA DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_AFECTOCXC TINYINT(1) NOT NULL DEFAULT 0,
  MOV_GENASI TINYINT(1) NOT NULL DEFAULT 0,
  MOV_ANULADO TINYINT(1) NOT NULL DEFAULT 0,
  MOV_SUCCONTABLE INT NULL,
  MOV_TOTDEBE DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_TOTHABER DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_CODASI VARCHAR(40) NULL,
  MOV_CODASIANU VARCHAR(40) NULL,
  MOV_FECANU DATETIME NULL,
  PRIMARY KEY (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD)
);

-- Documentos aplicados en el cruce: la tabla de UCBANCOS de donde vinieron (CXPFACTURAS...), el documento
-- por pagar o por cobrar, su saldo antes del cruce y lo aplicado.
CREATE TABLE IF NOT EXISTS BCOCAJ_CRUCES_DOCUMENTOS (
  APL_CIA VARCHAR(10) NOT NULL,
  APL_SUC INT NOT NULL,
  APL_DOC VARCHAR(10) NOT NULL,
  APL_COD VARCHAR(20) NOT NULL,
  APL_LINEA INT NOT NULL,
  APL_TABLA VARCHAR(20) NOT NULL,
  APL_MOVSUC INT NOT NULL,
  APL_MOVDOC VARCHAR(10) NOT NULL,
  APL_MOVCOD VARCHAR(20) NOT NULL,
  APL_CTA VARCHAR(30) NULL,
  APL_PROV VARCHAR(20) NULL,
  APL_FACTURA VARCHAR(30) NULL,
  APL_FECHA DATETIME NULL,
  APL_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  APL_SALDO DECIMAL(18,2) NOT NULL DEFAULT 0,
  APL_PAGO DECIMAL(18,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (APL_CIA, APL_SUC, APL_DOC, APL_COD, APL_LINEA)
);

-- Líneas del asiento del cruce (DECO_ANULACION 0) y de su asiento inverso al anularlo (1).
-- DECO_SUCCTB, DECO_TDOC y DECO_TDOCNO: sucursal contable y documento de origen de la línea.
CREATE TABLE IF NOT EXISTS BCOCAJ_CRUCES_DECO (
  DECO_CIA VARCHAR(10) NOT NULL,
  DECO_SUC INT NOT NULL,
  DECO_DOC VARCHAR(10) NOT NULL,
  DECO_COD VARCHAR(20) NOT NULL,
  DECO_ANULACION TINYINT(1) NOT NULL DEFAULT 0,
  DECO_INDICE INT NOT NULL,
  DECO_SUCCTB INT NULL,
  DECO_TDOC VARCHAR(10) NULL,
  DECO_TDOCNO VARCHAR(20) NULL,
  DECO_CTA VARCHAR(30) NOT NULL,
  DECO_CCOSTO VARCHAR(20) NULL,
  DECO_DEBE DECIMAL(18,2) NOT NULL DEFAULT 0,
  DECO_HABER DECIMAL(18,2) NOT NULL DEFAULT 0,
  DECO_DES VARCHAR(250) NULL,
  DECO_CLIENTE VARCHAR(20) NULL,
  PRIMARY KEY (DECO_CIA, DECO_SUC, DECO_DOC, DECO_COD, DECO_ANULACION, DECO_INDICE)
);

-- El número de un cruce lo da siempre el servidor (la pantalla no deja escribirlo).
INSERT IGNORE INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO) VALUES
  ('01', 1, '210005', 0, 0, 1),
  ('01', 1, '210007', 0, 0, 1);

DELIMITER //

-- ---------------------------------------------------------------------------------------------------
-- Ayudas
-- ---------------------------------------------------------------------------------------------------
-- Nombre de una entidad (razón social o nombres), o NULL si no existe.
CREATE OR REPLACE FUNCTION BCOCAJ_NOMBRE_ENTIDAD(p_codigo VARCHAR(20)) RETURNS VARCHAR(200) READS SQL DATA
  RETURN (SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
            FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = TRIM(p_codigo) LIMIT 1) //

-- Nombre de quien se hizo el cruce: el grupo económico (210007) o la entidad.
CREATE OR REPLACE FUNCTION BCOCAJ_NOMBRE_CLIENTE_CRUCE(p_doc VARCHAR(10), p_codcli VARCHAR(20)) RETURNS VARCHAR(200) READS SQL DATA
  RETURN IF(p_doc = '210007',
            (SELECT g.nombre FROM SOL_SEGURO_GRUPO_ECONOMICO g WHERE g.codigo = p_codcli),
            BCOCAJ_NOMBRE_ENTIDAD(p_codcli)) //

-- Acciones con que las pantallas crean un cruce (AccionEnum en mayúsculas).
CREATE OR REPLACE FUNCTION BCOCAJ_CRUCE_ES_NUEVO(p_accion VARCHAR(30)) RETURNS TINYINT(1) DETERMINISTIC
  RETURN UPPER(TRIM(IFNULL(p_accion, ''))) IN ('BANEO', 'NUEVO', 'ACEPTAR', 'ADICIONAR', 'AGREGAR') //

-- ---------------------------------------------------------------------------------------------------
-- Carga inicial de las pantallas
-- ---------------------------------------------------------------------------------------------------
-- T0 cuentas de sobrantes (CtaSobranteOP, CtaSobranteUtilidad: parámetros contables 1 y 2 de la empresa;
--    sin fila si no hay ninguna); T1 el documento que se genera con el sobrante por devolver (DNO_DOC: el
--    propio cruce, DNO_CLASE: ADMINISTRATIVA); T2..T6 el contexto contable de CON_ASI_DECO: plan de
--    cuentas, tipos de documento, centros de costo, modelos de asiento y PCON_FECCIENAC (fecha de cierre).
CREATE OR REPLACE PROCEDURE BCOCAJ_CrucesDocumentosCargaInicial(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10),
  IN p_doc VARCHAR(10))
BEGIN
  SELECT IFNULL(MAX(IF(p.TIPO = 1, p.CUENTA, NULL)), '') AS CtaSobranteOP,
         IFNULL(MAX(IF(p.TIPO = 2, p.CUENTA, NULL)), '') AS CtaSobranteUtilidad
    FROM SOL_FACTORING_PARAMETROS_CONTABLES p
   WHERE p.CIA = p_cia AND p.TIPO IN (1, 2)
  HAVING COUNT(*) > 0;
  SELECT TRIM(IFNULL(p_doc, '')) AS DNO_DOC, 'ADMINISTRATIVA' AS DNO_CLASE;
  CALL CON_ASI_DECO(p_cia, p_suc, '');
END //

-- ---------------------------------------------------------------------------------------------------
-- Documentos frmCruces (210005) y frmCrucesGrupo (210007)
-- ---------------------------------------------------------------------------------------------------
-- Empresa, sucursal y documento del cruce para las tablas siguientes. La pantalla manda también su
-- documento; el de cada DataSet es fijo (frmCruces 210005, frmCrucesGrupo 210007).
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_INICIO(IN p_empresa VARCHAR(10), IN p_sucursal INT, IN p_doc VARCHAR(10))
BEGIN
  IF TRIM(IFNULL(p_empresa, '')) = '' OR p_sucursal IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la empresa o la sucursal del cruce';
  END IF;
  SET @CRU_CIA = p_empresa, @CRU_SUC = p_sucursal, @CRU_DOC = p_doc, @CRU_NUEVO = 0, @CRU_SUCCTB = NULL;
END //

-- Cabecera. Al crear (BANEO, NUEVO, ACEPTAR...) el número es el siguiente consecutivo de la empresa,
-- sucursal y documento (la fila del consecutivo se crea si falta); un cruce de grupo pide un grupo
-- existente. Al modificar solo cambia la nota de un cruce que no está anulado; sus documentos y su
-- asiento no cambian. Aplicado, Contabilizado y Anulado llegan como texto ("True"/"False").
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_CABECERA(IN p_codigo VARCHAR(20), IN p_obs VARCHAR(250), IN p_fecha DATETIME,
  IN p_mtoaplicacion DECIMAL(18,2), IN p_mtodescuentos DECIMAL(18,2), IN p_mtoneto DECIMAL(18,2),
  IN p_mtosobrante DECIMAL(18,2), IN p_mtoutilidad DECIMAL(18,2), IN p_aplicado VARCHAR(10),
  IN p_contabilizado VARCHAR(10), IN p_anulado VARCHAR(10), IN p_accion VARCHAR(30), IN p_codcliente VARCHAR(20))
BEGIN
  DECLARE v_accion VARCHAR(30) DEFAULT UPPER(TRIM(IFNULL(p_accion, '')));
  DECLARE v_cia VARCHAR(10) DEFAULT @CRU_CIA;
  DECLARE v_suc INT DEFAULT @CRU_SUC;
  DECLARE v_doc VARCHAR(10) DEFAULT @CRU_DOC;
  DECLARE v_cod VARCHAR(20) DEFAULT TRIM(IFNULL(p_codigo, ''));
  DECLARE v_cli VARCHAR(20) DEFAULT NULLIF(TRIM(IFNULL(p_codcliente, '')), '');
  DECLARE v_actual BIGINT;
  DECLARE v_maximo BIGINT;
  DECLARE v_anulado TINYINT(1);
  IF v_cia IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la empresa del cruce';
  END IF;
  IF BCOCAJ_CRUCE_ES_NUEVO(v_accion) THEN
    IF v_doc = '210007' THEN
      IF v_cli IS NULL OR NOT EXISTS (SELECT 1 FROM SOL_SEGURO_GRUPO_ECONOMICO WHERE codigo = v_cli) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Seleccione el grupo económico del cruce';
      END IF;
    ELSEIF v_cli IS NOT NULL AND BCOCAJ_NOMBRE_ENTIDAD(v_cli) IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la entidad del cruce';
    END IF;
    SELECT c.ACTUAL, c.MAXIMO INTO v_actual, v_maximo
      FROM BCO_CONSECUTIVOS c
     WHERE c.CIA = v_cia AND c.SUC = v_suc AND c.DOC = v_doc
       FOR UPDATE;
    IF v_actual IS NULL THEN
      INSERT INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO) VALUES (v_cia, v_suc, v_doc, 0, 0, 1);
      SET v_actual = 0, v_maximo = 0;
    END IF;
    IF v_maximo > 0 AND v_actual + 1 > v_maximo THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Se llegó al consecutivo máximo de los cruces';
    END IF;
    UPDATE BCO_CONSECUTIVOS SET ACTUAL = v_actual + 1 WHERE CIA = v_cia AND SUC = v_suc AND DOC = v_doc;
    SET v_cod = CAST(v_actual + 1 AS CHAR(20));
    IF EXISTS (SELECT 1 FROM BCOCAJ_CRUCES WHERE MOV_CIA = v_cia AND MOV_SUC = v_suc AND MOV_DOC = v_doc AND MOV_COD = v_cod) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un cruce con el siguiente consecutivo: revise los consecutivos';
    END IF;
    INSERT INTO BCOCAJ_CRUCES (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_FECHA, MOV_CODCLI, MOV_OBS, MOV_MTOAPLICACION,
                               MOV_MTODESCUENTOS, MOV_MONTO, MOV_MTOSOBRANTE, MOV_MTOUTILIDADEMPRESA, MOV_AFECTOCXC,
                               MOV_GENASI, MOV_ANULADO)
    VALUES (v_cia, v_suc, v_doc, v_cod, IFNULL(p_fecha, NOW()), v_cli, TRIM(IFNULL(p_obs, '')),
            IFNULL(p_mtoaplicacion, 0), IFNULL(p_mtodescuentos, 0), IFNULL(p_mtoneto, 0), IFNULL(p_mtosobrante, 0),
            IFNULL(p_mtoutilidad, 0), BCO_A_BOOL(p_aplicado), BCO_A_BOOL(p_contabilizado), 0);
    SET @CRU_NUEVO = 1, @DOC_CODIGO = v_cod;
  ELSEIF v_accion IN ('MODIFICAR', 'MODIFICARACCION') THEN
    SELECT m.MOV_ANULADO INTO v_anulado
      FROM BCOCAJ_CRUCES m
     WHERE m.MOV_CIA = v_cia AND m.MOV_SUC = v_suc AND m.MOV_DOC = v_doc AND m.MOV_COD = v_cod
       FOR UPDATE;
    IF v_anulado IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el cruce que se quiere modificar';
    END IF;
    IF v_anulado = 1 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cruce está anulado: no se puede modificar';
    END IF;
    UPDATE BCOCAJ_CRUCES SET MOV_OBS = IFNULL(NULLIF(TRIM(IFNULL(p_obs, '')), ''), MOV_OBS)
     WHERE MOV_CIA = v_cia AND MOV_SUC = v_suc AND MOV_DOC = v_doc AND MOV_COD = v_cod;
    SET @DOC_CODIGO = v_cod;
  END IF;
END //

-- Cabecera del asiento (solo al crear): debe cuadrar y tener valor. El número del asiento es el documento
-- y el número del cruce; p_sucursal es la sucursal contable.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_ASIENTO(IN p_codigo VARCHAR(20), IN p_sucursal INT, IN p_totdebe DECIMAL(18,2),
  IN p_tothaber DECIMAL(18,2), IN p_accion VARCHAR(30))
BEGIN
  IF @CRU_NUEVO = 1 THEN
    IF IFNULL(p_totdebe, 0) <= 0 OR IFNULL(p_totdebe, 0) <> IFNULL(p_tothaber, 0) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El asiento contable del cruce no cuadra';
    END IF;
    UPDATE BCOCAJ_CRUCES
       SET MOV_CODASI = CONCAT(@CRU_DOC, '-', @DOC_CODIGO), MOV_SUCCONTABLE = p_sucursal,
           MOV_TOTDEBE = p_totdebe, MOV_TOTHABER = p_tothaber
     WHERE MOV_CIA = @CRU_CIA AND MOV_SUC = @CRU_SUC AND MOV_DOC = @CRU_DOC AND MOV_COD = @DOC_CODIGO;
    SET @CRU_SUCCTB = p_sucursal;
  END IF;
END //

-- Un documento aplicado (columnas de UCBANCOS en orden: MOV_Suc, MOV_Doc, MOV_Cod, Mov_CtaContable,
-- MOV_Prov, Documento, Factura, Cliente, Fecha, Monto, Saldo, Este Pago, Nuevo Saldo), solo al crear y con
-- pago: el documento de la clase de la tabla debe existir sin anular y tener saldo para el pago, que baja
-- su saldo. p_tabla: CXPFACTURAS, CXPADMINISTRATIVAS, CXPSINIESTROS, CXPPRIMAS (por pagar) o CXCPOLIZAS,
-- CXCRECUPERO, CXCANTICIPOS, CXCMENORVALOR (por cobrar).
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_APLICAR(IN p_tabla VARCHAR(20), IN p_movsuc INT, IN p_movdoc VARCHAR(10),
  IN p_movcod VARCHAR(20), IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_factura VARCHAR(30),
  IN p_estepago DECIMAL(18,2))
BEGIN
  DECLARE v_pago DECIMAL(18,2) DEFAULT ROUND(IFNULL(p_estepago, 0), 2);
  DECLARE v_cxp TINYINT(1) DEFAULT LEFT(p_tabla, 3) = 'CXP';
  DECLARE v_clase VARCHAR(15) DEFAULT CASE p_tabla
      WHEN 'CXPFACTURAS' THEN 'FACTURA' WHEN 'CXPADMINISTRATIVAS' THEN 'ADMINISTRATIVA'
      WHEN 'CXPSINIESTROS' THEN 'SINIESTRO' WHEN 'CXPPRIMAS' THEN 'PRIMA'
      WHEN 'CXCPOLIZAS' THEN 'POLIZA' WHEN 'CXCRECUPERO' THEN 'RECUPERO'
      WHEN 'CXCANTICIPOS' THEN 'ANTICIPO' ELSE 'MENORVALOR' END;
  DECLARE v_saldo DECIMAL(18,2);
  DECLARE v_monto DECIMAL(18,2);
  DECLARE v_fecha DATETIME;
  DECLARE v_cta VARCHAR(30);
  DECLARE v_prov VARCHAR(20);
  DECLARE v_factura VARCHAR(30);
  DECLARE v_msg VARCHAR(250);
  DECLARE v_nombre VARCHAR(60) DEFAULT CONCAT(LOWER(v_clase), ' ', IFNULL(NULLIF(TRIM(p_factura), ''), p_movcod));
  IF @CRU_NUEVO = 1 AND v_pago <> 0 THEN
    IF v_pago < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El valor aplicado a un documento no puede ser negativo';
    END IF;
    IF v_cxp THEN
      SELECT m.MOV_SALDO, m.MOV_MONTO, m.MOV_FECHA, m.MOV_CTACONTABLE, m.MOV_PROV, m.MOV_NUMFACT
        INTO v_saldo, v_monto, v_fecha, v_cta, v_prov, v_factura
        FROM CXP_MOV m
       WHERE m.MOV_CIA = @CRU_CIA AND m.MOV_SUC = p_movsuc AND m.MOV_DOC = p_movdoc AND m.MOV_COD = p_movcod
         AND m.MOV_CLASE = v_clase AND m.MOV_NULO = 0
         FOR UPDATE;
    ELSE
      SELECT m.MOV_SALDO, m.MOV_MONTO, m.MOV_FECHA, m.MOV_CTACONTABLE, m.MOV_PROV, m.MOV_NUMFACT
        INTO v_saldo, v_monto, v_fecha, v_cta, v_prov, v_factura
        FROM CXC_MOV m
       WHERE m.MOV_CIA = @CRU_CIA AND m.MOV_SUC = p_movsuc AND m.MOV_DOC = p_movdoc AND m.MOV_COD = p_movcod
         AND m.MOV_CLASE = v_clase AND m.MOV_NULO = 0
         FOR UPDATE;
    END IF;
    IF v_saldo IS NULL THEN
      SET v_msg = CONCAT('No existe la ', v_nombre, IF(v_cxp, ' por pagar', ' por cobrar'));
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_pago > v_saldo THEN
      SET v_msg = CONCAT('El valor aplicado a la ', v_nombre, ' (', v_pago, ') pasa de su saldo (', v_saldo, ')');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_cxp THEN
      UPDATE CXP_MOV SET MOV_SALDO = MOV_SALDO - v_pago
       WHERE MOV_CIA = @CRU_CIA AND MOV_SUC = p_movsuc AND MOV_DOC = p_movdoc AND MOV_COD = p_movcod;
    ELSE
      UPDATE CXC_MOV SET MOV_SALDO = MOV_SALDO - v_pago
       WHERE MOV_CIA = @CRU_CIA AND MOV_SUC = p_movsuc AND MOV_DOC = p_movdoc AND MOV_COD = p_movcod;
    END IF;
    INSERT INTO BCOCAJ_CRUCES_DOCUMENTOS (APL_CIA, APL_SUC, APL_DOC, APL_COD, APL_LINEA, APL_TABLA, APL_MOVSUC, APL_MOVDOC,
                                          APL_MOVCOD, APL_CTA, APL_PROV, APL_FACTURA, APL_FECHA, APL_MONTO, APL_SALDO, APL_PAGO)
    SELECT @CRU_CIA, @CRU_SUC, @CRU_DOC, @DOC_CODIGO, IFNULL(MAX(a.APL_LINEA), 0) + 1, p_tabla, p_movsuc, p_movdoc,
           p_movcod, COALESCE(NULLIF(TRIM(p_cta), ''), v_cta), COALESCE(NULLIF(TRIM(p_prov), ''), v_prov),
           COALESCE(v_factura, NULLIF(TRIM(p_factura), '')), v_fecha, v_monto, v_saldo, v_pago
      FROM BCOCAJ_CRUCES_DOCUMENTOS a
     WHERE a.APL_CIA = @CRU_CIA AND a.APL_SUC = @CRU_SUC AND a.APL_DOC = @CRU_DOC AND a.APL_COD = @DOC_CODIGO;
  END IF;
END //

-- Una línea del asiento (solo al crear): cuenta de movimiento del plan de la empresa, débito o crédito no
-- negativos; una línea sin valores no se graba.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_LINEA(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_gas VARCHAR(20), IN p_debito DECIMAL(18,2), IN p_credito DECIMAL(18,2),
  IN p_des VARCHAR(250), IN p_cliente VARCHAR(20))
BEGIN
  DECLARE v_cta VARCHAR(30) DEFAULT TRIM(IFNULL(p_cta, ''));
  DECLARE v_msg VARCHAR(200);
  IF @CRU_NUEVO = 1 AND (IFNULL(p_debito, 0) <> 0 OR IFNULL(p_credito, 0) <> 0) THEN
    IF IFNULL(p_debito, 0) < 0 OR IFNULL(p_credito, 0) < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Los valores del asiento no pueden ser negativos';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM CON_CUENTAS WHERE CIA = @CRU_CIA AND CODIGO = v_cta AND MOVIMIENTO = 'SI') THEN
      SET v_msg = CONCAT('La cuenta contable "', v_cta, '" del asiento no existe o no es de movimiento');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    INSERT INTO BCOCAJ_CRUCES_DECO (DECO_CIA, DECO_SUC, DECO_DOC, DECO_COD, DECO_ANULACION, DECO_INDICE, DECO_SUCCTB,
                                    DECO_TDOC, DECO_TDOCNO, DECO_CTA, DECO_CCOSTO, DECO_DEBE, DECO_HABER, DECO_DES,
                                    DECO_CLIENTE)
    SELECT @CRU_CIA, @CRU_SUC, @CRU_DOC, @DOC_CODIGO, 0, IFNULL(MAX(d.DECO_INDICE), 0) + 1, IFNULL(p_suc, @CRU_SUCCTB),
           NULLIF(TRIM(IFNULL(p_doc, '')), ''), NULLIF(TRIM(IFNULL(p_cod, '')), ''), v_cta,
           NULLIF(TRIM(IFNULL(p_gas, '')), ''), IFNULL(p_debito, 0), IFNULL(p_credito, 0), p_des,
           NULLIF(TRIM(IFNULL(p_cliente, '')), '')
      FROM BCOCAJ_CRUCES_DECO d
     WHERE d.DECO_CIA = @CRU_CIA AND d.DECO_SUC = @CRU_SUC AND d.DECO_DOC = @CRU_DOC AND d.DECO_COD = @DOC_CODIGO
       AND d.DECO_ANULACION = 0;
  END IF;
END //

-- Sobrante por devolver (solo al crear): un documento por pagar de la clase y documento de la carga
-- inicial (DNO_*), con el número del cruce, a favor de p_entidad o, sin ella, de la entidad del primer
-- documento por pagar aplicado.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_SALDOFAVOR(IN p_entidad VARCHAR(20), IN p_monto DECIMAL(18,2),
  IN p_cta VARCHAR(30), IN p_dnodoc VARCHAR(10), IN p_dnoclase VARCHAR(15))
BEGIN
  DECLARE v_entidad VARCHAR(20) DEFAULT NULLIF(TRIM(IFNULL(p_entidad, '')), '');
  IF @CRU_NUEVO = 1 AND IFNULL(p_monto, 0) > 0 THEN
    IF v_entidad IS NULL THEN
      SET v_entidad = (SELECT a.APL_PROV FROM BCOCAJ_CRUCES_DOCUMENTOS a
                        WHERE a.APL_CIA = @CRU_CIA AND a.APL_SUC = @CRU_SUC AND a.APL_DOC = @CRU_DOC
                          AND a.APL_COD = @DOC_CODIGO AND a.APL_TABLA LIKE 'CXP%'
                        ORDER BY a.APL_LINEA LIMIT 1);
    END IF;
    IF TRIM(IFNULL(p_cta, '')) = '' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No está asignada la cuenta del sobrante por devolver';
    END IF;
    INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_FECHA, MOV_MONTO,
                         MOV_SALDO, MOV_CTACONTABLE, MOV_OBS, MOV_NULO)
    SELECT @CRU_CIA, @CRU_SUC, COALESCE(NULLIF(TRIM(p_dnodoc), ''), @CRU_DOC), @DOC_CODIGO,
           COALESCE(NULLIF(TRIM(p_dnoclase), ''), 'ADMINISTRATIVA'), v_entidad, @DOC_CODIGO, c.MOV_FECHA,
           ROUND(p_monto, 2), ROUND(p_monto, 2), TRIM(p_cta), CONCAT('SOBRANTE DEL CRUCE ', @DOC_CODIGO), 0
      FROM BCOCAJ_CRUCES c
     WHERE c.MOV_CIA = @CRU_CIA AND c.MOV_SUC = @CRU_SUC AND c.MOV_DOC = @CRU_DOC AND c.MOV_COD = @DOC_CODIGO;
  END IF;
END //

-- frmCruces (BCO_CrucesC, BCO_CrucesEntidad): documento 210005.
CREATE OR REPLACE PROCEDURE DOC_frmCruces_Sucursal(IN p_empresa VARCHAR(10), IN p_sucursal INT, IN p_documento INT)
BEGIN
  CALL BCOCAJ_CRUCE_INICIO(p_empresa, p_sucursal, '210005');
END //

-- BCO_CrucesC no manda codCliente (queda NULL); BCO_CrucesEntidad manda la entidad.
CREATE OR REPLACE PROCEDURE DOC_frmCruces_Cruces(IN p_codigo VARCHAR(20), IN p_obs VARCHAR(250), IN p_fecha DATETIME,
  IN p_mtoaplicacion DECIMAL(18,2), IN p_mtodescuentos DECIMAL(18,2), IN p_mtoneto DECIMAL(18,2),
  IN p_mtosobrante DECIMAL(18,2), IN p_mtoutilidad DECIMAL(18,2), IN p_aplicado VARCHAR(10),
  IN p_contabilizado VARCHAR(10), IN p_anulado VARCHAR(10), IN p_accion VARCHAR(30), IN p_codcliente VARCHAR(20))
BEGIN
  CALL BCOCAJ_CRUCE_CABECERA(p_codigo, p_obs, p_fecha, p_mtoaplicacion, p_mtodescuentos, p_mtoneto, p_mtosobrante,
                             p_mtoutilidad, p_aplicado, p_contabilizado, p_anulado, p_accion, p_codcliente);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_ASIENTO(IN p_codigo VARCHAR(20), IN p_sucursal INT, IN p_totdebe DECIMAL(18,2),
  IN p_tothaber DECIMAL(18,2), IN p_accion VARCHAR(30))
BEGIN
  CALL BCOCAJ_CRUCE_ASIENTO(p_codigo, p_sucursal, p_totdebe, p_tothaber, p_accion);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_CXPFACTURAS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXPFACTURAS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_CXPADMINISTRATIVAS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXPADMINISTRATIVAS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_CXPSINIESTROS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXPSINIESTROS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_CXPPRIMAS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXPPRIMAS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_CXCPOLIZAS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXCPOLIZAS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_CXCRECUPERO(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXCRECUPERO', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_CXCANTICIPOS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXCANTICIPOS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_CXCMENORVALOR(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXCMENORVALOR', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCruces_DETALLEASIENTO(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cuentanombre VARCHAR(150), IN p_cta VARCHAR(30), IN p_gas VARCHAR(20), IN p_debito DECIMAL(18,2),
  IN p_credito DECIMAL(18,2), IN p_des VARCHAR(250), IN p_cliente VARCHAR(20))
BEGIN
  CALL BCOCAJ_CRUCE_LINEA(p_suc, p_doc, p_cod, p_cta, p_gas, p_debito, p_credito, p_des, p_cliente);
END //

-- CIA, SUC, ENTIDAD, MONTO, CTA_CONTABLE y las columnas de la carga inicial (DNO_DOC, DNO_CLASE).
CREATE OR REPLACE PROCEDURE DOC_frmCruces_SALDOFAVORDEVOLUCIONES(IN p_cia VARCHAR(10), IN p_suc INT, IN p_entidad VARCHAR(20),
  IN p_monto DECIMAL(18,2), IN p_cta VARCHAR(30), IN p_dnodoc VARCHAR(10), IN p_dnoclase VARCHAR(15))
BEGIN
  CALL BCOCAJ_CRUCE_SALDOFAVOR(p_entidad, p_monto, p_cta, p_dnodoc, p_dnoclase);
END //

-- Archivos adjuntos del cruce: los que llegan sin número toman el del cruce.
CREATE OR REPLACE PROCEDURE DOC_frmCruces_InsertaDocumentosAdjuntos(IN p_id BIGINT, IN p_cia VARCHAR(10), IN p_suc BIGINT,
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(20), IN p_nombre VARCHAR(255), IN p_extension VARCHAR(20),
  IN p_archivo LONGBLOB, IN p_modulo VARCHAR(10), IN p_accion VARCHAR(10))
BEGIN
  CALL InsertaDocumentosAdjuntos(p_id, p_cia, p_suc, p_doc, IFNULL(NULLIF(p_cod, ''), @DOC_CODIGO), p_nombre,
                                 p_extension, p_archivo, p_modulo, p_accion);
END //

-- frmCrucesGrupo (BCO_CrucesGrupo): documento 210007, codCliente es el grupo económico.
CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_Sucursal(IN p_empresa VARCHAR(10), IN p_sucursal INT, IN p_documento INT)
BEGIN
  CALL BCOCAJ_CRUCE_INICIO(p_empresa, p_sucursal, '210007');
END //

CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_Cruces(IN p_codigo VARCHAR(20), IN p_obs VARCHAR(250), IN p_fecha DATETIME,
  IN p_mtoaplicacion DECIMAL(18,2), IN p_mtodescuentos DECIMAL(18,2), IN p_mtoneto DECIMAL(18,2),
  IN p_mtosobrante DECIMAL(18,2), IN p_mtoutilidad DECIMAL(18,2), IN p_aplicado VARCHAR(10),
  IN p_contabilizado VARCHAR(10), IN p_anulado VARCHAR(10), IN p_accion VARCHAR(30), IN p_codcliente VARCHAR(20))
BEGIN
  CALL BCOCAJ_CRUCE_CABECERA(p_codigo, p_obs, p_fecha, p_mtoaplicacion, p_mtodescuentos, p_mtoneto, p_mtosobrante,
                             p_mtoutilidad, p_aplicado, p_contabilizado, p_anulado, p_accion, p_codcliente);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_ASIENTO(IN p_codigo VARCHAR(20), IN p_sucursal INT, IN p_totdebe DECIMAL(18,2),
  IN p_tothaber DECIMAL(18,2), IN p_accion VARCHAR(30))
BEGIN
  CALL BCOCAJ_CRUCE_ASIENTO(p_codigo, p_sucursal, p_totdebe, p_tothaber, p_accion);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_CXPFACTURAS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXPFACTURAS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_CXPADMINISTRATIVAS(IN p_movsuc INT, IN p_movdoc VARCHAR(10),
  IN p_movcod VARCHAR(20), IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10),
  IN p_factura VARCHAR(30), IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2),
  IN p_saldo DECIMAL(18,2), IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXPADMINISTRATIVAS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_CXCPOLIZAS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXCPOLIZAS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_CXCANTICIPOS(IN p_movsuc INT, IN p_movdoc VARCHAR(10), IN p_movcod VARCHAR(20),
  IN p_cta VARCHAR(30), IN p_prov VARCHAR(20), IN p_documento VARCHAR(10), IN p_factura VARCHAR(30),
  IN p_cliente VARCHAR(150), IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_estepago DECIMAL(18,2), IN p_nuevosaldo DECIMAL(18,2))
BEGIN
  CALL BCOCAJ_CRUCE_APLICAR('CXCANTICIPOS', p_movsuc, p_movdoc, p_movcod, p_cta, p_prov, p_factura, p_estepago);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_DETALLEASIENTO(IN p_suc INT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20),
  IN p_cuentanombre VARCHAR(150), IN p_cta VARCHAR(30), IN p_gas VARCHAR(20), IN p_debito DECIMAL(18,2),
  IN p_credito DECIMAL(18,2), IN p_des VARCHAR(250), IN p_cliente VARCHAR(20))
BEGIN
  CALL BCOCAJ_CRUCE_LINEA(p_suc, p_doc, p_cod, p_cta, p_gas, p_debito, p_credito, p_des, p_cliente);
END //

-- La ENTIDAD que manda UCBANCOS es el grupo: el saldo a favor queda para la entidad del primer documento
-- por pagar aplicado.
CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_SALDOFAVORDEVOLUCIONES(IN p_cia VARCHAR(10), IN p_suc INT,
  IN p_entidad VARCHAR(20), IN p_monto DECIMAL(18,2), IN p_cta VARCHAR(30), IN p_dnodoc VARCHAR(10),
  IN p_dnoclase VARCHAR(15))
BEGIN
  CALL BCOCAJ_CRUCE_SALDOFAVOR(NULL, p_monto, p_cta, p_dnodoc, p_dnoclase);
END //

CREATE OR REPLACE PROCEDURE DOC_frmCrucesGrupo_InsertaDocumentosAdjuntos(IN p_id BIGINT, IN p_cia VARCHAR(10),
  IN p_suc BIGINT, IN p_doc VARCHAR(10), IN p_cod VARCHAR(20), IN p_nombre VARCHAR(255), IN p_extension VARCHAR(20),
  IN p_archivo LONGBLOB, IN p_modulo VARCHAR(10), IN p_accion VARCHAR(10))
BEGIN
  CALL InsertaDocumentosAdjuntos(p_id, p_cia, p_suc, p_doc, IFNULL(NULLIF(p_cod, ''), @DOC_CODIGO), p_nombre,
                                 p_extension, p_archivo, p_modulo, p_accion);
END //

-- ---------------------------------------------------------------------------------------------------
-- Anulación
-- ---------------------------------------------------------------------------------------------------
-- Devuelve a cada documento aplicado lo que el cruce le bajó, anula el saldo a favor que dejó (si no se ha
-- pagado nada de él), registra el asiento inverso en la sucursal contable p_succontable y marca el cruce
-- anulado. Un cruce anulado no se anula otra vez.
CREATE OR REPLACE PROCEDURE BCOCAJ_MOV_ANULACIONCRUCE(IN p_cia VARCHAR(10), IN p_suc INT, IN p_succontable INT,
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(20))
BEGIN
  DECLARE v_anulado TINYINT(1);
  DECLARE v_genasi TINYINT(1);
  DECLARE v_codasi VARCHAR(40);
  DECLARE v_monto DECIMAL(18,2);
  DECLARE v_saldo DECIMAL(18,2);
  DECLARE v_cod VARCHAR(20) DEFAULT TRIM(IFNULL(p_cod, ''));
  SELECT c.MOV_ANULADO, c.MOV_GENASI, c.MOV_CODASI INTO v_anulado, v_genasi, v_codasi
    FROM BCOCAJ_CRUCES c
   WHERE c.MOV_CIA = p_cia AND c.MOV_SUC = p_suc AND c.MOV_DOC = p_doc AND c.MOV_COD = v_cod
     FOR UPDATE;
  IF v_anulado IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el cruce que se quiere reversar';
  END IF;
  IF v_anulado = 1 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cruce ya está reversado';
  END IF;
  SELECT m.MOV_MONTO, m.MOV_SALDO INTO v_monto, v_saldo
    FROM CXP_MOV m
   WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc AND m.MOV_COD = v_cod AND m.MOV_NULO = 0
     FOR UPDATE;
  IF v_monto IS NOT NULL AND v_saldo < v_monto THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El saldo a favor que dejó el cruce ya se pagó: no se puede reversar';
  END IF;
  UPDATE CXP_MOV SET MOV_NULO = 1
   WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_COD = v_cod AND MOV_NULO = 0;
  UPDATE CXP_MOV m
    JOIN (SELECT a.APL_MOVSUC, a.APL_MOVDOC, a.APL_MOVCOD, SUM(a.APL_PAGO) AS PAGO
            FROM BCOCAJ_CRUCES_DOCUMENTOS a
           WHERE a.APL_CIA = p_cia AND a.APL_SUC = p_suc AND a.APL_DOC = p_doc AND a.APL_COD = v_cod
             AND a.APL_TABLA LIKE 'CXP%'
           GROUP BY a.APL_MOVSUC, a.APL_MOVDOC, a.APL_MOVCOD) a
      ON m.MOV_CIA = p_cia AND m.MOV_SUC = a.APL_MOVSUC AND m.MOV_DOC = a.APL_MOVDOC AND m.MOV_COD = a.APL_MOVCOD
     SET m.MOV_SALDO = m.MOV_SALDO + a.PAGO;
  UPDATE CXC_MOV m
    JOIN (SELECT a.APL_MOVSUC, a.APL_MOVDOC, a.APL_MOVCOD, SUM(a.APL_PAGO) AS PAGO
            FROM BCOCAJ_CRUCES_DOCUMENTOS a
           WHERE a.APL_CIA = p_cia AND a.APL_SUC = p_suc AND a.APL_DOC = p_doc AND a.APL_COD = v_cod
             AND a.APL_TABLA LIKE 'CXC%'
           GROUP BY a.APL_MOVSUC, a.APL_MOVDOC, a.APL_MOVCOD) a
      ON m.MOV_CIA = p_cia AND m.MOV_SUC = a.APL_MOVSUC AND m.MOV_DOC = a.APL_MOVDOC AND m.MOV_COD = a.APL_MOVCOD
     SET m.MOV_SALDO = m.MOV_SALDO + a.PAGO;
  INSERT INTO BCOCAJ_CRUCES_DECO (DECO_CIA, DECO_SUC, DECO_DOC, DECO_COD, DECO_ANULACION, DECO_INDICE, DECO_SUCCTB,
                                  DECO_TDOC, DECO_TDOCNO, DECO_CTA, DECO_CCOSTO, DECO_DEBE, DECO_HABER, DECO_DES,
                                  DECO_CLIENTE)
  SELECT d.DECO_CIA, d.DECO_SUC, d.DECO_DOC, d.DECO_COD, 1, d.DECO_INDICE, IFNULL(p_succontable, d.DECO_SUCCTB),
         d.DECO_TDOC, d.DECO_TDOCNO, d.DECO_CTA, d.DECO_CCOSTO, d.DECO_HABER, d.DECO_DEBE,
         CONCAT('REVERSO: ', IFNULL(d.DECO_DES, '')), d.DECO_CLIENTE
    FROM BCOCAJ_CRUCES_DECO d
   WHERE d.DECO_CIA = p_cia AND d.DECO_SUC = p_suc AND d.DECO_DOC = p_doc AND d.DECO_COD = v_cod AND d.DECO_ANULACION = 0;
  UPDATE BCOCAJ_CRUCES
     SET MOV_ANULADO = 1, MOV_FECANU = NOW(),
         MOV_CODASIANU = IF(v_genasi = 1 AND v_codasi IS NOT NULL, CONCAT(v_codasi, '-ANU'), NULL)
   WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_COD = v_cod;
END //

-- ---------------------------------------------------------------------------------------------------
-- Consultas
-- ---------------------------------------------------------------------------------------------------
-- Cruces de un documento para la ventana de búsqueda: CODIGO, FECHA, CONCEPTO, ANULADO, CONTAB., APLICADO,
-- VALOR (SI/NO en las marcas), los últimos primero. p_campo es la columna en que se busca p_valor (NULL o
-- "%" = todos).
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCES_LISTA(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(100))
BEGIN
  DECLARE v_valor VARCHAR(100) DEFAULT TRIM(IFNULL(p_valor, ''));
  IF v_valor = '%' THEN SET v_valor = ''; END IF;
  SELECT x.CODIGO, x.FECHA, x.CONCEPTO, x.ANULADO, x.`CONTAB.`, x.APLICADO, x.VALOR
    FROM (SELECT c.MOV_COD AS CODIGO, DATE(c.MOV_FECHA) AS FECHA,
                 CONCAT_WS(' - ', NULLIF(BCOCAJ_NOMBRE_CLIENTE_CRUCE(c.MOV_DOC, c.MOV_CODCLI), ''), c.MOV_OBS) AS CONCEPTO,
                 IF(c.MOV_ANULADO = 1, 'SI', 'NO') AS ANULADO, IF(c.MOV_GENASI = 1, 'SI', 'NO') AS `CONTAB.`,
                 IF(c.MOV_AFECTOCXC = 1, 'SI', 'NO') AS APLICADO, c.MOV_MONTO AS VALOR, c.MOV_FECHA AS ORDEN
            FROM BCOCAJ_CRUCES c
           WHERE c.MOV_CIA = p_cia AND c.MOV_SUC = BCO_A_ENTERO(p_suc) AND c.MOV_DOC = p_doc) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN DATE_FORMAT(x.FECHA, '%d/%m/%Y') WHEN '2' THEN x.CONCEPTO WHEN '3' THEN x.ANULADO
                  WHEN '4' THEN x.`CONTAB.` WHEN '5' THEN x.APLICADO WHEN '6' THEN CAST(x.VALOR AS CHAR(20))
                  ELSE x.CODIGO END, '')
         LIKE CONCAT('%', v_valor, '%')
   ORDER BY x.ORDEN DESC, CAST(x.CODIGO AS UNSIGNED) DESC;
END //

-- Búsqueda de BCO_CrucesC y BCO_CrucesEntidad: empresa, sucursal, tipo de movimiento (todos los cruces son
-- del 000001), campo, valor, parecido.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCES_CS(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_tmov VARCHAR(10),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10))
BEGIN
  CALL BCOCAJ_CRUCES_LISTA(p_cia, p_suc, '210005', p_campo, p_valor);
END //

-- Búsqueda de BCO_CrucesGrupo: los mismos datos para el documento 210007.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCES_GRUPO_CS(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_tmov VARCHAR(10),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10))
BEGIN
  CALL BCOCAJ_CRUCES_LISTA(p_cia, p_suc, '210007', p_campo, p_valor);
END //

-- Cabecera de un cruce guardado: MOV_CODCLI, Cliente, MOV_ADJUDICA (la nota), MOV_MTOUTILIDADEMPRESA,
-- MOV_AFECTOCXC, MOV_GENASI, MOV_ANULADO (bool), MOV_COD, MOV_FECHA, MOV_CODASI, MOV_CODASIANU, MOV_MONTO.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_CABECERA_S(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20))
BEGIN
  SELECT c.MOV_CODCLI, BCOCAJ_NOMBRE_CLIENTE_CRUCE(c.MOV_DOC, c.MOV_CODCLI) AS Cliente, c.MOV_OBS AS MOV_ADJUDICA,
         c.MOV_MTOUTILIDADEMPRESA, c.MOV_AFECTOCXC, c.MOV_GENASI, c.MOV_ANULADO, c.MOV_COD, c.MOV_FECHA,
         c.MOV_CODASI, c.MOV_CODASIANU, c.MOV_MONTO
    FROM BCOCAJ_CRUCES c
   WHERE c.MOV_CIA = p_cia AND c.MOV_SUC = p_suc AND c.MOV_DOC = p_doc AND c.MOV_COD = TRIM(IFNULL(p_cod, ''));
END //

-- Líneas del asiento de un cruce con las columnas de DETALLEASIENTO; CuentaNombre del plan más reciente.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_ASIENTO_S(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20))
BEGIN
  SELECT d.DECO_SUCCTB AS MOV_SUC, d.DECO_TDOC AS MOV_DOC, d.DECO_TDOCNO AS MOV_COD,
         (SELECT k.DESCRIPCION FROM CON_CUENTAS k WHERE k.CIA = d.DECO_CIA AND k.CODIGO = d.DECO_CTA
           ORDER BY k.ANIO DESC LIMIT 1) AS CuentaNombre,
         d.DECO_CTA AS MOV_CTA, d.DECO_CCOSTO AS MOV_GAS, d.DECO_DEBE AS MOV_DEBITO, d.DECO_HABER AS MOV_CREDITO,
         d.DECO_DES AS MOV_DES, d.DECO_CLIENTE AS MOV_CLIENTE
    FROM BCOCAJ_CRUCES_DECO d
   WHERE d.DECO_CIA = p_cia AND d.DECO_SUC = p_suc AND d.DECO_DOC = p_doc AND d.DECO_COD = TRIM(IFNULL(p_cod, ''))
     AND d.DECO_ANULACION = 0
   ORDER BY d.DECO_INDICE;
END //

-- De quién es el cruce: MOV_Prov (entidad o grupo) y Cliente; sin fila si el cruce no tiene.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_CLIENTE_S(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20))
BEGIN
  SELECT c.MOV_CODCLI AS MOV_Prov, BCOCAJ_NOMBRE_CLIENTE_CRUCE(c.MOV_DOC, c.MOV_CODCLI) AS Cliente
    FROM BCOCAJ_CRUCES c
   WHERE c.MOV_CIA = p_cia AND c.MOV_SUC = p_suc AND c.MOV_DOC = p_doc AND c.MOV_COD = TRIM(IFNULL(p_cod, ''))
     AND c.MOV_CODCLI IS NOT NULL;
END //

-- Documentos de una tabla de UCBANCOS aplicados en el cruce, con sus columnas: Saldo es el de antes del
-- cruce, Este Pago lo aplicado y Nuevo Saldo lo que quedó.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_DOCUMENTOS_S(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20), IN p_tabla VARCHAR(20))
BEGIN
  SELECT a.APL_MOVSUC AS MOV_Suc, a.APL_MOVDOC AS MOV_Doc, a.APL_MOVCOD AS MOV_Cod, a.APL_CTA AS Mov_CtaContable,
         a.APL_PROV AS MOV_Prov, a.APL_MOVDOC AS Documento, a.APL_FACTURA AS Factura,
         IFNULL(BCOCAJ_NOMBRE_ENTIDAD(a.APL_PROV), a.APL_PROV) AS Cliente, a.APL_FECHA AS Fecha, a.APL_MONTO AS Monto,
         a.APL_SALDO AS Saldo, a.APL_PAGO AS `Este Pago`, a.APL_SALDO - a.APL_PAGO AS `Nuevo Saldo`
    FROM BCOCAJ_CRUCES_DOCUMENTOS a
   WHERE a.APL_CIA = p_cia AND a.APL_SUC = p_suc AND a.APL_DOC = p_doc AND a.APL_COD = TRIM(IFNULL(p_cod, ''))
     AND a.APL_TABLA = p_tabla
   ORDER BY a.APL_LINEA;
END //

-- Cruce guardado (BCO_CrucesC, BCO_CrucesEntidad): T0 cabecera, T1 asiento, T2 entidad, T3..T6 por pagar
-- (facturas, administrativas, siniestros, primas), T7..T10 por cobrar (pólizas, anticipos, recupero de
-- gastos, menor valor).
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_S(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20))
BEGIN
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(p_suc);
  CALL BCOCAJ_CRUCE_CABECERA_S(p_cia, v_suc, p_doc, p_cod);
  CALL BCOCAJ_CRUCE_ASIENTO_S(p_cia, v_suc, p_doc, p_cod);
  CALL BCOCAJ_CRUCE_CLIENTE_S(p_cia, v_suc, p_doc, p_cod);
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXPFACTURAS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXPADMINISTRATIVAS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXPSINIESTROS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXPPRIMAS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXCPOLIZAS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXCANTICIPOS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXCRECUPERO');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXCMENORVALOR');
END //

-- Cruce de grupo guardado (BCO_CrucesGrupo): T0 cabecera, T1 asiento, T2 grupo, T3 facturas,
-- T4 administrativas, T5 pólizas, T6 anticipos.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCE_GRUPO_S(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20))
BEGIN
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(p_suc);
  CALL BCOCAJ_CRUCE_CABECERA_S(p_cia, v_suc, p_doc, p_cod);
  CALL BCOCAJ_CRUCE_ASIENTO_S(p_cia, v_suc, p_doc, p_cod);
  CALL BCOCAJ_CRUCE_CLIENTE_S(p_cia, v_suc, p_doc, p_cod);
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXPFACTURAS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXPADMINISTRATIVAS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXCPOLIZAS');
  CALL BCOCAJ_CRUCE_DOCUMENTOS_S(p_cia, v_suc, p_doc, p_cod, 'CXCANTICIPOS');
END //

-- Recibo del cruce (rptReciboCruce): T0 cabecera (MOV_COD, MOV_FECHA, MOV_CODCLI, Cliente, MOV_MONTO,
-- MOV_OBS, MOV_ANULADO), T1 documentos aplicados (MOV_COD, DOCUMENTO, NUMERO, FECHA, VALOR), T2 asiento
-- (MOV_COD, MOV_CTA, DESCRIPCION, MOV_DEBITO, MOV_CREDITO), T3 membrete de la empresa. Sin entidad en el
-- cruce, el cliente es la entidad del primer documento aplicado.
CREATE OR REPLACE PROCEDURE BCOCAJ_CRUCES_IMPRIMIR(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(10),
  IN p_cod VARCHAR(20))
BEGIN
  DECLARE v_suc INT DEFAULT BCO_A_ENTERO(p_suc);
  DECLARE v_cod VARCHAR(20) DEFAULT TRIM(IFNULL(p_cod, ''));
  SELECT c.MOV_COD, c.MOV_FECHA, c.MOV_CODCLI,
         COALESCE(BCOCAJ_NOMBRE_CLIENTE_CRUCE(c.MOV_DOC, c.MOV_CODCLI),
                  (SELECT BCOCAJ_NOMBRE_ENTIDAD(a.APL_PROV) FROM BCOCAJ_CRUCES_DOCUMENTOS a
                    WHERE a.APL_CIA = c.MOV_CIA AND a.APL_SUC = c.MOV_SUC AND a.APL_DOC = c.MOV_DOC
                      AND a.APL_COD = c.MOV_COD ORDER BY a.APL_LINEA LIMIT 1)) AS Cliente,
         c.MOV_MONTO, c.MOV_OBS, c.MOV_ANULADO
    FROM BCOCAJ_CRUCES c
   WHERE c.MOV_CIA = p_cia AND c.MOV_SUC = v_suc AND c.MOV_DOC = p_doc AND c.MOV_COD = v_cod;
  SELECT a.APL_COD AS MOV_COD,
         CONCAT(CASE a.APL_TABLA WHEN 'CXPFACTURAS' THEN 'FACTURA' WHEN 'CXPADMINISTRATIVAS' THEN 'ADMINISTRATIVA'
                  WHEN 'CXPSINIESTROS' THEN 'SINIESTRO' WHEN 'CXPPRIMAS' THEN 'DEV. PRIMA' WHEN 'CXCPOLIZAS' THEN 'POLIZA'
                  WHEN 'CXCRECUPERO' THEN 'RECUPERO' WHEN 'CXCANTICIPOS' THEN 'ANTICIPO' ELSE 'MENOR VALOR' END,
                IF(LEFT(a.APL_TABLA, 3) = 'CXP', ' POR PAGAR ', ' POR COBRAR '), a.APL_MOVDOC) AS DOCUMENTO,
         IFNULL(a.APL_FACTURA, a.APL_MOVCOD) AS NUMERO, a.APL_FECHA AS FECHA, a.APL_PAGO AS VALOR
    FROM BCOCAJ_CRUCES_DOCUMENTOS a
   WHERE a.APL_CIA = p_cia AND a.APL_SUC = v_suc AND a.APL_DOC = p_doc AND a.APL_COD = v_cod
   ORDER BY a.APL_LINEA;
  SELECT d.DECO_COD AS MOV_COD, d.DECO_CTA AS MOV_CTA,
         IFNULL((SELECT k.DESCRIPCION FROM CON_CUENTAS k WHERE k.CIA = d.DECO_CIA AND k.CODIGO = d.DECO_CTA
                  ORDER BY k.ANIO DESC LIMIT 1), d.DECO_DES) AS DESCRIPCION,
         d.DECO_DEBE AS MOV_DEBITO, d.DECO_HABER AS MOV_CREDITO
    FROM BCOCAJ_CRUCES_DECO d
   WHERE d.DECO_CIA = p_cia AND d.DECO_SUC = v_suc AND d.DECO_DOC = p_doc AND d.DECO_COD = v_cod
     AND d.DECO_ANULACION = 0
   ORDER BY d.DECO_INDICE;
  CALL BCO_IMAGEN_EMPRESA(p_cia, v_suc);
END //

-- Grupos económicos para la ventana de búsqueda: CODIGO, NOMBRE, ESTADO; p_campo es la columna en que se
-- busca p_valor ("%" = todos), p_filas el máximo de filas.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_GRUPO_C(IN p_campo VARCHAR(10), IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10),
  IN p_filas VARCHAR(10))
BEGIN
  DECLARE v_valor VARCHAR(150) DEFAULT TRIM(IFNULL(p_valor, ''));
  DECLARE v_filas BIGINT DEFAULT IFNULL(BCO_A_ENTERO(p_filas), 0);
  IF v_valor = '%' THEN SET v_valor = ''; END IF;
  IF v_filas <= 0 THEN SET v_filas = 1000000; END IF;
  SELECT x.CODIGO, x.NOMBRE, x.ESTADO
    FROM (SELECT g.codigo AS CODIGO, g.nombre AS NOMBRE, IF(g.estado = 'A', 'ACTIVO', 'INACTIVO') AS ESTADO
            FROM SOL_SEGURO_GRUPO_ECONOMICO g) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0')) WHEN '1' THEN x.NOMBRE WHEN '2' THEN x.ESTADO ELSE x.CODIGO END, '')
         LIKE CONCAT('%', v_valor, '%')
   ORDER BY x.NOMBRE, x.CODIGO
   LIMIT v_filas;
END //

DELIMITER ;
