// Stand-in for the vendor's cloud service (see ICloudService.cs): keeps what the program sends in
// memory while it runs. It sends nothing to machines: a part sent to processing moves to the
// state that processing ends in, and a quote request comes back ready to order, priced at its
// material's price per piece. The lists the program only reads come from CloudData.xml beside it;
// the files handed to a workstation lie in the folder Sideload\<customer number> beside it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using LormeTec.Primero.PrimeroCloud;

namespace PrimeroCloudService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class CloudService : ICloudService
    {
        private readonly List<Material> materials = new List<Material>();
        private readonly List<Material> families = new List<Material>();
        private readonly List<PartStateEnum> partStates = new List<PartStateEnum>();
        private readonly List<RejectReason> rejectReasons = new List<RejectReason>();
        private readonly Dictionary<string, Coupon> coupons = new Dictionary<string, Coupon>();
        private readonly Dictionary<Guid, decimal> prices = new Dictionary<Guid, decimal>();
        private readonly List<KeyValuePair<PackagingExchangeLog, bool>> packagingExchange = new List<KeyValuePair<PackagingExchangeLog, bool>>();
        private readonly string sideloadFolder;

        private readonly Dictionary<Guid, Customer> customers = new Dictionary<Guid, Customer>();
        private readonly Dictionary<Guid, User> users = new Dictionary<Guid, User>();
        private readonly Dictionary<Guid, CustomerAddress> addresses = new Dictionary<Guid, CustomerAddress>();
        private readonly Dictionary<string, string> parameters = new Dictionary<string, string>();
        private readonly Dictionary<Guid, byte[]> logos = new Dictionary<Guid, byte[]>();
        private readonly Dictionary<Guid, CostEntity> costEntities = new Dictionary<Guid, CostEntity>();
        private readonly Dictionary<Guid, Job> jobs = new Dictionary<Guid, Job>();
        private readonly Dictionary<Guid, Part> parts = new Dictionary<Guid, Part>();
        private readonly Dictionary<string, byte[]> partFiles = new Dictionary<string, byte[]>();
        private readonly Dictionary<Guid, JobPart> jobParts = new Dictionary<Guid, JobPart>();
        private readonly Dictionary<Guid, Document> documents = new Dictionary<Guid, Document>();
        private readonly Dictionary<Guid, JobDocumentFile> jobFiles = new Dictionary<Guid, JobDocumentFile>();
        private readonly Dictionary<Guid, byte[]> jobFileContents = new Dictionary<Guid, byte[]>();
        private readonly List<NewsFeed> news = new List<NewsFeed>();
        private int documentNumber;

        /// <summary>
        /// How long a quote can be ordered from its date.
        /// </summary>
        private const int QuoteValidDays = 14;

        public CloudService(string dataFile)
        {
            sideloadFolder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "Sideload");
            var data = XDocument.Load(dataFile).Root;
            foreach (var x in data.Elements("MaterialFamily"))
                families.Add(ReadMaterial(x));
            foreach (var x in data.Elements("Material"))
            {
                materials.Add(ReadMaterial(x));
                prices[(Guid)x.Attribute("Id")] = (decimal)x.Attribute("Price");
            }
            foreach (var x in data.Elements("PartState"))
                partStates.Add(new PartStateEnum { PartStateId = (int)x.Attribute("Id"), Description = (string)x.Attribute("Description") });
            foreach (var x in data.Elements("RejectReason"))
                rejectReasons.Add(new RejectReason { RejectReasonId = (int)x.Attribute("Id"), Description = (string)x.Attribute("Description") });
            foreach (var x in data.Elements("Coupon"))
                coupons[((string)x.Attribute("Code")).ToUpper()] = new Coupon { EntryId = (Guid)x.Attribute("Id"), Description = (string)x.Attribute("Description"), ValidTillDate = (DateTime)x.Attribute("ValidTill") };
            foreach (var x in data.Elements("News"))
                news.Add(new NewsFeed { EntryId = (Guid)x.Attribute("Id"), Title = (string)x.Attribute("Title"), ImagePath = (string)x.Attribute("ImagePath"), ReadMoreLink = (string)x.Attribute("ReadMoreLink"), ReleaseStart = (DateTime)x.Attribute("ReleaseStart"), CheckSum = "" });
            foreach (var x in data.Elements("PackagingExchange"))
                packagingExchange.Add(new KeyValuePair<PackagingExchangeLog, bool>(new PackagingExchangeLog { EntryId = (Guid)x.Attribute("Id"), Description = (string)x.Attribute("Description"), Quantity = (int)x.Attribute("Quantity"), CreatedOn = (DateTime)x.Attribute("CreatedOn") }, (bool)x.Attribute("Open")));
        }

        private static Material ReadMaterial(XElement x)
        {
            return new Material
            {
                SMMaterialId = (Guid)x.Attribute("Id"),
                Name = (string)x.Attribute("Name"),
                Family = (string)x.Attribute("Family"),
                Thickness = (decimal?)x.Attribute("Thickness") ?? 0,
                Foil = (bool?)x.Attribute("Foil") ?? false,
                GrindedA = (bool?)x.Attribute("GrindedA") ?? false,
                GrindedB = (bool?)x.Attribute("GrindedB") ?? false,
                Brushed = (bool?)x.Attribute("Brushed") ?? false
            };
        }

        private Guid CustomerOf(User user)
        {
            User known;
            if (user == null || !users.TryGetValue(user.UserId, out known))
                throw new FaultException("Unbekannter Benutzer");
            return known.CustomerId;
        }

        // Accounts

        public void Customer_CreateUpdate(Customer customer)
        {
            Customer known;
            if (string.IsNullOrEmpty(customer.CustomerNumber))
                customer.CustomerNumber = customers.TryGetValue(customer.CustomerID, out known) ? known.CustomerNumber : (10001 + customers.Count).ToString(CultureInfo.InvariantCulture);
            customers[customer.CustomerID] = customer;
        }

        public void Customer_User_CreateUpdate(User user)
        {
            users[user.UserId] = user;
        }

        public User[] Customer_User_GetList(User user)
        {
            var customerId = CustomerOf(user);
            return users.Values.Where(x => x.CustomerId == customerId).ToArray();
        }

        /// <summary>
        /// Prints the login in place of the e-mail and makes the account usable.
        /// </summary>
        public void Customer_User_MailLogin(User user)
        {
            var known = users[user.UserId];
            known.Active = true;
            Console.WriteLine("Login: Kundennummer {0}, Benutzer {1}, Passwort {2}", customers[known.CustomerId].CustomerNumber, known.Username, known.Password);
        }

        public void CustomerAddress_CreateUpdate(User user, CustomerAddress address)
        {
            address.CustomerId = CustomerOf(user);
            addresses[address.AddressId] = address;
        }

        public CustomerAddress[] CustomerAddress_GetList(User user)
        {
            var customerId = CustomerOf(user);
            return addresses.Values.Where(x => x.CustomerId == customerId).ToArray();
        }

        public LoginResult LoginUser(string customerNumber, string userName, string password, string computername, string appversion)
        {
            var customer = customers.Values.FirstOrDefault(x => x.CustomerNumber == customerNumber);
            var user = customer == null ? null : users.Values.FirstOrDefault(x => x.CustomerId == customer.CustomerID && string.Equals(x.Username, userName, StringComparison.OrdinalIgnoreCase) && x.Password == password);
            if (user == null)
                return new LoginResult { LoginSuccessful = false };
            return new LoginResult { LoginSuccessful = true, Customer = customer, User = user, SessionId = Guid.NewGuid(), WorkstationId = Guid.NewGuid() };
        }

        public void LogoutUser(Guid userId, string computername, bool regularclose)
        {
        }

        public void SessionHeartBeat(Guid userId, string computername)
        {
        }

        public string CustomerParameter_Get(User user, string tag)
        {
            string value;
            return parameters.TryGetValue(CustomerOf(user) + "|" + tag, out value) ? value : "";
        }

        public void CustomerParameter_Set(User user, string tag, string value)
        {
            parameters[CustomerOf(user) + "|" + tag] = value;
        }

        public string Parameter_Get(User user, string tag)
        {
            return "";
        }

        public byte[] Customer_LogoDownload(User user)
        {
            byte[] logo;
            return logos.TryGetValue(CustomerOf(user), out logo) ? logo : new byte[0];
        }

        public void Customer_LogoUpload(User user, byte[] file)
        {
            logos[CustomerOf(user)] = file;
        }

        public CostEntity[] CostEntities_GetList(User user)
        {
            var customerId = CustomerOf(user);
            return costEntities.Values.Where(x => x.CustomerId == customerId && !x.Deleted).ToArray();
        }

        public void CostEntities_CreateUpdate(User user, CostEntity costEntity)
        {
            costEntity.CustomerId = CustomerOf(user);
            costEntities[costEntity.CostEntityId] = costEntity;
        }

        public void Feedback(User user, string subject, string message)
        {
            Console.WriteLine("Feedback {0}: {1}\n{2}", user.Username, subject, message);
        }

        // Lists

        public Material[] Material_GetList()
        {
            return materials.ToArray();
        }

        public Material[] MaterialFamily_GetList()
        {
            return families.ToArray();
        }

        public PartStateEnum[] PartStateEnum_GetList(User user)
        {
            return partStates.ToArray();
        }

        public RejectReason[] Document_RejectReason_GetList()
        {
            return rejectReasons.ToArray();
        }

        public Coupon Coupon_Get(User user, string code)
        {
            Coupon coupon;
            return coupons.TryGetValue((code ?? "").ToUpper(), out coupon) ? coupon : null;
        }

        public NewsFeed[] NewsFeed_GetList(User user, string language, DateTime pubdate)
        {
            return news.Where(x => x.ReleaseStart <= pubdate).ToArray();
        }

        public void NewsFeed_CreateOrUpdate(User user, NewsFeed newsfeed)
        {
            news.RemoveAll(x => x.EntryId == newsfeed.EntryId);
            news.Add(newsfeed);
        }

        public DynamicTranslation[] Translation_Load(User user)
        {
            return new DynamicTranslation[0];
        }

        public PackagingExchangeLog[] PackagingExchangeLog_GetList(User user, bool openOnly)
        {
            return packagingExchange.Where(x => x.Value || !openOnly).Select(x => x.Key).ToArray();
        }

        /// <summary>
        /// Hands out the files lying in the customer's sideload folder, each once.
        /// </summary>
        public SideloadingFile[] SideloadingFiles_GetList(User user)
        {
            var folder = Path.Combine(sideloadFolder, customers[CustomerOf(user)].CustomerNumber);
            if (!Directory.Exists(folder))
                return new SideloadingFile[0];
            var files = new List<SideloadingFile>();
            foreach (var file in Directory.GetFiles(folder))
            {
                files.Add(new SideloadingFile { FileId = Guid.NewGuid(), FileName = Path.GetFileName(file), FileContent = File.ReadAllBytes(file) });
                File.Delete(file);
            }
            return files.ToArray();
        }

        // Jobs and parts

        public Job[] Job_GetList(User user, int startstate, int endstate)
        {
            var customerId = CustomerOf(user);
            return jobs.Values.Where(x => x.CustomerId == customerId && x.StateId >= startstate && x.StateId <= endstate).ToArray();
        }

        public Job Job_Get(User user, Guid jobId)
        {
            Job job;
            return jobs.TryGetValue(jobId, out job) ? job : null;
        }

        public void Job_CreateUpdate(User user, Job job)
        {
            job.CustomerId = CustomerOf(user);
            jobs[job.JobId] = job;
        }

        public JobPart[] JobPart_GetList(User user, Guid jobId)
        {
            var list = jobParts.Values.Where(x => x.JobId == jobId).ToArray();
            foreach (var jobPart in list.Where(x => parts.ContainsKey(x.PartId)))
                jobPart.Part = parts[jobPart.PartId];
            return list;
        }

        public void JobPart_CreateUpdate(User user, JobPart jobpart)
        {
            if (jobpart.Part != null && !parts.ContainsKey(jobpart.PartId))
                parts[jobpart.PartId] = jobpart.Part;
            jobParts[jobpart.EntryId] = jobpart;
        }

        public void JobPart_Delete(User user, JobPart jobpart)
        {
            jobParts.Remove(jobpart.EntryId);
        }

        public Part Part_Get(User user, Guid partId)
        {
            Part part;
            return parts.TryGetValue(partId, out part) ? part : null;
        }

        public void Part_CreateUpdate(User user, Part part, bool forceclientupdate)
        {
            parts[part.PartId] = part;
        }

        public Guid PartFile_Upload(User user, Part part, byte[] filecontent, string extension, bool forceclientupdate)
        {
            partFiles[part.PartId + "." + extension.ToLower()] = filecontent;
            return Guid.NewGuid();
        }

        /// <summary>
        /// The file as uploaded; the 3D model of a part uploaded as STEP. Nothing is converted, so
        /// what was not uploaded comes back empty.
        /// </summary>
        public byte[] PartFile_Download(User user, Part part, string extension)
        {
            byte[] content;
            var key = part.PartId + "." + extension.ToLower();
            if (!partFiles.TryGetValue(key, out content) && extension.ToLower() == "stp")
                partFiles.TryGetValue(part.PartId + ".step", out content);
            return content ?? new byte[0];
        }

        /// <summary>
        /// A part of a material family gets the family's first material, as no model is measured.
        /// </summary>
        public void Part_SendToAnalyser(User user, Part part)
        {
            var known = Known(part);
            var family = families.FirstOrDefault(x => x.SMMaterialId == known.MaterialId);
            var material = family == null ? materials.FirstOrDefault(x => x.SMMaterialId == known.MaterialId) : materials.Where(x => x.Family == family.Family).OrderBy(x => x.Thickness).FirstOrDefault();
            if (material != null)
            {
                known.MaterialId = material.SMMaterialId;
                known.MaterialDescription = material.Name;
            }
            MakeReady(known);
        }

        /// <summary>
        /// Ends waiting for the grain direction when the material has a surface that needs one
        /// and none is set; else ready, without a bending program when the part is to be bent.
        /// </summary>
        private void MakeReady(Part known)
        {
            var material = materials.FirstOrDefault(x => x.SMMaterialId == known.MaterialId);
            var needsGrain = material != null && (material.Brushed || material.GrindedA || material.GrindedB) && string.IsNullOrEmpty(known.GrainDirection);
            if (needsGrain)
                SetState(known, 500, "Faserrichtung festlegen");
            else if (known.IncludeBending && known.Bends > 0)
                SetState(known, 1000, "bereit, ohne automatisches Biegeprogramm");
            else
                SetState(known, 4000, "bereit");
        }

        public void Part_SendToCamBend(User user, Part part)
        {
            SetState(part, 4000, "Biegeprogramm erstellt");
        }

        public void Part_SendToTubeCAM(User user, Part part)
        {
            SetState(part, 4000, "Rohrprogramm erstellt");
        }

        public void Part_SendToDocumentGenerator(User user, Part part)
        {
            MakeReady(Known(part));
        }

        /// <summary>
        /// The stored part, or the part as sent when none is stored.
        /// </summary>
        private Part Known(Part part)
        {
            Part known;
            return parts.TryGetValue(part.PartId, out known) ? known : part;
        }

        private void SetState(Part part, int state, string description)
        {
            var known = Known(part);
            known.State = state;
            known.StateDescription = description;
            parts[part.PartId] = known;
        }

        // Quotes, orders and their files

        /// <summary>
        /// A quote ready to order expires QuoteValidDays after its date.
        /// </summary>
        public Document[] Job_GetDocumentList(User user, Guid jobId)
        {
            var list = documents.Values.Where(x => x.Header.JobId == jobId && x.Header.State != 80010).ToArray();
            foreach (var document in list.Where(x => x.Header.State == 300 && x.Header.CreateDate.AddDays(QuoteValidDays) < DateTime.Now))
                document.Header.State = 350;
            return list;
        }

        /// <summary>
        /// A new request comes back as a quote ready to order, with its number, its lines' parts
        /// and prices, five shipping dates a week apart from the request date, and its PDF among
        /// the job's files. A known quote is kept as sent.
        /// </summary>
        public void Document_Quote_CreateUpdate(User user, Document document)
        {
            if (!documents.ContainsKey(document.Header.DocumentId))
            {
                document.Header.isQuote = true;
                document.Header.DocumentNo = "A" + (++documentNumber).ToString("00000");
                MakeReady(document);
                AddJobFile(document, 100, "Angebot");
            }
            documents[document.Header.DocumentId] = document;
        }

        public void Document_Quote_Recalculate(User user, Document document)
        {
            document.Header.CreateDate = DateTime.Now;
            MakeReady(document);
            documents[document.Header.DocumentId] = document;
        }

        public void Document_Quote_Archive(User user, Document header)
        {
            documents[header.Header.DocumentId].Header.State = 80010;
        }

        /// <summary>
        /// The order goes into production; its lines count as ordered in the job and its coupon
        /// as consumed. A known order is kept as sent.
        /// </summary>
        public void Document_Order_CreateUpdate(User user, Document document)
        {
            Document known;
            if (documents.TryGetValue(document.Header.DocumentId, out known) && known.Header.isOrder)
            {
                documents[document.Header.DocumentId] = document;
                return;
            }
            foreach (var coupon in coupons.Values.Where(x => x.EntryId == document.Header.CouponId))
                coupon.Consumed = true;
            document.Header.isOrder = true;
            document.Header.State = 500;
            documents[document.Header.DocumentId] = document;
            foreach (var line in document.Lines)
                foreach (var jobPart in jobParts.Values.Where(x => x.JobId == document.Header.JobId && x.PartId == line.PartId).Take(1))
                    jobPart.OrderedQuantity += line.Quantity;
            AddJobFile(document, 200, "Auftragsbestätigung");
        }

        private void MakeReady(Document document)
        {
            document.Header.State = 300;
            var date = document.Header.CreateDate.Date;
            foreach (var line in document.Lines)
            {
                Part part;
                if (parts.TryGetValue(line.PartId, out part))
                {
                    line.PartNumber = part.ItemNumber;
                    line.Description = part.Description;
                    line.MaterialDescription = part.MaterialDescription;
                    decimal price;
                    line.Price = prices.TryGetValue(part.MaterialId, out price) ? line.Quantity * price : 0;
                }
                line.Shipping1Date = date.AddDays(7);
                line.Shipping2Date = date.AddDays(14);
                line.Shipping3Date = date.AddDays(21);
                line.Shipping4Date = date.AddDays(28);
                line.Shipping5Date = date.AddDays(35);
            }
        }

        private void AddJobFile(Document document, int typeId, string title)
        {
            var text = new StringBuilder(title + " " + document.Header.DocumentNo);
            foreach (var line in document.Lines)
            {
                Part part;
                parts.TryGetValue(line.PartId, out part);
                text.Append("\n" + line.Quantity + " x " + (part == null ? line.PartId.ToString() : part.ItemNumber + " " + part.Description));
            }
            var file = new JobDocumentFile { FileId = Guid.NewGuid(), JobId = document.Header.JobId, TypeId = typeId, CreatedOn = DateTime.UtcNow, DisplayFileName = title + " " + document.Header.DocumentNo };
            jobFiles[file.FileId] = file;
            jobFileContents[file.FileId] = Pdf.Page(text.ToString().Split('\n'));
        }

        public JobDocumentFile[] JobDocument_GetList(User user, Guid jobId)
        {
            return jobFiles.Values.Where(x => x.JobId == jobId).ToArray();
        }

        public Guid JobDocument_Update(User user, JobDocumentFile file)
        {
            jobFiles[file.FileId] = file;
            return file.FileId;
        }

        public byte[] JobDocument_Download(User user, Guid fileId)
        {
            return jobFileContents[fileId];
        }
    }
}
