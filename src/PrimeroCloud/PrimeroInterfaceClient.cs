namespace LormeTec.Primero.PrimeroCloud {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PrimeroInterfaceClient : System.ServiceModel.ClientBase<IPrimeroInterface>, IPrimeroInterface {
        
        public PrimeroInterfaceClient() {
        }
        
        public PrimeroInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PrimeroInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrimeroInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrimeroInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void ShippmentTracking_CreateUpdate(User user, ShipmentTracking tracking) {
            base.Channel.ShippmentTracking_CreateUpdate(user, tracking);
        }
        
        public System.Threading.Tasks.Task ShippmentTracking_CreateUpdateAsync(User user, ShipmentTracking tracking) {
            return base.Channel.ShippmentTracking_CreateUpdateAsync(user, tracking);
        }
        
        public ShipmentTracking[] ShippmentTracking_GetList(User user, System.Guid jobId) {
            return base.Channel.ShippmentTracking_GetList(user, jobId);
        }
        
        public System.Threading.Tasks.Task<ShipmentTracking[]> ShippmentTracking_GetListAsync(User user, System.Guid jobId) {
            return base.Channel.ShippmentTracking_GetListAsync(user, jobId);
        }
        
        public ShipmentTracking[] ShipmentTracking_GetSlugAndTrackingId(User user, string slug, string trackingId) {
            return base.Channel.ShipmentTracking_GetSlugAndTrackingId(user, slug, trackingId);
        }
        
        public System.Threading.Tasks.Task<ShipmentTracking[]> ShipmentTracking_GetSlugAndTrackingIdAsync(User user, string slug, string trackingId) {
            return base.Channel.ShipmentTracking_GetSlugAndTrackingIdAsync(user, slug, trackingId);
        }
        
        public PackagingExchangeLog[] PackagingExchangeLog_GetList(User user, bool openOnly) {
            return base.Channel.PackagingExchangeLog_GetList(user, openOnly);
        }
        
        public System.Threading.Tasks.Task<PackagingExchangeLog[]> PackagingExchangeLog_GetListAsync(User user, bool openOnly) {
            return base.Channel.PackagingExchangeLog_GetListAsync(user, openOnly);
        }
        
        public void PackagingExchangeLog_Upate(PackagingExchangeLog log) {
            base.Channel.PackagingExchangeLog_Upate(log);
        }
        
        public System.Threading.Tasks.Task PackagingExchangeLog_UpateAsync(PackagingExchangeLog log) {
            return base.Channel.PackagingExchangeLog_UpateAsync(log);
        }
        
        public CostEntity[] CostEntities_GetList(User user) {
            return base.Channel.CostEntities_GetList(user);
        }
        
        public System.Threading.Tasks.Task<CostEntity[]> CostEntities_GetListAsync(User user) {
            return base.Channel.CostEntities_GetListAsync(user);
        }
        
        public void CostEntities_CreateUpdate(User user, CostEntity costEntity) {
            base.Channel.CostEntities_CreateUpdate(user, costEntity);
        }
        
        public System.Threading.Tasks.Task CostEntities_CreateUpdateAsync(User user, CostEntity costEntity) {
            return base.Channel.CostEntities_CreateUpdateAsync(user, costEntity);
        }
        
        public void Coupon_CreateUpdate(User user, Coupon coupon) {
            base.Channel.Coupon_CreateUpdate(user, coupon);
        }
        
        public System.Threading.Tasks.Task Coupon_CreateUpdateAsync(User user, Coupon coupon) {
            return base.Channel.Coupon_CreateUpdateAsync(user, coupon);
        }
        
        public Coupon Coupon_Get(User user, string code) {
            return base.Channel.Coupon_Get(user, code);
        }
        
        public System.Threading.Tasks.Task<Coupon> Coupon_GetAsync(User user, string code) {
            return base.Channel.Coupon_GetAsync(user, code);
        }
        
        public Coupon[] Coupon_GetList(User user) {
            return base.Channel.Coupon_GetList(user);
        }
        
        public System.Threading.Tasks.Task<Coupon[]> Coupon_GetListAsync(User user) {
            return base.Channel.Coupon_GetListAsync(user);
        }
        
        public RejectReason[] Document_RejectReason_GetList() {
            return base.Channel.Document_RejectReason_GetList();
        }
        
        public System.Threading.Tasks.Task<RejectReason[]> Document_RejectReason_GetListAsync() {
            return base.Channel.Document_RejectReason_GetListAsync();
        }
        
        public void Document_Quote_CreateUpdate(User user, Document document) {
            base.Channel.Document_Quote_CreateUpdate(user, document);
        }
        
        public System.Threading.Tasks.Task Document_Quote_CreateUpdateAsync(User user, Document document) {
            return base.Channel.Document_Quote_CreateUpdateAsync(user, document);
        }
        
        public void Document_Quote_Recalculate(User user, Document document) {
            base.Channel.Document_Quote_Recalculate(user, document);
        }
        
        public System.Threading.Tasks.Task Document_Quote_RecalculateAsync(User user, Document document) {
            return base.Channel.Document_Quote_RecalculateAsync(user, document);
        }
        
        public void Document_Quote_Archive(User user, Document header) {
            base.Channel.Document_Quote_Archive(user, header);
        }
        
        public System.Threading.Tasks.Task Document_Quote_ArchiveAsync(User user, Document header) {
            return base.Channel.Document_Quote_ArchiveAsync(user, header);
        }
        
        public void Document_Order_CreateUpdate(User user, Document document) {
            base.Channel.Document_Order_CreateUpdate(user, document);
        }
        
        public System.Threading.Tasks.Task Document_Order_CreateUpdateAsync(User user, Document document) {
            return base.Channel.Document_Order_CreateUpdateAsync(user, document);
        }
        
        public Document Document_Get(User user, System.Guid documentId, bool includeLines) {
            return base.Channel.Document_Get(user, documentId, includeLines);
        }
        
        public System.Threading.Tasks.Task<Document> Document_GetAsync(User user, System.Guid documentId, bool includeLines) {
            return base.Channel.Document_GetAsync(user, documentId, includeLines);
        }
        
        public Document[] Document_GetList(User user, int stateStart, int stateEnd, bool useDetail, bool includeLines) {
            return base.Channel.Document_GetList(user, stateStart, stateEnd, useDetail, includeLines);
        }
        
        public System.Threading.Tasks.Task<Document[]> Document_GetListAsync(User user, int stateStart, int stateEnd, bool useDetail, bool includeLines) {
            return base.Channel.Document_GetListAsync(user, stateStart, stateEnd, useDetail, includeLines);
        }
        
        public LoginResult LoginUser(string customerNumber, string userName, string password, string computername, string appversion) {
            return base.Channel.LoginUser(customerNumber, userName, password, computername, appversion);
        }
        
        public System.Threading.Tasks.Task<LoginResult> LoginUserAsync(string customerNumber, string userName, string password, string computername, string appversion) {
            return base.Channel.LoginUserAsync(customerNumber, userName, password, computername, appversion);
        }
        
        public void LogoutUser(System.Guid userId, string computername, bool regularclose) {
            base.Channel.LogoutUser(userId, computername, regularclose);
        }
        
        public System.Threading.Tasks.Task LogoutUserAsync(System.Guid userId, string computername, bool regularclose) {
            return base.Channel.LogoutUserAsync(userId, computername, regularclose);
        }
        
        public void SessionHeartBeat(System.Guid userId, string computername) {
            base.Channel.SessionHeartBeat(userId, computername);
        }
        
        public System.Threading.Tasks.Task SessionHeartBeatAsync(System.Guid userId, string computername) {
            return base.Channel.SessionHeartBeatAsync(userId, computername);
        }
        
        public void Feedback(User user, string subject, string message) {
            base.Channel.Feedback(user, subject, message);
        }
        
        public System.Threading.Tasks.Task FeedbackAsync(User user, string subject, string message) {
            return base.Channel.FeedbackAsync(user, subject, message);
        }
        
        public void ReportAction(User user, System.Guid documentId, string action) {
            base.Channel.ReportAction(user, documentId, action);
        }
        
        public System.Threading.Tasks.Task ReportActionAsync(User user, System.Guid documentId, string action) {
            return base.Channel.ReportActionAsync(user, documentId, action);
        }
        
        public void SendMessage(string template, System.Guid userId, System.Guid customerId, string subject) {
            base.Channel.SendMessage(template, userId, customerId, subject);
        }
        
        public System.Threading.Tasks.Task SendMessageAsync(string template, System.Guid userId, System.Guid customerId, string subject) {
            return base.Channel.SendMessageAsync(template, userId, customerId, subject);
        }
        
        public void SendMessageDocument(string template, System.Guid userId, System.Guid customerId, string recipents, System.Guid documentId, string subject, string body, System.IO.Stream[] attachments) {
            base.Channel.SendMessageDocument(template, userId, customerId, recipents, documentId, subject, body, attachments);
        }
        
        public System.Threading.Tasks.Task SendMessageDocumentAsync(string template, System.Guid userId, System.Guid customerId, string recipents, System.Guid documentId, string subject, string body, System.IO.Stream[] attachments) {
            return base.Channel.SendMessageDocumentAsync(template, userId, customerId, recipents, documentId, subject, body, attachments);
        }
        
        public void ForceWorkstationUpdate(User user, object data, string messagetype, string logtext) {
            base.Channel.ForceWorkstationUpdate(user, data, messagetype, logtext);
        }
        
        public System.Threading.Tasks.Task ForceWorkstationUpdateAsync(User user, object data, string messagetype, string logtext) {
            return base.Channel.ForceWorkstationUpdateAsync(user, data, messagetype, logtext);
        }
        
        public void NewsFeed_CreateOrUpdate(User user, NewsFeed newsfeed) {
            base.Channel.NewsFeed_CreateOrUpdate(user, newsfeed);
        }
        
        public System.Threading.Tasks.Task NewsFeed_CreateOrUpdateAsync(User user, NewsFeed newsfeed) {
            return base.Channel.NewsFeed_CreateOrUpdateAsync(user, newsfeed);
        }
        
        public NewsFeed[] NewsFeed_GetList(User user, string language, System.DateTime pubdate) {
            return base.Channel.NewsFeed_GetList(user, language, pubdate);
        }
        
        public System.Threading.Tasks.Task<NewsFeed[]> NewsFeed_GetListAsync(User user, string language, System.DateTime pubdate) {
            return base.Channel.NewsFeed_GetListAsync(user, language, pubdate);
        }
        
        public SideloadingFile[] SideloadingFiles_GetList(User user) {
            return base.Channel.SideloadingFiles_GetList(user);
        }
        
        public System.Threading.Tasks.Task<SideloadingFile[]> SideloadingFiles_GetListAsync(User user) {
            return base.Channel.SideloadingFiles_GetListAsync(user);
        }
        
        public void Client_UploadBlob(User user, byte[] data, string type) {
            base.Channel.Client_UploadBlob(user, data, type);
        }
        
        public System.Threading.Tasks.Task Client_UploadBlobAsync(User user, byte[] data, string type) {
            return base.Channel.Client_UploadBlobAsync(user, data, type);
        }
        
        public DynamicTranslation[] Translation_Load(User user) {
            return base.Channel.Translation_Load(user);
        }
        
        public System.Threading.Tasks.Task<DynamicTranslation[]> Translation_LoadAsync(User user) {
            return base.Channel.Translation_LoadAsync(user);
        }
        
        public void Parameter_Set(User user, string tag, string value) {
            base.Channel.Parameter_Set(user, tag, value);
        }
        
        public System.Threading.Tasks.Task Parameter_SetAsync(User user, string tag, string value) {
            return base.Channel.Parameter_SetAsync(user, tag, value);
        }
        
        public string Parameter_Get(User user, string tag) {
            return base.Channel.Parameter_Get(user, tag);
        }
        
        public System.Threading.Tasks.Task<string> Parameter_GetAsync(User user, string tag) {
            return base.Channel.Parameter_GetAsync(user, tag);
        }
        
        public void CustomerParameter_Set(User user, string tag, string value) {
            base.Channel.CustomerParameter_Set(user, tag, value);
        }
        
        public System.Threading.Tasks.Task CustomerParameter_SetAsync(User user, string tag, string value) {
            return base.Channel.CustomerParameter_SetAsync(user, tag, value);
        }
        
        public string CustomerParameter_Get(User user, string tag) {
            return base.Channel.CustomerParameter_Get(user, tag);
        }
        
        public System.Threading.Tasks.Task<string> CustomerParameter_GetAsync(User user, string tag) {
            return base.Channel.CustomerParameter_GetAsync(user, tag);
        }
        
        public JobDocumentFile[] JobDocument_GetList(User user, System.Guid jobId) {
            return base.Channel.JobDocument_GetList(user, jobId);
        }
        
        public System.Threading.Tasks.Task<JobDocumentFile[]> JobDocument_GetListAsync(User user, System.Guid jobId) {
            return base.Channel.JobDocument_GetListAsync(user, jobId);
        }
        
        public JobDocumentFile JobDocument_Get(User user, System.Guid documentId, int filetype) {
            return base.Channel.JobDocument_Get(user, documentId, filetype);
        }
        
        public System.Threading.Tasks.Task<JobDocumentFile> JobDocument_GetAsync(User user, System.Guid documentId, int filetype) {
            return base.Channel.JobDocument_GetAsync(user, documentId, filetype);
        }
        
        public byte[] JobDocument_Download(User user, System.Guid fileId) {
            return base.Channel.JobDocument_Download(user, fileId);
        }
        
        public System.Threading.Tasks.Task<byte[]> JobDocument_DownloadAsync(User user, System.Guid fileId) {
            return base.Channel.JobDocument_DownloadAsync(user, fileId);
        }
        
        public System.Guid JobDocument_Upload(User user, JobDocumentFile file, byte[] fileContent) {
            return base.Channel.JobDocument_Upload(user, file, fileContent);
        }
        
        public System.Threading.Tasks.Task<System.Guid> JobDocument_UploadAsync(User user, JobDocumentFile file, byte[] fileContent) {
            return base.Channel.JobDocument_UploadAsync(user, file, fileContent);
        }
        
        public void JobDocument_AddTrail(User user, JobDocumentFile file, int action) {
            base.Channel.JobDocument_AddTrail(user, file, action);
        }
        
        public System.Threading.Tasks.Task JobDocument_AddTrailAsync(User user, JobDocumentFile file, int action) {
            return base.Channel.JobDocument_AddTrailAsync(user, file, action);
        }
        
        public System.Guid JobDocument_Update(User user, JobDocumentFile file) {
            return base.Channel.JobDocument_Update(user, file);
        }
        
        public System.Threading.Tasks.Task<System.Guid> JobDocument_UpdateAsync(User user, JobDocumentFile file) {
            return base.Channel.JobDocument_UpdateAsync(user, file);
        }
        
        public Job[] Job_GetList(User user, int startstate, int endstate) {
            return base.Channel.Job_GetList(user, startstate, endstate);
        }
        
        public System.Threading.Tasks.Task<Job[]> Job_GetListAsync(User user, int startstate, int endstate) {
            return base.Channel.Job_GetListAsync(user, startstate, endstate);
        }
        
        public Job Job_Get(User user, System.Guid jobId) {
            return base.Channel.Job_Get(user, jobId);
        }
        
        public System.Threading.Tasks.Task<Job> Job_GetAsync(User user, System.Guid jobId) {
            return base.Channel.Job_GetAsync(user, jobId);
        }
        
        public void Job_CreateUpdate(User user, Job job) {
            base.Channel.Job_CreateUpdate(user, job);
        }
        
        public System.Threading.Tasks.Task Job_CreateUpdateAsync(User user, Job job) {
            return base.Channel.Job_CreateUpdateAsync(user, job);
        }
        
        public Document[] Job_GetDocumentList(User user, System.Guid jobId) {
            return base.Channel.Job_GetDocumentList(user, jobId);
        }
        
        public System.Threading.Tasks.Task<Document[]> Job_GetDocumentListAsync(User user, System.Guid jobId) {
            return base.Channel.Job_GetDocumentListAsync(user, jobId);
        }
        
        public JobPart[] JobPart_GetList(User user, System.Guid jobId) {
            return base.Channel.JobPart_GetList(user, jobId);
        }
        
        public System.Threading.Tasks.Task<JobPart[]> JobPart_GetListAsync(User user, System.Guid jobId) {
            return base.Channel.JobPart_GetListAsync(user, jobId);
        }
        
        public JobPart JobPart_Get(User user, System.Guid jobpartid) {
            return base.Channel.JobPart_Get(user, jobpartid);
        }
        
        public System.Threading.Tasks.Task<JobPart> JobPart_GetAsync(User user, System.Guid jobpartid) {
            return base.Channel.JobPart_GetAsync(user, jobpartid);
        }
        
        public void JobPart_CreateUpdate(User user, JobPart jobpart) {
            base.Channel.JobPart_CreateUpdate(user, jobpart);
        }
        
        public System.Threading.Tasks.Task JobPart_CreateUpdateAsync(User user, JobPart jobpart) {
            return base.Channel.JobPart_CreateUpdateAsync(user, jobpart);
        }
        
        public void JobPart_Delete(User user, JobPart jobpart) {
            base.Channel.JobPart_Delete(user, jobpart);
        }
        
        public System.Threading.Tasks.Task JobPart_DeleteAsync(User user, JobPart jobpart) {
            return base.Channel.JobPart_DeleteAsync(user, jobpart);
        }
        
        public PartStateEnum[] PartStateEnum_GetList(User user) {
            return base.Channel.PartStateEnum_GetList(user);
        }
        
        public System.Threading.Tasks.Task<PartStateEnum[]> PartStateEnum_GetListAsync(User user) {
            return base.Channel.PartStateEnum_GetListAsync(user);
        }
        
        public int Part_GetCount(User user) {
            return base.Channel.Part_GetCount(user);
        }
        
        public System.Threading.Tasks.Task<int> Part_GetCountAsync(User user) {
            return base.Channel.Part_GetCountAsync(user);
        }
        
        public Part[] Part_GetList(User user) {
            return base.Channel.Part_GetList(user);
        }
        
        public System.Threading.Tasks.Task<Part[]> Part_GetListAsync(User user) {
            return base.Channel.Part_GetListAsync(user);
        }
        
        public void Part_CreateUpdate(User user, Part part, bool forceclientupdate) {
            base.Channel.Part_CreateUpdate(user, part, forceclientupdate);
        }
        
        public System.Threading.Tasks.Task Part_CreateUpdateAsync(User user, Part part, bool forceclientupdate) {
            return base.Channel.Part_CreateUpdateAsync(user, part, forceclientupdate);
        }
        
        public Part Part_Get(User user, System.Guid partId) {
            return base.Channel.Part_Get(user, partId);
        }
        
        public System.Threading.Tasks.Task<Part> Part_GetAsync(User user, System.Guid partId) {
            return base.Channel.Part_GetAsync(user, partId);
        }
        
        public Part Part_GetByItem(User user, string itemNumber) {
            return base.Channel.Part_GetByItem(user, itemNumber);
        }
        
        public System.Threading.Tasks.Task<Part> Part_GetByItemAsync(User user, string itemNumber) {
            return base.Channel.Part_GetByItemAsync(user, itemNumber);
        }
        
        public void Part_Delete(User user, Part part) {
            base.Channel.Part_Delete(user, part);
        }
        
        public System.Threading.Tasks.Task Part_DeleteAsync(User user, Part part) {
            return base.Channel.Part_DeleteAsync(user, part);
        }
        
        public string Part_GetItemNumberByFingerPrint(User user, string fingerprint) {
            return base.Channel.Part_GetItemNumberByFingerPrint(user, fingerprint);
        }
        
        public System.Threading.Tasks.Task<string> Part_GetItemNumberByFingerPrintAsync(User user, string fingerprint) {
            return base.Channel.Part_GetItemNumberByFingerPrintAsync(user, fingerprint);
        }
        
        public void Part_SendToAnalyser(User user, Part part) {
            base.Channel.Part_SendToAnalyser(user, part);
        }
        
        public System.Threading.Tasks.Task Part_SendToAnalyserAsync(User user, Part part) {
            return base.Channel.Part_SendToAnalyserAsync(user, part);
        }
        
        public void Part_SendToCamBend(User user, Part part) {
            base.Channel.Part_SendToCamBend(user, part);
        }
        
        public System.Threading.Tasks.Task Part_SendToCamBendAsync(User user, Part part) {
            return base.Channel.Part_SendToCamBendAsync(user, part);
        }
        
        public void Part_SendToCamAuto(User user, Part part) {
            base.Channel.Part_SendToCamAuto(user, part);
        }
        
        public System.Threading.Tasks.Task Part_SendToCamAutoAsync(User user, Part part) {
            return base.Channel.Part_SendToCamAutoAsync(user, part);
        }
        
        public void Part_SendToTubeCAM(User user, Part part) {
            base.Channel.Part_SendToTubeCAM(user, part);
        }
        
        public System.Threading.Tasks.Task Part_SendToTubeCAMAsync(User user, Part part) {
            return base.Channel.Part_SendToTubeCAMAsync(user, part);
        }
        
        public void Part_SendToDocumentGenerator(User user, Part part) {
            base.Channel.Part_SendToDocumentGenerator(user, part);
        }
        
        public System.Threading.Tasks.Task Part_SendToDocumentGeneratorAsync(User user, Part part) {
            return base.Channel.Part_SendToDocumentGeneratorAsync(user, part);
        }
        
        public byte[] PartFile_Download(User user, Part part, string extension) {
            return base.Channel.PartFile_Download(user, part, extension);
        }
        
        public System.Threading.Tasks.Task<byte[]> PartFile_DownloadAsync(User user, Part part, string extension) {
            return base.Channel.PartFile_DownloadAsync(user, part, extension);
        }
        
        public System.Guid PartFile_Upload(User user, Part part, byte[] filecontent, string extension, bool forceclientupdate) {
            return base.Channel.PartFile_Upload(user, part, filecontent, extension, forceclientupdate);
        }
        
        public System.Threading.Tasks.Task<System.Guid> PartFile_UploadAsync(User user, Part part, byte[] filecontent, string extension, bool forceclientupdate) {
            return base.Channel.PartFile_UploadAsync(user, part, filecontent, extension, forceclientupdate);
        }
        
        public void Material_SetState(string itemNo, bool availability) {
            base.Channel.Material_SetState(itemNo, availability);
        }
        
        public System.Threading.Tasks.Task Material_SetStateAsync(string itemNo, bool availability) {
            return base.Channel.Material_SetStateAsync(itemNo, availability);
        }
        
        public Material[] Material_GetList() {
            return base.Channel.Material_GetList();
        }
        
        public System.Threading.Tasks.Task<Material[]> Material_GetListAsync() {
            return base.Channel.Material_GetListAsync();
        }
        
        public Material[] Material_GetListWithSecret(string secret) {
            return base.Channel.Material_GetListWithSecret(secret);
        }
        
        public System.Threading.Tasks.Task<Material[]> Material_GetListWithSecretAsync(string secret) {
            return base.Channel.Material_GetListWithSecretAsync(secret);
        }
        
        public Material[] MaterialFamily_GetList() {
            return base.Channel.MaterialFamily_GetList();
        }
        
        public System.Threading.Tasks.Task<Material[]> MaterialFamily_GetListAsync() {
            return base.Channel.MaterialFamily_GetListAsync();
        }
        
        public SheetmetalRequisition[] SheetmetalRequisition_GetList(User user, int endState) {
            return base.Channel.SheetmetalRequisition_GetList(user, endState);
        }
        
        public System.Threading.Tasks.Task<SheetmetalRequisition[]> SheetmetalRequisition_GetListAsync(User user, int endState) {
            return base.Channel.SheetmetalRequisition_GetListAsync(user, endState);
        }
        
        public void SheetmetalRequisition_CreateUpdate(User user, SheetmetalRequisition req) {
            base.Channel.SheetmetalRequisition_CreateUpdate(user, req);
        }
        
        public System.Threading.Tasks.Task SheetmetalRequisition_CreateUpdateAsync(User user, SheetmetalRequisition req) {
            return base.Channel.SheetmetalRequisition_CreateUpdateAsync(user, req);
        }
        
        public void Customer_CreateUpdate(Customer customer) {
            base.Channel.Customer_CreateUpdate(customer);
        }
        
        public System.Threading.Tasks.Task Customer_CreateUpdateAsync(Customer customer) {
            return base.Channel.Customer_CreateUpdateAsync(customer);
        }
        
        public void Customer_User_CreateUpdate(User user) {
            base.Channel.Customer_User_CreateUpdate(user);
        }
        
        public System.Threading.Tasks.Task Customer_User_CreateUpdateAsync(User user) {
            return base.Channel.Customer_User_CreateUpdateAsync(user);
        }
        
        public User[] Customer_User_GetList(User user) {
            return base.Channel.Customer_User_GetList(user);
        }
        
        public System.Threading.Tasks.Task<User[]> Customer_User_GetListAsync(User user) {
            return base.Channel.Customer_User_GetListAsync(user);
        }
        
        public void Customer_User_MailLogin(User user) {
            base.Channel.Customer_User_MailLogin(user);
        }
        
        public System.Threading.Tasks.Task Customer_User_MailLoginAsync(User user) {
            return base.Channel.Customer_User_MailLoginAsync(user);
        }
        
        public Customer Customer_Get(User user) {
            return base.Channel.Customer_Get(user);
        }
        
        public System.Threading.Tasks.Task<Customer> Customer_GetAsync(User user) {
            return base.Channel.Customer_GetAsync(user);
        }
        
        public void Customer_LogoUpload(User user, byte[] file) {
            base.Channel.Customer_LogoUpload(user, file);
        }
        
        public System.Threading.Tasks.Task Customer_LogoUploadAsync(User user, byte[] file) {
            return base.Channel.Customer_LogoUploadAsync(user, file);
        }
        
        public byte[] Customer_LogoDownload(User user) {
            return base.Channel.Customer_LogoDownload(user);
        }
        
        public System.Threading.Tasks.Task<byte[]> Customer_LogoDownloadAsync(User user) {
            return base.Channel.Customer_LogoDownloadAsync(user);
        }
        
        public CustomerAddress[] CustomerAddress_GetList(User user) {
            return base.Channel.CustomerAddress_GetList(user);
        }
        
        public System.Threading.Tasks.Task<CustomerAddress[]> CustomerAddress_GetListAsync(User user) {
            return base.Channel.CustomerAddress_GetListAsync(user);
        }
        
        public CustomerAddress CustomerAddress_Get(User user, System.Guid addressId) {
            return base.Channel.CustomerAddress_Get(user, addressId);
        }
        
        public System.Threading.Tasks.Task<CustomerAddress> CustomerAddress_GetAsync(User user, System.Guid addressId) {
            return base.Channel.CustomerAddress_GetAsync(user, addressId);
        }
        
        public void CustomerAddress_CreateUpdate(User user, CustomerAddress address) {
            base.Channel.CustomerAddress_CreateUpdate(user, address);
        }
        
        public System.Threading.Tasks.Task CustomerAddress_CreateUpdateAsync(User user, CustomerAddress address) {
            return base.Channel.CustomerAddress_CreateUpdateAsync(user, address);
        }
        
        public void CustomerAddress_Delete(User user, CustomerAddress address) {
            base.Channel.CustomerAddress_Delete(user, address);
        }
        
        public System.Threading.Tasks.Task CustomerAddress_DeleteAsync(User user, CustomerAddress address) {
            return base.Channel.CustomerAddress_DeleteAsync(user, address);
        }
        
        public void CloudConnector_DistributeMessage(CloudConnectorMessage msg) {
            base.Channel.CloudConnector_DistributeMessage(msg);
        }
        
        public System.Threading.Tasks.Task CloudConnector_DistributeMessageAsync(CloudConnectorMessage msg) {
            return base.Channel.CloudConnector_DistributeMessageAsync(msg);
        }
        
        public System.Guid CloudConnector_Login(string computername, string appversion) {
            return base.Channel.CloudConnector_Login(computername, appversion);
        }
        
        public System.Threading.Tasks.Task<System.Guid> CloudConnector_LoginAsync(string computername, string appversion) {
            return base.Channel.CloudConnector_LoginAsync(computername, appversion);
        }
        
        public KPIState CloudConnector_GetKPIState(System.Guid stationid) {
            return base.Channel.CloudConnector_GetKPIState(stationid);
        }
        
        public System.Threading.Tasks.Task<KPIState> CloudConnector_GetKPIStateAsync(System.Guid stationid) {
            return base.Channel.CloudConnector_GetKPIStateAsync(stationid);
        }
        
        public CustomerLedgerEntry CustomerLedgerEntry_Get(User user, System.Guid entryId) {
            return base.Channel.CustomerLedgerEntry_Get(user, entryId);
        }
        
        public System.Threading.Tasks.Task<CustomerLedgerEntry> CustomerLedgerEntry_GetAsync(User user, System.Guid entryId) {
            return base.Channel.CustomerLedgerEntry_GetAsync(user, entryId);
        }
        
        public CustomerLedgerEntry[] CustomerLedgerEntry_GetList(User user) {
            return base.Channel.CustomerLedgerEntry_GetList(user);
        }
        
        public System.Threading.Tasks.Task<CustomerLedgerEntry[]> CustomerLedgerEntry_GetListAsync(User user) {
            return base.Channel.CustomerLedgerEntry_GetListAsync(user);
        }
        
        public void CustomerLedgerEntry_CreateUpdate(User user, CustomerLedgerEntry entry) {
            base.Channel.CustomerLedgerEntry_CreateUpdate(user, entry);
        }
        
        public System.Threading.Tasks.Task CustomerLedgerEntry_CreateUpdateAsync(User user, CustomerLedgerEntry entry) {
            return base.Channel.CustomerLedgerEntry_CreateUpdateAsync(user, entry);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuickPriceResponse IPrimeroInterface.QuickPrice(QuickPriceRequest request) {
            return base.Channel.QuickPrice(request);
        }
        
        public decimal QuickPrice(string secret, string material, decimal maxx, decimal maxy, decimal cutcontrour, decimal engravecontour, int pierces, int bends, int quantity, out string calcinfo) {
            LormeTec.Primero.PrimeroCloud.QuickPriceRequest inValue = new LormeTec.Primero.PrimeroCloud.QuickPriceRequest();
            inValue.secret = secret;
            inValue.material = material;
            inValue.maxx = maxx;
            inValue.maxy = maxy;
            inValue.cutcontrour = cutcontrour;
            inValue.engravecontour = engravecontour;
            inValue.pierces = pierces;
            inValue.bends = bends;
            inValue.quantity = quantity;
            LormeTec.Primero.PrimeroCloud.QuickPriceResponse retVal = ((LormeTec.Primero.PrimeroCloud.IPrimeroInterface)(this)).QuickPrice(inValue);
            calcinfo = retVal.calcinfo;
            return retVal.QuickPriceResult;
        }
        
        public System.Threading.Tasks.Task<QuickPriceResponse> QuickPriceAsync(QuickPriceRequest request) {
            return base.Channel.QuickPriceAsync(request);
        }
        
        public void ProductionCut_Post(System.Guid lineId, string itemNo, int setQuantity, int realQuantity, bool posted) {
            base.Channel.ProductionCut_Post(lineId, itemNo, setQuantity, realQuantity, posted);
        }
        
        public System.Threading.Tasks.Task ProductionCut_PostAsync(System.Guid lineId, string itemNo, int setQuantity, int realQuantity, bool posted) {
            return base.Channel.ProductionCut_PostAsync(lineId, itemNo, setQuantity, realQuantity, posted);
        }
        
        public DocumentLine Production_GetOrderLineByDocumentItemNo(User user, string documentno, string itemNo) {
            return base.Channel.Production_GetOrderLineByDocumentItemNo(user, documentno, itemNo);
        }
        
        public System.Threading.Tasks.Task<DocumentLine> Production_GetOrderLineByDocumentItemNoAsync(User user, string documentno, string itemNo) {
            return base.Channel.Production_GetOrderLineByDocumentItemNoAsync(user, documentno, itemNo);
        }
        
        public DocumentLine Production_GetOrderLineByLineId(User user, System.Guid lineid) {
            return base.Channel.Production_GetOrderLineByLineId(user, lineid);
        }
        
        public System.Threading.Tasks.Task<DocumentLine> Production_GetOrderLineByLineIdAsync(User user, System.Guid lineid) {
            return base.Channel.Production_GetOrderLineByLineIdAsync(user, lineid);
        }
        
        public void Production_UpdateOrderLine(User user, DocumentLine line) {
            base.Channel.Production_UpdateOrderLine(user, line);
        }
        
        public System.Threading.Tasks.Task Production_UpdateOrderLineAsync(User user, DocumentLine line) {
            return base.Channel.Production_UpdateOrderLineAsync(user, line);
        }
        
        public void ERPExchange(string key, ERPExchangeObject item) {
            base.Channel.ERPExchange(key, item);
        }
        
        public System.Threading.Tasks.Task ERPExchangeAsync(string key, ERPExchangeObject item) {
            return base.Channel.ERPExchangeAsync(key, item);
        }
    }
}
