namespace NORTATRO.PELDEZA.BFL.QuerySvr {
    using System;
    using NORTATRO.PELDEZA.Contract.Entity;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class QueryContractClient : System.ServiceModel.ClientBase<IQueryContract>, IQueryContract {

        public QueryContractClient() {
        }

        public QueryContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public QueryContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public QueryContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public QueryContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public Doctor[] GetDoctorlistdocId(string DoctorID)
        {
            return base.Channel.GetDoctorlistdocId(DoctorID);
        }

        public Queue[] DepartmentIDcount(
                    string PatiInfoID)
        {
            return base.Channel.DepartmentIDcount(PatiInfoID);
        }

        public Queue[] QueueNOMincount(
                    int QueueNO, 
                    string DepartmentID)
        {
            return base.Channel.QueueNOMincount(QueueNO, DepartmentID);
        }

        public DictCode[] GetDictCodeByTypeId(
                    string typeId)
        {
            return base.Channel.GetDictCodeByTypeId(typeId);
        }

        public ViewQueue[] PharmacyViewRedayPatiModelisnotall(
                    string DeviceId, 
                    string strType)
        {
            return base.Channel.PharmacyViewRedayPatiModelisnotall(DeviceId, strType);
        }

        public ViewQueue[] PharmacyViewRedayPatiModelisall(
                    string DeviceId, 
                    string strType)
        {
            return base.Channel.PharmacyViewRedayPatiModelisall(DeviceId, strType);
        }

        public DictCode GetDictCodeById(
                    string dcId)
        {
            return base.Channel.GetDictCodeById(dcId);
        }

        public Department[] selectDepartmentName(
                    string DepartmentID)
        {
            return base.Channel.selectDepartmentName(DepartmentID);
        }

        public Department[] GetAllDept()
        {
            return base.Channel.GetAllDept();
        }

        public Doctor[] GetAllDoctor()
        {
            return base.Channel.GetAllDoctor();
        }

        public Doctor[] GetDoctorbyDeptId(
                    string DeptId)
        {
            return base.Channel.GetDoctorbyDeptId(DeptId);
        }

        public Doctor[] GetDutyDoctorbyDepartmentID(
                    string DepartmentID)
        {
            return base.Channel.GetDutyDoctorbyDepartmentID(DepartmentID);
        }

        public Doctor GetDoctorByDocId(
                    string docId)
        {
            return base.Channel.GetDoctorByDocId(docId);
        }

        public ViewQueue[] GetViewDocQueueByRoomOrDoc(
                    string Parameter, 
                    string strType, 
                    string DepartmentID)
        {
            return base.Channel.GetViewDocQueueByRoomOrDoc(Parameter, strType, DepartmentID);
        }

        public ViewDptReport[] GetViewDptReport(
                    string DeptID, 
                    string DocID, 
                    string NurseID, 
                    string dateFrom, 
                    string dateTo)
        {
            return base.Channel.GetViewDptReport(DeptID, DocID, NurseID, dateFrom, dateTo);
        }

        public Department[] GetDepartmentByBind(
                    string NurseId)
        {
            return base.Channel.GetDepartmentByBind(NurseId);
        }

        public Department GetDepartmentByID(
                    string ID)
        {
            return base.Channel.GetDepartmentByID(ID);
        }

        public ViewQueue[] GetViewQueueByPatiInfo_GzrmyyontNurseID(
                    string Input, 
                    string RegistrationValidate)
        {
            return base.Channel.GetViewQueueByPatiInfo_GzrmyyontNurseID(Input, RegistrationValidate);
        }

        public int GetJumpNobyQueueTypeThree(
                    string DoctorID, 
                    string SoureID, 
                    string DepartmentID, 
                    int Interval, 
                    string QueueOrderType)
        {
            return base.Channel.GetJumpNobyQueueTypeThree(DoctorID, SoureID, DepartmentID, Interval, QueueOrderType);
        }

        public ViewDoctorRoomPati[] GetDocRoomByNurseId(
                    string DepartmentID, 
                    string NurseId)
        {
            return base.Channel.GetDocRoomByNurseId(DepartmentID, NurseId);
        }

        public ViewDoctorRoomPati[] GetViewOutpatientByNurseId(
                    string DepartmentID, 
                    string NurseId)
        {
            return base.Channel.GetViewOutpatientByNurseId(DepartmentID, NurseId);
        }

        public ViewDoctorRoomPati[] GetViewMedicalByNurseId(
                    string NurseId)
        {
            return base.Channel.GetViewMedicalByNurseId(NurseId);
        }

        public PatiVist[] GetPatiListbyInput(
                    string Input, 
                    string DepartmentID)
        {
            return base.Channel.GetPatiListbyInput(Input, DepartmentID);
        }

        public Room[] GetRoomByDocIdAndDptId(
                    string DeptID, 
                    string DocID)
        {
            return base.Channel.GetRoomByDocIdAndDptId(DeptID, DocID);
        }

        public Room[] GetRoomByRoomAddress(
                    string RoomAddress)
        {
            return base.Channel.GetRoomByRoomAddress(RoomAddress);
        }

        public MTerminal[] GetMTerminalByOrgID(
                    string DeptID)
        {
            return base.Channel.GetMTerminalByOrgID(DeptID);
        }

        public MTerminal[] GetMTerminalByRoomID(
                    string RoomID)
        {
            return base.Channel.GetMTerminalByRoomID(RoomID);
        }

        public Queue GetQueueMaxNo(
                    string orgid, 
                    string doctorid, 
                    string roomid, 
                    System.DateTime ValidDate)
        {
            return base.Channel.GetQueueMaxNo(orgid, doctorid, roomid, ValidDate);
        }

        public Room GetRoomById(
                    string RoomId)
        {
            return base.Channel.GetRoomById(RoomId);
        }

        public int GetJumpNobyQueueType(
                    string Parameter, 
                    string pType, 
                    string DepartmentID, 
                    string QueueType)
        {
            return base.Channel.GetJumpNobyQueueType(Parameter, pType, DepartmentID, QueueType);
        }

        public int GetJumpNobyDocAndDeptAndOrder(
                    string DoctorID, 
                    string DepartmentID, 
                    int Interval, 
                    string QueueType, 
                    string QueueOrderType, 
                    string IsNormalRscTp)
        {
            return base.Channel.GetJumpNobyDocAndDeptAndOrder(DoctorID, DepartmentID, Interval, QueueType, QueueOrderType, IsNormalRscTp);
        }

        public int GetCurrentQueueCount(
                    string orgid, 
                    string doctorid, 
                    string roomid, 
                    System.DateTime RegDate)
        {
            return base.Channel.GetCurrentQueueCount(orgid, doctorid, roomid, RegDate);
        }

        public int GetWaitingQueueCount(
                    string orgid, 
                    string doctorid, 
                    string roomid, 
                    System.DateTime RegDate)
        {
            return base.Channel.GetWaitingQueueCount(orgid, doctorid, roomid, RegDate);
        }

        public Room[] GetRoomByDptId(
                    string DeptID)
        {
            return base.Channel.GetRoomByDptId(DeptID);
        }

        public MNurse[] GetMNurseByNurseIdAndDeptTp(
                    string NurseId, 
                    string DeptTp)
        {
            return base.Channel.GetMNurseByNurseIdAndDeptTp(NurseId, DeptTp);
        }

        public int GetRoomByRoomName(
                    string RoomName, 
                    string DeptId)
        {
            return base.Channel.GetRoomByRoomName(RoomName, DeptId);
        }

        public int GetRoomNo(
                    string DeptId)
        {
            return base.Channel.GetRoomNo(DeptId);
        }

        public MRoom[] GetMroomByroomID(
                    string roomID)
        {
            return base.Channel.GetMroomByroomID(roomID);
        }

        public string GetID()
        {
            return base.Channel.GetID();
        }

        public Room[] GetViewRoomByDptId(
                    string DeptID)
        {
            return base.Channel.GetViewRoomByDptId(DeptID);
        }

        public PatiVist[] GetPatiListbySerialNO(
                    string Input, 
                    string DepartmentID)
        {
            return base.Channel.GetPatiListbySerialNO(Input, DepartmentID);
        }

        public PatiVist[] GetPatiVistByNurseId(
                    string Input, 
                    string DepartmentID, 
                    string NurseId, 
                    int Noon)
        {
            return base.Channel.GetPatiVistByNurseId(Input, DepartmentID, NurseId, Noon);
        }

        public PatiVist[] GetPatiVistByNurseIdALL(
                    string Input, 
                    string DepartmentID, 
                    string NurseId, 
                    int Noon)
        {
            return base.Channel.GetPatiVistByNurseIdALL(Input, DepartmentID, NurseId, Noon);
        }

        public Data_exchange_pati[] GetPatiinfoByYXHIS(
                    string patiID)
        {
            return base.Channel.GetPatiinfoByYXHIS(patiID);
        }

        public ViewQueue[] GetViewQueueByPatiInfo(
                    string NurseID, 
                    string Input)
        {
            return base.Channel.GetViewQueueByPatiInfo(NurseID, Input);
        }

        public ViewQueue[] GetViewDocCallQueueALL()
        {
            return base.Channel.GetViewDocCallQueueALL();
        }

        public Middle_Medical[] GetMedicalByCardId(
                    string DeptID)
        {
            return base.Channel.GetMedicalByCardId(DeptID);
        }

        public ViewQueue[] GetViewDocCallQueueByRoomIDandOrgID(
                    string org, 
                    string roomID, 
                    string ValidDate)
        {
            return base.Channel.GetViewDocCallQueueByRoomIDandOrgID(org, roomID, ValidDate);
        }

        public ViewQueue[] GetViewQueueBySerialNumber(
                    string SerialNumber)
        {
            return base.Channel.GetViewQueueBySerialNumber(SerialNumber);
        }

        public CallQueue[] GetCallQueuebyDocIdPatiIdCallDate(
                    string DocId, 
                    string PatiID)
        {
            return base.Channel.GetCallQueuebyDocIdPatiIdCallDate(DocId, PatiID);
        }

        public CallQueue[] GetAllCallQueue(
                    System.DateTime calldatetime)
        {
            return base.Channel.GetAllCallQueue(calldatetime);
        }

        public Room[] GetViewRoomByMinQueueCount(
                    System.DateTime ValidDate, 
                    string DepartmentID, 
                    string RoomAddress)
        {
            return base.Channel.GetViewRoomByMinQueueCount(ValidDate, DepartmentID, RoomAddress);
        }

        public CallQueue[] GetLastCallQueue(
                    System.DateTime CallDate, 
                    int Top, 
                    string DeptId, 
                    string CallerID)
        {
            return base.Channel.GetLastCallQueue(CallDate, Top, DeptId, CallerID);
        }
    }
}
