-- System database eSYS of the accounting program (T-SQL): licensees, sessions, users and
-- companies, the CRM credentials of each company and the log of its export runs.
CREATE TABLE TS_LICENZIATARI (
    cod_licenziatario nvarchar(30) NOT NULL PRIMARY KEY,
    nome_server nvarchar(100) NULL, nome_dbsistema nvarchar(50) NULL, nome_dbconnessioni nvarchar(50) NULL
);
GO
CREATE TABLE TS_ACCESSI (
    id_sessione nvarchar(50) NOT NULL PRIMARY KEY,
    cod_utente nvarchar(30) NULL, des_password nvarchar(100) NULL,
    xml_connessione nvarchar(max) NULL, xml_infosystem nvarchar(max) NULL, xml_elabsystem nvarchar(max) NULL
);
GO
CREATE TABLE TS_UTENTI (
    cod_utente nvarchar(30) NOT NULL PRIMARY KEY, cod_utente_db nvarchar(30) NULL, des_password_db nvarchar(100) NULL
);
GO
CREATE TABLE TS_UTENTI_GLOBALI (
    cod_utente nvarchar(30) NOT NULL, cod_licenziatario nvarchar(30) NOT NULL, des_password nvarchar(100) NULL,
    flg_amministratore nchar(1) NULL, cod_utente_db nvarchar(30) NULL, des_password_db nvarchar(100) NULL,
    flg_standard nchar(1) NULL, dat_ultimo_accesso datetime NULL, flg_utente_disabil nchar(1) NULL
);
GO
CREATE TABLE TS_AZIENDE (
    cod_azienda nvarchar(20) NOT NULL PRIMARY KEY, des_chiave_att nvarchar(200) NULL, des_database nvarchar(50) NULL
);
GO
CREATE TABLE TS_AZIENDE_CRM (
    cod_azienda nvarchar(20) NOT NULL, technical_key nvarchar(200) NULL, dat_registrazione datetime NULL,
    des_tsid nvarchar(100) NULL, des_cognome nvarchar(50) NULL, des_nome nvarchar(50) NULL, crypt_pwd nvarchar(400) NULL
);
GO
CREATE TABLE TS_AZIENDE_CRM_INVII (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_azienda nvarchar(20) NULL, num_lead_completati int NULL, dat_inizio datetime NULL, dat_fine datetime NULL,
    des_esito nvarchar(max) NULL, cod_agente nvarchar(20) NULL
);
GO
