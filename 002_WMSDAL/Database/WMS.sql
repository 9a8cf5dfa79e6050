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
