namespace NORTATRO.PELDEZA.BFL.LogInSvr {
    using NORTATRO.PELDEZA.Contract.Entity;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LogInSvr.ILogInContract")]
    public interface ILogInContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInContract/LogOut", ReplyAction="http://tempuri.org/ILogInContract/LogOutResponse")]
        bool LogOut(string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInContract/ClearConnection", ReplyAction="http://tempuri.org/ILogInContract/ClearConnectionResponse")]
        void ClearConnection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInContract/HasOnline", ReplyAction="http://tempuri.org/ILogInContract/HasOnlineResponse")]
        System.Tuple<int, string> HasOnline(string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInContract/AddOrUpdateOnline", ReplyAction="http://tempuri.org/ILogInContract/AddOrUpdateOnlineResponse")]
        System.DateTime AddOrUpdateOnline(string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInContract/GetCurrentOnlineCount", ReplyAction="http://tempuri.org/ILogInContract/GetCurrentOnlineCountResponse")]
        int GetCurrentOnlineCount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInContract/LogIn", ReplyAction="http://tempuri.org/ILogInContract/LogInResponse")]
        Doctor LogIn(string DocId, string DeptId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInContract/GetLoginDoctor", ReplyAction="http://tempuri.org/ILogInContract/GetLoginDoctorResponse")]
        System.Tuple<int, string, ViewLoginDoctor> GetLoginDoctor(string DocId, string DeptId, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInContract/GetEntranceReflection", ReplyAction="http://tempuri.org/ILogInContract/GetEntranceReflectionResponse")]
        EntranceReflection GetEntranceReflection(string DptType, string EmpType);
    }
}
