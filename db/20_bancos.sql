-- Apertura de bancos (BCO_Bancos) and the ledger-account search.
DELIMITER //
CREATE OR REPLACE PROCEDURE BCO_BANC_T(IN p_cia VARCHAR(10), IN p_suc INT, IN p_filtro VARCHAR(100), IN p_modo VARCHAR(20))
BEGIN
  -- Column order is read by position in BCO_Bancos.Guardar: CODIGO, NOMBRE, REGISTRO, CODIGO ASIGNADO, FORMATO, ACTIVO.
  SELECT b.COD AS `CODIGO`, b.DES AS `NOMBRE`, b.REG AS `REGISTRO DEL BCO`, b.CODBANC AS `COD. ASIG. BANCO`,
         b.FORMCTA AS `FORMATO CTA.`, b.EST AS `ACTIVO`, c.DESCRIPCION AS `GRUPO`, b.GRUPO AS `CUENTA_CONTABLE`
    FROM BCO_BANCOS b
    LEFT JOIN CON_CUENTAS c ON c.CIA = b.CIA AND c.CODIGO = b.GRUPO
         AND c.ANIO = (SELECT MAX(x.ANIO) FROM CON_CUENTAS x WHERE x.CIA = b.CIA AND x.CODIGO = b.GRUPO)
   WHERE b.CIA = p_cia AND (IFNULL(p_filtro, '') = '' OR b.DES LIKE CONCAT('%', p_filtro, '%'))
   ORDER BY b.COD;
END //

CREATE OR REPLACE PROCEDURE BCO_BANC_AME(IN p_cia VARCHAR(10), IN p_suc INT, IN p_cod SMALLINT, IN p_des VARCHAR(100),
  IN p_reg VARCHAR(30), IN p_codbanc VARCHAR(30), IN p_fec DATETIME, IN p_usu VARCHAR(30), IN p_formcta VARCHAR(50),
  IN p_est TINYINT(1), IN p_dato VARCHAR(20), IN p_grupo VARCHAR(30))
BEGIN
  CASE UPPER(IFNULL(p_dato, ''))
    WHEN 'NUEVO' THEN
      IF EXISTS (SELECT 1 FROM BCO_BANCOS WHERE CIA = p_cia AND COD = p_cod) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un banco con ese código';
      END IF;
      INSERT INTO BCO_BANCOS (CIA, COD, SUC, DES, REG, CODBANC, FORMCTA, EST, GRUPO, FEC, USU)
      VALUES (p_cia, p_cod, p_suc, p_des, p_reg, p_codbanc, p_formcta, IFNULL(p_est, 0), p_grupo, p_fec, p_usu);
    WHEN 'MODIFICAR' THEN
      UPDATE BCO_BANCOS SET SUC = p_suc, DES = p_des, REG = p_reg, CODBANC = p_codbanc, FORMCTA = p_formcta,
             EST = IFNULL(p_est, 0), GRUPO = p_grupo, FEC = p_fec, USU = p_usu
       WHERE CIA = p_cia AND COD = p_cod;
    WHEN 'ELIMINAR' THEN
      DELETE FROM BCO_BANCOS WHERE CIA = p_cia AND COD = p_cod;
    ELSE DO 0;
  END CASE;
END //

-- Ledger-account search: p_campo is the column the user searches by (0 code, 1 description),
-- p_valor the typed value (% for all), p_filas the row limit (blank = no limit).
CREATE OR REPLACE PROCEDURE CON_CXA_CS(IN p_cia VARCHAR(10), IN p_suc INT, IN p_anio INT, IN p_campo VARCHAR(30),
  IN p_valor VARCHAR(150), IN p_parecido VARCHAR(10), IN p_filas INT)
BEGIN
  DECLARE v_filas INT DEFAULT IF(IFNULL(p_filas, 0) <= 0, 1000000, p_filas);
  SELECT CODIGO, DESCRIPCION, MOVIMIENTO, NIVEL, COSTO, TIPO
    FROM CON_CUENTAS
   WHERE CIA = p_cia AND ANIO = p_anio
     AND (CASE IFNULL(p_campo, '0')
            WHEN '1' THEN DESCRIPCION WHEN 'DESCRIPCION' THEN DESCRIPCION ELSE CODIGO END)
         LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY CODIGO
   LIMIT v_filas;
END //
DELIMITER ;
