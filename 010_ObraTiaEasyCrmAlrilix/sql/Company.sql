-- Company database of the accounting program (T-SQL): the tables and columns the CRM data
-- provider reads, and TS_MODULAZI, which holds the licensed modules.
CREATE TABLE CA_ANAGRAFICHE (
    cod_anagra nvarchar(20) NOT NULL PRIMARY KEY,
    des_ragsoc nvarchar(100) NULL, des_nome nvarchar(50) NULL, des_cogn nvarchar(50) NULL,
    des_note nvarchar(max) NULL, des_contatto nvarchar(100) NULL,
    des_indir_fis nvarchar(100) NULL, des_localita_fis nvarchar(50) NULL, sig_prov_fis nvarchar(2) NULL,
    cod_localita_fis nvarchar(10) NULL, cod_naz_fis nvarchar(3) NULL, cod_cap_fis nvarchar(10) NULL,
    cod_piva nvarchar(20) NULL, cod_cfisc nvarchar(20) NULL, sig_fax_fis nvarchar(30) NULL, sig_fax_res nvarchar(30) NULL,
    des_email1 nvarchar(100) NULL, des_email2 nvarchar(100) NULL, des_url nvarchar(100) NULL, ind_dom_diverso nvarchar(1) NULL,
    sig_tel_fis nvarchar(30) NULL, sig_tel1_fis nvarchar(30) NULL, sig_tel2_fis nvarchar(30) NULL,
    sig_tel_res nvarchar(30) NULL, sig_tel1_res nvarchar(30) NULL, sig_tel2_res nvarchar(30) NULL,
    dat_obsoleto datetime NULL, dat_utente_mod datetime NULL
);
GO
CREATE TABLE CO_CLIFOR (
    cod_clifor nvarchar(20) NOT NULL PRIMARY KEY,
    cod_agente nvarchar(20) NULL,
    dat_utente_mod datetime NULL
);
GO
CREATE TABLE CO_AGENTI (
    cod_agente nvarchar(20) NOT NULL PRIMARY KEY,
    cod_capoarea nvarchar(20) NULL
);
GO
CREATE TABLE CA_CONTATTI (
    guid_contatto nvarchar(36) NOT NULL PRIMARY KEY,
    cod_anagra nvarchar(20) NOT NULL,
    des_cogn nvarchar(50) NULL, des_nome nvarchar(50) NULL, des_note nvarchar(max) NULL, des_contatto nvarchar(100) NULL,
    dat_nasc datetime NULL, des_indir_res nvarchar(100) NULL, cod_cap_res nvarchar(10) NULL, des_localita_res nvarchar(50) NULL,
    sig_prov_res nvarchar(2) NULL, cod_localita_res nvarchar(10) NULL, cod_naz_res nvarchar(3) NULL, des_email1 nvarchar(100) NULL,
    sig_tel nvarchar(30) NULL, sig_tel1 nvarchar(30) NULL, sig_tel2 nvarchar(30) NULL, sig_fax1 nvarchar(30) NULL,
    cod_titolo nvarchar(10) NULL, cod_qualifica nvarchar(10) NULL, dat_obsoleto datetime NULL
);
GO
CREATE TABLE CA_TITOLO (cod_titolo nvarchar(10) NOT NULL PRIMARY KEY, des_titolo nvarchar(50) NULL);
GO
CREATE TABLE CA_QUALIFICHE (cod_qualifica nvarchar(10) NOT NULL PRIMARY KEY, des_qualifica nvarchar(50) NULL);
GO
CREATE TABLE CA_REGIONE (cod_regione nvarchar(10) NOT NULL PRIMARY KEY, des_regione nvarchar(50) NULL);
GO
CREATE TABLE CA_LOCALITA (cod_localita nvarchar(10) NOT NULL PRIMARY KEY, cod_regione nvarchar(10) NULL);
GO
CREATE TABLE CA_NAZIONI (cod_naz nvarchar(3) NOT NULL PRIMARY KEY, des_naz nvarchar(50) NULL);
GO
CREATE TABLE TS_MODULAZI (cod_azienda nvarchar(20) NOT NULL, cod_modulo nvarchar(20) NOT NULL);
GO
