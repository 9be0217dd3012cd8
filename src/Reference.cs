namespace SMSPanel.PMeliWebService.PMeliService {


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webService/", ConfigurationName="PMeliService.WebServiceSoap")]
    public interface WebServiceSoap {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetCredit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long GetCredit(string userName, string password);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetCredit", ReplyAction="*")]
        System.Threading.Tasks.Task<long> GetCreditAsync(string userName, string password);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendBulk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SendBulk(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendBulk", ReplyAction="*")]
        System.Threading.Tasks.Task<int> SendBulkAsync(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendOne", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SendOne(string userName, string password, string text, string senderNumber, string mobile, bool isFlash);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendOne", ReplyAction="*")]
        System.Threading.Tasks.Task<int> SendOneAsync(string userName, string password, string text, string senderNumber, string mobile, bool isFlash);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendOneSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SendOneSchedule(string userName, string password, string text, string senderNumber, string mobile, bool isFlash, string dateTime);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendOneSchedule", ReplyAction="*")]
        System.Threading.Tasks.Task<int> SendOneScheduleAsync(string userName, string password, string text, string senderNumber, string mobile, bool isFlash, string dateTime);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendBulk2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        SendResult SendBulk2(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendBulk2", ReplyAction="*")]
        System.Threading.Tasks.Task<SendResult> SendBulk2Async(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendBulk2Schedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        SendResult SendBulk2Schedule(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash, string dateTime);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendBulk2Schedule", ReplyAction="*")]
        System.Threading.Tasks.Task<SendResult> SendBulk2ScheduleAsync(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash, string dateTime);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetInbox", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        ReceivedMessage GetInbox(string userName, string password, string senderNumber, int count);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetInbox", ReplyAction="*")]
        System.Threading.Tasks.Task<ReceivedMessage> GetInboxAsync(string userName, string password, string senderNumber, int count);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetStatusesBySid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        DeliveryResult GetStatusesBySid(string userName, string password, int sid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetStatusesBySid", ReplyAction="*")]
        System.Threading.Tasks.Task<DeliveryResult> GetStatusesBySidAsync(string userName, string password, int sid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        byte GetStatus(long id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<byte> GetStatusAsync(long id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/Error", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        string Error(int errorCode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/Error", ReplyAction="*")]
        System.Threading.Tasks.Task<string> ErrorAsync(int errorCode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/Status", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        string Status([System.ServiceModel.MessageParameterAttribute(Name="status")] byte status1);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/Status", ReplyAction="*")]
        System.Threading.Tasks.Task<string> StatusAsync(byte status);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendBulkToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        Result SendBulkToken(string token, string text, string senderNumber, string[] mobiles, string uniqueId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendBulkToken", ReplyAction="*")]
        System.Threading.Tasks.Task<Result> SendBulkTokenAsync(string token, string text, string senderNumber, string[] mobiles, string uniqueId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendOneToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        Result SendOneToken(string token, string text, string senderNumber, string mobile, string uniqueId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/SendOneToken", ReplyAction="*")]
        System.Threading.Tasks.Task<Result> SendOneTokenAsync(string token, string text, string senderNumber, string mobile, string uniqueId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetDeliveryToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        StatusModel GetDeliveryToken(string token, long[] id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetDeliveryToken", ReplyAction="*")]
        System.Threading.Tasks.Task<StatusModel> GetDeliveryTokenAsync(string token, long[] id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetDeliveryBySidToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        DeliveryResultModel GetDeliveryBySidToken(string token, int sid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetDeliveryBySidToken", ReplyAction="*")]
        System.Threading.Tasks.Task<DeliveryResultModel> GetDeliveryBySidTokenAsync(string token, int sid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetCreditToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(NeginObject))]
        CreditModel GetCreditToken(string token);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://webService/GetCreditToken", ReplyAction="*")]
        System.Threading.Tasks.Task<CreditModel> GetCreditTokenAsync(string token);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class Message : BaseReceiveSms {
        
        private int idField;
        
        private string senderNumberField;
        
        private string mobileField;
        
        private string textField;
        
        private System.DateTime dateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SenderNumber {
            get {
                return this.senderNumberField;
            }
            set {
                this.senderNumberField = value;
                this.RaisePropertyChanged("SenderNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
                this.RaisePropertyChanged("Mobile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
                this.RaisePropertyChanged("Date");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class ReceivedMessage : BaseReceiveSms {
        
        private Message[] messageesField;
        
        private int errorCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public Message[] Messagees {
            get {
                return this.messageesField;
            }
            set {
                this.messageesField = value;
                this.RaisePropertyChanged("Messagees");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class NeginObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public abstract class BaseReceiveSms : NeginObject {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class SendResult : NeginObject {
        
        private int sidField;
        
        private long[] idsField;
        
        private int errorCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Sid {
            get {
                return this.sidField;
            }
            set {
                this.sidField = value;
                this.RaisePropertyChanged("Sid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public long[] Ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
                this.RaisePropertyChanged("Ids");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class DeliveryResult : NeginObject {
        
        private byte[] statusesField;
        
        private int errorCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] Statuses {
            get {
                return this.statusesField;
            }
            set {
                this.statusesField = value;
                this.RaisePropertyChanged("Statuses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class Result : NeginObject {
        
        private int sidField;
        
        private long[] idsField;
        
        private int errorCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Sid {
            get {
                return this.sidField;
            }
            set {
                this.sidField = value;
                this.RaisePropertyChanged("Sid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public long[] Ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
                this.RaisePropertyChanged("Ids");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class StatusModel : NeginObject {
        
        private byte[] statusesField;
        
        private int errorCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] Statuses {
            get {
                return this.statusesField;
            }
            set {
                this.statusesField = value;
                this.RaisePropertyChanged("Statuses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class DeliveryResultModel : NeginObject {
        
        private byte[] statusesField;
        
        private int errorCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] Statuses {
            get {
                return this.statusesField;
            }
            set {
                this.statusesField = value;
                this.RaisePropertyChanged("Statuses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webService/")]
    public class CreditModel : NeginObject {
        
        private long creditField;
        
        private int errorCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long Credit {
            get {
                return this.creditField;
            }
            set {
                this.creditField = value;
                this.RaisePropertyChanged("Credit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WebServiceSoapClient : System.ServiceModel.ClientBase<WebServiceSoap>, WebServiceSoap {
        
        public WebServiceSoapClient() {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public long GetCredit(string userName, string password) {
            return base.Channel.GetCredit(userName, password);
        }
        
        public System.Threading.Tasks.Task<long> GetCreditAsync(string userName, string password) {
            return base.Channel.GetCreditAsync(userName, password);
        }
        
        public int SendBulk(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash) {
            return base.Channel.SendBulk(userName, password, text, senderNumber, mobile, isFlash);
        }
        
        public System.Threading.Tasks.Task<int> SendBulkAsync(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash) {
            return base.Channel.SendBulkAsync(userName, password, text, senderNumber, mobile, isFlash);
        }
        
        public int SendOne(string userName, string password, string text, string senderNumber, string mobile, bool isFlash) {
            return base.Channel.SendOne(userName, password, text, senderNumber, mobile, isFlash);
        }
        
        public System.Threading.Tasks.Task<int> SendOneAsync(string userName, string password, string text, string senderNumber, string mobile, bool isFlash) {
            return base.Channel.SendOneAsync(userName, password, text, senderNumber, mobile, isFlash);
        }
        
        public int SendOneSchedule(string userName, string password, string text, string senderNumber, string mobile, bool isFlash, string dateTime) {
            return base.Channel.SendOneSchedule(userName, password, text, senderNumber, mobile, isFlash, dateTime);
        }
        
        public System.Threading.Tasks.Task<int> SendOneScheduleAsync(string userName, string password, string text, string senderNumber, string mobile, bool isFlash, string dateTime) {
            return base.Channel.SendOneScheduleAsync(userName, password, text, senderNumber, mobile, isFlash, dateTime);
        }
        
        public SendResult SendBulk2(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash) {
            return base.Channel.SendBulk2(userName, password, text, senderNumber, mobile, isFlash);
        }
        
        public System.Threading.Tasks.Task<SendResult> SendBulk2Async(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash) {
            return base.Channel.SendBulk2Async(userName, password, text, senderNumber, mobile, isFlash);
        }
        
        public SendResult SendBulk2Schedule(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash, string dateTime) {
            return base.Channel.SendBulk2Schedule(userName, password, text, senderNumber, mobile, isFlash, dateTime);
        }
        
        public System.Threading.Tasks.Task<SendResult> SendBulk2ScheduleAsync(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash, string dateTime) {
            return base.Channel.SendBulk2ScheduleAsync(userName, password, text, senderNumber, mobile, isFlash, dateTime);
        }
        
        public ReceivedMessage GetInbox(string userName, string password, string senderNumber, int count) {
            return base.Channel.GetInbox(userName, password, senderNumber, count);
        }
        
        public System.Threading.Tasks.Task<ReceivedMessage> GetInboxAsync(string userName, string password, string senderNumber, int count) {
            return base.Channel.GetInboxAsync(userName, password, senderNumber, count);
        }
        
        public DeliveryResult GetStatusesBySid(string userName, string password, int sid) {
            return base.Channel.GetStatusesBySid(userName, password, sid);
        }
        
        public System.Threading.Tasks.Task<DeliveryResult> GetStatusesBySidAsync(string userName, string password, int sid) {
            return base.Channel.GetStatusesBySidAsync(userName, password, sid);
        }
        
        public byte GetStatus(long id) {
            return base.Channel.GetStatus(id);
        }
        
        public System.Threading.Tasks.Task<byte> GetStatusAsync(long id) {
            return base.Channel.GetStatusAsync(id);
        }
        
        public string Error(int errorCode) {
            return base.Channel.Error(errorCode);
        }
        
        public System.Threading.Tasks.Task<string> ErrorAsync(int errorCode) {
            return base.Channel.ErrorAsync(errorCode);
        }
        
        public string Status(byte status1) {
            return base.Channel.Status(status1);
        }
        
        public System.Threading.Tasks.Task<string> StatusAsync(byte status) {
            return base.Channel.StatusAsync(status);
        }
        
        public Result SendBulkToken(string token, string text, string senderNumber, string[] mobiles, string uniqueId) {
            return base.Channel.SendBulkToken(token, text, senderNumber, mobiles, uniqueId);
        }
        
        public System.Threading.Tasks.Task<Result> SendBulkTokenAsync(string token, string text, string senderNumber, string[] mobiles, string uniqueId) {
            return base.Channel.SendBulkTokenAsync(token, text, senderNumber, mobiles, uniqueId);
        }
        
        public Result SendOneToken(string token, string text, string senderNumber, string mobile, string uniqueId) {
            return base.Channel.SendOneToken(token, text, senderNumber, mobile, uniqueId);
        }
        
        public System.Threading.Tasks.Task<Result> SendOneTokenAsync(string token, string text, string senderNumber, string mobile, string uniqueId) {
            return base.Channel.SendOneTokenAsync(token, text, senderNumber, mobile, uniqueId);
        }
        
        public StatusModel GetDeliveryToken(string token, long[] id) {
            return base.Channel.GetDeliveryToken(token, id);
        }
        
        public System.Threading.Tasks.Task<StatusModel> GetDeliveryTokenAsync(string token, long[] id) {
            return base.Channel.GetDeliveryTokenAsync(token, id);
        }
        
        public DeliveryResultModel GetDeliveryBySidToken(string token, int sid) {
            return base.Channel.GetDeliveryBySidToken(token, sid);
        }
        
        public System.Threading.Tasks.Task<DeliveryResultModel> GetDeliveryBySidTokenAsync(string token, int sid) {
            return base.Channel.GetDeliveryBySidTokenAsync(token, sid);
        }
        
        public CreditModel GetCreditToken(string token) {
            return base.Channel.GetCreditToken(token);
        }
        
        public System.Threading.Tasks.Task<CreditModel> GetCreditTokenAsync(string token) {
            return base.Channel.GetCreditTokenAsync(token);
        }
    }
}
