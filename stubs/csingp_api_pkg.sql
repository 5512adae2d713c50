-- Stand-in for the ERP database's package CSINGP_API_PKG, which lives in Oracle and can't be had
-- here. The database CSINGP_API_PKG holds one procedure for each delegate type of
-- src/CSINGP_API_PKG.cs, with that delegate's parameters less p_transaccion, so that the name
-- CSINGP_API_PKG.X of its [Nombre] is procedure X here. Tables keep what they are sent, their
-- columns in the order of the parameters. A business error is text in p_mensaje_error.
-- Loaded by stubs/mariadb.sh; loading it again keeps the rows.
CREATE DATABASE IF NOT EXISTS CSINGP_API_PKG;
USE CSINGP_API_PKG;

-- Integration headers.
CREATE TABLE IF NOT EXISTS csingp (
    idspyro VARCHAR(50) PRIMARY KEY, idexterno VARCHAR(50), estado VARCHAR(4), fecha DATETIME);
-- Integration vouchers.
CREATE TABLE IF NOT EXISTS csingpbono (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idexterno VARCHAR(50), tipo_evento VARCHAR(10),
    empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4), gpoper_cod VARCHAR(6), fecha DATETIME, horacomi DATETIME,
    horafin DATETIME, horas DECIMAL(10,4), c_uni1ok DECIMAL(13,4), c_uni2ok DECIMAL(13,4), gphoratip_cod VARCHAR(4),
    gptrabtip_cod VARCHAR(4), gpoftip_cod VARCHAR(4), n_orden INT, n_fase INT, gpsecc_cod VARCHAR(4),
    gpmaqgrupo_cod VARCHAR(4), gpmaq_cod VARCHAR(4), obser VARCHAR(400), turno VARCHAR(10), salbonos_sn VARCHAR(1),
    cierparcial_sn VARCHAR(1));
-- Vouchers of the destination application.
CREATE TABLE IF NOT EXISTS bono (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idexterno VARCHAR(50), tipo_evento VARCHAR(10),
    empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4), gpoper_cod VARCHAR(6), fecha DATETIME, horacomi DATETIME,
    horafin DATETIME, horas DECIMAL(10,4), c_uni1ok DECIMAL(13,4), c_uni2ok DECIMAL(13,4), gphoratip_cod VARCHAR(4),
    gptrabtip_cod VARCHAR(4), gpoftip_cod VARCHAR(4), n_orden INT, n_fase INT, gpsecc_cod VARCHAR(4),
    gpmaqgrupo_cod VARCHAR(4), gpmaq_cod VARCHAR(4), obser VARCHAR(400), turno VARCHAR(10), salbonos_sn VARCHAR(1),
    cierparcial_sn VARCHAR(1), gpderivtip_cod VARCHAR(4), gprechcaus_cod VARCHAR(4), gaart_cod VARCHAR(20),
    gaalmnom_cod VARCHAR(6), lote VARCHAR(20), gaubic_cod VARCHAR(10));
CREATE TABLE IF NOT EXISTS csingpbonoderiv (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idbono INT, gpderivtip_cod VARCHAR(4),
    gprechcaus_cod VARCHAR(4), c_uni1ok DECIMAL(13,4), c_uni2ok DECIMAL(13,4), gaart_cod VARCHAR(20),
    gaalmnom_cod VARCHAR(6), lote VARCHAR(20), gaubic_cod VARCHAR(10));
CREATE TABLE IF NOT EXISTS csingpmat (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idexterno VARCHAR(50), idbono INT, fecha DATETIME,
    empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4), gpoftip_cod VARCHAR(4), n_orden INT, n_posic INT,
    gaart_cod VARCHAR(20), gaalmnom_cod VARCHAR(6), c_uni1 DECIMAL(13,4), c_uni2 DECIMAL(13,4), n_fase INT);
CREATE TABLE IF NOT EXISTS csingpmatlote (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idmat INT, lote VARCHAR(20), gaubic_cod VARCHAR(10),
    c_uni1 DECIMAL(13,4), c_uni2 DECIMAL(13,4));
