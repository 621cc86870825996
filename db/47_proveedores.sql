-- Proveedores (Proveedor) e ingreso rápido de personas (EntidadRapida): las entidades son
-- SOL_SEGURO_ENTIDAD (30_parametros.sql); aquí sus catálogos, direcciones, referencias bancarias y
-- tipos de entidad, en la forma más simple del módulo de entidades del ERP.
-- 105 es el tipo de entidad proveedor (Proveedor.cs tipoEntidadDefault, App.config CodigoProveedor).

-- Catálogo de valores por tipo: tipo 10 tipos de identificación (123 RUC natural, 124 pasaporte,
-- 125 cédula, 164 RUC jurídica), 15 tipos de dirección, 16 tipos de cuenta bancaria.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_CATALOGO (
  tipo INT NOT NULL,
  id VARCHAR(10) NOT NULL,
  descrip_corta VARCHAR(60) NOT NULL,
  PRIMARY KEY (tipo, id)
);
INSERT IGNORE INTO SOL_SEGURO_CATALOGO (tipo, id, descrip_corta) VALUES
  (10, '123', 'RUC - NATURALES'),
  (10, '124', 'PASAPORTE'),
  (10, '125', 'CEDULA'),
  (10, '164', 'RUC - JURIDICAS'),
  (15, '154', 'DOMICILIO'),
  (15, '155', 'TRABAJO'),
  (16, '001', 'AHORROS'),
  (16, '002', 'CORRIENTE');

CREATE TABLE IF NOT EXISTS SOL_SEGURO_PROVINCIA (
  codigo INT NOT NULL PRIMARY KEY,
  nombre VARCHAR(60) NOT NULL
);
INSERT IGNORE INTO SOL_SEGURO_PROVINCIA (codigo, nombre) VALUES
  (1, 'AZUAY'), (9, 'GUAYAS'), (17, 'PICHINCHA');

-- Ciudades: el código se repite entre provincias, la ciudad es (codigoProvincia, codigo).
CREATE TABLE IF NOT EXISTS SOL_SEGURO_CIUDAD (
  codigoProvincia INT NOT NULL,
  codigo INT NOT NULL,
  nombre VARCHAR(60) NOT NULL,
  PRIMARY KEY (codigoProvincia, codigo)
);
INSERT IGNORE INTO SOL_SEGURO_CIUDAD (codigoProvincia, codigo, nombre) VALUES
  (1, 1, 'CUENCA'), (9, 1, 'GUAYAQUIL'), (9, 2, 'DURAN'), (17, 1, 'QUITO'), (17, 2, 'SANGOLQUI');

CREATE TABLE IF NOT EXISTS SOL_SEGURO_TIPO_ENTIDAD (
  codigo INT NOT NULL PRIMARY KEY,
  descripcion VARCHAR(60) NOT NULL
);
INSERT IGNORE INTO SOL_SEGURO_TIPO_ENTIDAD (codigo, descripcion) VALUES
  (102, 'BROKER'), (105, 'PROVEEDOR');

-- Tipos de entidad que usa cada empresa, con su cuenta contable.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_TIPO_ENTIDAD_EMPRESA (
  CodigoEmpresa VARCHAR(10) NOT NULL,
  CodigoEntidad INT NOT NULL,
  CodigoContable VARCHAR(30) NULL,
  PRIMARY KEY (CodigoEmpresa, CodigoEntidad)
);
INSERT IGNORE INTO SOL_SEGURO_TIPO_ENTIDAD_EMPRESA (CodigoEmpresa, CodigoEntidad, CodigoContable) VALUES
  ('01', 105, '2.1.01.001');

