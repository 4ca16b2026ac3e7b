-- 报到机数据库：库、用户和表。可重复执行。
CREATE DATABASE IF NOT EXISTS selfcheckin CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'selfclient'@'localhost' IDENTIFIED BY 'selfclient';
CREATE USER IF NOT EXISTS 'selfclient'@'127.0.0.1' IDENTIFIED BY 'selfclient';
GRANT ALL ON selfcheckin.* TO 'selfclient'@'localhost';
GRANT ALL ON selfcheckin.* TO 'selfclient'@'127.0.0.1';
USE selfcheckin;

-- 前台缴费后登记的排队项目
CREATE TABLE IF NOT EXISTS Queue_Br (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    PatiInfoID VARCHAR(50) NOT NULL,       -- 体检号
    IDCardNo VARCHAR(18),                  -- 身份证号
    PatiInfoName VARCHAR(50),
    DepartmentID VARCHAR(50),
    DepartmentName VARCHAR(100),
    RoomName VARCHAR(100),
    RegionFlag VARCHAR(10)
);

-- 排队信息
CREATE TABLE IF NOT EXISTS Queue (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    PatiInfoID VARCHAR(50) NOT NULL,
    IDCardNo VARCHAR(18),
    PatiInfoName VARCHAR(50),
    DepartmentID VARCHAR(50),
    DepartmentName VARCHAR(100),
    RoomName VARCHAR(100),
    RegionFlag VARCHAR(10),
    StateID INT NOT NULL DEFAULT 0,        -- 0 未分配，1 候检，2 已检查，8 已采集
    CheckInTime DATETIME NULL              -- 报到时间
);

-- 报到机操作日志
CREATE TABLE IF NOT EXISTS QueueLog (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    OperationID VARCHAR(100),
    OperationName VARCHAR(100),
    OperationLogin_DepID VARCHAR(50),
    OperationLogin_DepName VARCHAR(100),
    OperationLogin_RoomID VARCHAR(50),
    OperationLogin_RoomName VARCHAR(100),
    PatiInfoID VARCHAR(50),
    PatiName VARCHAR(50),
    DepartmentID VARCHAR(50),
    DepartmentName VARCHAR(100),
    RoomName VARCHAR(100),
    OperationDescribe VARCHAR(500),
    LogTime DATETIME NOT NULL
);
