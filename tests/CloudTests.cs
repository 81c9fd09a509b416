using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using LormeTec.Primero.Controls.Part;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.VATService;
using Xunit;

namespace LormeTec.Primero.Tests
{
    /// <summary>
    /// The program's own clients against the cloud and VAT stand-ins, hosted here on a free port.
    /// </summary>
    public class CloudTests : IDisposable
    {
        private readonly string baseAddress;
        private readonly IDisposable hosts;

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own hosts on new ports.
        /// </summary>
        public CloudTests()
        {
            baseAddress = FreeAddress();
            hosts = PrimeroCloudService.Program.Start(baseAddress, FreeAddress());
        }

        private static string FreeAddress()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            return address;
        }

        public void Dispose()
        {
            hosts.Dispose();
        }

        /// <summary>
        /// The raised limits let large byte arrays such as part files through; the binding's
        /// default message size is 64 KB.
        /// </summary>
        private PrimeroInterfaceClient Client()
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return new PrimeroInterfaceClient(binding, new EndpointAddress(baseAddress + "PrimeroCloud"));
        }

        /// <summary>
        /// Makes an account the way the new-account wizard does and logs in with it.
        /// </summary>
        private LoginResult CreateAccountAndLogin(PrimeroInterfaceClient client)
        {
            // The VAT test shows that this UID passes its check digit.
            var customer = new Customer { CustomerID = Guid.NewGuid(), CompanyName = "Blech GmbH", City = "Wien", UIDNumber = "ATU13585627", OrderTrackingActive = true };
            var user = new User { CustomerId = customer.CustomerID, UserId = Guid.NewGuid(), FirstName = "Eva", LastName = "Huber", EMail = "eva@blech.example", Username = "eva@blech.example", Password = Helpers.StringExtension.GeneratePassword(4, 2, 2), OrderEmail = true };
            client.Customer_CreateUpdate(customer);
            client.Customer_User_CreateUpdate(user);
            client.CustomerAddress_CreateUpdate(user, new CustomerAddress { AddressId = Guid.NewGuid(), CustomerId = customer.CustomerID, CompanyName = "Blech GmbH", SortOrder = 1, isActive = true });
            client.Customer_User_MailLogin(user);
            // The login mail of a fresh stand-in names the first customer 10001.
            return client.LoginUser("10001", user.Username, user.Password, "ws", "1.0");
        }

        [Fact]
        public void AnAccountMadeThroughTheClientLogsInWithItsData()
        {
            var client = Client();
            var login = CreateAccountAndLogin(client);

            Assert.True(login.LoginSuccessful);
            Assert.True(login.User.Active);
            Assert.Equal("Huber", login.User.LastName);
            Assert.Equal("eva@blech.example", login.User.EMail);
            Assert.True(login.User.OrderEmail);
            Assert.Equal("Blech GmbH", login.Customer.CompanyName);
            Assert.Equal("ATU13585627", login.Customer.UIDNumber);
            Assert.True(login.Customer.OrderTrackingActive);
            Assert.Equal("10001", login.Customer.CustomerNumber);
            // Exactly one address comes back: the one made with the account.
            Assert.Single(client.CustomerAddress_GetList(login.User));

            // A wrong password, made by appending "x", must fail.
            Assert.False(client.LoginUser(login.Customer.CustomerNumber, login.User.Username, login.User.Password + "x", "ws", "1.0").LoginSuccessful);
        }

        [Fact]
        public void ImportedPartsFilesAreFetchedIntoThePartsFolder()
        {
            using (var temp = new TempFolder())
            {
                DataHub.Client = Client();
                DataHub.CustomerData = CreateAccountAndLogin(DataHub.Client);
                var job = new Job { JobId = Guid.NewGuid(), Number = "J-1", Description1 = "", Description2 = "", Description3 = "", Tags = "", CostEntity = "" };
                DataHub.Client.Job_CreateUpdate(DataHub.CustomerData.User, job);
                // A minimal DXF with one empty ENTITIES section and EOF.
                File.WriteAllText(temp.Path + "plate.dxf", "0\nSECTION\n2\nENTITIES\n0\nENDSEC\n0\nEOF\n");
                var material = DataHub.Client.Material_GetList().First();
                var jobPart = new PartImport(temp.Path + "plate.dxf").Import(job.JobId, material, 4, true, false, "P-1", "Platte", new[] { "0" });
                Assert.Equal((int)PartStates.Valid, DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, job.JobId).Single().Part.State);

                DataHub.ActiveJob = job;
                DataHub.ShutdownRequest = false;
                // ActiveJob and a false ShutdownRequest must be set before the sync loop starts.
                var sync = Task.Run(() => BackgroundTasks.Parts_CloudFileSync());
                var dxf = temp.Path + @"Parts\" + jobPart.PartId + ".dxf";
                // The test polls up to 100 times at 100 ms, about ten seconds, for the fetched
                // file.
                for (var i = 0; i < 100 && !File.Exists(dxf); i++)
                    Thread.Sleep(100);
                DataHub.ShutdownRequest = true;
                Assert.True(sync.Wait(5000));

                Assert.Equal(File.ReadAllText(temp.Path + "plate.dxf"), File.ReadAllText(dxf));
                // Only the uploaded dxf comes back; no stp is fetched for the part.
                Assert.False(File.Exists(temp.Path + @"Parts\" + jobPart.PartId + ".stp"));
                // Reset so that later background loops do not stop at once.
                DataHub.ShutdownRequest = false;
            }
        }

        [Fact]
        public void FilesSideloadedForTheCustomerLandInTheImportMonitorOnce()
        {
            DataHub.Client = Client();
            DataHub.CustomerData = CreateAccountAndLogin(DataHub.Client);
            var sideload = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sideload", "10001");
            var monitor = AppDomain.CurrentDomain.BaseDirectory + "Cache\\ImportMonitor\\";
            // Leftovers from an earlier run are removed so they cannot satisfy the wait below.
            File.Delete(monitor + "plate.stp");
            File.Delete(monitor + "plate.cadxml");
            Directory.CreateDirectory(sideload);
            File.WriteAllText(Path.Combine(sideload, "plate.stp"), "ISO-10303-21;");
            File.WriteAllText(Path.Combine(sideload, "plate.cadxml"), "<CadPart />");

            DataHub.ShutdownRequest = false;
            var task = Task.Run(() => BackgroundTasks.SideLoadFiles_Monitor());
            // The test waits only for the cadxml, then checks the content of both files.
            for (var i = 0; i < 100 && !File.Exists(monitor + "plate.cadxml"); i++)
                Thread.Sleep(100);
            DataHub.ShutdownRequest = true;
            Assert.True(task.Wait(5000));
            DataHub.ShutdownRequest = false;

            Assert.Equal("ISO-10303-21;", File.ReadAllText(monitor + "plate.stp"));
            Assert.Equal("<CadPart />", File.ReadAllText(monitor + "plate.cadxml"));
            Assert.Empty(DataHub.Client.SideloadingFiles_GetList(DataHub.CustomerData.User));
            File.Delete(monitor + "plate.stp");
            File.Delete(monitor + "plate.cadxml");
        }

        /// <summary>
        /// For U13585627 the seven digits 1,3,5,8,5,6,2 add 1, 6, 5, 7 (16 gives 1+6), 5, 3 (12
        /// gives 1+2) and 2, a sum of 29. (10 − (29 + 4) % 10) % 10 = 7, the last digit, so this
        /// number passes and U13585628 does not.
        /// </summary>
        [Fact]
        public void TheVatCheckAcceptsOnlyAnAustrianUidWithItsCheckDigit()
        {
            var vat = new checkVatPortTypeClient(new BasicHttpBinding(), new EndpointAddress(baseAddress + "VATService"));
            string country = "AT", number = "U13585627", name, address;
            bool valid;
            vat.checkVat(ref country, ref number, out valid, out name, out address);
            Assert.True(valid);
            Assert.Equal("---", name);

            country = "AT";
            number = "U13585628";
            vat.checkVat(ref country, ref number, out valid, out name, out address);
            Assert.False(valid);
        }
    }
}