-- Tipos de entidad de cada entidad por empresa (tabla TipoEntidades de EntidadRapida).
CREATE TABLE IF NOT EXISTS SOL_SEGURO_ENTIDAD_TIPO (
  entidad INT NOT NULL,
  empresa VARCHAR(10) NOT NULL,
  tipoEntidad INT NOT NULL,
  cuentaContable VARCHAR(30) NULL,
  PRIMARY KEY (entidad, empresa, tipoEntidad)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_DIRECCIONES (
  codigo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  codigoEntidad INT NOT NULL,
  tipo INT NULL,
  provincia INT NULL,
  ciudad INT NULL,
  parroquia VARCHAR(60) NULL,
  callePrincipal VARCHAR(150) NULL,
  numero VARCHAR(20) NULL,
  calleSecundaria VARCHAR(150) NULL,
  telefono VARCHAR(30) NULL,
  extension VARCHAR(10) NULL,
  celular VARCHAR(30) NULL,
  KEY IX_SOL_SEGURO_DIRECCIONES_ENT (codigoEntidad)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REFERENCIAS_BANCARIAS (
  codigo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  codigoEntidad INT NOT NULL,
  tipoCuenta VARCHAR(10) NULL,
  numeroCuenta VARCHAR(30) NOT NULL,
  cod_banco INT NULL,
  numeroCifras VARCHAR(10) NULL,
  observaciones VARCHAR(250) NULL,
  KEY IX_SOL_SEGURO_REFBAN_ENT (codigoEntidad)
);

DELIMITER //

-- Parámetros contables de la empresa: la fila de la sucursal dada o, sin ella, la primera.
CREATE OR REPLACE PROCEDURE CON_PAR_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10))
BEGIN
  SELECT p.CIA, p.SUC, p.PCON_ANONATNAC, p.PCON_FECCIENAC
    FROM CON_PARAMETROS p
   WHERE p.CIA = p_cia
   ORDER BY (p.SUC = BCO_A_ENTERO(p_suc)) DESC, p.SUC
   LIMIT 1;
END //

-- Plan de cuentas (Proveedor busca en él las cuentas padre): año 0 o vacío = el año fiscal de la empresa;
-- p_filtro sobre el código ("%" todas); p_modo "TODO" todas, "DETALLE" solo las de movimiento.
CREATE OR REPLACE PROCEDURE CON_CXA_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_anio VARCHAR(10),
  IN p_filtro VARCHAR(30), IN p_modo VARCHAR(20))
BEGIN
  DECLARE v_anio INT DEFAULT IFNULL(BCO_A_ENTERO(p_anio), 0);
  IF v_anio = 0 THEN
    SET v_anio = IFNULL((SELECT p.PCON_ANONATNAC FROM CON_PARAMETROS p WHERE p.CIA = p_cia
                          ORDER BY (p.SUC = BCO_A_ENTERO(p_suc)) DESC, p.SUC LIMIT 1), YEAR(CURDATE()));
  END IF;
  SELECT c.CODIGO, c.DESCRIPCION, c.MOVIMIENTO, c.NIVEL
    FROM CON_CUENTAS c
   WHERE c.CIA = p_cia AND c.ANIO = v_anio
     AND c.CODIGO LIKE IF(TRIM(IFNULL(p_filtro, '')) IN ('', '%'), '%', CONCAT(TRIM(p_filtro), '%'))
     AND (UPPER(IFNULL(p_modo, '')) <> 'DETALLE' OR c.MOVIMIENTO = 'SI')
   ORDER BY c.CODIGO;
END //