CREATE TABLE IF NOT EXISTS csingpcier (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idexterno VARCHAR(50), empgrupo_cod VARCHAR(4),
    emp_cod VARCHAR(4), gpoftip_cod VARCHAR(4), n_orden INT, fecha DATETIME, c_fabrok1 DECIMAL(13,4),
    c_fabrnok1 DECIMAL(13,4), c_fabr2cal1 DECIMAL(13,4), c_fabrok2 DECIMAL(13,4), c_fabrnok2 DECIMAL(13,4),
    c_fabr2cal2 DECIMAL(13,4), gaart_cod_2cal VARCHAR(20), gaalmnom_cod_2cal VARCHAR(6));
CREATE TABLE IF NOT EXISTS csingpcierlote (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idcier INT, c_fabrok1 DECIMAL(13,4),
    c_fabr2cal1 DECIMAL(13,4), c_fabrok2 DECIMAL(13,4), c_fabr2cal2 DECIMAL(13,4), lote VARCHAR(20),
    gaubic_cod VARCHAR(20));
CREATE TABLE IF NOT EXISTS csingpfinlote (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idexterno VARCHAR(50), empgrupo_cod VARCHAR(4),
    gaart_cod VARCHAR(20), gaalmnom_cod VARCHAR(6), lote VARCHAR(20), gaubic_cod VARCHAR(10),
    c_uni1 DECIMAL(13,4), c_uni2 DECIMAL(13,4), fecha DATETIME);
-- One state for each order of a header.
CREATE TABLE IF NOT EXISTS csingpestado (
    id INT AUTO_INCREMENT PRIMARY KEY, idspyro VARCHAR(50), idexterno VARCHAR(50), empgrupo_cod VARCHAR(4),
    emp_cod VARCHAR(4), gpoftip_cod VARCHAR(4), n_orden INT, ggestado_cod VARCHAR(4),
    UNIQUE KEY orden (idspyro, empgrupo_cod, emp_cod, gpoftip_cod, n_orden));

DELIMITER //

-- The error text for a p_idspyro that names no header, or NULL where the header exists.
CREATE OR REPLACE FUNCTION error_cabecera(p_idspyro VARCHAR(50)) RETURNS VARCHAR(4000) READS SQL DATA
BEGIN
    IF EXISTS (SELECT 1 FROM csingp WHERE idspyro = p_idspyro) THEN
        RETURN NULL;
    END IF;
    RETURN CONCAT('No existe la integración ', IFNULL(p_idspyro, 'NULL'));
END //

