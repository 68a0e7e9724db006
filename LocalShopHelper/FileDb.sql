-- Schema and seed rows of the shop database. The build runs this script through
-- sqlite3 to make FileDb.db beside LocalShopHelper.exe; login copies that file to
-- Appconfig.datasource when no database exists yet.
--
-- Types follow what System.Data.SQLite hands back for a declared type:
-- INT -> Int32 (read with (int) casts and Convert.ToInt32), INTEGER -> Int64
-- (row ids, bill pins, stock value), DATETIME -> DateTime, BOOLEAN -> Boolean.
-- Money and quantities are integers in hundredths; product_KC.alljz is
-- count x price (ten-thousandths); largess.pay/give and jfchange.cash are whole yuan.

PRAGMA foreign_keys = OFF;
BEGIN TRANSACTION;

-- users: usertype 1 = boss; CanSeeInPrice 1 = may see purchase prices;
-- password is the MD5 text of the password, '' for none.
CREATE TABLE users (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    username NVARCHAR(50) DEFAULT '',
    password NVARCHAR(50) DEFAULT '',
    usertype INT DEFAULT 0,
    CanSeeInPrice INT DEFAULT 0
);

-- shopinformation: the single row ID 1; saletype 1 retail, 2 wholesale, 3 both.
CREATE TABLE shopinformation (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    shopname NVARCHAR(100) DEFAULT '',
    telphone NVARCHAR(50) DEFAULT '',
    QQ NVARCHAR(50) DEFAULT '',
    salefanwei NVARCHAR(100) DEFAULT '',
    saletype INT DEFAULT 3,
    address NVARCHAR(200) DEFAULT '',
    thanks NVARCHAR(200) DEFAULT ''
);

-- sysconfig: one row, read by column index: 0 auto backup "0"/"1",
-- 1 period "day", "week" or anything else for monthly.
CREATE TABLE sysconfig (
    autocopy NVARCHAR(10) DEFAULT '0',
    copytime NVARCHAR(10) DEFAULT 'day'
);

-- autotype: custom product columns; Filedname is a column of product,
-- isdisplay 0 = shown.
CREATE TABLE autotype (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    cnname NVARCHAR(50) DEFAULT '',
    Filedname NVARCHAR(50) DEFAULT '',
    isdisplay INT DEFAULT 0
);

-- product: pru_statu 1 = in use, 0 = retired; prices in hundredths.
CREATE TABLE product (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    pru_name NVARCHAR(100) DEFAULT '',
    pru_txm NVARCHAR(50) DEFAULT '',
    pru_pin NVARCHAR(50) DEFAULT '',
    pru_DW NVARCHAR(20) DEFAULT '',
    pru_saleprice INT DEFAULT 0,
    pru_type INT DEFAULT 0,
    pru_bz NVARCHAR(200) DEFAULT '',
    pru_statu INT DEFAULT 1,
    pru_PFjia INT DEFAULT 0,
    pru_inprice INT DEFAULT 0,
    pin_size NVARCHAR(50) DEFAULT '',
    input_name NVARCHAR(50) DEFAULT '',
    add_time DATETIME DEFAULT (datetime('now', 'localtime')),
    auto_cf INT DEFAULT 0,
    pru_pym NVARCHAR(50) DEFAULT '',
    ticType INT DEFAULT 0,
    ticvalue INT DEFAULT 0,
    needcode INT DEFAULT 0
);

-- P_Types: product categories; upid 0 hangs under the tree's root node.
CREATE TABLE P_Types (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TypeName NVARCHAR(50) DEFAULT '',
    upid INT DEFAULT 0
);

-- productpart: product productid is made of procount (hundredths) of pro_zcid.
CREATE TABLE productpart (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    productid INT DEFAULT 0,
    pro_zcid INT DEFAULT 0,
    procount INT DEFAULT 0
);