-- Combos de la ficha de entidad, por posición: T0 valores del catálogo de los tipos dados ("10,255"):
-- tipo, id, descrip_corta; T1 provincias; T2 tipos de entidad; T3 tipos de dirección; T4 ciudades
-- (codigo, codigoProvincia, nombre); T5 tipos de cuenta; T6 bancos (id, descrip_corta); T7 empresas;
-- T8 tipos de entidad de cada empresa (CodigoEmpresa, CodigoEntidad, CodigoContable).
CREATE OR REPLACE PROCEDURE SOL_SEGURO_COMBOS_ENTIDAD(IN p_tipos VARCHAR(100))
BEGIN
  SELECT c.tipo, CAST(c.id AS SIGNED) AS id, c.descrip_corta
    FROM SOL_SEGURO_CATALOGO c
   WHERE FIND_IN_SET(CAST(c.tipo AS CHAR(11)), REPLACE(IFNULL(p_tipos, ''), ' ', '')) > 0
   ORDER BY c.tipo, c.id;
  SELECT p.codigo, p.nombre FROM SOL_SEGURO_PROVINCIA p ORDER BY p.nombre;
  SELECT t.codigo, t.descripcion FROM SOL_SEGURO_TIPO_ENTIDAD t ORDER BY t.codigo;
  SELECT c.tipo, c.id, c.descrip_corta FROM SOL_SEGURO_CATALOGO c WHERE c.tipo = 15 ORDER BY c.id;
  SELECT c.codigo, c.codigoProvincia, c.nombre FROM SOL_SEGURO_CIUDAD c ORDER BY c.nombre, c.codigoProvincia;
  SELECT c.tipo, c.id, c.descrip_corta FROM SOL_SEGURO_CATALOGO c WHERE c.tipo = 16 ORDER BY c.id;
  SELECT b.COD AS id, MIN(b.DES) AS descrip_corta FROM BCO_BANCOS b GROUP BY b.COD ORDER BY descrip_corta;
  SELECT e.CIA AS CodigoEmpresa, e.NOMBRE FROM SEG_EMPRESA e ORDER BY e.CIA;
  SELECT t.CodigoEmpresa, t.CodigoEntidad, t.CodigoContable FROM SOL_SEGURO_TIPO_ENTIDAD_EMPRESA t
   ORDER BY t.CodigoEmpresa, t.CodigoEntidad;
END //

-- Ficha de la entidad (tabla SOL_SEGURO_ENTIDAD_AME de Proveedor, columnas en orden). NUEVO crea la
-- entidad, MODIFICAR la actualiza, ELIMINAR la marca con estado E. El código de la entidad queda en
-- @ENTIDAD_CODIGO para las direcciones y referencias bancarias de la misma grabación.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_ENTIDAD_AME(IN p_codigo INT, IN p_apellidoPaterno VARCHAR(60),
  IN p_apellidoMaterno VARCHAR(60), IN p_nombres VARCHAR(100), IN p_tipo_Id VARCHAR(10), IN p_num_Id VARCHAR(20),
  IN p_fch_Ingreso DATETIME, IN p_profesion VARCHAR(60), IN p_estadoCivil VARCHAR(10), IN p_sexo VARCHAR(10),
  IN p_nacionalidad VARCHAR(60), IN p_fch_Nacimiento DATETIME, IN p_numeroDependientes SMALLINT,
  IN p_sectorPublicoPrivado VARCHAR(10), IN p_cod_Intermediario INT, IN p_cod_Cobrador INT, IN p_sectorCobro INT,
  IN p_email1 VARCHAR(100), IN p_email2 VARCHAR(100), IN p_razonSocial VARCHAR(150), IN p_nombreComercial VARCHAR(150),
  IN p_actividadEconomica VARCHAR(150), IN p_representLegal VARCHAR(150), IN p_grupoEconomico VARCHAR(20),
  IN p_contacto VARCHAR(150), IN p_fch_InicioActividad DATETIME, IN p_tieneTrabajo VARCHAR(10), IN p_status VARCHAR(2),
  IN p_tipoEntidadDefault INT, IN p_accion VARCHAR(20))
