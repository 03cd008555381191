-- Queue system database: one table per mapped model type, one view per View* type; names as the model's classes and properties.
CREATE TABLE BodyFluid (Id varchar PRIMARY KEY, PatiInfoID varchar, PatiInfoName varchar, ItemID int, ItemValue varchar);
CREATE TABLE CallQueue (Id varchar PRIMARY KEY, DepartmentID varchar, RoomID varchar, CallDate timestamp, CallERID varchar, PatiID varchar, CallContent varchar, CallState int, CallTimes int, CallSpaceTime int, Note varchar, BK1 varchar);
CREATE TABLE Department (Id varchar PRIMARY KEY, DepartmentName varchar, DepartCompany varchar, DepartmentType varchar, Note varchar);
CREATE TABLE DictCode (Id varchar PRIMARY KEY, CodeTypeID varchar, CodeName varchar, CodeValue varchar, InputStr varchar, CodeDefaultValue varchar, StopFlag int, Note varchar);
CREATE TABLE DictCodeType (Id varchar PRIMARY KEY, CodeTypeName varchar, FieldName varchar, Note varchar);
CREATE TABLE Doctor (DoctorID varchar, DepartmentID varchar, DoctorName varchar, DoctorSex varchar, DepartmentName varchar, DoctorTitle varchar, DoctorCompany varchar, Note varchar, EmployeeType varchar, Password varchar, IsVisit int, PRIMARY KEY (DoctorID, DepartmentID));
CREATE TABLE EntranceReflection (Id serial PRIMARY KEY, LibraryName varchar, WindowsName varchar, DepartmentType varchar, EmployeeType varchar);
CREATE TABLE Examine (SerialNumber varchar PRIMARY KEY, RowNum int, DoctorID varchar, ExamineDate timestamp);
CREATE TABLE ImportDataD (ImportName varchar, RowNum int, TableName varchar, ViewName varchar, RunSql varchar, StopFlag int, Note varchar, PRIMARY KEY (ImportName, RowNum));
CREATE TABLE ImportDataM (Id varchar PRIMARY KEY, DbType varchar, LnkName varchar, DbIp varchar, DbId varchar, DbPwd varchar, DbName varchar, RunInterval int, CreateDt timestamp, CreateBy varchar);
CREATE TABLE ImportLog (LogID serial PRIMARY KEY, Createdt timestamp, LogTable varchar, LogMsg varchar, LogMsgKey varchar, LogMsgLine int);
CREATE TABLE InterveneQueue (Id serial PRIMARY KEY, SerialNumber varchar, IntervenePath varchar, InterveneRID varchar, InterveneDate timestamp, Reason varchar, Note varchar);
CREATE TABLE Item (Id varchar PRIMARY KEY, ItemName varchar, stopflag int);
CREATE TABLE MNurse (Id varchar PRIMARY KEY, NurseID varchar, DeptID varchar, DeptType varchar);
CREATE TABLE MRoom (Id varchar PRIMARY KEY, RoomID varchar, DoctorID varchar, DepartmentID varchar, BeginDate timestamp, EndDate timestamp);
CREATE TABLE MTerminal (Id varchar PRIMARY KEY, DeviceId varchar, AddressID varchar, AddressName varchar, DepartmentID varchar, DeviceType varchar, DeviceCode varchar, Bak1 varchar);
CREATE TABLE Middle_Medical (Id varchar PRIMARY KEY, patiID varchar, PatiCard varchar, patiName varchar, PatiSex varchar, DepartmentID varchar, DepartmentName varchar, DoctorID varchar, DoctorName varchar, RegDate timestamp, OrderSource varchar, OrderType varchar, OrderName varchar, OrderTemp varchar, Note varchar);
CREATE TABLE Misdiagnosis (Id varchar PRIMARY KEY, CallTimes int);
CREATE TABLE OperationSchedule (Id varchar PRIMARY KEY, OperationDate timestamp, OperationRoom varchar, OperationRoomID varchar, Ward varchar, DepartmentID varchar, Department varchar, PatientId varchar, PatientName varchar, Bed varchar, Gender varchar, GroupId varchar, BeginTime timestamp, Diagnosis varchar, OpeartionName varchar, OperationGrade varchar, SuggestAnesthesia varchar, Operator varchar, Ops1 varchar, Ops2 varchar, Ops3 varchar, Ops4 varchar, Anesthesiologist varchar, ScrubNurse varchar, CirculatingNurse varchar, Status varchar, StatusChangeTime timestamp);
CREATE TABLE PatiVist (Id varchar PRIMARY KEY, patiID varchar, patiType varchar, patiName varchar, PatiSex varchar, Rsrctypeid varchar, DepartmentID varchar, Department varchar, DoctorID varchar, Doctor varchar, RegDate timestamp, SerialNO varchar, Note varchar, Status varchar);
CREATE TABLE Queue (Id varchar PRIMARY KEY, PatiInfoID varchar, PatiInfoName varchar, SerialNumber varchar, QueueNO int, SourceID varchar, QueueOrder int, QueueOrderType varchar, StateID int, DoctorID varchar, DepartmentID varchar, RoomID varchar, RsrctypeID varchar, IsDelete int, WorkSessionID varchar, ValidDate timestamp, AppointmentTime timestamp, TreatmentbeginTime timestamp, TreatmentendTime timestamp, PassNumberTime timestamp, PrintQueueNO varchar, Note varchar, Bk1 varchar, Bk2 varchar, Bk3 varchar, RegDate timestamp);
CREATE TABLE Room (Id varchar PRIMARY KEY, RoomRowno varchar, DepartmentID varchar, RoomName varchar, RoomAddress varchar, StopFlag int, Note varchar, Toplimit int, BK1 varchar, Priority int, ClinicArea varchar);
CREATE TABLE Terminal (Id varchar PRIMARY KEY, DeviceId varchar, DeviceName varchar, DeviceCode varchar, Bak1 varchar, Bak2 varchar);
CREATE TABLE TreatmentResource (Id serial PRIMARY KEY, ResourceID varchar, TypeID varchar, DepartmentID varchar, DoctorID varchar, DateID timestamp, WorkSessionID varchar, RoomID varchar, TreatmentBeginTime timestamp, TreatmentEndTime timestamp, TreatmentCeiling int, ReserveCeiling int, ReserverAmount int, ReserverPerformedAmount int, PromptedAmount int, ResourceAmount int, StopFlag int, Note varchar, DepartmentName varchar, DoctorName varchar, Price varchar);
CREATE TABLE WardInformation (Id varchar PRIMARY KEY, wardInfoName varchar, wardInfoValue varchar);
CREATE TABLE WardPatiInfo (Id varchar PRIMARY KEY, PatientName varchar, Sex varchar, Age varchar, InPatientNo varchar, AdmissDate timestamp, BedRoomNo varchar, BedNo varchar, ChargeType varchar, TendStatus varchar);
CREATE VIEW LinkCount AS SELECT 0 AS Id;
CREATE VIEW ViewBodyFluidItem AS
SELECT b.Id, b.PatiInfoID, b.PatiInfoName, b.ItemValue, b.ItemID, i.ItemName, i.stopflag
FROM BodyFluid b JOIN Item i ON i.Id = b.ItemID::varchar;
CREATE VIEW ViewQueue AS
SELECT q.Id, q.PatiInfoID, q.PatiInfoName, q.SerialNumber, q.QueueNO, q.SourceID, q.QueueOrder, q.QueueOrderType, q.StateID,
 q.DoctorID, q.DepartmentID, q.RoomID, q.RsrctypeID, q.IsDelete, q.WorkSessionID, q.ValidDate, q.AppointmentTime,
 q.TreatmentbeginTime, q.TreatmentendTime, q.PassNumberTime, q.PrintQueueNO, q.Note, q.Bk1, q.Bk2, q.Bk3,
 (SELECT c.CodeName FROM DictCode c JOIN DictCodeType t ON t.Id = c.CodeTypeID
  WHERE t.FieldName = 'StateID' AND c.CodeValue = q.StateID::varchar LIMIT 1) AS StateName,
 d.DoctorName, r.RoomName, r.RoomRowno, p.DepartmentName, q.RegDate
