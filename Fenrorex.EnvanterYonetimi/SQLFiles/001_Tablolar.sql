-- Fenrorex Envanter Yönetimi: tables of a new database. FormVeritabaniOlustur runs this on its connection to master
-- after CREATE DATABASE, with @DATABASE replaced by the new name; the admin user and VtVersion rows are inserted by
-- that form afterwards. Lists filter isDeleted=0 and the program's INSERTs omit it, hence its default.
USE [@DATABASE]
GO
CREATE TABLE AppSettings (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Uid int NOT NULL,
    SettingKey nvarchar(100) NOT NULL,
    Value nvarchar(max) NULL
)
GO
CREATE TABLE Kullanici (
    kID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kAdi nvarchar(50) NOT NULL,
    Parola nvarchar(200) NOT NULL,
    AdSoyad nvarchar(100) NULL,
    CreateDate datetime NULL DEFAULT (GETDATE()),
    UpdateDate datetime NULL,
    Yetki int NOT NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE Departman (
    dID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DepAdi nvarchar(255) NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE Personel (
    pID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Ad nvarchar(100) NULL,
    Soyad nvarchar(100) NULL,
    Gorev nvarchar(255) NULL,
    dID int NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
-- The program writes Depolar.YetkiliId (Personel.pID); ListeDepolar reads the person's name as YetkiliAdSoyad.
CREATE FUNCTION dbo.fnPersonelAdSoyad(@pID int) RETURNS nvarchar(255) AS
BEGIN RETURN (SELECT Ad + ' ' + Soyad FROM dbo.Personel WHERE pID = @pID) END
GO
-- FormDepoTanitimKarti reads "Select * from Depolar" by position: keep this column order.
CREATE TABLE Depolar (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CreateDate datetime NULL,
    CreateUser int NULL,
    UpdateDate datetime NULL,
    UpdateUser int NULL,
    DepoAdi nvarchar(max) NULL,
    Aciklama nvarchar(max) NULL,
    Adres nvarchar(max) NULL,
    Telefon nvarchar(255) NULL,
    Fax nvarchar(255) NULL,
    Email nvarchar(255) NULL,
    YetkiliId int NOT NULL DEFAULT 0,
    YetkiliAdSoyad AS dbo.fnPersonelAdSoyad(YetkiliId),
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE Yetkili (
    yetID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    yetAdSoyad nvarchar(255) NULL,
    Adres nvarchar(max) NULL,
    Tel1 nvarchar(255) NULL,
    Tel2 nvarchar(255) NULL,
    Fax nvarchar(255) NULL,
    Email nvarchar(255) NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE Tedarikci (
    tID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tFirmaUnvan nvarchar(500) NULL,
    Adres nvarchar(max) NULL,
    Tel1 nvarchar(255) NULL,
    Tel2 nvarchar(255) NULL,
    Fax nvarchar(255) NULL,
    Email nvarchar(255) NULL,
    yetID int NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE YazilimUretici (
    yuID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    yuFirmaUnvan nvarchar(500) NULL,
    Adres nvarchar(max) NULL,
    Tel1 nvarchar(255) NULL,
    Tel2 nvarchar(255) NULL,
    Fax nvarchar(255) NULL,
    Email nvarchar(255) NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE YazilimIsim (
    yiID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    yiAdi nvarchar(255) NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE YazilimSurum (
    ysID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ySurum nvarchar(100) NULL,
    yiID int NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE CihazTur (
    ctID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ChzTur nvarchar(255) NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
-- ListeCihazMarka reads "Select * from CihazMarka" as [0]=cmID, [1]=ChzMarka.
CREATE TABLE CihazMarka (
    cmID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ChzMarka nvarchar(255) NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE CihazModel (
    cmdID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ChzModel nvarchar(255) NULL,
    cmID int NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
-- The columns of the table FormCihaz/FormYazilim/FormParaBirimleri create when it is missing (read by position).
CREATE TABLE ParaBirimleri (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ParaBirimi nvarchar(100) NULL,
    Sembol nvarchar(10) NULL,
    Kur money NULL,
    isDefault bit NULL
)
GO
CREATE TABLE Cihaz (
    cID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ctID int NULL,
    cmID int NULL,
    cmdID int NULL,
    SeriNoIMEI nvarchar(255) NOT NULL,
    ServisTag nvarchar(255) NULL,
    cAlimTarihi datetime NOT NULL,
    tID int NULL,
    Aciklama nvarchar(max) NULL,
    Maliyet money NULL,
    ZimmetDegeri money NULL,
    MaliyetDoviz nvarchar(10) NULL,
    ZimmetDegeriDoviz nvarchar(10) NULL,
    DepoId int NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE Yazilim (
    yID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    yuID int NULL,
    yiID int NULL,
    ysID int NULL,
    LisansNo nvarchar(255) NOT NULL,
    LisBasTarih datetime NOT NULL,
    LisBitTarih datetime NOT NULL,
    LisTuru nvarchar(50) NULL,
    tID int NULL,
    Aciklama nvarchar(max) NULL,
    Maliyet money NULL,
    MaliyetDoviz nvarchar(10) NULL,
    ZimmetDegeri money NULL,
    ZimmetDegeriDoviz nvarchar(10) NULL,
    EnvanterGirisTarihi datetime NOT NULL,
    DepoId int NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
-- EvrakCinsi: 1 = giriş, -1 = çıkış (summed by the code).
CREATE TABLE ZimmetHKutuk (
    zID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pID int NOT NULL,
    EvrakDate datetime NOT NULL,
    EvrakCreateDate datetime NULL,
    EvrakUpdateDate datetime NULL,
    EvrakCinsi int NOT NULL,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
-- UrunTipi: 1 = Cihaz (UrunID = Cihaz.cID), 2 = Yazılım (UrunID = Yazilim.yID).
CREATE TABLE ZimmetHDetay (
    zdID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    zID int NOT NULL,
    UrunID int NOT NULL,
    UrunTipi int NOT NULL,
    Aciklama nvarchar(max) NULL,
    isDeleted bit NOT NULL DEFAULT 0,
    extender nvarchar(50) NULL
)
GO
-- The program seeds the default currency only when it creates ParaBirimleri itself, so this script seeds it.
INSERT INTO ParaBirimleri (ParaBirimi, Sembol, Kur, isDefault) VALUES (N'Türk Lirası', N'TL', 1, 1)
GO