BEGIN
  SET @ENTIDAD_CODIGO = NULLIF(p_codigo, 0);
  CASE UPPER(TRIM(IFNULL(p_accion, '')))
    WHEN 'NUEVO' THEN
      IF TRIM(IFNULL(p_num_Id, '')) = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Debe ingresar el número de identificación';
      END IF;
      INSERT INTO SOL_SEGURO_ENTIDAD (apellidoPaterno, apellidoMaterno, nombres, tipo_Id, num_Id, fch_Ingreso, profesion,
             estadoCivil, sexo, nacionalidad, fch_Nacimiento, numeroDependientes, sectorPublicoPrivado, cod_Intermediario,
             cod_Cobrador, sectorCobro, email1, email2, razonSocial, nombreComercial, actividadEconomica, representLegal,
             grupoEconomico, contacto, fch_InicioActividad, tieneTrabajo, status, tipoEntidadDefault)
      VALUES (p_apellidoPaterno, p_apellidoMaterno, p_nombres, p_tipo_Id, TRIM(p_num_Id), IFNULL(p_fch_Ingreso, NOW()),
             p_profesion, p_estadoCivil, p_sexo, p_nacionalidad, p_fch_Nacimiento, p_numeroDependientes,
             p_sectorPublicoPrivado, p_cod_Intermediario, p_cod_Cobrador, p_sectorCobro, NULLIF(p_email1, ''),
             NULLIF(p_email2, ''), p_razonSocial, p_nombreComercial, p_actividadEconomica, p_representLegal,
             p_grupoEconomico, p_contacto, p_fch_InicioActividad, p_tieneTrabajo, IFNULL(NULLIF(p_status, ''), 'A'),
             p_tipoEntidadDefault);
      SET @ENTIDAD_CODIGO = LAST_INSERT_ID();
    WHEN 'MODIFICAR' THEN
      IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_ENTIDAD WHERE codigo = p_codigo) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe la entidad que se quiere modificar';
      END IF;
      UPDATE SOL_SEGURO_ENTIDAD
         SET apellidoPaterno = p_apellidoPaterno, apellidoMaterno = p_apellidoMaterno, nombres = p_nombres,
             tipo_Id = p_tipo_Id, num_Id = TRIM(p_num_Id), profesion = p_profesion, estadoCivil = p_estadoCivil,
             sexo = p_sexo, nacionalidad = p_nacionalidad, fch_Nacimiento = p_fch_Nacimiento,
             numeroDependientes = p_numeroDependientes, sectorPublicoPrivado = p_sectorPublicoPrivado,
             cod_Intermediario = p_cod_Intermediario, cod_Cobrador = p_cod_Cobrador, sectorCobro = p_sectorCobro,
             email1 = NULLIF(p_email1, ''), email2 = NULLIF(p_email2, ''), razonSocial = p_razonSocial,
             nombreComercial = p_nombreComercial, actividadEconomica = p_actividadEconomica,
             representLegal = p_representLegal, grupoEconomico = p_grupoEconomico, contacto = p_contacto,
             fch_InicioActividad = p_fch_InicioActividad, tieneTrabajo = p_tieneTrabajo,
             status = IFNULL(NULLIF(p_status, ''), status),
             tipoEntidadDefault = IFNULL(p_tipoEntidadDefault, tipoEntidadDefault)
       WHERE codigo = p_codigo;
    WHEN 'ELIMINAR' THEN
      UPDATE SOL_SEGURO_ENTIDAD SET status = 'E' WHERE codigo = p_codigo;
    ELSE DO 0;
  END CASE;
END //

-- Dirección de la entidad (tabla SOL_SEGURO_DIRECCIONES_AME): sin codigoEntidad va a la entidad grabada
-- antes en la misma transacción (@ENTIDAD_CODIGO). NUEVO la crea, MODIFICAR cambia la de ese código.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_DIRECCIONES_AME(IN p_codigoEntidad INT, IN p_tipo INT, IN p_provincia INT,
  IN p_ciudad INT, IN p_parroquia VARCHAR(60), IN p_cPrincipal VARCHAR(150), IN p_numero VARCHAR(20),
  IN p_cAlterna VARCHAR(150), IN p_telefono VARCHAR(30), IN p_extension VARCHAR(10), IN p_celular VARCHAR(30),
  IN p_accion VARCHAR(20), IN p_codigo INT)
BEGIN
  DECLARE v_entidad INT DEFAULT IFNULL(NULLIF(p_codigoEntidad, 0), @ENTIDAD_CODIGO);
  CASE UPPER(TRIM(IFNULL(p_accion, '')))
    WHEN 'NUEVO' THEN
      IF v_entidad IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La dirección no tiene entidad';
      END IF;
      INSERT INTO SOL_SEGURO_DIRECCIONES (codigoEntidad, tipo, provincia, ciudad, parroquia, callePrincipal, numero,
             calleSecundaria, telefono, extension, celular)
      VALUES (v_entidad, p_tipo, p_provincia, p_ciudad, p_parroquia, p_cPrincipal, p_numero, p_cAlterna, p_telefono,
             p_extension, p_celular);
    WHEN 'MODIFICAR' THEN
      UPDATE SOL_SEGURO_DIRECCIONES
         SET tipo = p_tipo, provincia = p_provincia, ciudad = p_ciudad, parroquia = p_parroquia,
             callePrincipal = p_cPrincipal, numero = p_numero, calleSecundaria = p_cAlterna, telefono = p_telefono,
             extension = p_extension, celular = p_celular
       WHERE codigo = p_codigo;
    WHEN 'ELIMINAR' THEN
      DELETE FROM SOL_SEGURO_DIRECCIONES WHERE codigo = p_codigo;
    ELSE DO 0;
  END CASE;
