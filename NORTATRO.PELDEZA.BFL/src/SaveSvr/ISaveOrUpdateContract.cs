namespace NORTATRO.PELDEZA.BFL.SaveSvr {
    using NORTATRO.PELDEZA.Contract.Entity;
    using Patient = NORTATRO.PELDEZA.Model.Patient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SaveSvr.ISaveOrUpdateContract")]
    public interface ISaveOrUpdateContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/ModifyQueueJumpRear", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/ModifyQueueJumpRearResponse")]
        bool ModifyQueueJumpRear(string QueueID, int MoveQueueNo, string[] MoveQueueID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/ModifyQueueJumpFront", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/ModifyQueueJumpFrontResponse")]
        bool ModifyQueueJumpFront(string QueueID, int MoveQueueNo, string[] MoveQueueID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/UpdatePassword", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/UpdatePasswordResponse")]
        bool UpdatePassword(string docId, string Pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/DeleteDoctor", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/DeleteDoctorResponse")]
        bool DeleteDoctor(string DocId, string DeptId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/UpdateDepartmentID", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/UpdateDepartmentIDResponse")]
        bool UpdateDepartmentID(string DepartmentName, string DepartmentType, string DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/InsertDepartmentID", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/InsertDepartmentIDResponse")]
        bool InsertDepartmentID(string DepartmentID, string DepartmentName, string DepartmentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/DeleteDepartment", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/DeleteDepartmentResponse")]
        bool DeleteDepartment(string DeptId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/SaveOrUpdateDoctor", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/SaveOrUpdateDoctorResponse")]
        bool SaveOrUpdateDoctor(Doctor model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/UpdateQueueDeleteFlag", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/UpdateQueueDeleteFlagResponse")]
        bool UpdateQueueDeleteFlag(string queueID, string isDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/UpdatePatiStatus", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/UpdatePatiStatusResponse")]
        bool UpdatePatiStatus(string SerialNumber, string Status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/UpdateQueueFlagAndPatiStatus", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/UpdateQueueFlagAndPatiStatusResponse")]
        bool UpdateQueueFlagAndPatiStatus(string queueID, string isDelete, string SerialNumber, string Status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/SaveNewQueueOrUpdatePatiInfo", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/SaveNewQueueOrUpdatePatiInfoResponse")]
        bool SaveNewQueueOrUpdatePatiInfo(Queue model, string SerialNumber, string Status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/SaveNewQueue", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/SaveNewQueueResponse")]
        bool SaveNewQueue(Queue model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/OutPatientCall", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/OutPatientCallResponse")]
        void OutPatientCall(string DeptId, string RoomId, string RoomName, int RoomStatus, string DocId, string DocName, string DocTitle, string DocProfile, string CallPatiId, string CallQueueId, int Status, int OrgType, string RscType, Patient CallPati, Patient[] WaitPati, MTerminal[] list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/CallInterface", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/CallInterfaceResponse")]
        void CallInterface(string DeptId, string RoomName, string RoomTableName, int RoomStatus, string DocId, string DocName, string DocTitle, string DocProfile, int Status, Patient CallPati, Patient[] WaitPati, string DeviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/PharmacyCall", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/PharmacyCallResponse")]
        void PharmacyCall(string DeptId, string RoomId, string RoomName, string DocId, string CallPatiId, string CallQueueId, int Status, int OrgType, Patient CallPati, MTerminal[] list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/UpdateRoomBk1", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/UpdateRoomBk1Response")]
        bool UpdateRoomBk1(string RoomId, string Bk1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/SaveMNurse", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/SaveMNurseResponse")]
        bool SaveMNurse(MNurse[] list, string NurseId, string DeptTp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/SaveMRoom", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/SaveMRoomResponse")]
        bool SaveMRoom(MRoom[] MRmodellist, string roomID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/SaveRoom", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/SaveRoomResponse")]
        bool SaveRoom(Room modelRoom, bool temp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/DeleteRoom", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/DeleteRoomResponse")]
        bool DeleteRoom(string RoomId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/InsertReturnVisitQueue", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/InsertReturnVisitQueueResponse")]
        bool InsertReturnVisitQueue(string QueueID, int QueueNO, string SourceID, string Note);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/FreeUpdateQueueNo", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/FreeUpdateQueueNoResponse")]
        bool FreeUpdateQueueNo(string TargetQueueID, int TargetQueueNO, string DoctorID, string RoomID, string DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/GetMTerminalByOrgID", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/GetMTerminalByOrgIDResponse")]
        MTerminal[] GetMTerminalByOrgID(string DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/GetMTerminalByRoomID", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/GetMTerminalByRoomIDResponse")]
        MTerminal[] GetMTerminalByRoomID(string RoomID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/SaveMRoomByNature", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/SaveMRoomByNatureResponse")]
        bool SaveMRoomByNature(string roomID, string DoctorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/DeleteMRoomBydocIDRoomID", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/DeleteMRoomBydocIDRoomIDResponse")]
        bool DeleteMRoomBydocIDRoomID(string roomID, string docID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/GetMroomBydocIDRoomID", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/GetMroomBydocIDRoomIDResponse")]
        bool GetMroomBydocIDRoomID(string roomID, string docID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaveOrUpdateContract/UpLoadFile", ReplyAction="http://tempuri.org/ISaveOrUpdateContract/UpLoadFileResponse")]
        UpFileResult UpLoadFile(UpFile request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjectState", Namespace="http://schemas.datacontract.org/2004/07/com.talsaria.DataLink")]
    public enum ObjectState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modified = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnChanged = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 4,
    }
}
