-- Main database (MainConString): tables, views and the seed rows that the jobs need.
CREATE TABLE DateNumber (
  UseType int NOT NULL PRIMARY KEY,
  DateNow datetime NOT NULL,
  DateNO int NOT NULL DEFAULT 0,
  StartStr nvarchar(10) NOT NULL,
  MaxLong int NOT NULL,
  FileName nvarchar(100) NULL,
  AppName nvarchar(50) NULL,
  PrintName nvarchar(100) NULL,
  IsSetStartStr int NOT NULL DEFAULT 1
)
GO
INSERT INTO DateNumber (UseType, DateNow, DateNO, StartStr, MaxLong, AppName) VALUES (1, '2000-01-01', 0, 'RK', 4, N'入库单');
INSERT INTO DateNumber (UseType, DateNow, DateNO, StartStr, MaxLong, AppName) VALUES (2, '2000-01-01', 0, 'CK', 4, N'出库单');
INSERT INTO DateNumber (UseType, DateNow, DateNO, StartStr, MaxLong, AppName) VALUES (3, '2000-01-01', 0, 'PD', 4, N'盘点单');
INSERT INTO DateNumber (UseType, DateNow, DateNO, StartStr, MaxLong, AppName) VALUES (4, '2000-01-01', 0, 'JH', 4, N'拣货单');
INSERT INTO DateNumber (UseType, DateNow, DateNO, StartStr, MaxLong, AppName) VALUES (9, '2000-01-01', 0, 'CY', 4, N'差异单')
GO
CREATE TABLE Users (
  UserId int IDENTITY(1,1) PRIMARY KEY,
  UserName nvarchar(50) NOT NULL UNIQUE,
  Password nvarchar(50) NOT NULL
)
GO
CREATE TABLE UserGroup (
  GroupId int IDENTITY(1,1) PRIMARY KEY,
  GroupName nvarchar(50) NOT NULL
)
GO
CREATE TABLE UserAndGroup (
  Id int IDENTITY(1,1) PRIMARY KEY,
  UserId int NOT NULL REFERENCES Users(UserId),
  GroupId int NOT NULL REFERENCES UserGroup(GroupId),
  AddDate datetime NOT NULL
)
GO
CREATE TABLE TreeView (
  TreeId int NOT NULL PRIMARY KEY,
  Name nvarchar(50) NOT NULL,
  IsShowMainTree int NOT NULL DEFAULT 1,
  ParentId int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL,
  UpdateDate datetime NOT NULL,
  ApplicationName nvarchar(100) NULL,
  OrderBy int NOT NULL DEFAULT 0
)
GO
CREATE TABLE UserAndPower (
  Id int IDENTITY(1,1) PRIMARY KEY,
  UserId int NOT NULL REFERENCES Users(UserId),
  TreeId int NOT NULL REFERENCES TreeView(TreeId),
  AddDate datetime NOT NULL
)
GO
CREATE TABLE GroupAndPower (
  Id int IDENTITY(1,1) PRIMARY KEY,
  GroupId int NOT NULL REFERENCES UserGroup(GroupId),
  TreeId int NOT NULL REFERENCES TreeView(TreeId),
  AddDate datetime NOT NULL
)
GO
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (1, N'基础资料', 1, 0, '2000-01-01', '2000-01-01', NULL, 1);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (2, N'入库管理', 1, 0, '2000-01-01', '2000-01-01', NULL, 2);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (3, N'出库管理', 1, 0, '2000-01-01', '2000-01-01', NULL, 3);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (4, N'系统管理', 1, 0, '2000-01-01', '2000-01-01', NULL, 4);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (11, N'仓库设置', 1, 1, '2000-01-01', '2000-01-01', 'WareHouse', 11);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (12, N'商品资料', 1, 1, '2000-01-01', '2000-01-01', 'Ware', 12);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (21, N'入库单', 1, 2, '2000-01-01', '2000-01-01', 'CheckIn', 21);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (22, N'上架', 1, 2, '2000-01-01', '2000-01-01', 'ToCell', 22);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (31, N'出库单', 1, 3, '2000-01-01', '2000-01-01', 'CheckOut', 31);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (41, N'职员管理', 1, 4, '2000-01-01', '2000-01-01', 'Users', 41);
INSERT INTO TreeView (TreeId, Name, IsShowMainTree, ParentId, AddDate, UpdateDate, ApplicationName, OrderBy) VALUES (42, N'数据库备份', 0, 4, '2000-01-01', '2000-01-01', 'DBBack', 42)
GO
CREATE TABLE DBBackLogType (
  TypeId int NOT NULL PRIMARY KEY,
  TypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE DBBackLog (
  BackId int IDENTITY(1,1) PRIMARY KEY,
  SSID nvarchar(50) NOT NULL,
  TypeId int NOT NULL REFERENCES DBBackLogType(TypeId),
  BackDate datetime NOT NULL,
  BackSize real NOT NULL DEFAULT 0,
  BeginName nvarchar(50) NULL,
  BackName nvarchar(200) NULL,
  Message nvarchar(500) NULL
)
GO
INSERT INTO DBBackLogType (TypeId, TypeName) VALUES (1, N'手动备份');
INSERT INTO DBBackLogType (TypeId, TypeName) VALUES (2, N'自动备份')
GO
CREATE TABLE WorkFolwer (
  WorkFolwerType int NOT NULL PRIMARY KEY,
  WorkFolwerValue int NOT NULL
)
GO
INSERT INTO WorkFolwer (WorkFolwerType, WorkFolwerValue) VALUES (1, 0);
INSERT INTO WorkFolwer (WorkFolwerType, WorkFolwerValue) VALUES (2, 0)
GO
CREATE TABLE WareBarCodeCreate (
  BarCode bigint NOT NULL
)
GO
INSERT INTO WareBarCodeCreate (BarCode) VALUES (690001)
GO
CREATE TABLE BarCodeUseObject (
  ObjectId int NOT NULL PRIMARY KEY,
  ObjectName nvarchar(50) NOT NULL
)
GO
INSERT INTO BarCodeUseObject (ObjectId, ObjectName) VALUES (1, N'商品');
INSERT INTO BarCodeUseObject (ObjectId, ObjectName) VALUES (2, N'储位');
INSERT INTO BarCodeUseObject (ObjectId, ObjectName) VALUES (3, N'托盘')
GO
CREATE TABLE OrderSetPrint (
  OrderTypeId int NOT NULL PRIMARY KEY,
  OrderTypeName nvarchar(50) NOT NULL,
  PrinterName nvarchar(100) NULL,
  FileName nvarchar(100) NULL,
  IsEdit int NOT NULL DEFAULT 0
)
GO
INSERT INTO OrderSetPrint (OrderTypeId, OrderTypeName, FileName, IsEdit) VALUES (1, N'入库单', 'CheckIn.frx', 1);
INSERT INTO OrderSetPrint (OrderTypeId, OrderTypeName, FileName, IsEdit) VALUES (2, N'出库单', 'CheckOut.frx', 1);
INSERT INTO OrderSetPrint (OrderTypeId, OrderTypeName, FileName, IsEdit) VALUES (4, N'拣货单', 'LibraryOrder.frx', 1)
GO
CREATE TABLE Site (
  SiteId int IDENTITY(1,1) PRIMARY KEY,
  SiteName nvarchar(50) NOT NULL
)
GO
INSERT INTO Site (SiteName) VALUES (N'本地站');
INSERT INTO Site (SiteName) VALUES (N'外地站')
GO
CREATE TABLE TypeList (
  TypeName nvarchar(50) NOT NULL,
  TypeValue int NOT NULL,
  UseID int NOT NULL
)
GO
INSERT INTO TypeList (TypeName, TypeValue, UseID) VALUES (N'托盘', 1, 1);
INSERT INTO TypeList (TypeName, TypeValue, UseID) VALUES (N'虚拟托盘', 2, 1);
INSERT INTO TypeList (TypeName, TypeValue, UseID) VALUES (N'入库单', 1, 2);
INSERT INTO TypeList (TypeName, TypeValue, UseID) VALUES (N'出库单', 2, 2);
INSERT INTO TypeList (TypeName, TypeValue, UseID) VALUES (N'采购单', 3, 2)
GO
CREATE TABLE CheckInStatus (
  CheckInStatusId int NOT NULL PRIMARY KEY,
  CheckInStatusName nvarchar(50) NOT NULL
)
GO
INSERT INTO CheckInStatus VALUES (0, N'未验收');
INSERT INTO CheckInStatus VALUES (1, N'通过');
INSERT INTO CheckInStatus VALUES (2, N'验收中');
INSERT INTO CheckInStatus VALUES (3, N'验收完成');
INSERT INTO CheckInStatus VALUES (4, N'上架中');
INSERT INTO CheckInStatus VALUES (5, N'上架完成')
GO
CREATE TABLE CheckOutStatus (
  CheckOutStatusId int NOT NULL PRIMARY KEY,
  CheckOutStatusName nvarchar(50) NOT NULL
)
GO
INSERT INTO CheckOutStatus VALUES (0, N'未指定储位');
INSERT INTO CheckOutStatus VALUES (1, N'已指定储位');
INSERT INTO CheckOutStatus VALUES (2, N'拣货单已生成');
INSERT INTO CheckOutStatus VALUES (3, N'拣货完成');
INSERT INTO CheckOutStatus VALUES (4, N'核对中');
INSERT INTO CheckOutStatus VALUES (5, N'核对完成');
INSERT INTO CheckOutStatus VALUES (6, N'包装完成');
INSERT INTO CheckOutStatus VALUES (7, N'取消')
GO
CREATE TABLE Tables (
  TablesId int IDENTITY(1,1) PRIMARY KEY,
  TablesShowName nvarchar(50) NOT NULL,
  TablesName nvarchar(50) NOT NULL,
  ToHistoryWhere nvarchar(200) NULL
)
GO
CREATE TABLE WareHouseType (
  WareHouseTypeId int IDENTITY(1,1) PRIMARY KEY,
  WareHouseTypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE CellAreaType (
  CellAreaTypeId int IDENTITY(1,1) PRIMARY KEY,
  CellAreaTypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE PalletType (
  PalletTypeId int IDENTITY(1,1) PRIMARY KEY,
  PalletTypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE CellType (
  CellTypeId int IDENTITY(1,1) PRIMARY KEY,
  CellTypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE BaseType (
  Id int IDENTITY(1,1) PRIMARY KEY,
  Name nvarchar(50) NOT NULL,
  TypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE WareHouse (
  WareHouseId int IDENTITY(1,1) PRIMARY KEY,
  WareHouseNO nvarchar(50) NOT NULL,
  AddDate datetime NOT NULL,
  Message nvarchar(200) NULL,
  WareHouseTypeId int NOT NULL REFERENCES WareHouseType(WareHouseTypeId),
  Area int NOT NULL DEFAULT 0,
  CellAreaNumber int NOT NULL DEFAULT 0
)
GO
CREATE TABLE WareArea (
  AreaId int IDENTITY(1,1) PRIMARY KEY,
  AreaNO nvarchar(50) NOT NULL,
  CellAreaTypeId int NOT NULL REFERENCES CellAreaType(CellAreaTypeId),
  WareHouseId int NOT NULL REFERENCES WareHouse(WareHouseId),
  PalletNumber int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL
)
GO
CREATE TABLE Pallet (
  PalletId int IDENTITY(1,1) PRIMARY KEY,
  PalletNO nvarchar(50) NOT NULL,
  PalletTypeId int NOT NULL REFERENCES PalletType(PalletTypeId),
  AreaId int NOT NULL REFERENCES WareArea(AreaId),
  CellNumber int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL,
  OrderBy int NOT NULL DEFAULT 0,
  [RowCount] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE Cell (
  CellId int IDENTITY(1,1) PRIMARY KEY,
  CellNO nvarchar(50) NOT NULL UNIQUE,
  IsTaskCell int NOT NULL DEFAULT 0,
  IsUsed int NOT NULL DEFAULT 1,
  CellTypeId int NOT NULL REFERENCES CellType(CellTypeId),
  PalletId int NOT NULL REFERENCES Pallet(PalletId),
  Message nvarchar(200) NULL,
  IsNullOccupy int NOT NULL DEFAULT 0
)
GO
CREATE TABLE WareType (
  WareTypeId int IDENTITY(1,1) PRIMARY KEY,
  WareTypeName nvarchar(50) NOT NULL,
  ParentId int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL
)
GO
CREATE TABLE Ware (
  Id int IDENTITY(1,1) PRIMARY KEY,
  BarCode nvarchar(50) NOT NULL UNIQUE,
  WareTypeId int NOT NULL REFERENCES WareType(WareTypeId),
  WareUnitId int NULL REFERENCES BaseType(Id),
  CellId int NULL REFERENCES Cell(CellId),
  WareName nvarchar(100) NOT NULL,
  CreateFactory nvarchar(100) NULL,
  CheckInPrice float NOT NULL DEFAULT 0,
  CheckOutPrice float NOT NULL DEFAULT 0,
  WareAlias nvarchar(100) NULL,
  AddDate datetime NOT NULL,
  UseDays int NOT NULL DEFAULT 0
)
GO
CREATE TABLE WareStockAttribute (
  WareStockAttributeId int IDENTITY(1,1) PRIMARY KEY,
  BarCode nvarchar(50) NOT NULL REFERENCES Ware(BarCode),
  MaxStock int NOT NULL DEFAULT 0,
  MinStock int NOT NULL DEFAULT 0
)
GO
CREATE TABLE WareAttribute (
  WareAttributeId int IDENTITY(1,1) PRIMARY KEY,
  BarCode nvarchar(50) NOT NULL REFERENCES Ware(BarCode),
  IsDear int NOT NULL DEFAULT 0,
  IsFragile int NOT NULL DEFAULT 0,
  IsHazardous int NOT NULL DEFAULT 0,
  IsCreateNumber int NOT NULL DEFAULT 0,
  IsUseDate int NOT NULL DEFAULT 0,
  WareVolumeUnitId int NULL,
  WareWeightUnitId int NULL,
  WareShapeId int NULL,
  WareColor nvarchar(50) NULL,
  WareVolume float NOT NULL DEFAULT 0,
  WareWeight float NOT NULL DEFAULT 0
)
GO
CREATE TABLE Province (
  ProvinceId int IDENTITY(1,1) PRIMARY KEY,
  ProvinceName nvarchar(50) NOT NULL,
  ProvinceOrderBy int NOT NULL DEFAULT 0
)
GO
CREATE TABLE City (
  CityId int IDENTITY(1,1) PRIMARY KEY,
  ProvinceId int NOT NULL REFERENCES Province(ProvinceId),
  CityName nvarchar(50) NOT NULL,
  CityOrderBy int NOT NULL DEFAULT 0
)
GO
CREATE TABLE SupplyType (
  SupplyTypeId int NOT NULL PRIMARY KEY,
  SupplyTypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE SupplyCreditRank (
  CreditRankId int NOT NULL PRIMARY KEY,
  SupplyCreditRankName nvarchar(50) NOT NULL
)
GO
INSERT INTO SupplyType VALUES (1, N'生产商');
INSERT INTO SupplyType VALUES (2, N'经销商');
INSERT INTO SupplyCreditRank VALUES (1, N'A');
INSERT INTO SupplyCreditRank VALUES (2, N'B')
GO
CREATE TABLE Supply (
  SupplyId int IDENTITY(1,1) PRIMARY KEY,
  CreditRankId int NULL REFERENCES SupplyCreditRank(CreditRankId),
  CityId int NULL REFERENCES City(CityId),
  UserId int NULL REFERENCES Users(UserId),
  SupplyTypeId int NOT NULL REFERENCES SupplyType(SupplyTypeId),
  SupplyName nvarchar(100) NOT NULL
)
GO
CREATE TABLE SupplyInfo (
  SupplyInfoId int IDENTITY(1,1) PRIMARY KEY,
  SupplyId int NOT NULL REFERENCES Supply(SupplyId),
  Tel nvarchar(50) NULL,
  Mobile nvarchar(50) NULL,
  LinkMan nvarchar(50) NULL,
  Email nvarchar(100) NULL,
  Fax nvarchar(50) NULL,
  Address nvarchar(200) NULL,
  Message nvarchar(200) NULL,
  AddDate datetime NOT NULL
)
GO
CREATE TABLE TaryStatus (
  TaryStatusId int NOT NULL PRIMARY KEY,
  TaryStatusName nvarchar(50) NOT NULL
)
GO
INSERT INTO TaryStatus VALUES (0, N'空闲');
INSERT INTO TaryStatus VALUES (1, N'使用中')
GO
CREATE TABLE UseOrderType (
  UseOrderType int NOT NULL PRIMARY KEY,
  UseOrderTypeName nvarchar(50) NOT NULL
)
GO
INSERT INTO UseOrderType VALUES (1, N'入库单');
INSERT INTO UseOrderType VALUES (2, N'出库单');
INSERT INTO UseOrderType VALUES (3, N'采购单')
GO
CREATE TABLE Tary (
  TaryNO nvarchar(50) NOT NULL PRIMARY KEY,
  TaryStatusId int NOT NULL DEFAULT 0,
  UsedOrderNO nvarchar(50) NULL,
  UseOrderType int NULL,
  UseDate datetime NULL,
  AddDate datetime NOT NULL,
  CreateType int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckInType (
  CheckInTypeId int NOT NULL PRIMARY KEY,
  CheckInTypeName nvarchar(50) NOT NULL
)
GO
INSERT INTO CheckInType VALUES (1, N'采购入库');
INSERT INTO CheckInType VALUES (2, N'退货入库')
GO
CREATE TABLE CheckInWareOldAndNewWidth (
  CheckInWareOldAndNewWidthId int NOT NULL PRIMARY KEY,
  CheckInWareOldAndNewWidthName nvarchar(50) NOT NULL
)
GO
INSERT INTO CheckInWareOldAndNewWidth VALUES (1, N'新品');
INSERT INTO CheckInWareOldAndNewWidth VALUES (2, N'旧品')
GO
CREATE TABLE CheckIn (
  CheckInNO nvarchar(50) NOT NULL PRIMARY KEY,
  AddUserId int NOT NULL DEFAULT 0,
  WareHouseId int NOT NULL REFERENCES WareHouse(WareHouseId),
  GetWareUserId int NOT NULL DEFAULT 0,
  GatherUserId int NULL,
  CheckInTypeId int NOT NULL DEFAULT 1,
  SupplyId int NULL REFERENCES Supply(SupplyId),
  CheckInDate datetime NOT NULL,
  GatherDate datetime NOT NULL,
  AddDate datetime NOT NULL,
  CheckInStatusId int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL,
  ProcuremenNO nvarchar(50) NULL
)
GO
CREATE TABLE CheckInDetail (
  CheckInDetailId int IDENTITY(1,1) PRIMARY KEY,
  CheckInNO nvarchar(50) NOT NULL REFERENCES CheckIn(CheckInNO),
  BarCode nvarchar(50) NOT NULL REFERENCES Ware(BarCode),
  CheckInWareOldAndNewWidthId int NULL,
  CheckInNumber int NOT NULL DEFAULT 0,
  Price float NOT NULL DEFAULT 0,
  CreateDate datetime NULL,
  UseDate datetime NULL,
  CreateNumber nvarchar(50) NULL,
  ProcuremenNumber int NOT NULL DEFAULT 0,
  CellId int NULL REFERENCES Cell(CellId)
)
GO
CREATE TABLE CheckInOrder (
  CheckInOrderId int IDENTITY(1,1) PRIMARY KEY,
  CheckInDetailId int NOT NULL REFERENCES CheckInDetail(CheckInDetailId),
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
  ToCellId int IDENTITY(1,1) PRIMARY KEY,
  CheckInOrderId int NOT NULL DEFAULT 0,
  CellId int NULL REFERENCES Cell(CellId),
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
CREATE TABLE Stock (
  StockId int IDENTITY(1,1) PRIMARY KEY,
  CellId int NOT NULL REFERENCES Cell(CellId),
  BarCode nvarchar(50) NOT NULL REFERENCES Ware(BarCode),
  StockNumber int NOT NULL DEFAULT 0,
  StockUseNumber int NOT NULL DEFAULT 0,
  StockCheckLockNumber int NOT NULL DEFAULT 0,
  CreateDate datetime NULL,
  UseDate datetime NULL,
  CreateNumber nvarchar(50) NULL,
  CreateOrderId nvarchar(50) NULL,
  CreateOrderDetailId int NOT NULL DEFAULT 0,
  CreateType int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL
)
GO
CREATE TABLE DiffernceStatus (
  Status int NOT NULL PRIMARY KEY,
  StatusName nvarchar(50) NOT NULL
)
GO
INSERT INTO DiffernceStatus VALUES (1, N'待处理');
INSERT INTO DiffernceStatus VALUES (2, N'已提交');
INSERT INTO DiffernceStatus VALUES (3, N'已驳回')
GO
CREATE TABLE Differnce (
  DiffernceId nvarchar(50) NOT NULL PRIMARY KEY,
  CheckInNO nvarchar(50) NOT NULL REFERENCES CheckIn(CheckInNO),
  AddDate datetime NOT NULL,
  TaryNO nvarchar(50) NULL,
  UserId int NOT NULL DEFAULT 0,
  Status int NOT NULL DEFAULT 1,
  SubmitDate datetime NULL
)
GO
CREATE TABLE DiffernceDetail (
  DiffernceDetailId int IDENTITY(1,1) PRIMARY KEY,
  DiffernceId nvarchar(50) NOT NULL REFERENCES Differnce(DiffernceId),
  BarCode nvarchar(50) NOT NULL,
  DiffernceNumber int NOT NULL DEFAULT 0,
  Message nvarchar(200) NULL,
  CheckInOrderId int NOT NULL DEFAULT 0
)
GO
CREATE TABLE DifferncePassValue (
  DifferncePassValueId int NOT NULL PRIMARY KEY,
  DifferncePassValueName nvarchar(50) NOT NULL
)
GO
INSERT INTO DifferncePassValue VALUES (0, N'通过');
INSERT INTO DifferncePassValue VALUES (1, N'驳回')
GO
CREATE TABLE DifferncePass (
  DifferncePassId int IDENTITY(1,1) PRIMARY KEY,
  DiffernceId nvarchar(50) NOT NULL,
  UserId int NOT NULL DEFAULT 0,
  PassDate datetime NOT NULL,
  Message nvarchar(200) NULL,
  DifferncePassValueId int NOT NULL REFERENCES DifferncePassValue(DifferncePassValueId)
)
GO
CREATE TABLE MoveCell (
  MoveCellId int IDENTITY(1,1) PRIMARY KEY,
  MoveCellNO nvarchar(50) NULL,
  StockId int NOT NULL,
  BarCode nvarchar(50) NOT NULL,
  FromCellId int NOT NULL,
  ToCellId int NOT NULL,
  MoveNumber int NOT NULL,
  MoveDate datetime NOT NULL
)
GO
CREATE TABLE CheckOutType (
  CheckOutTypeId int NOT NULL PRIMARY KEY,
  CheckOutTypeName nvarchar(50) NOT NULL
)
GO
INSERT INTO CheckOutType VALUES (1, N'销售出库');
INSERT INTO CheckOutType VALUES (2, N'调拨出库')
GO
CREATE TABLE ToWareType (
  ToWareTypeId int NOT NULL PRIMARY KEY,
  ToWareTypeName nvarchar(50) NOT NULL
)
GO
INSERT INTO ToWareType VALUES (1, N'送货上门');
INSERT INTO ToWareType VALUES (2, N'自提')
GO
CREATE TABLE ToMoneyType (
  ToMoneyTypeId int NOT NULL PRIMARY KEY,
  ToMoneyTypeName nvarchar(50) NOT NULL
)
GO
INSERT INTO ToMoneyType VALUES (1, N'货到付款');
INSERT INTO ToMoneyType VALUES (2, N'已付款')
GO
CREATE TABLE CheckOut (
  CheckOutNO nvarchar(50) NOT NULL PRIMARY KEY,
  WareHouseId int NOT NULL REFERENCES WareHouse(WareHouseId),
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
CREATE TABLE Invoice (
  InvoiceNO nvarchar(50) NOT NULL PRIMARY KEY,
  BuyCompany nvarchar(100) NULL,
  AddDate datetime NOT NULL,
  UserId int NOT NULL DEFAULT 0,
  IsUsed int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckOutClient (
  CheckOutNO nvarchar(50) NOT NULL PRIMARY KEY REFERENCES CheckOut(CheckOutNO),
  ToWareTypeId int NOT NULL DEFAULT 1,
  ToMoneyTypeId int NOT NULL DEFAULT 1,
  ClientName nvarchar(100) NULL,
  InvoiceNO nvarchar(50) NULL,
  ClientAddress nvarchar(200) NULL,
  SiteId int NULL
)
GO
CREATE TABLE CheckOutDetail (
  CheckOutDetailId int IDENTITY(1,1) PRIMARY KEY,
  CheckOutNO nvarchar(50) NOT NULL REFERENCES CheckOut(CheckOutNO),
  BarCode nvarchar(50) NOT NULL REFERENCES Ware(BarCode),
  CheckOutNumber int NOT NULL DEFAULT 0,
  Price float NOT NULL DEFAULT 0,
  Preferential float NOT NULL DEFAULT 0,
  Rebate float NOT NULL DEFAULT 0,
  CreateNumber nvarchar(50) NULL
)
GO
CREATE TABLE ToLocation (
  LocationId int IDENTITY(1,1) PRIMARY KEY,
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
CREATE TABLE LocationPolicy (
  PolicyId int NOT NULL PRIMARY KEY,
  PolicyTag nvarchar(50) NOT NULL,
  PolicyField nvarchar(50) NOT NULL,
  PolicyFieldTable nvarchar(50) NULL,
  PolicyOrderBy int NOT NULL,
  YN int NOT NULL DEFAULT 0,
  UpdateTime datetime NOT NULL,
  FiledOrderByStr nvarchar(10) NOT NULL DEFAULT 'asc',
  DenounceNO int NOT NULL DEFAULT 0
)
GO
INSERT INTO LocationPolicy VALUES (1, N'先进先出', 's.CreateDate', 'Stock', 1, 1, '2000-01-01', 'asc', 2);
INSERT INTO LocationPolicy VALUES (2, N'后进先出', 's.CreateDate', 'Stock', 2, 0, '2000-01-01', 'desc', 1);
INSERT INTO LocationPolicy VALUES (3, N'零散优先', 's.StockUseNumber', 'Stock', 3, 1, '2000-01-01', 'asc', 4);
INSERT INTO LocationPolicy VALUES (4, N'整批优先', 's.StockUseNumber', 'Stock', 4, 0, '2000-01-01', 'desc', 3);
INSERT INTO LocationPolicy VALUES (5, N'入库顺序', 's.StockId', 'Stock', 5, 1, '2000-01-01', 'asc', 0)
GO
CREATE TABLE DownCellOrderBy (
  PolicyId int NOT NULL PRIMARY KEY,
  PolicyTag nvarchar(50) NOT NULL,
  PolicyField nvarchar(50) NOT NULL,
  PolicyFieldTable nvarchar(50) NULL,
  PolicyOrderBy int NOT NULL,
  YN int NOT NULL DEFAULT 0,
  UpdateTime datetime NOT NULL,
  FiledOrderByStr nvarchar(10) NOT NULL DEFAULT 'asc'
)
GO
INSERT INTO DownCellOrderBy VALUES (1, N'货架顺序', 'p.OrderBy', 'Pallet', 1, 1, '2000-01-01', 'asc');
INSERT INTO DownCellOrderBy VALUES (2, N'储位编号', 'c.CellNO', 'Cell', 2, 1, '2000-01-01', 'asc');
INSERT INTO DownCellOrderBy VALUES (3, N'商品条码', 'd.BarCode', 'CheckOutDetail', 3, 0, '2000-01-01', 'asc')
GO
CREATE TABLE LibraryOrderStatus (
  Status int NOT NULL PRIMARY KEY,
  StatusName nvarchar(50) NOT NULL
)
GO
INSERT INTO LibraryOrderStatus VALUES (0, N'拣货中');
INSERT INTO LibraryOrderStatus VALUES (3, N'拣货完成')
GO
CREATE TABLE LibraryOrder (
  LibraryOrderNO nvarchar(50) NOT NULL PRIMARY KEY,
  CreateDate datetime NOT NULL,
  Status int NOT NULL DEFAULT 0,
  PrintCount int NOT NULL DEFAULT 0,
  UserId int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckOrder (
  CheckOrderId int IDENTITY(1,1) PRIMARY KEY,
  CheckOutNO nvarchar(50) NOT NULL REFERENCES CheckOut(CheckOutNO),
  UserId int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL
)
GO
CREATE TABLE CheckOrderDetail (
  CheckOrderDetailId int IDENTITY(1,1) PRIMARY KEY,
  CheckOutNO nvarchar(50) NOT NULL,
  CheckOutDetailId int NOT NULL,
  CheckNumber int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL
)
GO
CREATE TABLE Pack (
  PackId int IDENTITY(1,1) PRIMARY KEY,
  PackNO nvarchar(50) NOT NULL,
  CheckOutNO nvarchar(50) NOT NULL REFERENCES CheckOut(CheckOutNO),
  UserId int NOT NULL DEFAULT 0,
  Width real NOT NULL DEFAULT 0,
  PackOrderNumber int NOT NULL DEFAULT 0,
  CreateDate int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckStockType (
  CheckStockType int NOT NULL PRIMARY KEY,
  CheckStockTypeName nvarchar(50) NOT NULL
)
GO
INSERT INTO CheckStockType VALUES (1, N'储区盘点');
INSERT INTO CheckStockType VALUES (2, N'商品盘点')
GO
CREATE TABLE CheckStockStatus (
  Status int NOT NULL PRIMARY KEY,
  CheckStockStatusName nvarchar(50) NOT NULL
)
GO
INSERT INTO CheckStockStatus VALUES (0, N'未盘点');
INSERT INTO CheckStockStatus VALUES (1, N'盘点完成未审核');
INSERT INTO CheckStockStatus VALUES (2, N'盘点完成已审核')
GO
CREATE TABLE CheckStock (
  CheckStockNO nvarchar(50) NOT NULL PRIMARY KEY,
  UserId int NOT NULL DEFAULT 0,
  WareHouseId int NOT NULL REFERENCES WareHouse(WareHouseId),
  Message nvarchar(200) NULL,
  Status int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL,
  CheckStockType int NOT NULL DEFAULT 1
)
GO
CREATE TABLE CheckStockDetail (
  CheckStockDetailId int IDENTITY(1,1) PRIMARY KEY,
  CheckStockNO nvarchar(50) NOT NULL REFERENCES CheckStock(CheckStockNO),
  CellId int NOT NULL REFERENCES Cell(CellId),
  BarCode nvarchar(50) NOT NULL REFERENCES Ware(BarCode),
  StockNumber int NOT NULL DEFAULT 0,
  CreateDate datetime NULL,
  UseDate datetime NULL,
  CreateNumber nvarchar(50) NULL,
  CheckStockNumber int NULL,
  IsUserInsert int NOT NULL DEFAULT 0
)
GO
CREATE TABLE CheckStockLockStock (
  Id int IDENTITY(1,1) PRIMARY KEY,
  CheckStockDetailId int NOT NULL REFERENCES CheckStockDetail(CheckStockDetailId),
  StockId int NOT NULL REFERENCES Stock(StockId),
  StockNumber int NOT NULL DEFAULT 0,
  CheckStockDoneStockNumber int NULL
)
GO
CREATE TABLE CheckStockPassValue (
  PassValue int NOT NULL PRIMARY KEY,
  PassName nvarchar(50) NOT NULL
)
GO
INSERT INTO CheckStockPassValue VALUES (0, N'通过');
INSERT INTO CheckStockPassValue VALUES (1, N'不通过')
GO
CREATE TABLE CheckStockPass (
  PassId int IDENTITY(1,1) PRIMARY KEY,
  CheckStockNO nvarchar(50) NOT NULL,
  UserId int NOT NULL DEFAULT 0,
  AddDate datetime NOT NULL,
  PassValue int NOT NULL DEFAULT 0
)
GO
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'仓库', 'WareHouse', NULL);
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'储区', 'WareArea', NULL);
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'货架', 'Pallet', NULL);
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'储位', 'Cell', NULL);
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'商品类别', 'WareType', NULL);
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'商品', 'Ware', NULL);
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'职员', 'Users', NULL);
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'移库记录', 'MoveCell', NULL);
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'出库单', 'CheckOut', N'拣货完成的拣货单');
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'入库单', 'CheckIn', N'上架完成');
INSERT INTO Tables (TablesShowName, TablesName, ToHistoryWhere) VALUES (N'盘点单', 'CheckStock', N'盘点完成已审核')
GO
CREATE TABLE HistoryType (
  HistoryTypeId int NOT NULL PRIMARY KEY,
  HistoryTypeName nvarchar(50) NOT NULL
)
GO
INSERT INTO HistoryType VALUES (1, N'手动归档');
INSERT INTO HistoryType VALUES (2, N'自动归档')
GO
CREATE TABLE HistoryLog (
  HistoryLogId int IDENTITY(1,1) PRIMARY KEY,
  StartTime datetime NOT NULL,
  EndTime datetime NOT NULL,
  HistoryTypeId int NOT NULL REFERENCES HistoryType(HistoryTypeId),
  ToHistoryWhere nvarchar(200) NULL,
  Message nvarchar(500) NULL
)
GO
CREATE TABLE SelectTable (
  SelectCode int NOT NULL PRIMARY KEY,
  ViewName nvarchar(50) NOT NULL,
  ShowText nvarchar(50) NOT NULL
)
GO
INSERT INTO SelectTable VALUES (1, 'CheckOut', N'出库单查询');
INSERT INTO SelectTable VALUES (2, 'CheckIn', N'入库单查询')
GO
CREATE TABLE SelectCells (
  SelectCode int NOT NULL REFERENCES SelectTable(SelectCode),
  CellCode nvarchar(50) NOT NULL,
  CellName nvarchar(50) NOT NULL,
  IsUse int NOT NULL DEFAULT 1,
  InputValueType nvarchar(20) NULL,
  InputValueFormat nvarchar(50) NULL,
  InputMaxLength int NOT NULL DEFAULT 50,
  WhereSybol nvarchar(20) NULL,
  EnumTableName nvarchar(50) NULL,
  IsWhereNeed int NOT NULL DEFAULT 0,
  IsShowNeed int NOT NULL DEFAULT 0
)
GO
INSERT INTO SelectCells (SelectCode, CellCode, CellName, IsUse, InputValueType, IsWhereNeed, IsShowNeed) VALUES (1, 'CheckOutNO', N'出库单号', 1, 'string', 1, 1);
INSERT INTO SelectCells (SelectCode, CellCode, CellName, IsUse, InputValueType, IsWhereNeed, IsShowNeed) VALUES (1, 'Status', N'状态', 1, 'int', 1, 0);
INSERT INTO SelectCells (SelectCode, CellCode, CellName, IsUse, InputValueType, IsWhereNeed, IsShowNeed) VALUES (1, 'AddDate', N'添加日期', 1, 'datetime', 0, 0);
INSERT INTO SelectCells (SelectCode, CellCode, CellName, IsUse, InputValueType, IsWhereNeed, IsShowNeed) VALUES (2, 'CheckInNO', N'入库单号', 1, 'string', 1, 1);
INSERT INTO SelectCells (SelectCode, CellCode, CellName, IsUse, InputValueType, IsWhereNeed, IsShowNeed) VALUES (2, 'CheckInStatusId', N'状态', 1, 'int', 1, 0)
GO
CREATE TABLE SelectWhere (
  ShowText nvarchar(20) NOT NULL,
  CodeValue nvarchar(20) NOT NULL
)
GO
INSERT INTO SelectWhere VALUES (N'等于', '=');
INSERT INTO SelectWhere VALUES (N'大于', '>');
INSERT INTO SelectWhere VALUES (N'小于', '<');
INSERT INTO SelectWhere VALUES (N'不等于', '<>')
GO
