-- Aplicación de órdenes de pago a cuentas por cobrar (BCO_MovCobrosPagos) y exoneración de mora
-- (Exoneracion_mora).
-- Las órdenes de pago pendientes son las cuentas por pagar de CXP_MOV de clase ADMINISTRATIVA con número
-- de orden (MOV_ORDEN) y saldo; las cuentas por cobrar de la entidad son CXC_MOV. El asiento de la
-- aplicación va a SOL_CON_ASI / SOL_CON_MOV (cabecera y líneas, como las tablas de la pantalla).
-- Las operaciones de factoring son de otro módulo del ERP: aquí su tabla más simple.

-- Cuentas por pagar y por cobrar: la misma definición que en 50_controles.sql, que se carga después.
CREATE TABLE IF NOT EXISTS CXP_MOV (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_SUC INT NOT NULL,
  MOV_DOC VARCHAR(10) NOT NULL,
  MOV_COD VARCHAR(20) NOT NULL,
  MOV_CLASE VARCHAR(15) NOT NULL,
  MOV_TIPMOV VARCHAR(10) NULL,
  MOV_PROV VARCHAR(20) NULL,
  MOV_NUMFACT VARCHAR(30) NULL,
  MOV_ORDEN VARCHAR(30) NULL,
  MOV_RAMO VARCHAR(60) NULL,
  MOV_LOCALIDAD VARCHAR(60) NULL,
  MOV_FECHA DATETIME NULL,
  MOV_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_SALDO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_CTACONTABLE VARCHAR(30) NULL,
  MOV_OBS VARCHAR(250) NULL,
  MOV_NULO TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD),
  KEY IX_CXP_MOV_PROV (MOV_CIA, MOV_PROV)
);
CREATE TABLE IF NOT EXISTS CXC_MOV (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_SUC INT NOT NULL,
  MOV_DOC VARCHAR(10) NOT NULL,
  MOV_COD VARCHAR(20) NOT NULL,
  MOV_CLASE VARCHAR(15) NOT NULL,
  MOV_TIPMOV VARCHAR(10) NULL,
  MOV_PROV VARCHAR(20) NULL,
  MOV_NUMFACT VARCHAR(30) NULL,
  MOV_POLIZA VARCHAR(30) NULL,
  MOV_RAMO VARCHAR(60) NULL,
  MOV_LOCALIDAD VARCHAR(60) NULL,
  MOV_FECHA DATETIME NULL,
  MOV_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_SALDO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_CTACONTABLE VARCHAR(30) NULL,
  MOV_OBS VARCHAR(250) NULL,
  MOV_NULO TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD),
  KEY IX_CXC_MOV_PROV (MOV_CIA, MOV_PROV)
);

-- Módulo del ERP que emitió la orden de pago.
ALTER TABLE CXP_MOV ADD COLUMN IF NOT EXISTS MOV_MODULO VARCHAR(60) NULL;
-- Vencimiento y si la póliza está en producción, que muestra la lista de cuentas por cobrar.
ALTER TABLE CXC_MOV ADD COLUMN IF NOT EXISTS MOV_FECVEN DATETIME NULL;
ALTER TABLE CXC_MOV ADD COLUMN IF NOT EXISTS MOV_ENPRODUCCION TINYINT(1) NOT NULL DEFAULT 0;

-- Asientos contables de las aplicaciones: cabecera (número por empresa y año) y líneas.
CREATE TABLE IF NOT EXISTS SOL_CON_ASI (
  ASI_CIA VARCHAR(10) NOT NULL,
  ASI_ANIO INT NOT NULL,
  ASI_COD INT NOT NULL,
  ASI_SUC INT NULL,
  ASI_FECHA DATETIME NOT NULL,
  ASI_DES VARCHAR(500) NULL,
  ASI_TOTDEB DECIMAL(18,2) NOT NULL DEFAULT 0,
  ASI_TOTCRE DECIMAL(18,2) NOT NULL DEFAULT 0,
  ASI_DOCSISGEN VARCHAR(10) NULL,      -- documento de la orden de pago aplicada
  ASI_CODSISGEN VARCHAR(30) NULL,      -- número de la orden
  PRIMARY KEY (ASI_CIA, ASI_ANIO, ASI_COD)
);
CREATE TABLE IF NOT EXISTS SOL_CON_MOV (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_ANOFIS INT NOT NULL,
  MOV_ASI INT NOT NULL,
  MOV_INDICE INT NOT NULL,
  MOV_CTA VARCHAR(30) NOT NULL,
  MOV_GAS VARCHAR(20) NULL,
  MOV_DEBITO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_CREDITO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MOV_TIPDOCGEN VARCHAR(10) NULL,
  MOV_CODDOCGEN VARCHAR(30) NULL,
  MOV_DES VARCHAR(500) NULL,
  PRIMARY KEY (MOV_CIA, MOV_ANOFIS, MOV_ASI, MOV_INDICE)
);