-- product_KC: stock of a product (product_id) in a warehouse (fd_id).
CREATE TABLE product_KC (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    fd_id INT DEFAULT 0,
    product_id INT DEFAULT 0,
    alljz INTEGER DEFAULT 0,
    p_count INT DEFAULT 0
);

-- productCode: serial codes in stock; status 0 in stock, 1 sold.
CREATE TABLE productCode (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    proid INT DEFAULT 0,
    ckid INT DEFAULT 0,
    gyid INT DEFAULT 0,
    status INT DEFAULT 0,
    Pcode NVARCHAR(100) DEFAULT ''
);

-- BillProductCode: serial codes of each bill.
CREATE TABLE BillProductCode (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    BillPin INTEGER DEFAULT 0,
    ProductID INT DEFAULT 0,
    ProduceCode NVARCHAR(100) DEFAULT ''
);

-- Changku: warehouses; status 1 = enabled; changkutype 1 = the shop front, as changku writes it
-- (productHome takes the changkutype 1 row as the default warehouse).
CREATE TABLE Changku (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    changkuname NVARCHAR(50) DEFAULT '',
    status BOOLEAN DEFAULT 1,
    changkutype BOOLEAN DEFAULT 0
);

-- DJ_title: bill heads; djtype is the BillType; status 1 = voided.
CREATE TABLE DJ_title (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    opt_name NVARCHAR(50) DEFAULT '',
    Make_time DATETIME DEFAULT (datetime('now', 'localtime')),
    djtype INT DEFAULT 0,
    dj_pin INTEGER DEFAULT 0,
    From_ID INT DEFAULT 0,
    To_ID INT DEFAULT 0,
    Zhongjinger INT DEFAULT 0,
    Zhekou INT DEFAULT 100,
    status INT DEFAULT 0,
    CanKao NVARCHAR(50) DEFAULT '',
    Jiaoyi_time DATETIME DEFAULT (datetime('now', 'localtime')),
    printcount INT DEFAULT 0,
    sm NVARCHAR(500) DEFAULT '',
    FanganID INT DEFAULT 0,
    sh_status INT DEFAULT 0,
    Active_s INT DEFAULT 0,
    sh_man NVARCHAR(50) DEFAULT '',
    saleMan INT DEFAULT 0,
    upload INT DEFAULT 0
);

-- DJ_Con: bill lines; status 1 = voided.
CREATE TABLE DJ_Con (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DJ_pin INTEGER DEFAULT 0,
    P_ID INT DEFAULT 0,
    Zhekou INT DEFAULT 100,
    P_count INT DEFAULT 0,
    P_Danjia INT DEFAULT 0,
    P_CBjia INT DEFAULT 0,
    Jiaoyi_time DATETIME DEFAULT (datetime('now', 'localtime')),
    status INT DEFAULT 0,
    tictype INT DEFAULT 0,
    ticvalue INT DEFAULT 0
);

-- clients: clienttype is a dzfangan ID; arrear is the balance held;
-- usePrice 0 retail, 1 wholesale, 2 cost.
CREATE TABLE clients (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    clientname NVARCHAR(50) DEFAULT '',
    clienttype INT DEFAULT 0,
    clientjf INT DEFAULT 0,
    clientcard NVARCHAR(50) DEFAULT '',
    clienttel NVARCHAR(50) DEFAULT '',
    arrear INT DEFAULT 0,
    usePrice INT DEFAULT 0
);

-- dzfangan: client types / schemes; fantype 0 = member type.
CREATE TABLE dzfangan (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FANGAN_name NVARCHAR(50) DEFAULT '',
    mark NVARCHAR(200) DEFAULT '',
    fantype INT DEFAULT 0
);

-- largess: top-up bonus tiers of a scheme; status 1 = in force.
CREATE TABLE largess (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    fanganid INT DEFAULT 0,
    pay INT DEFAULT 0,
    give INT DEFAULT 0,
    startime DATETIME DEFAULT (datetime('now', 'localtime')),
    endtime DATETIME DEFAULT (datetime('now', 'localtime')),
    status INT DEFAULT 1
);

