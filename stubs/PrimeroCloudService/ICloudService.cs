// Stand-in for the vendor's cloud service: the server side of the operations the program calls,
// with the names, actions and parameter names of the program's generated client
// (src/PrimeroCloud/IPrimeroInterface.cs), so that client talks to it unchanged.
using System;
using System.ServiceModel;
using LormeTec.Primero.PrimeroCloud;

namespace PrimeroCloudService
{
    [ServiceContract(Name = "IPrimeroInterface", Namespace = "http://tempuri.org/")]
    public interface ICloudService
    {
        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/CostEntities_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/CostEntities_CreateUpdateResponse")]
        void CostEntities_CreateUpdate(User user, CostEntity costEntity);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/CostEntities_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/CostEntities_GetListResponse")]
        CostEntity[] CostEntities_GetList(User user);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Coupon_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Coupon_GetResponse")]
        Coupon Coupon_Get(User user, string code);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_CreateUpdateResponse")]
        void CustomerAddress_CreateUpdate(User user, CustomerAddress address);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/CustomerAddress_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerAddress_GetListResponse")]
        CustomerAddress[] CustomerAddress_GetList(User user);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/CustomerParameter_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerParameter_GetResponse")]
        string CustomerParameter_Get(User user, string tag);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/CustomerParameter_Set", ReplyAction="http://tempuri.org/IPrimeroInterface/CustomerParameter_SetResponse")]
        void CustomerParameter_Set(User user, string tag, string value);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Customer_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_CreateUpdateResponse")]
        void Customer_CreateUpdate(Customer customer);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Customer_LogoDownload", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_LogoDownloadResponse")]
        byte[] Customer_LogoDownload(User user);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Customer_LogoUpload", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_LogoUploadResponse")]
        void Customer_LogoUpload(User user, byte[] file);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Customer_User_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_CreateUpdateResponse")]
        void Customer_User_CreateUpdate(User user);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Customer_User_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_GetListResponse")]
        User[] Customer_User_GetList(User user);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Customer_User_MailLogin", ReplyAction="http://tempuri.org/IPrimeroInterface/Customer_User_MailLoginResponse")]
        void Customer_User_MailLogin(User user);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Document_Order_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Order_CreateUpdateResponse")]
        void Document_Order_CreateUpdate(User user, Document document);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_Archive", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_ArchiveResponse")]
        void Document_Quote_Archive(User user, Document header);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_CreateUpdateResponse")]
        void Document_Quote_CreateUpdate(User user, Document document);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Document_Quote_Recalculate", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_Quote_RecalculateResponse")]
        void Document_Quote_Recalculate(User user, Document document);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Document_RejectReason_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Document_RejectReason_GetListResponse")]
        RejectReason[] Document_RejectReason_GetList();

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Feedback", ReplyAction="http://tempuri.org/IPrimeroInterface/FeedbackResponse")]
        void Feedback(User user, string subject, string message);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Download", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_DownloadResponse")]
        byte[] JobDocument_Download(User user, Guid fileId);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/JobDocument_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_GetListResponse")]
        JobDocumentFile[] JobDocument_GetList(User user, Guid jobId);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/JobDocument_Update", ReplyAction="http://tempuri.org/IPrimeroInterface/JobDocument_UpdateResponse")]
        Guid JobDocument_Update(User user, JobDocumentFile file);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/JobPart_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_CreateUpdateResponse")]
        void JobPart_CreateUpdate(User user, JobPart jobpart);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/JobPart_Delete", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_DeleteResponse")]
        void JobPart_Delete(User user, JobPart jobpart);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/JobPart_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/JobPart_GetListResponse")]
        JobPart[] JobPart_GetList(User user, Guid jobId);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Job_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_CreateUpdateResponse")]
        void Job_CreateUpdate(User user, Job job);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Job_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetResponse")]
        Job Job_Get(User user, Guid jobId);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Job_GetDocumentList", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetDocumentListResponse")]
        Document[] Job_GetDocumentList(User user, Guid jobId);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Job_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Job_GetListResponse")]
        Job[] Job_GetList(User user, int startstate, int endstate);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/LoginUser", ReplyAction="http://tempuri.org/IPrimeroInterface/LoginUserResponse")]
        LoginResult LoginUser(string customerNumber, string userName, string password, string computername, string appversion);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/LogoutUser", ReplyAction="http://tempuri.org/IPrimeroInterface/LogoutUserResponse")]
        void LogoutUser(Guid userId, string computername, bool regularclose);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/MaterialFamily_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/MaterialFamily_GetListResponse")]
        Material[] MaterialFamily_GetList();

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Material_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/Material_GetListResponse")]
        Material[] Material_GetList();

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/NewsFeed_CreateOrUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/NewsFeed_CreateOrUpdateResponse")]
        void NewsFeed_CreateOrUpdate(User user, NewsFeed newsfeed);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/NewsFeed_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/NewsFeed_GetListResponse")]
        NewsFeed[] NewsFeed_GetList(User user, string language, DateTime pubdate);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/PackagingExchangeLog_GetListResponse")]
        PackagingExchangeLog[] PackagingExchangeLog_GetList(User user, bool openOnly);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Parameter_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Parameter_GetResponse")]
        string Parameter_Get(User user, string tag);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/PartFile_Download", ReplyAction="http://tempuri.org/IPrimeroInterface/PartFile_DownloadResponse")]
        byte[] PartFile_Download(User user, Part part, string extension);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/PartFile_Upload", ReplyAction="http://tempuri.org/IPrimeroInterface/PartFile_UploadResponse")]
        Guid PartFile_Upload(User user, Part part, byte[] filecontent, string extension, bool forceclientupdate);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/PartStateEnum_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/PartStateEnum_GetListResponse")]
        PartStateEnum[] PartStateEnum_GetList(User user);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Part_CreateUpdate", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_CreateUpdateResponse")]
        void Part_CreateUpdate(User user, Part part, bool forceclientupdate);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Part_Get", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_GetResponse")]
        Part Part_Get(User user, Guid partId);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Part_SendToAnalyser", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToAnalyserResponse")]
        void Part_SendToAnalyser(User user, Part part);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Part_SendToCamBend", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToCamBendResponse")]
        void Part_SendToCamBend(User user, Part part);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Part_SendToDocumentGenerator", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToDocumentGeneratorResponse")]
        void Part_SendToDocumentGenerator(User user, Part part);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Part_SendToTubeCAM", ReplyAction="http://tempuri.org/IPrimeroInterface/Part_SendToTubeCAMResponse")]
        void Part_SendToTubeCAM(User user, Part part);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/SessionHeartBeat", ReplyAction="http://tempuri.org/IPrimeroInterface/SessionHeartBeatResponse")]
        void SessionHeartBeat(Guid userId, string computername);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/SideloadingFiles_GetList", ReplyAction="http://tempuri.org/IPrimeroInterface/SideloadingFiles_GetListResponse")]
        SideloadingFile[] SideloadingFiles_GetList(User user);

        [OperationContract(Action="http://tempuri.org/IPrimeroInterface/Translation_Load", ReplyAction="http://tempuri.org/IPrimeroInterface/Translation_LoadResponse")]
        DynamicTranslation[] Translation_Load(User user);
    }
}
