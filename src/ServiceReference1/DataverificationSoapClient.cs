namespace fenmeza.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataverificationSoapClient : System.ServiceModel.ClientBase<fenmeza.ServiceReference1.DataverificationSoap>, fenmeza.ServiceReference1.DataverificationSoap {
        public DataverificationSoapClient() {
        }
        
        public DataverificationSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataverificationSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataverificationSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataverificationSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void HelloWorld(string filePath) {
            base.Channel.HelloWorld(filePath);
        }
        
        public System.Threading.Tasks.Task HelloWorldAsync(string filePath) {
            return base.Channel.HelloWorldAsync(filePath);
        }
        
        public void FileImportweb() {
            base.Channel.FileImportweb();
        }
        
        public System.Threading.Tasks.Task FileImportwebAsync() {
            return base.Channel.FileImportwebAsync();
        }
        
        public void FileImport() {
            base.Channel.FileImport();
        }
        
        public System.Threading.Tasks.Task FileImportAsync() {
            return base.Channel.FileImportAsync();
        }
        
        public void BigUploadFile() {
            base.Channel.BigUploadFile();
        }
        
        public System.Threading.Tasks.Task BigUploadFileAsync() {
            return base.Channel.BigUploadFileAsync();
        }
        
        public fenmeza.ServiceReference1.JsonMessageOfString CertificateContrast(string fileName) {
            return base.Channel.CertificateContrast(fileName);
        }
        
        public System.Threading.Tasks.Task<fenmeza.ServiceReference1.JsonMessageOfString> CertificateContrastAsync(string fileName) {
            return base.Channel.CertificateContrastAsync(fileName);
        }
        
        public void UploadFile() {
            base.Channel.UploadFile();
        }
        
        public System.Threading.Tasks.Task UploadFileAsync() {
            return base.Channel.UploadFileAsync();
        }
        
        public void ProcessRequest() {
            base.Channel.ProcessRequest();
        }
        
        public System.Threading.Tasks.Task ProcessRequestAsync() {
            return base.Channel.ProcessRequestAsync();
        }
        
        public void Login(string tbUserName, string tbPwd, string cbOrg) {
            base.Channel.Login(tbUserName, tbPwd, cbOrg);
        }
        
        public System.Threading.Tasks.Task LoginAsync(string tbUserName, string tbPwd, string cbOrg) {
            return base.Channel.LoginAsync(tbUserName, tbPwd, cbOrg);
        }
        
        public void GetDtexam(string connstring, string tableName, string @where, string fields, string type) {
            base.Channel.GetDtexam(connstring, tableName, @where, fields, type);
        }
        
        public System.Threading.Tasks.Task GetDtexamAsync(string connstring, string tableName, string @where, string fields, string type) {
            return base.Channel.GetDtexamAsync(connstring, tableName, @where, fields, type);
        }
        
        public void AddModel(string connstring, string type, string examPlanName, string examPlanSite, string examPlanRoom, string examPlanDateStart, string examPlaneNnd, string examPlanUrl, string examPlanOrg, string examPlanExanid, string examPlanSiteName, string examPlanRoomName, string StreamName, string plmoPlan, string plmoContent) {
            base.Channel.AddModel(connstring, type, examPlanName, examPlanSite, examPlanRoom, examPlanDateStart, examPlaneNnd, examPlanUrl, examPlanOrg, examPlanExanid, examPlanSiteName, examPlanRoomName, StreamName, plmoPlan, plmoContent);
        }
        
        public System.Threading.Tasks.Task AddModelAsync(string connstring, string type, string examPlanName, string examPlanSite, string examPlanRoom, string examPlanDateStart, string examPlaneNnd, string examPlanUrl, string examPlanOrg, string examPlanExanid, string examPlanSiteName, string examPlanRoomName, string StreamName, string plmoPlan, string plmoContent) {
            return base.Channel.AddModelAsync(connstring, type, examPlanName, examPlanSite, examPlanRoom, examPlanDateStart, examPlaneNnd, examPlanUrl, examPlanOrg, examPlanExanid, examPlanSiteName, examPlanRoomName, StreamName, plmoPlan, plmoContent);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fenmeza.ServiceReference1.UploadFilenewResponse fenmeza.ServiceReference1.DataverificationSoap.UploadFilenew(fenmeza.ServiceReference1.UploadFilenewRequest request) {
            return base.Channel.UploadFilenew(request);
        }
        
        public string UploadFilenew(byte[] filePart, string fileName, int partNumber) {
            fenmeza.ServiceReference1.UploadFilenewRequest inValue = new fenmeza.ServiceReference1.UploadFilenewRequest();
            inValue.filePart = filePart;
            inValue.fileName = fileName;
            inValue.partNumber = partNumber;
            fenmeza.ServiceReference1.UploadFilenewResponse retVal = ((fenmeza.ServiceReference1.DataverificationSoap)(this)).UploadFilenew(inValue);
            return retVal.UploadFilenewResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<fenmeza.ServiceReference1.UploadFilenewResponse> fenmeza.ServiceReference1.DataverificationSoap.UploadFilenewAsync(fenmeza.ServiceReference1.UploadFilenewRequest request) {
            return base.Channel.UploadFilenewAsync(request);
        }
        
        public System.Threading.Tasks.Task<fenmeza.ServiceReference1.UploadFilenewResponse> UploadFilenewAsync(byte[] filePart, string fileName, int partNumber) {
            fenmeza.ServiceReference1.UploadFilenewRequest inValue = new fenmeza.ServiceReference1.UploadFilenewRequest();
            inValue.filePart = filePart;
            inValue.fileName = fileName;
            inValue.partNumber = partNumber;
            return ((fenmeza.ServiceReference1.DataverificationSoap)(this)).UploadFilenewAsync(inValue);
        }
    }
}
