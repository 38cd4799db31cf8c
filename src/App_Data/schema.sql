-- The logging schema (MariaDB standing in for SQL Server). Safe to load more than once.
CREATE DATABASE IF NOT EXISTS melletra;
USE melletra;

CREATE TABLE IF NOT EXISTS TPA_ServiceLog (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    RequestUri VARCHAR(2048),
    RequestMessage LONGTEXT,
    ResMessage LONGTEXT
);

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_TPA_InsertServiceLog(IN RequestUri VARCHAR(2048), IN RequestMessage LONGTEXT)
BEGIN
    INSERT INTO TPA_ServiceLog (RequestUri, RequestMessage) VALUES (RequestUri, RequestMessage);
    SELECT LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE SP_UpdateLogs(IN Id INT, IN ResMessage LONGTEXT)
BEGIN
    UPDATE TPA_ServiceLog SET TPA_ServiceLog.ResMessage = ResMessage WHERE TPA_ServiceLog.Id = Id;
END //

DELIMITER ;
