namespace NORTATRO.PELDEZA.BFL.LogInSvr {
    using NORTATRO.PELDEZA.Contract.Entity;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LogInContractClient : System.ServiceModel.ClientBase<ILogInContract>, ILogInContract {

        public LogInContractClient() {
        }

        public LogInContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public LogInContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public LogInContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public LogInContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public bool LogOut(string SessionID)
        {
            return base.Channel.LogOut(SessionID);
        }

        public void ClearConnection()
        {
            base.Channel.ClearConnection();
        }

        public System.Tuple<int, string> HasOnline(string SessionID)
        {
            return base.Channel.HasOnline(SessionID);
        }

        public System.DateTime AddOrUpdateOnline(string SessionID)
        {
            return base.Channel.AddOrUpdateOnline(SessionID);
        }

        public int GetCurrentOnlineCount()
        {
            return base.Channel.GetCurrentOnlineCount();
        }

        public Doctor LogIn(string DocId, string DeptId)
        {
            return base.Channel.LogIn(DocId, DeptId);
        }

        public System.Tuple<int, string, ViewLoginDoctor> GetLoginDoctor(string DocId, string DeptId, string Password)
        {
            return base.Channel.GetLoginDoctor(DocId, DeptId, Password);
        }

        public EntranceReflection GetEntranceReflection(string DptType, string EmpType)
        {
            return base.Channel.GetEntranceReflection(DptType, EmpType);
        }
    }
}