CREATE OR REPLACE PROCEDURE CSINGP_INSERTAR(IN p_idexterno VARCHAR(50), OUT p_idspyro VARCHAR(50),
        OUT p_estado VARCHAR(4), OUT p_fecha DATETIME, OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF IFNULL(p_idexterno, '') = '' THEN
        SET p_mensaje_error = 'Falta el identificador externo';
    ELSE
        SET p_idspyro = UUID(), p_estado = 'PEND', p_fecha = NOW();
        INSERT INTO csingp VALUES (p_idspyro, p_idexterno, p_estado, p_fecha);
    END IF;
END //

CREATE OR REPLACE PROCEDURE CSINGPBONO_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idexterno VARCHAR(50),
        IN p_tipo_evento VARCHAR(10), IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_gpoper_cod VARCHAR(6),
        IN p_fecha DATETIME, IN p_horacomi DATETIME, IN p_horafin DATETIME, IN p_horas DECIMAL(10,4),
        IN p_c_uni1ok DECIMAL(13,4), IN p_c_uni2ok DECIMAL(13,4), IN p_gphoratip_cod VARCHAR(4),
        IN p_gptrabtip_cod VARCHAR(4), IN p_gpoftip_cod VARCHAR(4), IN p_n_orden INT, IN p_n_fase INT,
        IN p_gpsecc_cod VARCHAR(4), IN p_gpmaqgrupo_cod VARCHAR(4), IN p_gpmaq_cod VARCHAR(4), IN p_obser VARCHAR(400),
        IN p_turno VARCHAR(10), IN p_salbonos_sn VARCHAR(1), IN p_cierparcial_sn VARCHAR(1), OUT p_idbono INT,
        OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL THEN
        INSERT INTO csingpbono VALUES (NULL, p_idspyro, p_idexterno, p_tipo_evento, p_empgrupo_cod, p_emp_cod,
            p_gpoper_cod, p_fecha, p_horacomi, p_horafin, p_horas, p_c_uni1ok, p_c_uni2ok, p_gphoratip_cod,
            p_gptrabtip_cod, p_gpoftip_cod, p_n_orden, p_n_fase, p_gpsecc_cod, p_gpmaqgrupo_cod, p_gpmaq_cod, p_obser,
            p_turno, p_salbonos_sn, p_cierparcial_sn);
        SET p_idbono = LAST_INSERT_ID();
    END IF;
END //

CREATE OR REPLACE PROCEDURE BONO_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idexterno VARCHAR(50),
        IN p_tipo_evento VARCHAR(10), IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_gpoper_cod VARCHAR(6),
        IN p_fecha DATETIME, IN p_horacomi DATETIME, IN p_horafin DATETIME, IN p_horas DECIMAL(10,4),
        IN p_c_uni1ok DECIMAL(13,4), IN p_c_uni2ok DECIMAL(13,4), IN p_gphoratip_cod VARCHAR(4),
        IN p_gptrabtip_cod VARCHAR(4), IN p_gpoftip_cod VARCHAR(4), IN p_n_orden INT, IN p_n_fase INT,
        IN p_gpsecc_cod VARCHAR(4), IN p_gpmaqgrupo_cod VARCHAR(4), IN p_gpmaq_cod VARCHAR(4), IN p_obser VARCHAR(400),
        IN p_turno VARCHAR(10), IN p_salbonos_sn VARCHAR(1), IN p_cierparcial_sn VARCHAR(1),
        IN p_gpderivtip_cod VARCHAR(4), IN p_gprechcaus_cod VARCHAR(4), IN p_gaart_cod VARCHAR(20),
        IN p_gaalmnom_cod VARCHAR(6), IN p_lote VARCHAR(20), IN p_gaubic_cod VARCHAR(10), OUT p_idbono INT,
        OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL THEN
        INSERT INTO bono VALUES (NULL, p_idspyro, p_idexterno, p_tipo_evento, p_empgrupo_cod, p_emp_cod, p_gpoper_cod,
            p_fecha, p_horacomi, p_horafin, p_horas, p_c_uni1ok, p_c_uni2ok, p_gphoratip_cod, p_gptrabtip_cod,
            p_gpoftip_cod, p_n_orden, p_n_fase, p_gpsecc_cod, p_gpmaqgrupo_cod, p_gpmaq_cod, p_obser, p_turno,
            p_salbonos_sn, p_cierparcial_sn, p_gpderivtip_cod, p_gprechcaus_cod, p_gaart_cod, p_gaalmnom_cod, p_lote,
            p_gaubic_cod);
        SET p_idbono = LAST_INSERT_ID();
    END IF;
END //

CREATE OR REPLACE PROCEDURE CSINGPBONODERIV_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idbono INT,
        IN p_gpderivtip_cod VARCHAR(4), IN p_gprechcaus_cod VARCHAR(4), IN p_c_uni1ok DECIMAL(13,4),
        IN p_c_uni2ok DECIMAL(13,4), IN p_gaart_cod VARCHAR(20), IN p_gaalmnom_cod VARCHAR(6), IN p_lote VARCHAR(20),
        IN p_gaubic_cod VARCHAR(10), OUT p_idderiv INT, OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL AND NOT EXISTS (SELECT 1 FROM csingpbono WHERE id = p_idbono AND idspyro = p_idspyro) THEN
        SET p_mensaje_error = CONCAT('No existe el bono ', IFNULL(p_idbono, 'NULL'));
    END IF;
    IF p_mensaje_error IS NULL THEN
        INSERT INTO csingpbonoderiv VALUES (NULL, p_idspyro, p_idbono, p_gpderivtip_cod, p_gprechcaus_cod, p_c_uni1ok,
            p_c_uni2ok, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod);
        SET p_idderiv = LAST_INSERT_ID();
    END IF;
END //

CREATE OR REPLACE PROCEDURE CSINGPMAT_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idexterno VARCHAR(50), IN p_idbono INT,
        IN p_fecha DATETIME, IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_gpoftip_cod VARCHAR(4),
        IN p_n_orden INT, IN p_n_posic INT, IN p_gaart_cod VARCHAR(20), IN p_gaalmnom_cod VARCHAR(6),
        IN p_c_uni1 DECIMAL(13,4), IN p_c_uni2 DECIMAL(13,4), IN p_n_fase INT, OUT p_idmat INT,
        OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL AND NOT EXISTS (SELECT 1 FROM csingpbono WHERE id = p_idbono AND idspyro = p_idspyro) THEN
        SET p_mensaje_error = CONCAT('No existe el bono ', IFNULL(p_idbono, 'NULL'));
    END IF;
    IF p_mensaje_error IS NULL THEN
        INSERT INTO csingpmat VALUES (NULL, p_idspyro, p_idexterno, p_idbono, p_fecha, p_empgrupo_cod, p_emp_cod,
            p_gpoftip_cod, p_n_orden, p_n_posic, p_gaart_cod, p_gaalmnom_cod, p_c_uni1, p_c_uni2, p_n_fase);
        SET p_idmat = LAST_INSERT_ID();
    END IF;
END //

CREATE OR REPLACE PROCEDURE CSINGPMATLOTE_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idmat INT, IN p_lote VARCHAR(20),
        IN p_gaubic_cod VARCHAR(10), IN p_c_uni1 DECIMAL(13,4), IN p_c_uni2 DECIMAL(13,4), OUT p_idlote INT,
        OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL AND NOT EXISTS (SELECT 1 FROM csingpmat WHERE id = p_idmat AND idspyro = p_idspyro) THEN
        SET p_mensaje_error = CONCAT('No existe el consumo de material ', IFNULL(p_idmat, 'NULL'));
    END IF;
    IF p_mensaje_error IS NULL THEN
        INSERT INTO csingpmatlote VALUES (NULL, p_idspyro, p_idmat, p_lote, p_gaubic_cod, p_c_uni1, p_c_uni2);
        SET p_idlote = LAST_INSERT_ID();
    END IF;
END //

CREATE OR REPLACE PROCEDURE CSINGPCIER_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idexterno VARCHAR(50),
        IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_gpoftip_cod VARCHAR(4), IN p_n_orden INT,
        IN p_fecha DATETIME, IN p_c_fabrok1 DECIMAL(13,4), IN p_c_fabrnok1 DECIMAL(13,4), IN p_c_fabr2cal1 DECIMAL(13,4),
        IN p_c_fabrok2 DECIMAL(13,4), IN p_c_fabrnok2 DECIMAL(13,4), IN p_c_fabr2cal2 DECIMAL(13,4),
        IN p_gaart_cod_2cal VARCHAR(20), IN p_gaalmnom_cod_2cal VARCHAR(6), OUT p_idcier INT,
        OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL THEN
        INSERT INTO csingpcier VALUES (NULL, p_idspyro, p_idexterno, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden,
            p_fecha, p_c_fabrok1, p_c_fabrnok1, p_c_fabr2cal1, p_c_fabrok2, p_c_fabrnok2, p_c_fabr2cal2, p_gaart_cod_2cal,
            p_gaalmnom_cod_2cal);
        SET p_idcier = LAST_INSERT_ID();
    END IF;
END //

CREATE OR REPLACE PROCEDURE CSINGPCIERLOTE_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idcier INT,
        IN p_c_fabrok1 DECIMAL(13,4), IN p_c_fabr2cal1 DECIMAL(13,4), IN p_c_fabrok2 DECIMAL(13,4),
        IN p_c_fabr2cal2 DECIMAL(13,4), IN p_lote VARCHAR(20), IN p_gaubic_cod VARCHAR(20), OUT p_idlote INT,
        OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL AND NOT EXISTS (SELECT 1 FROM csingpcier WHERE id = p_idcier AND idspyro = p_idspyro) THEN
        SET p_mensaje_error = CONCAT('No existe el cierre ', IFNULL(p_idcier, 'NULL'));
    END IF;
    IF p_mensaje_error IS NULL THEN
        INSERT INTO csingpcierlote VALUES (NULL, p_idspyro, p_idcier, p_c_fabrok1, p_c_fabr2cal1, p_c_fabrok2,
            p_c_fabr2cal2, p_lote, p_gaubic_cod);
        SET p_idlote = LAST_INSERT_ID();
    END IF;
END //

CREATE OR REPLACE PROCEDURE CSINGPFINLOTE_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idexterno VARCHAR(50),
        IN p_empgrupo_cod VARCHAR(4), IN p_gaart_cod VARCHAR(20), IN p_gaalmnom_cod VARCHAR(6), IN p_lote VARCHAR(20),
        IN p_gaubic_cod VARCHAR(10), IN p_c_uni1 DECIMAL(13,4), IN p_c_uni2 DECIMAL(13,4), IN p_fecha DATETIME,
        OUT p_idlote INT, OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL THEN
        INSERT INTO csingpfinlote VALUES (NULL, p_idspyro, p_idexterno, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod,
            p_lote, p_gaubic_cod, p_c_uni1, p_c_uni2, p_fecha);
        SET p_idlote = LAST_INSERT_ID();
    END IF;
END //

CREATE OR REPLACE PROCEDURE CSINGPESTADO_INSERTAR(IN p_idspyro VARCHAR(50), IN p_idexterno VARCHAR(50),
        IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_gpoftip_cod VARCHAR(4), IN p_n_orden INT,
        IN p_ggestado_cod VARCHAR(4), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL THEN
        INSERT INTO csingpestado VALUES (NULL, p_idspyro, p_idexterno, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod,
            p_n_orden, p_ggestado_cod)
            ON DUPLICATE KEY UPDATE idexterno = p_idexterno, ggestado_cod = p_ggestado_cod;
    END IF;
END //

CREATE OR REPLACE PROCEDURE INTEGRACION_BORRAR(IN p_idspyro VARCHAR(50), IN p_idexternogeneral VARCHAR(50),
        IN p_idexternounico VARCHAR(50), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    IF p_mensaje_error IS NULL THEN
        -- Lots and derivations go with the record that they hang off.
        DELETE FROM csingpbonoderiv WHERE idbono IN
            (SELECT id FROM csingpbono WHERE idspyro = p_idspyro AND idexterno = p_idexternounico);
        DELETE FROM csingpmatlote WHERE idmat IN
            (SELECT id FROM csingpmat WHERE idspyro = p_idspyro AND idexterno = p_idexternounico);
        DELETE FROM csingpcierlote WHERE idcier IN
            (SELECT id FROM csingpcier WHERE idspyro = p_idspyro AND idexterno = p_idexternounico);
        DELETE FROM csingpbono WHERE idspyro = p_idspyro AND idexterno = p_idexternounico;
        DELETE FROM csingpmat WHERE idspyro = p_idspyro AND idexterno = p_idexternounico;
        DELETE FROM csingpcier WHERE idspyro = p_idspyro AND idexterno = p_idexternounico;
        DELETE FROM csingpfinlote WHERE idspyro = p_idspyro AND idexterno = p_idexternounico;
        DELETE FROM csingpestado WHERE idspyro = p_idspyro AND idexterno = p_idexternounico;
    END IF;
END //

CREATE OR REPLACE PROCEDURE INTEGRACION_INTEGRAR(IN p_idspyro VARCHAR(50), IN p_idexterno VARCHAR(50),
        OUT p_mensaje_error VARCHAR(4000))
BEGIN
    SET p_mensaje_error = error_cabecera(p_idspyro);
    -- A header already integrated has its vouchers in bono: a second copy would double them.
    IF p_mensaje_error IS NULL AND EXISTS (SELECT 1 FROM csingp WHERE idspyro = p_idspyro AND estado = 'INTE') THEN
        SET p_mensaje_error = CONCAT('La integración ', p_idspyro, ' ya está integrada');
    END IF;
    IF p_mensaje_error IS NULL THEN
        INSERT INTO bono (idspyro, idexterno, tipo_evento, empgrupo_cod, emp_cod, gpoper_cod, fecha, horacomi, horafin,
                horas, c_uni1ok, c_uni2ok, gphoratip_cod, gptrabtip_cod, gpoftip_cod, n_orden, n_fase, gpsecc_cod,
                gpmaqgrupo_cod, gpmaq_cod, obser, turno, salbonos_sn, cierparcial_sn)
            SELECT idspyro, idexterno, tipo_evento, empgrupo_cod, emp_cod, gpoper_cod, fecha, horacomi, horafin,
                horas, c_uni1ok, c_uni2ok, gphoratip_cod, gptrabtip_cod, gpoftip_cod, n_orden, n_fase, gpsecc_cod,
                gpmaqgrupo_cod, gpmaq_cod, obser, turno, salbonos_sn, cierparcial_sn
            FROM csingpbono WHERE idspyro = p_idspyro;
        UPDATE csingp SET estado = 'INTE' WHERE idspyro = p_idspyro;
    END IF;
END //

DELIMITER ;
