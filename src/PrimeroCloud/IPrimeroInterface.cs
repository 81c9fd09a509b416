namespace LormeTec.Primero.PrimeroCloud {
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Threading.Tasks;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="PrimeroCloud.IPrimeroInterface")]
    public interface IPrimeroInterface {
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ShippmentTracking_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/ShippmentTracking_CreateUpdateResponse")]
        void ShippmentTracking_CreateUpdate(User user, ShipmentTracking tracking);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ShippmentTracking_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/ShippmentTracking_CreateUpdateResponse")]
        System.Threading.Tasks.Task ShippmentTracking_CreateUpdateAsync(User user, ShipmentTracking tracking);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ShippmentTracking_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/ShippmentTracking_GetListResponse")]
        ShipmentTracking[] ShippmentTracking_GetList(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ShippmentTracking_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/ShippmentTracking_GetListResponse")]
        System.Threading.Tasks.Task<ShipmentTracking[]> ShippmentTracking_GetListAsync(User user, System.Guid jobId);

        [OperationContractAttribute(Action = "http://tempuri.org/IPrimeroInterface/ShipmentTracking_GetSlugAndTrackingId", ReplyAction = "http://tempuri.org/IPrimeroInterface/ShipmentTracking_GetSlugAndTrackingIdResponse")]
        ShipmentTracking[] ShipmentTracking_GetSlugAndTrackingId(User user,string slug,string trackingId);

        [OperationContractAttribute(Action = "http://tempuri.org/IPrimeroInterface/ShipmentTracking_GetSlugAndTrackingId", ReplyAction = "http://tempuri.org/IPrimeroInterface/ShipmentTracking_GetSlugAndTrackingIdResponse")]
        System.Threading.Tasks.Task<ShipmentTracking[]> ShipmentTracking_GetSlugAndTrackingIdAsync(User user, string slug, string trackingId);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_GetListResponse")]
        PackagingExchangeLog[] PackagingExchangeLog_GetList(User user, bool openOnly);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_GetListResponse")]
        System.Threading.Tasks.Task<PackagingExchangeLog[]> PackagingExchangeLog_GetListAsync(User user, bool openOnly);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_Upate", ReplyAction="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_UpateResponse")]
        void PackagingExchangeLog_Upate(PackagingExchangeLog log);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_Upate", ReplyAction="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_UpateResponse")]
        System.Threading.Tasks.Task PackagingExchangeLog_UpateAsync(PackagingExchangeLog log);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CostEntities_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/CostEntities_GetListResponse")]
        CostEntity[] CostEntities_GetList(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CostEntities_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/CostEntities_GetListResponse")]
        System.Threading.Tasks.Task<CostEntity[]> CostEntities_GetListAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CostEntities_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/CostEntities_CreateUpdateResponse")]
        void CostEntities_CreateUpdate(User user, CostEntity costEntity);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CostEntities_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/CostEntities_CreateUpdateResponse")]
        System.Threading.Tasks.Task CostEntities_CreateUpdateAsync(User user, CostEntity costEntity);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Coupon_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Coupon_CreateUpdateResponse")]
        void Coupon_CreateUpdate(User user, Coupon coupon);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Coupon_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Coupon_CreateUpdateResponse")]
        System.Threading.Tasks.Task Coupon_CreateUpdateAsync(User user, Coupon coupon);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Coupon_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Coupon_GetResponse")]
        Coupon Coupon_Get(User user, string code);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Coupon_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Coupon_GetResponse")]
        System.Threading.Tasks.Task<Coupon> Coupon_GetAsync(User user, string code);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Coupon_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Coupon_GetListResponse")]
        Coupon[] Coupon_GetList(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Coupon_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Coupon_GetListResponse")]
        System.Threading.Tasks.Task<Coupon[]> Coupon_GetListAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_RejectReason_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_RejectReason_GetListResponse")]
        RejectReason[] Document_RejectReason_GetList();
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_RejectReason_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_RejectReason_GetListResponse")]
        System.Threading.Tasks.Task<RejectReason[]> Document_RejectReason_GetListAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_CreateUpdateResponse")]
        void Document_Quote_CreateUpdate(User user, Document document);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_CreateUpdateResponse")]
        System.Threading.Tasks.Task Document_Quote_CreateUpdateAsync(User user, Document document);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_Recalculate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_RecalculateResponse")]
        void Document_Quote_Recalculate(User user, Document document);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_Recalculate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_RecalculateResponse")]
        System.Threading.Tasks.Task Document_Quote_RecalculateAsync(User user, Document document);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_Archive", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_ArchiveResponse")]
        void Document_Quote_Archive(User user, Document header);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_Archive", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_ArchiveResponse")]
        System.Threading.Tasks.Task Document_Quote_ArchiveAsync(User user, Document header);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Order_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Order_CreateUpdateResponse")]
        void Document_Order_CreateUpdate(User user, Document document);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Order_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Order_CreateUpdateResponse")]
        System.Threading.Tasks.Task Document_Order_CreateUpdateAsync(User user, Document document);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_GetResponse")]
        Document Document_Get(User user, System.Guid documentId, bool includeLines);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_GetResponse")]
        System.Threading.Tasks.Task<Document> Document_GetAsync(User user, System.Guid documentId, bool includeLines);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_GetListResponse")]
        Document[] Document_GetList(User user, int stateStart, int stateEnd, bool useDetail, bool includeLines);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Document_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_GetListResponse")]
        System.Threading.Tasks.Task<Document[]> Document_GetListAsync(User user, int stateStart, int stateEnd, bool useDetail, bool includeLines);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/LoginUser", ReplyAction="http://tempuri.org/IPrimeroInterface/LoginUserResponse")]
        LoginResult LoginUser(string customerNumber, string userName, string password, string computername, string appversion);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/LoginUser", ReplyAction="http://tempuri.org/IPrimeroInterface/LoginUserResponse")]
        System.Threading.Tasks.Task<LoginResult> LoginUserAsync(string customerNumber, string userName, string password, string computername, string appversion);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/LogoutUser", ReplyAction="http://tempuri.org/IPrimeroInterface/LogoutUserResponse")]
        void LogoutUser(System.Guid userId, string computername, bool regularclose);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/LogoutUser", ReplyAction="http://tempuri.org/IPrimeroInterface/LogoutUserResponse")]
        System.Threading.Tasks.Task LogoutUserAsync(System.Guid userId, string computername, bool regularclose);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SessionHeartBeat", ReplyAction="http://tempuri.org/IPrimeroInterface/SessionHeartBeatResponse")]
        void SessionHeartBeat(System.Guid userId, string computername);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SessionHeartBeat", ReplyAction="http://tempuri.org/IPrimeroInterface/SessionHeartBeatResponse")]
        System.Threading.Tasks.Task SessionHeartBeatAsync(System.Guid userId, string computername);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Feedback", ReplyAction="http://tempuri.org/IPrimeroInterface/FeedbackResponse")]
        void Feedback(User user, string subject, string message);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Feedback", ReplyAction="http://tempuri.org/IPrimeroInterface/FeedbackResponse")]
        System.Threading.Tasks.Task FeedbackAsync(User user, string subject, string message);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ReportAction", ReplyAction="http://tempuri.org/IPrimeroInterface/ReportActionResponse")]
        void ReportAction(User user, System.Guid documentId, string action);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ReportAction", ReplyAction="http://tempuri.org/IPrimeroInterface/ReportActionResponse")]
        System.Threading.Tasks.Task ReportActionAsync(User user, System.Guid documentId, string action);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SendMessage", ReplyAction="http://tempuri.org/IPrimeroInterface/SendMessageResponse")]
        void SendMessage(string template, System.Guid userId, System.Guid customerId, string subject);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SendMessage", ReplyAction="http://tempuri.org/IPrimeroInterface/SendMessageResponse")]
        System.Threading.Tasks.Task SendMessageAsync(string template, System.Guid userId, System.Guid customerId, string subject);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SendMessageDocument", ReplyAction="http://tempuri.org/IPrimeroInterface/SendMessageDocumentResponse")]
        void SendMessageDocument(string template, System.Guid userId, System.Guid customerId, string recipents, System.Guid documentId, string subject, string body, Stream[] attachments);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SendMessageDocument", ReplyAction="http://tempuri.org/IPrimeroInterface/SendMessageDocumentResponse")]
        System.Threading.Tasks.Task SendMessageDocumentAsync(string template, System.Guid userId, System.Guid customerId, string recipents, System.Guid documentId, string subject, string body, Stream[] attachments);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ForceWorkstationUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/ForceWorkstationUpdateResponse")]
        [ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [ServiceKnownTypeAttribute(typeof(User))]
        [ServiceKnownTypeAttribute(typeof(ShipmentTracking))]
        [ServiceKnownTypeAttribute(typeof(ShipmentTrackingCheckPoints[]))]
        [ServiceKnownTypeAttribute(typeof(ShipmentTrackingCheckPoints))]
        [ServiceKnownTypeAttribute(typeof(ShipmentTracking[]))]
        [ServiceKnownTypeAttribute(typeof(PackagingExchangeLog[]))]
        [ServiceKnownTypeAttribute(typeof(PackagingExchangeLog))]
        [ServiceKnownTypeAttribute(typeof(CostEntity[]))]
        [ServiceKnownTypeAttribute(typeof(CostEntity))]
        [ServiceKnownTypeAttribute(typeof(Coupon))]
        [ServiceKnownTypeAttribute(typeof(Coupon[]))]
        [ServiceKnownTypeAttribute(typeof(RejectReason[]))]
        [ServiceKnownTypeAttribute(typeof(RejectReason))]
        [ServiceKnownTypeAttribute(typeof(Document))]
        [ServiceKnownTypeAttribute(typeof(DocumentHeader))]
        [ServiceKnownTypeAttribute(typeof(DocumentLine[]))]
        [ServiceKnownTypeAttribute(typeof(DocumentLine))]
        [ServiceKnownTypeAttribute(typeof(Document[]))]
        [ServiceKnownTypeAttribute(typeof(LoginResult))]
        [ServiceKnownTypeAttribute(typeof(Customer))]
        [ServiceKnownTypeAttribute(typeof(NewsFeed))]
        [ServiceKnownTypeAttribute(typeof(NewsFeed[]))]
        [ServiceKnownTypeAttribute(typeof(SideloadingFile[]))]
        [ServiceKnownTypeAttribute(typeof(SideloadingFile))]
        [ServiceKnownTypeAttribute(typeof(DynamicTranslation[]))]
        [ServiceKnownTypeAttribute(typeof(DynamicTranslation))]
        [ServiceKnownTypeAttribute(typeof(JobDocumentFile[]))]
        [ServiceKnownTypeAttribute(typeof(JobDocumentFile))]
        [ServiceKnownTypeAttribute(typeof(Job[]))]
        [ServiceKnownTypeAttribute(typeof(Job))]
        [ServiceKnownTypeAttribute(typeof(JobPart[]))]
        [ServiceKnownTypeAttribute(typeof(JobPart))]
        [ServiceKnownTypeAttribute(typeof(Part))]
        [ServiceKnownTypeAttribute(typeof(PartFile[]))]
        [ServiceKnownTypeAttribute(typeof(PartFile))]
        [ServiceKnownTypeAttribute(typeof(PartStateEnum[]))]
        [ServiceKnownTypeAttribute(typeof(PartStateEnum))]
        [ServiceKnownTypeAttribute(typeof(Part[]))]
        [ServiceKnownTypeAttribute(typeof(Material[]))]
        [ServiceKnownTypeAttribute(typeof(Material))]
        [ServiceKnownTypeAttribute(typeof(SheetmetalRequisition[]))]
        [ServiceKnownTypeAttribute(typeof(SheetmetalRequisition))]
        [ServiceKnownTypeAttribute(typeof(User[]))]
        [ServiceKnownTypeAttribute(typeof(CustomerAddress[]))]
        [ServiceKnownTypeAttribute(typeof(CustomerAddress))]
        [ServiceKnownTypeAttribute(typeof(CloudConnectorMessage))]
        [ServiceKnownTypeAttribute(typeof(KPIState))]
        [ServiceKnownTypeAttribute(typeof(KPISessionUser[]))]
        [ServiceKnownTypeAttribute(typeof(KPISessionUser))]
        [ServiceKnownTypeAttribute(typeof(CustomerLedgerEntry))]
        [ServiceKnownTypeAttribute(typeof(CustomerLedgerEntry[]))]
        [ServiceKnownTypeAttribute(typeof(ERPExchangeObject))]
        [ServiceKnownTypeAttribute(typeof(ERPInteractionMode))]
        [ServiceKnownTypeAttribute(typeof(Stream[]))]
        [ServiceKnownTypeAttribute(typeof(Stream))]
        void ForceWorkstationUpdate(User user, object data, string messagetype, string logtext);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ForceWorkstationUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/ForceWorkstationUpdateResponse")]
        System.Threading.Tasks.Task ForceWorkstationUpdateAsync(User user, object data, string messagetype, string logtext);

        [OperationContractAttribute(Action = "http://tempuri.org/IPrimeroInterface/NewsFeed_CreateOrUpdate", ReplyAction = "http://tempuri.org/IPrimeroInterface/NewsFeed_CreateOrUpdateResponse")]
        void NewsFeed_CreateOrUpdate(User user, NewsFeed newsfeed);

        [OperationContractAttribute(Action = "http://tempuri.org/IPrimeroInterface/NewsFeed_CreateOrUpdate", ReplyAction = "http://tempuri.org/IPrimeroInterface/NewsFeed_CreateOrUpdateResponse")]
        System.Threading.Tasks.Task NewsFeed_CreateOrUpdateAsync(User user, NewsFeed newsfeed);

        [OperationContractAttribute(Action = "http://tempuri.org/IPrimeroInterface/NewsFeed_GetList", ReplyAction = "http://tempuri.org/IPrimeroInterface/NewsFeed_GetListResponse")]
        NewsFeed[] NewsFeed_GetList(User user, string language, System.DateTime pubdate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/NewsFeed_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/NewsFeed_GetListResponse")]
        System.Threading.Tasks.Task<NewsFeed[]> NewsFeed_GetListAsync(User user, string language, System.DateTime pubdate);

        [OperationContractAttribute(Action = "http://tempuri.org/IPrimeroInterface/SideloadingFiles_GetList", ReplyAction = "http://tempuri.org/IPrimeroInterface/SideloadingFiles_GetListResponse")]
        SideloadingFile[] SideloadingFiles_GetList(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SideloadingFiles_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/SideloadingFiles_GetListResponse")]
        System.Threading.Tasks.Task<SideloadingFile[]> SideloadingFiles_GetListAsync(User user);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Client_UploadBlob", ReplyAction="http://tempuri.org/IPrimeroInterface/Client_UploadBlobResponse")]
        void Client_UploadBlob(User user, byte[] data, string type);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Client_UploadBlob", ReplyAction="http://tempuri.org/IPrimeroInterface/Client_UploadBlobResponse")]
        System.Threading.Tasks.Task Client_UploadBlobAsync(User user, byte[] data, string type);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Translation_Load", ReplyAction="http://tempuri.org/IPrimeroInterface/Translation_LoadResponse")]
        DynamicTranslation[] Translation_Load(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Translation_Load", ReplyAction="http://tempuri.org/IPrimeroInterface/Translation_LoadResponse")]
        System.Threading.Tasks.Task<DynamicTranslation[]> Translation_LoadAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Parameter_Set", ReplyAction="http://tempuri.org/IPrimeroInterface/Parameter_SetResponse")]
        void Parameter_Set(User user, string tag, string value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Parameter_Set", ReplyAction="http://tempuri.org/IPrimeroInterface/Parameter_SetResponse")]
        System.Threading.Tasks.Task Parameter_SetAsync(User user, string tag, string value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Parameter_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Parameter_GetResponse")]
        string Parameter_Get(User user, string tag);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Parameter_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Parameter_GetResponse")]
        System.Threading.Tasks.Task<string> Parameter_GetAsync(User user, string tag);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerParameter_Set", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerParameter_SetResponse")]
        void CustomerParameter_Set(User user, string tag, string value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerParameter_Set", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerParameter_SetResponse")]
        System.Threading.Tasks.Task CustomerParameter_SetAsync(User user, string tag, string value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerParameter_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerParameter_GetResponse")]
        string CustomerParameter_Get(User user, string tag);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerParameter_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerParameter_GetResponse")]
        System.Threading.Tasks.Task<string> CustomerParameter_GetAsync(User user, string tag);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_GetListResponse")]
        JobDocumentFile[] JobDocument_GetList(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_GetListResponse")]
        System.Threading.Tasks.Task<JobDocumentFile[]> JobDocument_GetListAsync(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_GetResponse")]
        JobDocumentFile JobDocument_Get(User user, System.Guid documentId, int filetype);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_GetResponse")]
        System.Threading.Tasks.Task<JobDocumentFile> JobDocument_GetAsync(User user, System.Guid documentId, int filetype);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Download", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_DownloadResponse")]
        byte[] JobDocument_Download(User user, System.Guid fileId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Download", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_DownloadResponse")]
        System.Threading.Tasks.Task<byte[]> JobDocument_DownloadAsync(User user, System.Guid fileId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Upload", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_UploadResponse")]
        System.Guid JobDocument_Upload(User user, JobDocumentFile file, byte[] fileContent);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Upload", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_UploadResponse")]
        System.Threading.Tasks.Task<System.Guid> JobDocument_UploadAsync(User user, JobDocumentFile file, byte[] fileContent);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_AddTrail", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_AddTrailResponse")]
        void JobDocument_AddTrail(User user, JobDocumentFile file, int action);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_AddTrail", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_AddTrailResponse")]
        System.Threading.Tasks.Task JobDocument_AddTrailAsync(User user, JobDocumentFile file, int action);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Update", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_UpdateResponse")]
        System.Guid JobDocument_Update(User user, JobDocumentFile file);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Update", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_UpdateResponse")]
        System.Threading.Tasks.Task<System.Guid> JobDocument_UpdateAsync(User user, JobDocumentFile file);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Job_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetListResponse")]
        Job[] Job_GetList(User user, int startstate, int endstate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Job_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetListResponse")]
        System.Threading.Tasks.Task<Job[]> Job_GetListAsync(User user, int startstate, int endstate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Job_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetResponse")]
        Job Job_Get(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Job_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetResponse")]
        System.Threading.Tasks.Task<Job> Job_GetAsync(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Job_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_CreateUpdateResponse")]
        void Job_CreateUpdate(User user, Job job);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Job_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_CreateUpdateResponse")]
        System.Threading.Tasks.Task Job_CreateUpdateAsync(User user, Job job);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Job_GetDocumentList", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetDocumentListResponse")]
        Document[] Job_GetDocumentList(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Job_GetDocumentList", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetDocumentListResponse")]
        System.Threading.Tasks.Task<Document[]> Job_GetDocumentListAsync(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobPart_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_GetListResponse")]
        JobPart[] JobPart_GetList(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobPart_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_GetListResponse")]
        System.Threading.Tasks.Task<JobPart[]> JobPart_GetListAsync(User user, System.Guid jobId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobPart_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_GetResponse")]
        JobPart JobPart_Get(User user, System.Guid jobpartid);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobPart_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_GetResponse")]
        System.Threading.Tasks.Task<JobPart> JobPart_GetAsync(User user, System.Guid jobpartid);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobPart_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_CreateUpdateResponse")]
        void JobPart_CreateUpdate(User user, JobPart jobpart);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobPart_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_CreateUpdateResponse")]
        System.Threading.Tasks.Task JobPart_CreateUpdateAsync(User user, JobPart jobpart);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobPart_Delete", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_DeleteResponse")]
        void JobPart_Delete(User user, JobPart jobpart);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/JobPart_Delete", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_DeleteResponse")]
        System.Threading.Tasks.Task JobPart_DeleteAsync(User user, JobPart jobpart);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PartStateEnum_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/PartStateEnum_GetListResponse")]
        PartStateEnum[] PartStateEnum_GetList(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PartStateEnum_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/PartStateEnum_GetListResponse")]
        System.Threading.Tasks.Task<PartStateEnum[]> PartStateEnum_GetListAsync(User user);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_GetCount", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetCountResponse")]
        int Part_GetCount(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_GetCount", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetCountResponse")]
        System.Threading.Tasks.Task<int> Part_GetCountAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetListResponse")]
        Part[] Part_GetList(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetListResponse")]
        System.Threading.Tasks.Task<Part[]> Part_GetListAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_CreateUpdateResponse")]
        void Part_CreateUpdate(User user, Part part, bool forceclientupdate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_CreateUpdateResponse")]
        System.Threading.Tasks.Task Part_CreateUpdateAsync(User user, Part part, bool forceclientupdate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetResponse")]
        Part Part_Get(User user, System.Guid partId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetResponse")]
        System.Threading.Tasks.Task<Part> Part_GetAsync(User user, System.Guid partId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_GetByItem", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetByItemResponse")]
        Part Part_GetByItem(User user, string itemNumber);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_GetByItem", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetByItemResponse")]
        System.Threading.Tasks.Task<Part> Part_GetByItemAsync(User user, string itemNumber);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_Delete", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_DeleteResponse")]
        void Part_Delete(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_Delete", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_DeleteResponse")]
        System.Threading.Tasks.Task Part_DeleteAsync(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_GetItemNumberByFingerPrint", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetItemNumberByFingerPrintResponse")]
        string Part_GetItemNumberByFingerPrint(User user, string fingerprint);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_GetItemNumberByFingerPrint", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetItemNumberByFingerPrintResponse")]
        System.Threading.Tasks.Task<string> Part_GetItemNumberByFingerPrintAsync(User user, string fingerprint);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToAnalyser", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToAnalyserResponse")]
        void Part_SendToAnalyser(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToAnalyser", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToAnalyserResponse")]
        System.Threading.Tasks.Task Part_SendToAnalyserAsync(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToCamBend", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToCamBendResponse")]
        void Part_SendToCamBend(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToCamBend", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToCamBendResponse")]
        System.Threading.Tasks.Task Part_SendToCamBendAsync(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToCamAuto", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToCamAutoResponse")]
        void Part_SendToCamAuto(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToCamAuto", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToCamAutoResponse")]
        System.Threading.Tasks.Task Part_SendToCamAutoAsync(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToTubeCAM", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToTubeCAMResponse")]
        void Part_SendToTubeCAM(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToTubeCAM", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToTubeCAMResponse")]
        System.Threading.Tasks.Task Part_SendToTubeCAMAsync(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToDocumentGenerator", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToDocumentGeneratorResponse")]
        void Part_SendToDocumentGenerator(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Part_SendToDocumentGenerator", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToDocumentGeneratorResponse")]
        System.Threading.Tasks.Task Part_SendToDocumentGeneratorAsync(User user, Part part);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PartFile_Download", ReplyAction="http://tempuri.org/IPrimeroInterface/PartFile_DownloadResponse")]
        byte[] PartFile_Download(User user, Part part, string extension);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PartFile_Download", ReplyAction="http://tempuri.org/IPrimeroInterface/PartFile_DownloadResponse")]
        System.Threading.Tasks.Task<byte[]> PartFile_DownloadAsync(User user, Part part, string extension);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PartFile_Upload", ReplyAction="http://tempuri.org/IPrimeroInterface/PartFile_UploadResponse")]
        System.Guid PartFile_Upload(User user, Part part, byte[] filecontent, string extension, bool forceclientupdate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/PartFile_Upload", ReplyAction="http://tempuri.org/IPrimeroInterface/PartFile_UploadResponse")]
        System.Threading.Tasks.Task<System.Guid> PartFile_UploadAsync(User user, Part part, byte[] filecontent, string extension, bool forceclientupdate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Material_SetState", ReplyAction="http://tempuri.org/IPrimeroInterface/Material_SetStateResponse")]
        void Material_SetState(string itemNo, bool availability);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Material_SetState", ReplyAction="http://tempuri.org/IPrimeroInterface/Material_SetStateResponse")]
        System.Threading.Tasks.Task Material_SetStateAsync(string itemNo, bool availability);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Material_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Material_GetListResponse")]
        Material[] Material_GetList();
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Material_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Material_GetListResponse")]
        System.Threading.Tasks.Task<Material[]> Material_GetListAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Material_GetListWithSecret", ReplyAction="http://tempuri.org/IPrimeroInterface/Material_GetListWithSecretResponse")]
        Material[] Material_GetListWithSecret(string secret);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Material_GetListWithSecret", ReplyAction="http://tempuri.org/IPrimeroInterface/Material_GetListWithSecretResponse")]
        System.Threading.Tasks.Task<Material[]> Material_GetListWithSecretAsync(string secret);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/MaterialFamily_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/MaterialFamily_GetListResponse")]
        Material[] MaterialFamily_GetList();
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/MaterialFamily_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/MaterialFamily_GetListResponse")]
        System.Threading.Tasks.Task<Material[]> MaterialFamily_GetListAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SheetmetalRequisition_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/SheetmetalRequisition_GetListResponse")]
        SheetmetalRequisition[] SheetmetalRequisition_GetList(User user, int endState);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SheetmetalRequisition_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/SheetmetalRequisition_GetListResponse")]
        System.Threading.Tasks.Task<SheetmetalRequisition[]> SheetmetalRequisition_GetListAsync(User user, int endState);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SheetmetalRequisition_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/SheetmetalRequisition_CreateUpdateResponse")]
        void SheetmetalRequisition_CreateUpdate(User user, SheetmetalRequisition req);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/SheetmetalRequisition_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/SheetmetalRequisition_CreateUpdateResponse")]
        System.Threading.Tasks.Task SheetmetalRequisition_CreateUpdateAsync(User user, SheetmetalRequisition req);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_CreateUpdateResponse")]
        void Customer_CreateUpdate(Customer customer);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_CreateUpdateResponse")]
        System.Threading.Tasks.Task Customer_CreateUpdateAsync(Customer customer);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_User_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_CreateUpdateResponse")]
        void Customer_User_CreateUpdate(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_User_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_CreateUpdateResponse")]
        System.Threading.Tasks.Task Customer_User_CreateUpdateAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_User_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_GetListResponse")]
        User[] Customer_User_GetList(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_User_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_GetListResponse")]
        System.Threading.Tasks.Task<User[]> Customer_User_GetListAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_User_MailLogin", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_MailLoginResponse")]
        void Customer_User_MailLogin(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_User_MailLogin", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_MailLoginResponse")]
        System.Threading.Tasks.Task Customer_User_MailLoginAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_GetResponse")]
        Customer Customer_Get(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_GetResponse")]
        System.Threading.Tasks.Task<Customer> Customer_GetAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_LogoUpload", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_LogoUploadResponse")]
        void Customer_LogoUpload(User user, byte[] file);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_LogoUpload", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_LogoUploadResponse")]
        System.Threading.Tasks.Task Customer_LogoUploadAsync(User user, byte[] file);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_LogoDownload", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_LogoDownloadResponse")]
        byte[] Customer_LogoDownload(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Customer_LogoDownload", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_LogoDownloadResponse")]
        System.Threading.Tasks.Task<byte[]> Customer_LogoDownloadAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_GetListResponse")]
        CustomerAddress[] CustomerAddress_GetList(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_GetListResponse")]
        System.Threading.Tasks.Task<CustomerAddress[]> CustomerAddress_GetListAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_GetResponse")]
        CustomerAddress CustomerAddress_Get(User user, System.Guid addressId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_GetResponse")]
        System.Threading.Tasks.Task<CustomerAddress> CustomerAddress_GetAsync(User user, System.Guid addressId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_CreateUpdateResponse")]
        void CustomerAddress_CreateUpdate(User user, CustomerAddress address);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_CreateUpdateResponse")]
        System.Threading.Tasks.Task CustomerAddress_CreateUpdateAsync(User user, CustomerAddress address);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_Delete", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_DeleteResponse")]
        void CustomerAddress_Delete(User user, CustomerAddress address);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_Delete", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_DeleteResponse")]
        System.Threading.Tasks.Task CustomerAddress_DeleteAsync(User user, CustomerAddress address);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CloudConnector_DistributeMessage", ReplyAction="http://tempuri.org/IPrimeroInterface/CloudConnector_DistributeMessageResponse")]
        void CloudConnector_DistributeMessage(CloudConnectorMessage msg);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CloudConnector_DistributeMessage", ReplyAction="http://tempuri.org/IPrimeroInterface/CloudConnector_DistributeMessageResponse")]
        System.Threading.Tasks.Task CloudConnector_DistributeMessageAsync(CloudConnectorMessage msg);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CloudConnector_Login", ReplyAction="http://tempuri.org/IPrimeroInterface/CloudConnector_LoginResponse")]
        System.Guid CloudConnector_Login(string computername, string appversion);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CloudConnector_Login", ReplyAction="http://tempuri.org/IPrimeroInterface/CloudConnector_LoginResponse")]
        System.Threading.Tasks.Task<System.Guid> CloudConnector_LoginAsync(string computername, string appversion);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CloudConnector_GetKPIState", ReplyAction="http://tempuri.org/IPrimeroInterface/CloudConnector_GetKPIStateResponse")]
        KPIState CloudConnector_GetKPIState(System.Guid stationid);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CloudConnector_GetKPIState", ReplyAction="http://tempuri.org/IPrimeroInterface/CloudConnector_GetKPIStateResponse")]
        System.Threading.Tasks.Task<KPIState> CloudConnector_GetKPIStateAsync(System.Guid stationid);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_GetResponse")]
        CustomerLedgerEntry CustomerLedgerEntry_Get(User user, System.Guid entryId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_GetResponse")]
        System.Threading.Tasks.Task<CustomerLedgerEntry> CustomerLedgerEntry_GetAsync(User user, System.Guid entryId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_GetListResponse")]
        CustomerLedgerEntry[] CustomerLedgerEntry_GetList(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_GetListResponse")]
        System.Threading.Tasks.Task<CustomerLedgerEntry[]> CustomerLedgerEntry_GetListAsync(User user);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_CreateUpdateResponse")]
        void CustomerLedgerEntry_CreateUpdate(User user, CustomerLedgerEntry entry);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerLedgerEntry_CreateUpdateResponse")]
        System.Threading.Tasks.Task CustomerLedgerEntry_CreateUpdateAsync(User user, CustomerLedgerEntry entry);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/QuickPrice", ReplyAction="http://tempuri.org/IPrimeroInterface/QuickPriceResponse")]
        QuickPriceResponse QuickPrice(QuickPriceRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/QuickPrice", ReplyAction="http://tempuri.org/IPrimeroInterface/QuickPriceResponse")]
        System.Threading.Tasks.Task<QuickPriceResponse> QuickPriceAsync(QuickPriceRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ProductionCut_Post", ReplyAction="http://tempuri.org/IPrimeroInterface/ProductionCut_PostResponse")]
        void ProductionCut_Post(System.Guid lineId, string itemNo, int setQuantity, int realQuantity, bool posted);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ProductionCut_Post", ReplyAction="http://tempuri.org/IPrimeroInterface/ProductionCut_PostResponse")]
        System.Threading.Tasks.Task ProductionCut_PostAsync(System.Guid lineId, string itemNo, int setQuantity, int realQuantity, bool posted);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Production_GetOrderLineByDocumentItemNo", ReplyAction="http://tempuri.org/IPrimeroInterface/Production_GetOrderLineByDocumentItemNoResponse")]
        DocumentLine Production_GetOrderLineByDocumentItemNo(User user, string documentno, string itemNo);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Production_GetOrderLineByDocumentItemNo", ReplyAction="http://tempuri.org/IPrimeroInterface/Production_GetOrderLineByDocumentItemNoResponse")]
        System.Threading.Tasks.Task<DocumentLine> Production_GetOrderLineByDocumentItemNoAsync(User user, string documentno, string itemNo);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Production_GetOrderLineByLineId", ReplyAction="http://tempuri.org/IPrimeroInterface/Production_GetOrderLineByLineIdResponse")]
        DocumentLine Production_GetOrderLineByLineId(User user, System.Guid lineid);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Production_GetOrderLineByLineId", ReplyAction="http://tempuri.org/IPrimeroInterface/Production_GetOrderLineByLineIdResponse")]
        System.Threading.Tasks.Task<DocumentLine> Production_GetOrderLineByLineIdAsync(User user, System.Guid lineid);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Production_UpdateOrderLine", ReplyAction="http://tempuri.org/IPrimeroInterface/Production_UpdateOrderLineResponse")]
        void Production_UpdateOrderLine(User user, DocumentLine line);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/Production_UpdateOrderLine", ReplyAction="http://tempuri.org/IPrimeroInterface/Production_UpdateOrderLineResponse")]
        System.Threading.Tasks.Task Production_UpdateOrderLineAsync(User user, DocumentLine line);

        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ERPExchange", ReplyAction="http://tempuri.org/IPrimeroInterface/ERPExchangeResponse")]
        void ERPExchange(string key, ERPExchangeObject item);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPrimeroInterface/ERPExchange", ReplyAction="http://tempuri.org/IPrimeroInterface/ERPExchangeResponse")]
        System.Threading.Tasks.Task ERPExchangeAsync(string key, ERPExchangeObject item);
    }
}