END //

-- Cuenta bancaria de la entidad (tabla SOL_SEGURO_REFERENCIAS_BANCARIAS_AME), con la misma regla.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_REFERENCIAS_BANCARIAS_AME(IN p_codigoEntidad INT, IN p_codigo INT,
  IN p_tipoCuenta VARCHAR(10), IN p_numeroCuenta VARCHAR(30), IN p_cod_banco INT, IN p_numeroCifras VARCHAR(10),
  IN p_observaciones VARCHAR(250), IN p_accion VARCHAR(20))
BEGIN
  DECLARE v_entidad INT DEFAULT IFNULL(NULLIF(p_codigoEntidad, 0), @ENTIDAD_CODIGO);
  CASE UPPER(TRIM(IFNULL(p_accion, '')))
    WHEN 'NUEVO' THEN
      IF v_entidad IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La cuenta bancaria no tiene entidad';
      END IF;
      INSERT INTO SOL_SEGURO_REFERENCIAS_BANCARIAS (codigoEntidad, tipoCuenta, numeroCuenta, cod_banco, numeroCifras,
             observaciones)
      VALUES (v_entidad, p_tipoCuenta, TRIM(p_numeroCuenta), p_cod_banco, p_numeroCifras, p_observaciones);
    WHEN 'MODIFICAR' THEN
      UPDATE SOL_SEGURO_REFERENCIAS_BANCARIAS
         SET tipoCuenta = p_tipoCuenta, numeroCuenta = TRIM(p_numeroCuenta), cod_banco = p_cod_banco,
             numeroCifras = p_numeroCifras, observaciones = p_observaciones
       WHERE codigo = p_codigo;
    WHEN 'ELIMINAR' THEN
      DELETE FROM SOL_SEGURO_REFERENCIAS_BANCARIAS WHERE codigo = p_codigo;
    ELSE DO 0;
  END CASE;
END //

-- Búsqueda de proveedores (ventana de búsqueda: p_campo = columna buscada, p_valor = lo escrito, "%" todo):
-- entidades de tipo 105 por defecto o por empresa, también las eliminadas (estado E).
-- Columnas: CODIGO, CEDULA/RUC, NOMBRE, RAZON SOCIAL, ESTADO.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_PROVEEDOR_C(IN p_campo VARCHAR(30), IN p_valor VARCHAR(150),
  IN p_parecido VARCHAR(10))
BEGIN
  SELECT x.CODIGO, x.`CEDULA/RUC`, x.NOMBRE, x.`RAZON SOCIAL`, x.ESTADO
    FROM (SELECT e.codigo AS CODIGO, e.num_Id AS `CEDULA/RUC`,
                 COALESCE(NULLIF(TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres)), ''), e.razonSocial) AS NOMBRE,
                 COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS `RAZON SOCIAL`,
                 CASE e.status WHEN 'A' THEN 'ACTIVO' WHEN 'E' THEN 'ELIMINADO' ELSE 'INACTIVO' END AS ESTADO
            FROM SOL_SEGURO_ENTIDAD e
           WHERE e.tipoEntidadDefault = 105
              OR EXISTS (SELECT 1 FROM SOL_SEGURO_ENTIDAD_TIPO t WHERE t.entidad = e.codigo AND t.tipoEntidad = 105)) x
   WHERE IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.`CEDULA/RUC` WHEN '2' THEN x.NOMBRE WHEN '3' THEN x.`RAZON SOCIAL`
                  WHEN '4' THEN x.ESTADO ELSE CAST(x.CODIGO AS CHAR(11)) END, '')
         LIKE CONCAT('%', IF(TRIM(IFNULL(p_valor, '')) = '%', '', TRIM(IFNULL(p_valor, ''))), '%')
   ORDER BY x.`RAZON SOCIAL`, x.CODIGO;
