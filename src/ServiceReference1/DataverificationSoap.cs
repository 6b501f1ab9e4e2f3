namespace fenmeza.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ServiceReference1.DataverificationSoap")]
    public interface DataverificationSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void HelloWorld(string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        System.Threading.Tasks.Task HelloWorldAsync(string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FileImportweb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void FileImportweb();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FileImportweb", ReplyAction="*")]
        System.Threading.Tasks.Task FileImportwebAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FileImport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void FileImport();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FileImport", ReplyAction="*")]
        System.Threading.Tasks.Task FileImportAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BigUploadFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void BigUploadFile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BigUploadFile", ReplyAction="*")]
        System.Threading.Tasks.Task BigUploadFileAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CertificateContrast", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JsonMessageOfString CertificateContrast(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CertificateContrast", ReplyAction="*")]
        System.Threading.Tasks.Task<JsonMessageOfString> CertificateContrastAsync(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UploadFile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFile", ReplyAction="*")]
        System.Threading.Tasks.Task UploadFileAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ProcessRequest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessRequest", ReplyAction="*")]
        System.Threading.Tasks.Task ProcessRequestAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void Login(string tbUserName, string tbPwd, string cbOrg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        System.Threading.Tasks.Task LoginAsync(string tbUserName, string tbPwd, string cbOrg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDtexam", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void GetDtexam(string connstring, string tableName, string where, string fields, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDtexam", ReplyAction="*")]
        System.Threading.Tasks.Task GetDtexamAsync(string connstring, string tableName, string where, string fields, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddModel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddModel(string connstring, string type, string examPlanName, string examPlanSite, string examPlanRoom, string examPlanDateStart, string examPlaneNnd, string examPlanUrl, string examPlanOrg, string examPlanExanid, string examPlanSiteName, string examPlanRoomName, string StreamName, string plmoPlan, string plmoContent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddModel", ReplyAction="*")]
        System.Threading.Tasks.Task AddModelAsync(string connstring, string type, string examPlanName, string examPlanSite, string examPlanRoom, string examPlanDateStart, string examPlaneNnd, string examPlanUrl, string examPlanOrg, string examPlanExanid, string examPlanSiteName, string examPlanRoomName, string StreamName, string plmoPlan, string plmoContent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFilenew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadFilenewResponse UploadFilenew(UploadFilenewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFilenew", ReplyAction="*")]
        System.Threading.Tasks.Task<UploadFilenewResponse> UploadFilenewAsync(UploadFilenewRequest request);
    }
}