FROM Queue q
LEFT JOIN Doctor d ON d.DoctorID = q.DoctorID AND d.DepartmentID = q.DepartmentID
LEFT JOIN Room r ON r.Id = q.RoomID
LEFT JOIN Department p ON p.Id = q.DepartmentID;
CREATE VIEW ViewDoctorCard AS
SELECT row_number() OVER (ORDER BY d.DoctorID, d.DepartmentID) AS Id, d.DoctorID, d.DoctorName, d.DepartmentName, d.DoctorTitle,
 d.DoctorCompany, (SELECT string_agg(to_char(t.DateID, 'YYYY-MM-DD') || ' ' || t.WorkSessionID, ',' ORDER BY t.DateID)
  FROM TreatmentResource t WHERE t.DoctorID = d.DoctorID AND t.DepartmentID = d.DepartmentID AND t.DateID >= current_date) AS Schedule,
 (count(*) OVER ())::int AS TotalRow, 1::numeric AS MaxPage, NULL::varchar AS WorkSessionName
FROM Doctor d;
CREATE VIEW ViewDoctorRoomPati AS
SELECT m.DoctorID, m.RoomID, d.DoctorName, d.DoctorTitle, r.RoomRowno, m.DepartmentID, p.DepartmentName, r.RoomName,
 (SELECT count(*) FROM Queue q WHERE q.DoctorID = m.DoctorID AND q.RoomID = m.RoomID AND q.ValidDate >= current_date AND q.TreatmentbeginTime IS NOT NULL)::int AS AdmissionsNumber,
 (SELECT count(*) FROM Queue q WHERE q.DoctorID = m.DoctorID AND q.RoomID = m.RoomID AND q.ValidDate >= current_date)::int AS ReportNumber,
 z.PatiInfoName AS zzjz, z.PrintQueueNO AS zzjzNo, w.PatiInfoName AS dhjz, w.PrintQueueNO AS dhjzNo, w.QueueOrderType AS QueueType