-- Operaciones de factoring de un cliente (entidad) con su mora.
CREATE TABLE IF NOT EXISTS SOL_FACTORING_OPERACION (
  CIA VARCHAR(10) NOT NULL,
  NUMERO INT NOT NULL,
  CLIENTE INT NOT NULL,
  FECHA_TRANSACCION DATETIME NULL,
  FECHA_VALIDEZ DATETIME NULL,
  PLAZO INT NULL,
  MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  MORA DECIMAL(18,2) NOT NULL DEFAULT 0,
  ESTADO VARCHAR(2) NOT NULL DEFAULT 'A',
  PRIMARY KEY (CIA, NUMERO),
  KEY IX_SOL_FACTORING_OPERACION_CLI (CIA, CLIENTE)
);

DELIMITER //

-- Documentos contables para las líneas del asiento: descripcion, codigo.
CREATE OR REPLACE PROCEDURE CON_DOC_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10))
BEGIN
  SELECT d.DESCRIPCION AS descripcion, CAST(d.CODIGO AS SIGNED) AS codigo
    FROM BCO_DOCUMENTOS d
   WHERE d.CIA = p_cia
   ORDER BY d.CODIGO;
END //

-- Cuentas del año fiscal para el combo del asiento (año vacío = el de la empresa): CODIGO (valor y texto),
-- DESCRIPCION, MOVIMIENTO y RCC_COS, el grupo de centros de costo de la cuenta (la misma cuenta si maneja
-- costos, vacío si no).
CREATE OR REPLACE PROCEDURE CON_CXA_C2(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_anio VARCHAR(10))
BEGIN
  DECLARE v_anio INT DEFAULT IFNULL(BCO_A_ENTERO(p_anio), 0);
  IF v_anio = 0 THEN
    SET v_anio = IFNULL((SELECT p.PCON_ANONATNAC FROM CON_PARAMETROS p WHERE p.CIA = p_cia
                          ORDER BY (p.SUC = BCO_A_ENTERO(p_suc)) DESC, p.SUC LIMIT 1), YEAR(CURDATE()));
  END IF;
  SELECT c.CODIGO, c.DESCRIPCION, c.MOVIMIENTO, IF(c.COSTO = 'SI', c.CODIGO, NULL) AS RCC_COS
    FROM CON_CUENTAS c
   WHERE c.CIA = p_cia AND c.ANIO = v_anio
   ORDER BY c.CODIGO;
END //

-- Búsqueda de cuentas del asiento (p_campo columna buscada, p_valor lo escrito): las mismas columnas.
CREATE OR REPLACE PROCEDURE CON_CXA_CS2(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_anio VARCHAR(10),
  IN p_campo VARCHAR(30), IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10))
BEGIN
  SELECT c.CODIGO, c.DESCRIPCION, c.MOVIMIENTO, IF(c.COSTO = 'SI', c.CODIGO, NULL) AS RCC_COS
    FROM CON_CUENTAS c
   WHERE c.CIA = p_cia AND c.ANIO = BCO_A_ENTERO(p_anio)
     AND (CASE TRIM(IFNULL(p_campo, '0')) WHEN '1' THEN c.DESCRIPCION WHEN '2' THEN c.MOVIMIENTO ELSE c.CODIGO END)
         LIKE CONCAT('%', IF(TRIM(IFNULL(p_valor, '')) = '%', '', TRIM(IFNULL(p_valor, ''))), '%')
   ORDER BY c.CODIGO;
END //

