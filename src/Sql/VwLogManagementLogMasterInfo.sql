CREATE VIEW VwLogManagementLogMasterInfo AS
SELECT d.Id, d.Message, d.MessageKeyValues, d.MasterId, d.MasterCreateDate, d.ProcessType,
       d.ProcessId, d.ProcessMasterId, d.ProcessUser, d.LastValue, d.GroupKey
FROM TblLogManagementLogMasterDetay d
JOIN TblLogManagementLogMaster m ON m.GroupKey = d.GroupKey;
