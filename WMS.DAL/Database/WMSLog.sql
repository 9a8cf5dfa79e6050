-- Log database (LogConString): the operation log.
CREATE TABLE LogType (
  LogTypeId int NOT NULL PRIMARY KEY,
  LogTypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE LogOrderType (
  LogOrderTypeId int NOT NULL PRIMARY KEY,
  LogOrderTypeName nvarchar(50) NOT NULL
)
GO
CREATE TABLE Log (
  LogId int IDENTITY(1,1) PRIMARY KEY,
  LogTypeId int NOT NULL REFERENCES LogType(LogTypeId),
  LogOrderTypeId int NULL REFERENCES LogOrderType(LogOrderTypeId),
  Message nvarchar(500) NULL,
  AddDate datetime NOT NULL,
  OrderNO nvarchar(50) NULL,
  UserId int NOT NULL DEFAULT 0,
  UserName nvarchar(50) NULL
)
GO
INSERT INTO LogType (LogTypeId, LogTypeName) VALUES (1, N'操作');
INSERT INTO LogType (LogTypeId, LogTypeName) VALUES (2, N'转历史');
INSERT INTO LogType (LogTypeId, LogTypeName) VALUES (3, N'错误');
INSERT INTO LogOrderType (LogOrderTypeId, LogOrderTypeName) VALUES (1, N'入库单');
INSERT INTO LogOrderType (LogOrderTypeId, LogOrderTypeName) VALUES (2, N'出库单');
INSERT INTO LogOrderType (LogOrderTypeId, LogOrderTypeName) VALUES (3, N'盘点单')
GO