-- Centros de costo del grupo de una cuenta (codigo, DESCRIPCION): los de la empresa.
CREATE OR REPLACE PROCEDURE SOL_CON_GAS_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_anio VARCHAR(10),
  IN p_grupo VARCHAR(30))
BEGIN
  SELECT g.CODIGO AS codigo, g.DESCRIPCION
    FROM CON_CENTROS_COSTO g
   WHERE g.CIA = p_cia AND IFNULL(p_grupo, '') <> ''
   ORDER BY g.CODIGO;
END //

-- Órdenes de pago pendientes de la empresa (ventana de búsqueda: p_campo = columna buscada, p_valor = lo
-- escrito, "%" todo): codigo (entidad), Tipo_Doc, Modulo, num_Id, No_Orden, No_Doc, Desc_Tipo_Doc,
-- Fecha_a_Pagar, Desc_Modulo, Nombre, Valor (el saldo por aplicar).
CREATE OR REPLACE PROCEDURE SOL_CXP_PAGPEN_ENT_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_campo VARCHAR(10),
  IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10))
BEGIN
  SELECT x.codigo, x.Tipo_Doc, x.Modulo, x.num_Id, x.No_Orden, x.No_Doc, x.Desc_Tipo_Doc, x.Fecha_a_Pagar,
         x.Desc_Modulo, x.Nombre, x.Valor
    FROM (SELECT CAST(e.codigo AS SIGNED) AS codigo, m.MOV_DOC AS Tipo_Doc, m.MOV_MODULO AS Modulo, e.num_Id,
                 m.MOV_ORDEN AS No_Orden, m.MOV_COD AS No_Doc,
                 COALESCE((SELECT d.DESCRIPCION FROM BCO_DOCUMENTOS d WHERE d.CIA = m.MOV_CIA AND d.CODIGO = m.MOV_DOC),
                          m.MOV_DOC) AS Desc_Tipo_Doc,
                 m.MOV_FECHA AS Fecha_a_Pagar, m.MOV_MODULO AS Desc_Modulo,
                 COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS Nombre,
                 m.MOV_SALDO AS Valor
            FROM CXP_MOV m
            JOIN SOL_SEGURO_ENTIDAD e ON CAST(e.codigo AS CHAR(20)) = m.MOV_PROV
           WHERE m.MOV_CIA = p_cia AND m.MOV_CLASE = 'ADMINISTRATIVA' AND m.MOV_NULO = 0 AND m.MOV_SALDO > 0
             AND IFNULL(m.MOV_ORDEN, '') <> '') x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.Tipo_Doc WHEN '2' THEN x.Modulo WHEN '3' THEN x.num_Id WHEN '4' THEN x.No_Orden
                  WHEN '5' THEN x.No_Doc WHEN '6' THEN x.Desc_Tipo_Doc WHEN '7' THEN DATE_FORMAT(x.Fecha_a_Pagar, '%d/%m/%Y')
                  WHEN '8' THEN x.Desc_Modulo WHEN '9' THEN x.Nombre WHEN '10' THEN CAST(x.Valor AS CHAR(20))
                  ELSE CAST(x.codigo AS CHAR(20)) END, '')
         LIKE CONCAT('%', IF(TRIM(IFNULL(p_valor, '')) = '%', '', TRIM(IFNULL(p_valor, ''))), '%')
   ORDER BY x.Fecha_a_Pagar, x.No_Orden;
END //

-- Cuentas por cobrar abiertas de una entidad, con "Este Pago" en 0 para que el usuario reparta la orden.
CREATE OR REPLACE PROCEDURE SOL_CXC_COBPEN_PAGPEN_C(IN p_entidad VARCHAR(20))
BEGIN
  SELECT c.MOV_COD AS Codigo, CAST(c.MOV_DOC AS SIGNED) AS `Tipo Doc.`,
         COALESCE(d.DESCRIPCION, c.MOV_CLASE) AS tipo_descrip, c.MOV_NUMFACT AS `No Doc.`, c.MOV_TIPMOV AS TMOV,
         c.MOV_MONTO AS Valor, c.MOV_SALDO AS `Saldo Actual`, COALESCE(d.DESCCORTA, c.MOV_CLASE) AS DOC_DESCCORTA,
         c.MOV_FECHA, c.MOV_ENPRODUCCION, c.MOV_POLIZA AS `No Poliza`, c.MOV_FECVEN AS `Fcha. Vcto.`,
         CAST(0 AS DECIMAL(18,2)) AS `Este Pago`
    FROM CXC_MOV c
    LEFT JOIN BCO_DOCUMENTOS d ON d.CIA = c.MOV_CIA AND d.CODIGO = c.MOV_DOC
   WHERE c.MOV_PROV = TRIM(p_entidad) AND c.MOV_NULO = 0 AND c.MOV_SALDO > 0
   ORDER BY c.MOV_FECHA, c.MOV_DOC, c.MOV_COD;