END //

-- Ficha de una entidad por código (p_modo 1) o por identificación (cualquier otro valor).
CREATE OR REPLACE PROCEDURE SOL_SEGURO_ENTIDAD_CONSULTA(IN p_valor VARCHAR(20), IN p_modo VARCHAR(10))
BEGIN
  SELECT e.codigo, e.tipo_Id, e.num_Id, e.email1, e.status, e.apellidoPaterno, e.apellidoMaterno, e.nombres,
         e.razonSocial, e.tipoEntidadDefault
    FROM SOL_SEGURO_ENTIDAD e
   WHERE IF(TRIM(IFNULL(p_modo, '1')) = '1', CAST(e.codigo AS CHAR(11)) = TRIM(p_valor), e.num_Id = TRIM(p_valor));
END //

-- Referencias de una entidad: T0 direcciones, T1 correos, T2 cuentas bancarias.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_REFERENCIAS_ENTIDAD_C(IN p_codigo INT)
BEGIN
  SELECT d.codigo, d.codigoEntidad, d.tipo, d.callePrincipal, d.numero, d.calleSecundaria, d.telefono, d.provincia,
         d.ciudad
    FROM SOL_SEGURO_DIRECCIONES d WHERE d.codigoEntidad = p_codigo ORDER BY d.codigo;
  SELECT e.codigo AS Entidad, e.email1 AS Correo FROM SOL_SEGURO_ENTIDAD e
   WHERE e.codigo = p_codigo AND IFNULL(e.email1, '') <> ''
  UNION ALL
  SELECT e.codigo, e.email2 FROM SOL_SEGURO_ENTIDAD e WHERE e.codigo = p_codigo AND IFNULL(e.email2, '') <> '';
  SELECT r.codigo, r.codigoEntidad, r.numeroCuenta, r.cod_banco, r.tipoCuenta
    FROM SOL_SEGURO_REFERENCIAS_BANCARIAS r WHERE r.codigoEntidad = p_codigo ORDER BY r.codigo;
END //

-- Ingreso rápido de personas (DataSet "Detalle" de EntidadRapida): la cabecera con las columnas de
-- EstructurasTablas.EntidadSolicitud crea la entidad y deja su código en @DOC_CODIGO.
CREATE OR REPLACE PROCEDURE DOC_Detalle_SOL_FACTORING_SOLICITUD(IN p_Solicitud INT, IN p_Codigo INT,
  IN p_FechaIngreso DATETIME, IN p_TipoId VARCHAR(10), IN p_NumeroId VARCHAR(20), IN p_Estado VARCHAR(2),
  IN p_ApellidoPaterno VARCHAR(60), IN p_ApellidoMaterno VARCHAR(60), IN p_Nombres VARCHAR(100),
  IN p_FechaNacimiento DATETIME, IN p_Genero VARCHAR(10), IN p_Nacionalidad VARCHAR(60), IN p_Profesion VARCHAR(60),
  IN p_EstadoCivil VARCHAR(10), IN p_NumeroDependientes SMALLINT, IN p_Empleo VARCHAR(100), IN p_Cargo VARCHAR(100),
  IN p_SectorPublicoPrivado VARCHAR(10), IN p_SectorCobro INT, IN p_GrupoEconomico VARCHAR(20), IN p_Antiguedad SMALLINT,
  IN p_CiudadFactoring VARCHAR(60), IN p_FechaFactoring DATETIME, IN p_PoseeSeguro TINYINT(1),
  IN p_MontoSolicitado DOUBLE, IN p_PlazoDias INT, IN p_FormaPago VARCHAR(60), IN p_FuenteRepago VARCHAR(60),
  IN p_TipoGarantia VARCHAR(60), IN p_MontoGarantia DOUBLE, IN p_RazonSocial VARCHAR(150),
  IN p_NombreComercial VARCHAR(150), IN p_RepresentLegal VARCHAR(150), IN p_ActividadEconomica VARCHAR(150),
  IN p_Contacto VARCHAR(150), IN p_FechaInicioActividad DATETIME, IN p_TipoEntidad INT, IN p_SolPersona VARCHAR(10),
  IN p_Accion VARCHAR(20), IN p_Detalle TEXT, IN p_Usuario VARCHAR(30), IN p_Host VARCHAR(100), IN p_Empresa VARCHAR(10),
  IN p_Sucursal INT, IN p_Imagen TEXT, IN p_DestinoContable VARCHAR(30), IN p_DestinoFinanciero VARCHAR(30))
