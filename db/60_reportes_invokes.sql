-- Reportes de UserControls.Reportes.Invokes.CajaBanco: comprobante y cheque de un pago (InvokeChkAsi),
-- conciliación de una cuenta (InvokeConsil) y membrete de la empresa (InvokeSimulaConsil y los demás).
-- Leen las tablas de otras pantallas: BCO_MOV (movimientos bancarios), BCO_DECO (líneas contables de un
-- movimiento), BCO_CTAS (cuentas), BCO_INF / BCO_INFD (informes bancarios y sus documentos), más
-- BCO_BANCOS, BCO_DOCUMENTOS, SOL_SEGURO_ENTIDAD, CON_CUENTAS y SEG_EMPRESA.

-- Membrete de la empresa para los reportes (ninguna pantalla del módulo lo mantiene).
CREATE TABLE IF NOT EXISTS SOL_FACTORING_IMAGE (
  CIA VARCHAR(10) NOT NULL PRIMARY KEY,
  descripcion VARCHAR(150) NULL,
  objetivo VARCHAR(250) NULL,
  telefono VARCHAR(50) NULL,
  imagen LONGBLOB NULL,
  pie VARCHAR(250) NULL
);

DELIMITER //
-- Una fila de membrete (tabla IMAGEN de los reportes): el guardado o, sin él, el nombre de la empresa.
CREATE OR REPLACE PROCEDURE BCO_IMAGEN_EMPRESA(IN p_cia VARCHAR(10), IN p_suc INT)
BEGIN
  SELECT COALESCE(i.descripcion, e.NOMBRE) AS descripcion, i.objetivo, i.telefono, i.imagen, i.pie
    FROM SEG_EMPRESA e
    LEFT JOIN SOL_FACTORING_IMAGE i ON i.CIA = e.CIA
   WHERE e.CIA = p_cia;
END //

-- Comprobante de egreso y cheque de un movimiento bancario: T0 el movimiento (CHEQUE), T1 las líneas
-- de su asiento (DETASI), T2 el membrete (IMAGEN).
CREATE OR REPLACE PROCEDURE BCO_CHKASI_IMP(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cta VARCHAR(30),
  IN p_doc VARCHAR(10), IN p_cod VARCHAR(20))
BEGIN
  SELECT m.MOV_CTA, b.DES AS BANCO, m.MOV_DOC, m.MOV_COD, m.MOV_FEC, m.MOV_BENEF,
         COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                   NULLIF(TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)), ''))
                    FROM SOL_SEGURO_ENTIDAD e WHERE e.codigo = m.MOV_BENEF LIMIT 1),
                  m.MOV_BENEF) AS BENEFICIARIO,
         m.MOV_COBRADOR, m.MOV_OBS, m.MOV_MONTOT, m.MOV_CODASI
    FROM BCO_MOV m
    LEFT JOIN BCO_CTAS c ON c.CTA_CIA = m.MOV_CIA AND c.CTA_COD = m.MOV_CTA
    LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
   WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND m.MOV_DOC = p_doc AND m.MOV_COD = p_cod;

  SELECT d.DECO_INDICE, d.DECO_CTA,
         (SELECT x.DESCRIPCION FROM CON_CUENTAS x WHERE x.CIA = d.DECO_CIA AND x.CODIGO = d.DECO_CTA
           ORDER BY x.ANIO DESC LIMIT 1) AS DESCRIPCION,
         d.DECO_DES, d.DECO_DEBE, d.DECO_HABER
    FROM BCO_DECO d
   WHERE d.DECO_CIA = p_cia AND d.DECO_CTB = p_cta AND d.DECO_DOC = p_doc AND d.DECO_COD = p_cod
   ORDER BY d.DECO_INDICE;

  CALL BCO_IMAGEN_EMPRESA(p_cia, p_suc);
END //

-- Conciliación de una cuenta a la fecha p_hasta: T0 la cuenta con sus saldos (cabecera), T1 las
-- partidas sin conciliar hasta esa fecha, de la compañía (movimientos no anulados) y del banco
-- (documentos de los informes bancarios) (PENCONCIL), T2 el membrete (IMAGEN).
-- Saldo según banco: el del último informe bancario hasta la fecha. Saldo según libros: saldo
-- inicial de la cuenta más depósitos (110002) y notas de crédito (110004) menos los demás movimientos.
-- p_desde: la pantalla manda la misma fecha que p_hasta; una partida pendiente lo sigue siendo
-- aunque sea anterior, así que no filtra.
CREATE OR REPLACE PROCEDURE BCO_CONCIL_IMP(IN p_cia VARCHAR(10), IN p_suc INT, IN p_desde DATETIME,
  IN p_hasta DATETIME, IN p_cta VARCHAR(30))