END //

-- Documento "Empresa Demo" de BCO_MovCobrosPagos, tabla DatosComunes: abre el asiento de la aplicación
-- con el número siguiente de la empresa y el año, que queda en @DOC_CODIGO.
CREATE OR REPLACE PROCEDURE DOC_Empresa_Demo_DatosComunes(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10),
  IN p_anio VARCHAR(10), IN p_descripcion VARCHAR(500), IN p_debito DOUBLE, IN p_credito DOUBLE)
BEGIN
  DECLARE v_anio INT DEFAULT IFNULL(BCO_A_ENTERO(p_anio), YEAR(CURDATE()));
  SET @EMD_CIA = p_cia, @EMD_ANIO = v_anio, @EMD_ORDEN_SUC = NULL, @EMD_ORDEN_DOC = NULL, @EMD_ORDEN_COD = NULL,
      @EMD_ENTIDAD = NULL;
  SET @DOC_CODIGO = (SELECT IFNULL(MAX(a.ASI_COD), 0) + 1 FROM SOL_CON_ASI a WHERE a.ASI_CIA = p_cia AND a.ASI_ANIO = v_anio);
  INSERT INTO SOL_CON_ASI (ASI_CIA, ASI_ANIO, ASI_COD, ASI_SUC, ASI_FECHA, ASI_DES, ASI_TOTDEB, ASI_TOTCRE)
  VALUES (p_cia, v_anio, @DOC_CODIGO, BCO_A_ENTERO(p_suc), NOW(), p_descripcion, IFNULL(p_debito, 0), IFNULL(p_credito, 0));
END //

-- Tabla "Orden de Pago": la orden pendiente (número de orden y documento) que se aplica.
CREATE OR REPLACE PROCEDURE `DOC_Empresa_Demo_Orden de Pago`(IN p_codigo VARCHAR(30), IN p_tipo_documento VARCHAR(10))
BEGIN
  DECLARE v_suc INT;
  DECLARE v_cod VARCHAR(20);
  DECLARE v_prov VARCHAR(20);
  SELECT m.MOV_SUC, m.MOV_COD, m.MOV_PROV INTO v_suc, v_cod, v_prov
    FROM CXP_MOV m
   WHERE m.MOV_CIA = @EMD_CIA AND m.MOV_DOC = TRIM(p_tipo_documento) AND m.MOV_ORDEN = TRIM(p_codigo)
     AND m.MOV_CLASE = 'ADMINISTRATIVA' AND m.MOV_NULO = 0 AND m.MOV_SALDO > 0
   LIMIT 1;
  IF v_cod IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La orden de pago no existe o ya fue aplicada';
  END IF;
  SET @EMD_ORDEN_SUC = v_suc, @EMD_ORDEN_DOC = TRIM(p_tipo_documento), @EMD_ORDEN_COD = v_cod, @EMD_ENTIDAD = v_prov;
  UPDATE SOL_CON_ASI SET ASI_DOCSISGEN = TRIM(p_tipo_documento), ASI_CODSISGEN = TRIM(p_codigo)
   WHERE ASI_CIA = @EMD_CIA AND ASI_ANIO = @EMD_ANIO AND ASI_COD = @DOC_CODIGO;
END //

-- Tabla Recibos: cada cuenta por cobrar de la entidad con lo que se le aplica de la orden; baja el saldo
-- del documento y el de la orden. Un valor 0 no cambia nada.
CREATE OR REPLACE PROCEDURE DOC_Empresa_Demo_Recibos(IN p_codigo VARCHAR(20), IN p_tipo_documento VARCHAR(10),
  IN p_valor DOUBLE)
