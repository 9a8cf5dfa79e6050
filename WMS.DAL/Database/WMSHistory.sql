-- History database (HistoryConString): the archive tables, shaped as the main ones (same columns in the same
-- order, so rows are copied with SELECT *), without identities or foreign keys.
CREATE TABLE WareHouse (
  WareHouseId int NOT NULL PRIMARY KEY,
  WareHouseNO nvarchar(50) NOT NULL,
  AddDate datetime NOT NULL,
  Message nvarchar(200) NULL,
  WareHouseTypeId int NOT NULL,
  Area int NOT NULL DEFAULT 0,
  CellAreaNumber int NOT NULL DEFAULT 0
)
GO
CREATE TABLE WareArea (
  AreaId int NOT NULL PRIMARY KEY,
  AreaNO nvarchar(50) NOT NULL,
  CellAreaTypeId int NOT NULL,
  WareHouseId int NOT NULL,
  PalletNumber int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL
)
GO
CREATE TABLE Pallet (
  PalletId int NOT NULL PRIMARY KEY,
  PalletNO nvarchar(50) NOT NULL,
  PalletTypeId int NOT NULL,
  AreaId int NOT NULL,
  CellNumber int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL,
  OrderBy int NOT NULL DEFAULT 0,
  [RowCount] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE Cell (
  CellId int NOT NULL PRIMARY KEY,
  CellNO nvarchar(50) NOT NULL,
  IsTaskCell int NOT NULL DEFAULT 0,
  IsUsed int NOT NULL DEFAULT 1,
  CellTypeId int NOT NULL,
  PalletId int NOT NULL,
  Message nvarchar(200) NULL,
  IsNullOccupy int NOT NULL DEFAULT 0
)
GO
CREATE TABLE WareType (
  WareTypeId int NOT NULL PRIMARY KEY,
  WareTypeName nvarchar(50) NOT NULL,
  ParentId int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL
)
GO
CREATE TABLE Ware (
  Id int NOT NULL PRIMARY KEY,
  BarCode nvarchar(50) NOT NULL,
  WareTypeId int NOT NULL,
  WareUnitId int NULL,
  CellId int NULL,
  WareName nvarchar(100) NOT NULL,
  CreateFactory nvarchar(100) NULL,
  CheckInPrice float NOT NULL DEFAULT 0,
  CheckOutPrice float NOT NULL DEFAULT 0,
  WareAlias nvarchar(100) NULL,
  AddDate datetime NOT NULL,
  UseDays int NOT NULL DEFAULT 0
)
GO
CREATE TABLE Users (
  UserId int NOT NULL PRIMARY KEY,
  UserName nvarchar(50) NOT NULL,
  Password nvarchar(50) NOT NULL
)
GO
CREATE TABLE MoveCell (
  MoveCellId int NOT NULL PRIMARY KEY,
  MoveCellNO nvarchar(50) NULL,
  StockId int NOT NULL,
  BarCode nvarchar(50) NOT NULL,
  FromCellId int NOT NULL,
  ToCellId int NOT NULL,
  MoveNumber int NOT NULL,
  MoveDate datetime NOT NULL
)
GO
CREATE TABLE LibraryOrder (
  LibraryOrderNO nvarchar(50) NOT NULL PRIMARY KEY,
  CreateDate datetime NOT NULL,
  Status int NOT NULL DEFAULT 0,
  PrintCount int NOT NULL DEFAULT 0,
  UserId int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckOut (
  CheckOutNO nvarchar(50) NOT NULL PRIMARY KEY,
  WareHouseId int NOT NULL,
  OutUserId int NULL,
  CheckOutTypeId int NOT NULL DEFAULT 1,
  BuyUserId int NULL,
  BuyDate datetime NULL,
  OutDate datetime NULL,
  AddDate datetime NOT NULL,
  Status int NOT NULL DEFAULT 0,
  LibraryOrderNO nvarchar(50) NULL,
  BoxNO int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckOutClient (
  CheckOutNO nvarchar(50) NOT NULL PRIMARY KEY,
  ToWareTypeId int NOT NULL DEFAULT 1,
  ToMoneyTypeId int NOT NULL DEFAULT 1,
  ClientName nvarchar(100) NULL,
  InvoiceNO nvarchar(50) NULL,
  ClientAddress nvarchar(200) NULL,
  SiteId int NULL
)
GO
CREATE TABLE CheckOutDetail (
  CheckOutDetailId int NOT NULL PRIMARY KEY,
  CheckOutNO nvarchar(50) NOT NULL,
  BarCode nvarchar(50) NOT NULL,
  CheckOutNumber int NOT NULL DEFAULT 0,
  Price float NOT NULL DEFAULT 0,
  Preferential float NOT NULL DEFAULT 0,
  Rebate float NOT NULL DEFAULT 0,
  CreateNumber nvarchar(50) NULL
)
GO
CREATE TABLE ToLocation (
  LocationId int NOT NULL PRIMARY KEY,
  CheckOutDetailId int NOT NULL,
  CellId int NOT NULL,
  LocationNumber int NOT NULL,
  CreateDate datetime NULL,
  CreateNumber nvarchar(50) NULL,
  UseDate datetime NULL,
  StockId int NOT NULL,
  AddDate datetime NULL
)
GO
CREATE TABLE CheckOrder (
  CheckOrderId int NOT NULL PRIMARY KEY,
  CheckOutNO nvarchar(50) NOT NULL,
  UserId int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL
)
GO
CREATE TABLE CheckOrderDetail (
  CheckOrderDetailId int NOT NULL PRIMARY KEY,
  CheckOutNO nvarchar(50) NOT NULL,
  CheckOutDetailId int NOT NULL,
  CheckNumber int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL
)
GO
CREATE TABLE Pack (
  PackId int NOT NULL PRIMARY KEY,
  PackNO nvarchar(50) NOT NULL,
  CheckOutNO nvarchar(50) NOT NULL,
  UserId int NOT NULL DEFAULT 0,
  Width real NOT NULL DEFAULT 0,
  PackOrderNumber int NOT NULL DEFAULT 0,
  CreateDate int NOT NULL DEFAULT 0
)
GO
CREATE TABLE Invoice (
  InvoiceNO nvarchar(50) NOT NULL PRIMARY KEY,
  BuyCompany nvarchar(100) NULL,
  AddDate datetime NOT NULL,
  UserId int NOT NULL DEFAULT 0,
  IsUsed int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckIn (
  CheckInNO nvarchar(50) NOT NULL PRIMARY KEY,
  AddUserId int NOT NULL DEFAULT 0,
  WareHouseId int NOT NULL,
  GetWareUserId int NOT NULL DEFAULT 0,
  GatherUserId int NULL,
  CheckInTypeId int NOT NULL DEFAULT 1,
  SupplyId int NULL,
  CheckInDate datetime NOT NULL,
  GatherDate datetime NOT NULL,
  AddDate datetime NOT NULL,
  CheckInStatusId int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL,
  ProcuremenNO nvarchar(50) NULL
)
GO
CREATE TABLE CheckInDetail (
  CheckInDetailId int NOT NULL PRIMARY KEY,
  CheckInNO nvarchar(50) NOT NULL,
  BarCode nvarchar(50) NOT NULL,
  CheckInWareOldAndNewWidthId int NULL,
  CheckInNumber int NOT NULL DEFAULT 0,
  Price float NOT NULL DEFAULT 0,
  CreateDate datetime NULL,
  UseDate datetime NULL,
  CreateNumber nvarchar(50) NULL,
  ProcuremenNumber int NOT NULL DEFAULT 0,
  CellId int NULL
)
GO
CREATE TABLE CheckInOrder (
  CheckInOrderId int NOT NULL PRIMARY KEY,
  CheckInDetailId int NOT NULL,
  TaryNO nvarchar(50) NOT NULL,
  BarCode nvarchar(50) NOT NULL,
  CheckInOrderNumber int NOT NULL DEFAULT 0,
  CreateDate datetime NULL,
  UseDate datetime NULL,
  CreateNumber nvarchar(50) NULL,
  CheckInOrderDate datetime NOT NULL,
  Status int NOT NULL DEFAULT 0
)
GO
CREATE TABLE ToCell (
  ToCellId int NOT NULL PRIMARY KEY,
  CheckInOrderId int NOT NULL DEFAULT 0,
  CellId int NULL,
  UpCellNumber int NOT NULL DEFAULT 0,
  Status int NOT NULL DEFAULT 0,
  Server int NOT NULL DEFAULT 0,
  ToCellType int NOT NULL DEFAULT 0,
  ToCellDate datetime NOT NULL,
  BarCode nvarchar(50) NULL,
  IsInit int NOT NULL DEFAULT 0,
  TaryNO nvarchar(50) NULL
)
GO
CREATE TABLE Differnce (
  DiffernceId nvarchar(50) NOT NULL PRIMARY KEY,
  CheckInNO nvarchar(50) NOT NULL,
  AddDate datetime NOT NULL,
  TaryNO nvarchar(50) NULL,
  UserId int NOT NULL DEFAULT 0,
  Status int NOT NULL DEFAULT 1,
  SubmitDate datetime NULL
)
GO
CREATE TABLE DiffernceDetail (
  DiffernceDetailId int NOT NULL PRIMARY KEY,
  DiffernceId nvarchar(50) NOT NULL,
  BarCode nvarchar(50) NOT NULL,
  DiffernceNumber int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL,
  CheckInOrderId int NOT NULL DEFAULT 0
)
GO
CREATE TABLE DifferncePass (
  DifferncePassId int NOT NULL PRIMARY KEY,
  DiffernceId nvarchar(50) NOT NULL,
  UserId int NOT NULL DEFAULT 0,
  PassDate datetime NOT NULL,
  Message nvarchar(200) NULL,
  DifferncePassValueId int NOT NULL
)
GO
CREATE TABLE CheckStock (
  CheckStockNO nvarchar(50) NOT NULL PRIMARY KEY,
  UserId int NOT NULL DEFAULT 0,
  WareHouseId int NOT NULL,
  Message nvarchar(200) NULL,
  Status int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL,
  CheckStockType int NOT NULL DEFAULT 1
)
GO
CREATE TABLE CheckStockDetail (
  CheckStockDetailId int NOT NULL PRIMARY KEY,
  CheckStockNO nvarchar(50) NOT NULL,
  CellId int NOT NULL,
  BarCode nvarchar(50) NOT NULL,
  StockNumber int NOT NULL DEFAULT 0,
  CreateDate datetime NULL,
  UseDate datetime NULL,
  CreateNumber nvarchar(50) NULL,
  CheckStockNumber int NULL,
  IsUserInsert int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckStockPass (
  PassId int NOT NULL PRIMARY KEY,
  CheckStockNO nvarchar(50) NOT NULL,
  UserId int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL,
  PassValue int NOT NULL DEFAULT 0
)
GO