BEGIN
  IF UPPER(TRIM(IFNULL(p_Accion, ''))) = 'NUEVO' THEN
    IF TRIM(IFNULL(p_NumeroId, '')) = '' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Debe ingresar el número de identificación';
    END IF;
    INSERT INTO SOL_SEGURO_ENTIDAD (cia, apellidoPaterno, apellidoMaterno, nombres, tipo_Id, num_Id, fch_Ingreso,
           profesion, estadoCivil, sexo, nacionalidad, fch_Nacimiento, numeroDependientes, sectorPublicoPrivado,
           sectorCobro, razonSocial, nombreComercial, actividadEconomica, representLegal, grupoEconomico, contacto,
           fch_InicioActividad, status, tipoEntidadDefault)
    VALUES (p_Empresa, p_ApellidoPaterno, p_ApellidoMaterno, p_Nombres, p_TipoId, TRIM(p_NumeroId),
           IFNULL(p_FechaIngreso, NOW()), p_Profesion, p_EstadoCivil, p_Genero, p_Nacionalidad, p_FechaNacimiento,
           p_NumeroDependientes, p_SectorPublicoPrivado, p_SectorCobro,
           COALESCE(NULLIF(TRIM(p_RazonSocial), ''), TRIM(CONCAT_WS(' ', p_ApellidoPaterno, p_ApellidoMaterno, p_Nombres))),
           p_NombreComercial, p_ActividadEconomica, p_RepresentLegal, p_GrupoEconomico, p_Contacto,
           p_FechaInicioActividad, IFNULL(NULLIF(p_Estado, ''), 'A'), p_TipoEntidad);
    SET @DOC_CODIGO = LAST_INSERT_ID();
  END IF;
END //

-- Tipos de la entidad (tabla TipoEntidades): Entidad 0 es la entidad recién creada (@DOC_CODIGO), que
-- toma como tipo por defecto el primero que se le da.
CREATE OR REPLACE PROCEDURE DOC_Detalle_TipoEntidades(IN p_Codigo INT, IN p_Entidad VARCHAR(20), IN p_Empresa VARCHAR(10),
  IN p_TipoEntidad VARCHAR(11), IN p_CuentaContable VARCHAR(30), IN p_Accion VARCHAR(20), IN p_Nuevo VARCHAR(2))
BEGIN
  DECLARE v_entidad INT DEFAULT IFNULL(NULLIF(BCO_A_ENTERO(p_Entidad), 0), @DOC_CODIGO);
  CASE UPPER(TRIM(IFNULL(p_Accion, '')))
    WHEN 'NUEVO' THEN
      IF v_entidad IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El tipo de entidad no tiene entidad';
      END IF;
      INSERT INTO SOL_SEGURO_ENTIDAD_TIPO (entidad, empresa, tipoEntidad, cuentaContable)
      VALUES (v_entidad, p_Empresa, BCO_A_ENTERO(p_TipoEntidad), NULLIF(p_CuentaContable, ''))
      ON DUPLICATE KEY UPDATE cuentaContable = VALUES(cuentaContable);
      UPDATE SOL_SEGURO_ENTIDAD SET tipoEntidadDefault = BCO_A_ENTERO(p_TipoEntidad)
       WHERE codigo = v_entidad AND tipoEntidadDefault IS NULL;
    WHEN 'ELIMINAR' THEN
      DELETE FROM SOL_SEGURO_ENTIDAD_TIPO
       WHERE entidad = v_entidad AND empresa = p_Empresa AND tipoEntidad = BCO_A_ENTERO(p_TipoEntidad);
    ELSE DO 0;
  END CASE;
END //

DELIMITER ;