BEGIN
  DECLARE v_valor DECIMAL(18,2) DEFAULT ROUND(IFNULL(p_valor, 0), 2);
  DECLARE v_saldo DECIMAL(18,2);
  DECLARE v_msg VARCHAR(200);
  IF v_valor < 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El valor aplicado no puede ser negativo';
  END IF;
  IF v_valor > 0 THEN
    SET v_saldo = (SELECT c.MOV_SALDO FROM CXC_MOV c
                    WHERE c.MOV_CIA = @EMD_CIA AND c.MOV_DOC = TRIM(p_tipo_documento) AND c.MOV_COD = TRIM(p_codigo)
                      AND c.MOV_PROV = @EMD_ENTIDAD AND c.MOV_NULO = 0 LIMIT 1);
    IF v_saldo IS NULL THEN
      SET v_msg = CONCAT('No existe la cuenta por cobrar ', p_codigo, ' de la entidad de la orden');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_valor > v_saldo THEN
      SET v_msg = CONCAT('El valor aplicado al documento ', p_codigo, ' excede su saldo');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    UPDATE CXC_MOV SET MOV_SALDO = MOV_SALDO - v_valor
     WHERE MOV_CIA = @EMD_CIA AND MOV_DOC = TRIM(p_tipo_documento) AND MOV_COD = TRIM(p_codigo) AND MOV_PROV = @EMD_ENTIDAD;
    UPDATE CXP_MOV SET MOV_SALDO = MOV_SALDO - v_valor
     WHERE MOV_CIA = @EMD_CIA AND MOV_SUC = @EMD_ORDEN_SUC AND MOV_DOC = @EMD_ORDEN_DOC AND MOV_COD = @EMD_ORDEN_COD;
    IF (SELECT MOV_SALDO FROM CXP_MOV WHERE MOV_CIA = @EMD_CIA AND MOV_SUC = @EMD_ORDEN_SUC AND MOV_DOC = @EMD_ORDEN_DOC
           AND MOV_COD = @EMD_ORDEN_COD) < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Lo aplicado excede el valor de la orden de pago';
    END IF;
  END IF;
END //

-- Tabla Asiento: una línea del asiento de la aplicación.
CREATE OR REPLACE PROCEDURE DOC_Empresa_Demo_Asiento(IN p_cuenta VARCHAR(30), IN p_indice INT, IN p_gastos VARCHAR(20),
  IN p_debito DOUBLE, IN p_credito DOUBLE, IN p_tipo_documento INT, IN p_numero_documento VARCHAR(30),
  IN p_descripcion VARCHAR(500))
BEGIN
  DECLARE v_msg VARCHAR(200);
  IF TRIM(IFNULL(p_cuenta, '')) = '' THEN
    SET v_msg = CONCAT('Ingrese la cuenta de la línea ', p_indice, ' del asiento');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  INSERT INTO SOL_CON_MOV (MOV_CIA, MOV_ANOFIS, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_GAS, MOV_DEBITO, MOV_CREDITO,
         MOV_TIPDOCGEN, MOV_CODDOCGEN, MOV_DES)
  VALUES (@EMD_CIA, @EMD_ANIO, @DOC_CODIGO, p_indice, TRIM(p_cuenta), NULLIF(p_gastos, ''), IFNULL(p_debito, 0),
         IFNULL(p_credito, 0), p_tipo_documento, NULLIF(p_numero_documento, ''), p_descripcion);
END //

-- Clientes de factoring de la empresa con operaciones (ventana de búsqueda: p_campo columna, p_valor lo
-- escrito): CodigoCliente, Identificacion, RazonSocial.
CREATE OR REPLACE PROCEDURE SP_FACTORING_CXC_EXONERACION_MORA(IN p_campo VARCHAR(10), IN p_valor VARCHAR(150),
  IN p_parecido VARCHAR(10), IN p_filas VARCHAR(10), IN p_empresa VARCHAR(10), IN p_filtro VARCHAR(20))
