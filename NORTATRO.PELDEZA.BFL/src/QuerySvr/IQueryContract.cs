namespace NORTATRO.PELDEZA.BFL.QuerySvr {
    using NORTATRO.PELDEZA.Contract.Entity;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QuerySvr.IQueryContract")]
    public interface IQueryContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDoctorlistdocId", ReplyAction="http://tempuri.org/IQueryContract/GetDoctorlistdocIdResponse")]
        Doctor[] GetDoctorlistdocId(string DoctorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/DepartmentIDcount", ReplyAction="http://tempuri.org/IQueryContract/DepartmentIDcountResponse")]
        Queue[] DepartmentIDcount(string PatiInfoID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/QueueNOMincount", ReplyAction="http://tempuri.org/IQueryContract/QueueNOMincountResponse")]
        Queue[] QueueNOMincount(int QueueNO, string DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDictCodeByTypeId", ReplyAction="http://tempuri.org/IQueryContract/GetDictCodeByTypeIdResponse")]
        DictCode[] GetDictCodeByTypeId(string typeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/PharmacyViewRedayPatiModelisnotall", ReplyAction="http://tempuri.org/IQueryContract/PharmacyViewRedayPatiModelisnotallResponse")]
        ViewQueue[] PharmacyViewRedayPatiModelisnotall(string DeviceId, string strType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/PharmacyViewRedayPatiModelisall", ReplyAction="http://tempuri.org/IQueryContract/PharmacyViewRedayPatiModelisallResponse")]
        ViewQueue[] PharmacyViewRedayPatiModelisall(string DeviceId, string strType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDictCodeById", ReplyAction="http://tempuri.org/IQueryContract/GetDictCodeByIdResponse")]
        DictCode GetDictCodeById(string dcId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/selectDepartmentName", ReplyAction="http://tempuri.org/IQueryContract/selectDepartmentNameResponse")]
        Department[] selectDepartmentName(string DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetAllDept", ReplyAction="http://tempuri.org/IQueryContract/GetAllDeptResponse")]
        Department[] GetAllDept();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetAllDoctor", ReplyAction="http://tempuri.org/IQueryContract/GetAllDoctorResponse")]
        Doctor[] GetAllDoctor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDoctorbyDeptId", ReplyAction="http://tempuri.org/IQueryContract/GetDoctorbyDeptIdResponse")]
        Doctor[] GetDoctorbyDeptId(string DeptId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDutyDoctorbyDepartmentID", ReplyAction="http://tempuri.org/IQueryContract/GetDutyDoctorbyDepartmentIDResponse")]
        Doctor[] GetDutyDoctorbyDepartmentID(string DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDoctorByDocId", ReplyAction="http://tempuri.org/IQueryContract/GetDoctorByDocIdResponse")]
        Doctor GetDoctorByDocId(string docId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewDocQueueByRoomOrDoc", ReplyAction="http://tempuri.org/IQueryContract/GetViewDocQueueByRoomOrDocResponse")]
        ViewQueue[] GetViewDocQueueByRoomOrDoc(string Parameter, string strType, string DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewDptReport", ReplyAction="http://tempuri.org/IQueryContract/GetViewDptReportResponse")]
        ViewDptReport[] GetViewDptReport(string DeptID, string DocID, string NurseID, string dateFrom, string dateTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDepartmentByBind", ReplyAction="http://tempuri.org/IQueryContract/GetDepartmentByBindResponse")]
        Department[] GetDepartmentByBind(string NurseId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDepartmentByID", ReplyAction="http://tempuri.org/IQueryContract/GetDepartmentByIDResponse")]
        Department GetDepartmentByID(string ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewQueueByPatiInfo_GzrmyyontNurseID", ReplyAction="http://tempuri.org/IQueryContract/GetViewQueueByPatiInfo_GzrmyyontNurseIDResponse")]
        ViewQueue[] GetViewQueueByPatiInfo_GzrmyyontNurseID(string Input, string RegistrationValidate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetJumpNobyQueueTypeThree", ReplyAction="http://tempuri.org/IQueryContract/GetJumpNobyQueueTypeThreeResponse")]
        int GetJumpNobyQueueTypeThree(string DoctorID, string SoureID, string DepartmentID, int Interval, string QueueOrderType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetDocRoomByNurseId", ReplyAction="http://tempuri.org/IQueryContract/GetDocRoomByNurseIdResponse")]
        ViewDoctorRoomPati[] GetDocRoomByNurseId(string DepartmentID, string NurseId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewOutpatientByNurseId", ReplyAction="http://tempuri.org/IQueryContract/GetViewOutpatientByNurseIdResponse")]
        ViewDoctorRoomPati[] GetViewOutpatientByNurseId(string DepartmentID, string NurseId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewMedicalByNurseId", ReplyAction="http://tempuri.org/IQueryContract/GetViewMedicalByNurseIdResponse")]
        ViewDoctorRoomPati[] GetViewMedicalByNurseId(string NurseId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetPatiListbyInput", ReplyAction="http://tempuri.org/IQueryContract/GetPatiListbyInputResponse")]
        PatiVist[] GetPatiListbyInput(string Input, string DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetRoomByDocIdAndDptId", ReplyAction="http://tempuri.org/IQueryContract/GetRoomByDocIdAndDptIdResponse")]
        Room[] GetRoomByDocIdAndDptId(string DeptID, string DocID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetRoomByRoomAddress", ReplyAction="http://tempuri.org/IQueryContract/GetRoomByRoomAddressResponse")]
        Room[] GetRoomByRoomAddress(string RoomAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetMTerminalByOrgID", ReplyAction="http://tempuri.org/IQueryContract/GetMTerminalByOrgIDResponse")]
        MTerminal[] GetMTerminalByOrgID(string DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetMTerminalByRoomID", ReplyAction="http://tempuri.org/IQueryContract/GetMTerminalByRoomIDResponse")]
        MTerminal[] GetMTerminalByRoomID(string RoomID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetQueueMaxNo", ReplyAction="http://tempuri.org/IQueryContract/GetQueueMaxNoResponse")]
        Queue GetQueueMaxNo(string orgid, string doctorid, string roomid, System.DateTime ValidDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetRoomById", ReplyAction="http://tempuri.org/IQueryContract/GetRoomByIdResponse")]
        Room GetRoomById(string RoomId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetJumpNobyQueueType", ReplyAction="http://tempuri.org/IQueryContract/GetJumpNobyQueueTypeResponse")]
        int GetJumpNobyQueueType(string Parameter, string pType, string DepartmentID, string QueueType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetJumpNobyDocAndDeptAndOrder", ReplyAction="http://tempuri.org/IQueryContract/GetJumpNobyDocAndDeptAndOrderResponse")]
        int GetJumpNobyDocAndDeptAndOrder(string DoctorID, string DepartmentID, int Interval, string QueueType, string QueueOrderType, string IsNormalRscTp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetCurrentQueueCount", ReplyAction="http://tempuri.org/IQueryContract/GetCurrentQueueCountResponse")]
        int GetCurrentQueueCount(string orgid, string doctorid, string roomid, System.DateTime RegDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetWaitingQueueCount", ReplyAction="http://tempuri.org/IQueryContract/GetWaitingQueueCountResponse")]
        int GetWaitingQueueCount(string orgid, string doctorid, string roomid, System.DateTime RegDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetRoomByDptId", ReplyAction="http://tempuri.org/IQueryContract/GetRoomByDptIdResponse")]
        Room[] GetRoomByDptId(string DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetMNurseByNurseIdAndDeptTp", ReplyAction="http://tempuri.org/IQueryContract/GetMNurseByNurseIdAndDeptTpResponse")]
        MNurse[] GetMNurseByNurseIdAndDeptTp(string NurseId, string DeptTp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetRoomByRoomName", ReplyAction="http://tempuri.org/IQueryContract/GetRoomByRoomNameResponse")]
        int GetRoomByRoomName(string RoomName, string DeptId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetRoomNo", ReplyAction="http://tempuri.org/IQueryContract/GetRoomNoResponse")]
        int GetRoomNo(string DeptId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetMroomByroomID", ReplyAction="http://tempuri.org/IQueryContract/GetMroomByroomIDResponse")]
        MRoom[] GetMroomByroomID(string roomID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetID", ReplyAction="http://tempuri.org/IQueryContract/GetIDResponse")]
        string GetID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewRoomByDptId", ReplyAction="http://tempuri.org/IQueryContract/GetViewRoomByDptIdResponse")]
        Room[] GetViewRoomByDptId(string DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetPatiListbySerialNO", ReplyAction="http://tempuri.org/IQueryContract/GetPatiListbySerialNOResponse")]
        PatiVist[] GetPatiListbySerialNO(string Input, string DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetPatiVistByNurseId", ReplyAction="http://tempuri.org/IQueryContract/GetPatiVistByNurseIdResponse")]
        PatiVist[] GetPatiVistByNurseId(string Input, string DepartmentID, string NurseId, int Noon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetPatiVistByNurseIdALL", ReplyAction="http://tempuri.org/IQueryContract/GetPatiVistByNurseIdALLResponse")]
        PatiVist[] GetPatiVistByNurseIdALL(string Input, string DepartmentID, string NurseId, int Noon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetPatiinfoByYXHIS", ReplyAction="http://tempuri.org/IQueryContract/GetPatiinfoByYXHISResponse")]
        Data_exchange_pati[] GetPatiinfoByYXHIS(string patiID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewQueueByPatiInfo", ReplyAction="http://tempuri.org/IQueryContract/GetViewQueueByPatiInfoResponse")]
        ViewQueue[] GetViewQueueByPatiInfo(string NurseID, string Input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewDocCallQueueALL", ReplyAction="http://tempuri.org/IQueryContract/GetViewDocCallQueueALLResponse")]
        ViewQueue[] GetViewDocCallQueueALL();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetMedicalByCardId", ReplyAction="http://tempuri.org/IQueryContract/GetMedicalByCardIdResponse")]
        Middle_Medical[] GetMedicalByCardId(string DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewDocCallQueueByRoomIDandOrgID", ReplyAction="http://tempuri.org/IQueryContract/GetViewDocCallQueueByRoomIDandOrgIDResponse")]
        ViewQueue[] GetViewDocCallQueueByRoomIDandOrgID(string org, string roomID, string ValidDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewQueueBySerialNumber", ReplyAction="http://tempuri.org/IQueryContract/GetViewQueueBySerialNumberResponse")]
        ViewQueue[] GetViewQueueBySerialNumber(string SerialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetCallQueuebyDocIdPatiIdCallDate", ReplyAction="http://tempuri.org/IQueryContract/GetCallQueuebyDocIdPatiIdCallDateResponse")]
        CallQueue[] GetCallQueuebyDocIdPatiIdCallDate(string DocId, string PatiID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetAllCallQueue", ReplyAction="http://tempuri.org/IQueryContract/GetAllCallQueueResponse")]
        CallQueue[] GetAllCallQueue(System.DateTime calldatetime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetViewRoomByMinQueueCount", ReplyAction="http://tempuri.org/IQueryContract/GetViewRoomByMinQueueCountResponse")]
        Room[] GetViewRoomByMinQueueCount(System.DateTime ValidDate, string DepartmentID, string RoomAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQueryContract/GetLastCallQueue", ReplyAction="http://tempuri.org/IQueryContract/GetLastCallQueueResponse")]
        CallQueue[] GetLastCallQueue(System.DateTime CallDate, int Top, string DeptId, string CallerID);
    }
}