FROM MRoom m
LEFT JOIN Doctor d ON d.DoctorID = m.DoctorID AND d.DepartmentID = m.DepartmentID
LEFT JOIN Room r ON r.Id = m.RoomID
LEFT JOIN Department p ON p.Id = m.DepartmentID
LEFT JOIN LATERAL (SELECT * FROM Queue q WHERE q.DoctorID = m.DoctorID AND q.RoomID = m.RoomID AND q.ValidDate >= current_date
 AND q.TreatmentbeginTime IS NOT NULL AND q.TreatmentendTime IS NULL ORDER BY q.TreatmentbeginTime DESC LIMIT 1) z ON true
LEFT JOIN LATERAL (SELECT * FROM Queue q WHERE q.DoctorID = m.DoctorID AND q.RoomID = m.RoomID AND q.ValidDate >= current_date
 AND q.TreatmentbeginTime IS NULL ORDER BY q.QueueNO LIMIT 1) w ON true;
CREATE VIEW ViewDoctorSchedule AS
SELECT t.DoctorID, t.DateID, t.WorkSessionID, row_number() OVER (ORDER BY t.DateID, t.DoctorID, t.WorkSessionID) AS Row,
 d.DoctorName, t.DepartmentID, p.DepartmentName, d.DoctorTitle, d.DoctorCompany, t.WorkSessionID AS WorkSession,
 (ARRAY['星期日','星期一','星期二','星期三','星期四','星期五','星期六'])[extract(dow FROM t.DateID)::int + 1] AS Weekday,
 extract(dow FROM t.DateID)::int AS WeekdayNum, coalesce(t.PromptedAmount, 0) AS PromptedAmount, coalesce(t.ResourceAmount, 0) AS ResourceAmount,
 CASE WHEN t.StopFlag = 0 THEN '出诊' ELSE '停诊' END AS Status, (count(*) OVER ())::int AS TotalRow, 1::numeric AS MaxPage,
 NULL::varchar AS WorkSessionName