BEGIN
  DECLARE v_filas BIGINT DEFAULT IFNULL(BCO_A_ENTERO(p_filas), 0);
  IF v_filas <= 0 THEN SET v_filas = 1000000; END IF;
  SELECT x.CodigoCliente, x.Identificacion, x.RazonSocial
    FROM (SELECT e.codigo AS CodigoCliente, e.num_Id AS Identificacion,
                 COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS RazonSocial
            FROM SOL_SEGURO_ENTIDAD e
           WHERE EXISTS (SELECT 1 FROM SOL_FACTORING_OPERACION o WHERE o.CIA = p_empresa AND o.CLIENTE = e.codigo
                           AND o.ESTADO = 'A')) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.Identificacion WHEN '2' THEN x.RazonSocial ELSE CAST(x.CodigoCliente AS CHAR(11)) END, '')
         LIKE CONCAT('%', IF(TRIM(IFNULL(p_valor, '')) = '%', '', TRIM(IFNULL(p_valor, ''))), '%')
   ORDER BY x.RazonSocial
   LIMIT v_filas;
END //

-- Operaciones vigentes de un cliente: numero (el código OPEnnn que la pantalla parte), Operaciones,
-- FechaTransaccion, FechaValidez, PlazoTransaccion y Mora (columna 5).
CREATE OR REPLACE PROCEDURE SOL_FACTORING_CONSULTA_OPERACI_EXONERACION_MORA(IN p_campo VARCHAR(10),
  IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10), IN p_filas VARCHAR(10), IN p_empresa VARCHAR(10), IN p_cliente INT)
BEGIN
  DECLARE v_filas BIGINT DEFAULT IFNULL(BCO_A_ENTERO(p_filas), 0);
  IF v_filas <= 0 THEN SET v_filas = 1000000; END IF;
  SELECT x.numero, x.Operaciones, x.FechaTransaccion, x.FechaValidez, x.PlazoTransaccion, x.Mora
    FROM (SELECT CONCAT('OPE', o.NUMERO) AS numero, LPAD(o.NUMERO, 8, '0') AS Operaciones,
                 o.FECHA_TRANSACCION AS FechaTransaccion, o.FECHA_VALIDEZ AS FechaValidez, o.PLAZO AS PlazoTransaccion,
                 o.MORA AS Mora
            FROM SOL_FACTORING_OPERACION o
           WHERE o.CIA = p_empresa AND o.CLIENTE = p_cliente AND o.ESTADO = 'A') x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '1'))
                  WHEN '0' THEN x.numero WHEN '2' THEN DATE_FORMAT(x.FechaTransaccion, '%d/%m/%Y')
                  WHEN '3' THEN DATE_FORMAT(x.FechaValidez, '%d/%m/%Y') WHEN '4' THEN CAST(x.PlazoTransaccion AS CHAR(11))
                  WHEN '5' THEN CAST(x.Mora AS CHAR(20)) ELSE x.Operaciones END, '')
         LIKE CONCAT('%', IF(TRIM(IFNULL(p_valor, '')) = '%', '', TRIM(IFNULL(p_valor, ''))), '%')
   ORDER BY x.Operaciones
   LIMIT v_filas;
END //

-- Pagaré de una operación; con la opción MORA guarda la nueva mora de la operación (texto con punto o coma
-- decimal, como lo escribe la pantalla).
CREATE OR REPLACE PROCEDURE SOL_FACTORING_RPT_PAGARE(IN p_empresa VARCHAR(10), IN p_sucursal VARCHAR(10),
  IN p_operacion INT, IN p_valor VARCHAR(40), IN p_opcion VARCHAR(20), IN p_extra VARCHAR(40))
BEGIN
  DECLARE v_mora VARCHAR(40) DEFAULT REPLACE(TRIM(IFNULL(p_valor, '')), ',', '.');
  IF UPPER(TRIM(IFNULL(p_opcion, ''))) = 'MORA' THEN
    IF v_mora NOT REGEXP '^[0-9]+([.][0-9]+)?$' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La mora debe ser un valor positivo';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM SOL_FACTORING_OPERACION WHERE CIA = p_empresa AND NUMERO = p_operacion) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la operación';
    END IF;
    UPDATE SOL_FACTORING_OPERACION SET MORA = CAST(v_mora AS DECIMAL(18,2))
     WHERE CIA = p_empresa AND NUMERO = p_operacion;
  END IF;
END //

DELIMITER ;