-- incomlist: client top-ups and payments; payfor is the reason or bill pin.
CREATE TABLE incomlist (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    inMoney INT DEFAULT 0,
    endmoney INT DEFAULT 0,
    inTime DATETIME DEFAULT (datetime('now', 'localtime')),
    clientid INT DEFAULT 0,
    payfor NVARCHAR(100) DEFAULT '',
    largessID INT DEFAULT 0,
    jzid INT DEFAULT 0
);

-- jfchange: points exchange rules (wiste = points, cash = whole yuan).
CREATE TABLE jfchange (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name NVARCHAR(50) DEFAULT '',
    wiste INT DEFAULT 0,
    type INT DEFAULT 0,
    enable INT DEFAULT 1,
    cash INT DEFAULT 0
);

-- gying: suppliers; Gmoney is what the shop owes.
CREATE TABLE gying (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    compeny NVARCHAR(100) DEFAULT '',
    man NVARCHAR(50) DEFAULT '',
    tel NVARCHAR(50) DEFAULT '',
    adress NVARCHAR(200) DEFAULT '',
    Gmoney INT DEFAULT 0
);

-- PayToGyingLog: payments to suppliers; PayId is the clashTable entry; Status 0 = reversed.
CREATE TABLE PayToGyingLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ToID INT DEFAULT 0,
    PayMoney INT DEFAULT 0,
    Status INT DEFAULT 1,
    PayTime DATETIME DEFAULT (datetime('now', 'localtime')),
    Payer NVARCHAR(50) DEFAULT '',
    PayId INT DEFAULT 0
);

-- clashTable: the cash book; type 0 income, 1 expense; classType is a
-- classTypeTable ID; make is the note; status 0 = reversed.
CREATE TABLE clashTable (
    ID INTEGER PRIMARY KEY,
    money INT DEFAULT 0,
    type INT DEFAULT 0,
    makeTime DATETIME DEFAULT (datetime('now', 'localtime')),
    classType INT DEFAULT 0,
    make NVARCHAR(200) DEFAULT '',
    maker NVARCHAR(50) DEFAULT '',
    status INT DEFAULT 1
);

-- M: the single cash balance row.
CREATE TABLE M (
    m INTEGER DEFAULT 0
);

-- classTypeTable: money categories; type 0 income, 1 expense; IsSystem 1 for
-- the categories the program books under (IDs up to 8).
CREATE TABLE classTypeTable (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    cfname NVARCHAR(50) DEFAULT '',
    type INT DEFAULT 0,
    make NVARCHAR(200) DEFAULT '',
    IsSystem INT DEFAULT 0
);

-- Seed rows.
INSERT INTO users (ID, username, password, usertype, CanSeeInPrice) VALUES (1, 'admin', '', 1, 1);
INSERT INTO shopinformation (ID, shopname, saletype) VALUES (1, '我的店铺', 3);
INSERT INTO sysconfig (autocopy, copytime) VALUES ('0', 'day');
INSERT INTO Changku (ID, changkuname, status, changkutype) VALUES (1, '店面', 1, 1);
INSERT INTO dzfangan (ID, FANGAN_name, mark, fantype) VALUES (1, '默认', '默认方案', 0);
INSERT INTO clients (id, clientname, clienttype) VALUES (1, '默认客户', 1);
INSERT INTO M (m) VALUES (0);
INSERT INTO classTypeTable (ID, cfname, type, make, IsSystem) VALUES
    (1, '销售收款', 0, '系统类别', 1),
    (2, '销售退货', 1, '系统类别', 1),
    (3, '采购进货', 1, '系统类别', 1),
    (4, '采购退货', 0, '系统类别', 1),
    (5, '客户充值', 0, '系统类别', 1),
    (6, '支付供应商', 1, '系统类别', 1),
    (7, '供应商退款', 0, '系统类别', 1),
    (8, '客户充值调整', 0, '系统类别', 1);

COMMIT;