FROM TreatmentResource t
LEFT JOIN Doctor d ON d.DoctorID = t.DoctorID AND d.DepartmentID = t.DepartmentID
LEFT JOIN Department p ON p.Id = t.DepartmentID;
CREATE VIEW ViewDptReport AS
SELECT md5(q.DoctorID || '|' || q.DepartmentID || '|' || q.ValidDate::date)::uuid AS Id, count(*)::int AS JZL, q.DoctorID,
 max(d.DoctorName) AS DoctorName, q.ValidDate::date::timestamp AS ValidDate, q.DepartmentID, max(p.DepartmentName) AS DepartmentName
FROM Queue q
LEFT JOIN Doctor d ON d.DoctorID = q.DoctorID AND d.DepartmentID = q.DepartmentID
LEFT JOIN Department p ON p.Id = q.DepartmentID
GROUP BY q.DoctorID, q.DepartmentID, q.ValidDate::date;
CREATE VIEW ViewInPatiQueue AS
SELECT (row_number() OVER (ORDER BY v.RegDate, v.Id))::int AS Id, v.RegDate AS Insert_Time, v.QueueNO AS Num, v.StateID AS StateId,
 v.RoomID AS Window_Class, r.RoomAddress AS caller_add,
 (SELECT coalesce(sum(c.CallTimes), 0) FROM CallQueue c WHERE c.PatiID = v.PatiInfoID AND c.RoomID = v.RoomID)::int AS call_counts,
 v.StateName, v.RoomName AS window_title, v.PatiInfoName AS Contents, v.PrintQueueNO AS PrintNum, v.RoomName
FROM ViewQueue v LEFT JOIN Room r ON r.Id = v.RoomID;
CREATE VIEW ViewLoginDoctor AS
SELECT d.*, p.DepartmentType FROM Doctor d LEFT JOIN Department p ON p.Id = d.DepartmentID;
CREATE VIEW ViewOperationSchedule AS
SELECT o.*, NULL::varchar AS RowColor FROM OperationSchedule o;
CREATE VIEW ViewQueueData AS
SELECT q.DoctorID AS ColId, q.DepartmentID AS DeptId, max(p.DepartmentName) AS DeptName, max(d.DoctorName) AS DocName,
 (count(*) FILTER (WHERE q.TreatmentbeginTime IS NULL))::int AS WaitingCnt,
 max(q.PatiInfoName) FILTER (WHERE q.TreatmentbeginTime IS NOT NULL AND q.TreatmentendTime IS NULL) AS CallingPati,
 string_agg(q.PatiInfoName, ',' ORDER BY q.QueueNO) FILTER (WHERE q.TreatmentbeginTime IS NULL) AS WaitingPatis,
 max(r.RoomName) AS RoomName, (row_number() OVER (ORDER BY q.DepartmentID, q.DoctorID))::int AS Seq
FROM Queue q
LEFT JOIN Doctor d ON d.DoctorID = q.DoctorID AND d.DepartmentID = q.DepartmentID
LEFT JOIN Room r ON r.Id = q.RoomID
LEFT JOIN Department p ON p.Id = q.DepartmentID
WHERE q.ValidDate >= current_date
GROUP BY q.DoctorID, q.DepartmentID;
CREATE VIEW ViewShow AS
SELECT Id, DepartmentName AS Name, DepartmentType AS Bak1 FROM Department;
CREATE VIEW ViewWard AS
SELECT Id, BedNo AS BedName, PatientName AS PatiName, NULL::varchar AS DocId, NULL::varchar AS DocName, NULL::varchar AS NrsId, NULL::varchar AS NrsName
FROM WardPatiInfo;