BEGIN
  DECLARE v_hasta DATETIME DEFAULT DATE(p_hasta) + INTERVAL 1 DAY;
  DECLARE v_banco DOUBLE;
  SET v_banco = (SELECT i.INF_SALINI FROM BCO_INF i
                  WHERE i.INF_CIA = p_cia AND i.INF_CTA = p_cta AND i.INF_FEC < v_hasta
                  ORDER BY i.INF_FEC DESC, i.INF_COD DESC LIMIT 1);

  SELECT c.CTA_COD AS CTA, b.DES AS DESCBANC, IFNULL(v_banco, 0) AS SALACTBANC,
         IFNULL(c.CTA_SALINI, 0) + IFNULL((SELECT SUM(CASE WHEN m.MOV_DOC IN ('110002', '110004')
                                                          THEN m.MOV_MONTOT ELSE -m.MOV_MONTOT END)
                                             FROM BCO_MOV m
                                            WHERE m.MOV_CIA = c.CTA_CIA AND m.MOV_CTA = c.CTA_COD
                                              AND IFNULL(m.MOV_NULO, 0) = 0 AND m.MOV_FEC < v_hasta), 0) AS TOTAL1,
         IFNULL(v_banco, 0) AS TOTAL2, DATE(p_hasta) AS FEC
    FROM BCO_CTAS c
    LEFT JOIN BCO_BANCOS b ON b.CIA = c.CTA_CIA AND b.COD = c.CTA_BCO
   WHERE c.CTA_CIA = p_cia AND c.CTA_COD = p_cta;

  SELECT p.TIPO, p.CTA, p.DOC, p.DESCCORTA, p.COD, p.FEC, p.MONTO, p.BENEFICIARIO, p.COBRADOR, p.OBS
    FROM (SELECT 'COMPAÑIA' AS TIPO, m.MOV_CTA AS CTA, m.MOV_DOC AS DOC,
                 (SELECT d.DESCCORTA FROM BCO_DOCUMENTOS d WHERE d.CIA = m.MOV_CIA AND d.CODIGO = m.MOV_DOC) AS DESCCORTA,
                 m.MOV_COD AS COD, m.MOV_FEC AS FEC, m.MOV_MONTOT AS MONTO,
                 COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                   NULLIF(TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)), ''))
                    FROM SOL_SEGURO_ENTIDAD e WHERE e.codigo = m.MOV_BENEF LIMIT 1),
                          m.MOV_BENEF) AS BENEFICIARIO,
                 m.MOV_COBRADOR AS COBRADOR, m.MOV_OBS AS OBS
            FROM BCO_MOV m
           WHERE m.MOV_CIA = p_cia AND m.MOV_CTA = p_cta AND IFNULL(m.MOV_NULO, 0) = 0
             AND IFNULL(m.MOV_CONCIL, 0) = 0 AND m.MOV_FEC < v_hasta
          UNION ALL
          SELECT 'BANCO', x.INFD_CTA, x.INFD_DOC,
                 (SELECT d.DESCCORTA FROM BCO_DOCUMENTOS d WHERE d.CIA = x.INFD_CIA AND d.CODIGO = x.INFD_DOC),
                 x.INFD_NUMDOC, x.INFD_FECH, x.INFD_MONDOC, NULL, NULL, NULL
            FROM BCO_INFD x
            JOIN BCO_INF i ON i.INF_CIA = x.INFD_CIA AND i.INF_CTA = x.INFD_CTA AND i.INF_COD = x.INFD_COD
           WHERE x.INFD_CIA = p_cia AND x.INFD_CTA = p_cta AND IFNULL(x.INFD_CONCIL, 0) = 0
             AND i.INF_FEC < v_hasta) p
   ORDER BY CASE p.TIPO WHEN 'BANCO' THEN 1 ELSE 0 END, p.FEC, p.COD;

  CALL BCO_IMAGEN_EMPRESA(p_cia, p_suc);
END //
DELIMITER ;
