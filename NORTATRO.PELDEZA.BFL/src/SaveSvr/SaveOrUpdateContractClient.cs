namespace NORTATRO.PELDEZA.BFL.SaveSvr {
    using NORTATRO.PELDEZA.Contract.Entity;
    using Patient = NORTATRO.PELDEZA.Model.Patient;
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpFileResult", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UpFileResult {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public bool IsSuccess;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string Message;

        public UpFileResult() {
        }

        public UpFileResult(bool IsSuccess, string Message) {
            this.IsSuccess = IsSuccess;
            this.Message = Message;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SaveOrUpdateContractClient : System.ServiceModel.ClientBase<ISaveOrUpdateContract>, ISaveOrUpdateContract {

        public SaveOrUpdateContractClient() {
        }

        public SaveOrUpdateContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public SaveOrUpdateContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SaveOrUpdateContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SaveOrUpdateContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public bool ModifyQueueJumpRear(string QueueID, int MoveQueueNo, string[] MoveQueueID) {
            return base.Channel.ModifyQueueJumpRear(QueueID, MoveQueueNo, MoveQueueID);
        }

        public bool ModifyQueueJumpFront(string QueueID, int MoveQueueNo, string[] MoveQueueID) {
            return base.Channel.ModifyQueueJumpFront(QueueID, MoveQueueNo, MoveQueueID);
        }

        public bool UpdatePassword(string docId, string Pwd) {
            return base.Channel.UpdatePassword(docId, Pwd);
        }

        public bool DeleteDoctor(string DocId, string DeptId) {
            return base.Channel.DeleteDoctor(DocId, DeptId);
        }

        public bool UpdateDepartmentID(string DepartmentName, string DepartmentType, string DepartmentID) {
            return base.Channel.UpdateDepartmentID(DepartmentName, DepartmentType, DepartmentID);
        }

        public bool InsertDepartmentID(string DepartmentID, string DepartmentName, string DepartmentType) {
            return base.Channel.InsertDepartmentID(DepartmentID, DepartmentName, DepartmentType);
        }

        public bool DeleteDepartment(string DeptId) {
            return base.Channel.DeleteDepartment(DeptId);
        }

        public bool SaveOrUpdateDoctor(Doctor model) {
            return base.Channel.SaveOrUpdateDoctor(model);
        }

        public bool UpdateQueueDeleteFlag(string queueID, string isDelete) {
            return base.Channel.UpdateQueueDeleteFlag(queueID, isDelete);
        }

        public bool UpdatePatiStatus(string SerialNumber, string Status) {
            return base.Channel.UpdatePatiStatus(SerialNumber, Status);
        }

        public bool UpdateQueueFlagAndPatiStatus(string queueID, string isDelete, string SerialNumber, string Status) {
            return base.Channel.UpdateQueueFlagAndPatiStatus(queueID, isDelete, SerialNumber, Status);
        }

        public bool SaveNewQueueOrUpdatePatiInfo(Queue model, string SerialNumber, string Status) {
            return base.Channel.SaveNewQueueOrUpdatePatiInfo(model, SerialNumber, Status);
        }

        public bool SaveNewQueue(Queue model) {
            return base.Channel.SaveNewQueue(model);
        }

        public void OutPatientCall(string DeptId, string RoomId, string RoomName, int RoomStatus, string DocId, string DocName, string DocTitle, string DocProfile, string CallPatiId, string CallQueueId, int Status, int OrgType, string RscType, Patient CallPati, Patient[] WaitPati, MTerminal[] list) {
            base.Channel.OutPatientCall(DeptId, RoomId, RoomName, RoomStatus, DocId, DocName, DocTitle, DocProfile, CallPatiId, CallQueueId, Status, OrgType, RscType, CallPati, WaitPati, list);
        }

        public void CallInterface(string DeptId, string RoomName, string RoomTableName, int RoomStatus, string DocId, string DocName, string DocTitle, string DocProfile, int Status, Patient CallPati, Patient[] WaitPati, string DeviceID) {
            base.Channel.CallInterface(DeptId, RoomName, RoomTableName, RoomStatus, DocId, DocName, DocTitle, DocProfile, Status, CallPati, WaitPati, DeviceID);
        }

        public void PharmacyCall(string DeptId, string RoomId, string RoomName, string DocId, string CallPatiId, string CallQueueId, int Status, int OrgType, Patient CallPati, MTerminal[] list) {
            base.Channel.PharmacyCall(DeptId, RoomId, RoomName, DocId, CallPatiId, CallQueueId, Status, OrgType, CallPati, list);
        }

        public bool UpdateRoomBk1(string RoomId, string Bk1) {
            return base.Channel.UpdateRoomBk1(RoomId, Bk1);
        }

        public bool SaveMNurse(MNurse[] list, string NurseId, string DeptTp) {
            return base.Channel.SaveMNurse(list, NurseId, DeptTp);
        }

        public bool SaveMRoom(MRoom[] MRmodellist, string roomID) {
            return base.Channel.SaveMRoom(MRmodellist, roomID);
        }

        public bool SaveRoom(Room modelRoom, bool temp) {
            return base.Channel.SaveRoom(modelRoom, temp);
        }

        public bool DeleteRoom(string RoomId) {
            return base.Channel.DeleteRoom(RoomId);
        }

        public bool InsertReturnVisitQueue(string QueueID, int QueueNO, string SourceID, string Note) {
            return base.Channel.InsertReturnVisitQueue(QueueID, QueueNO, SourceID, Note);
        }

        public bool FreeUpdateQueueNo(string TargetQueueID, int TargetQueueNO, string DoctorID, string RoomID, string DepartmentID) {
            return base.Channel.FreeUpdateQueueNo(TargetQueueID, TargetQueueNO, DoctorID, RoomID, DepartmentID);
        }

        public MTerminal[] GetMTerminalByOrgID(string DeptID) {
            return base.Channel.GetMTerminalByOrgID(DeptID);
        }

        public MTerminal[] GetMTerminalByRoomID(string RoomID) {
            return base.Channel.GetMTerminalByRoomID(RoomID);
        }

        public bool SaveMRoomByNature(string roomID, string DoctorID) {
            return base.Channel.SaveMRoomByNature(roomID, DoctorID);
        }

        public bool DeleteMRoomBydocIDRoomID(string roomID, string docID) {
            return base.Channel.DeleteMRoomBydocIDRoomID(roomID, docID);
        }

        public bool GetMroomBydocIDRoomID(string roomID, string docID) {
            return base.Channel.GetMroomBydocIDRoomID(roomID, docID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpFileResult NORTATRO.PELDEZA.BFL.SaveSvr.ISaveOrUpdateContract.UpLoadFile(UpFile request) {
            return base.Channel.UpLoadFile(request);
        }
        
        public bool UpLoadFile(string FileName, long FileSize, System.IO.Stream FileStream, out string Message) {
            UpFile inValue = new UpFile();
            inValue.FileName = FileName;
            inValue.FileSize = FileSize;
            inValue.FileStream = FileStream;
            UpFileResult retVal = ((ISaveOrUpdateContract)(this)).UpLoadFile(inValue);
            Message = retVal.Message;
            return retVal.IsSuccess;
        }
    }
}
