-- The least data the start needs: one company, branch, user, fiscal year and a small chart of accounts.
INSERT IGNORE INTO SEG_EMPRESA (CIA, NOMBRE) VALUES ('01', 'EMPRESA DEMO');
INSERT IGNORE INTO SEG_SUCURSAL (CIA, SUC, NOMBRE) VALUES ('01', 1, 'MATRIZ');
INSERT IGNORE INTO SEG_USUARIO (USUARIO, NOMBRE, CIA, SUC) VALUES ('ADMIN', 'ADMINISTRADOR', '01', 1);
INSERT IGNORE INTO CON_PARAMETROS (CIA, SUC, PCON_ANONATNAC, PCON_FECCIENAC) VALUES ('01', 1, YEAR(CURDATE()), NULL);
INSERT IGNORE INTO CON_CUENTAS (CIA, ANIO, CODIGO, DESCRIPCION, NIVEL, MOVIMIENTO, COSTO, TIPO) VALUES
  ('01', YEAR(CURDATE()), '1',          'ACTIVO',                    'GRUPO',   'NO', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '1.1',        'ACTIVO CORRIENTE',          'GRUPO',   'NO', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '1.1.01',     'CAJA Y BANCOS',             'GRUPO',   'NO', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '1.1.01.001', 'CAJA GENERAL',              'DETALLE', 'SI', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '1.1.01.002', 'BANCO PICHINCHA CTA CTE',   'DETALLE', 'SI', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '1.1.01.003', 'BANCO GUAYAQUIL CTA CTE',   'DETALLE', 'SI', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '1.1.02',     'CUENTAS POR COBRAR',        'GRUPO',   'NO', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '1.1.02.001', 'CLIENTES',                  'DETALLE', 'SI', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '1.1.02.002', 'ANTICIPOS A PROVEEDORES',   'DETALLE', 'SI', 'NO', 'ACTIVO'),
  ('01', YEAR(CURDATE()), '2',          'PASIVO',                    'GRUPO',   'NO', 'NO', 'PASIVO'),
  ('01', YEAR(CURDATE()), '2.1',        'PASIVO CORRIENTE',          'GRUPO',   'NO', 'NO', 'PASIVO'),
  ('01', YEAR(CURDATE()), '2.1.01',     'CUENTAS POR PAGAR',         'GRUPO',   'NO', 'NO', 'PASIVO'),
  ('01', YEAR(CURDATE()), '2.1.01.001', 'PROVEEDORES',               'DETALLE', 'SI', 'NO', 'PASIVO'),
  ('01', YEAR(CURDATE()), '5',          'GASTOS',                    'GRUPO',   'NO', 'NO', 'GASTO'),
  ('01', YEAR(CURDATE()), '5.1.01.001', 'GASTOS BANCARIOS',          'DETALLE', 'SI', 'SI', 'GASTO');
