namespace NORTATRO.PELDEZA.BFL.QuerySvr {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CallQueue", Namespace="http://schemas.datacontract.org/2004/07/NORTATRO.PELDEZA.Contract.Entity")]
    [System.SerializableAttribute()]
    public class CallQueue : NORTATRO.PELDEZA.BFL.QuerySvr.RemoteDataObjectOfCallQueuefI_PJYK6r {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BK1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CallDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallERIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CallSpaceTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CallStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CallTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepartmentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoomIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BK1 {
            get {
                return this.BK1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BK1Field, value) != true)) {
                    this.BK1Field = value;
                    this.RaisePropertyChanged("BK1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallContent {
            get {
                return this.CallContentField;
            }
            set {
                if ((object.ReferenceEquals(this.CallContentField, value) != true)) {
                    this.CallContentField = value;
                    this.RaisePropertyChanged("CallContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CallDate {
            get {
                return this.CallDateField;
            }
            set {
                if ((this.CallDateField.Equals(value) != true)) {
                    this.CallDateField = value;
                    this.RaisePropertyChanged("CallDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallERID {
            get {
                return this.CallERIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CallERIDField, value) != true)) {
                    this.CallERIDField = value;
                    this.RaisePropertyChanged("CallERID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CallSpaceTime {
            get {
                return this.CallSpaceTimeField;
            }
            set {
                if ((this.CallSpaceTimeField.Equals(value) != true)) {
                    this.CallSpaceTimeField = value;
                    this.RaisePropertyChanged("CallSpaceTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CallState {
            get {
                return this.CallStateField;
            }
            set {
                if ((this.CallStateField.Equals(value) != true)) {
                    this.CallStateField = value;
                    this.RaisePropertyChanged("CallState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CallTimes {
            get {
                return this.CallTimesField;
            }
            set {
                if ((this.CallTimesField.Equals(value) != true)) {
                    this.CallTimesField = value;
                    this.RaisePropertyChanged("CallTimes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartmentID {
            get {
                return this.DepartmentIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DepartmentIDField, value) != true)) {
                    this.DepartmentIDField = value;
                    this.RaisePropertyChanged("DepartmentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatiID {
            get {
                return this.PatiIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PatiIDField, value) != true)) {
                    this.PatiIDField = value;
                    this.RaisePropertyChanged("PatiID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoomID {
            get {
                return this.RoomIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RoomIDField, value) != true)) {
                    this.RoomIDField = value;
                    this.RaisePropertyChanged("RoomID");
                }
            }
        }
    }
}
