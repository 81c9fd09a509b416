// Starts the stand-ins for the cloud service, the VAT check and the file storage on this machine,
// at the addresses src/App.config points at:
// PrimeroCloudService.exe [base address] [file address], default http://localhost:8733/ and
// http://localhost:8734/.
using System;
using System.IO;
using System.ServiceModel;

namespace PrimeroCloudService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var baseAddress = args.Length > 0 ? args[0] : "http://localhost:8733/";
            var fileAddress = args.Length > 1 ? args[1] : "http://localhost:8734/";
            using (Start(baseAddress, fileAddress))
            {
                Console.WriteLine("Cloud service stand-in at {0}PrimeroCloud, VAT check at {0}VATService, files at {1}. Enter ends it.", baseAddress, fileAddress);
                Console.ReadLine();
            }
        }

        /// <summary>
        /// Hosts both services under the base address and the storage folder's files under the
        /// file address; disposing the result stops them.
        /// </summary>
        public static IDisposable Start(string baseAddress, string fileAddress)
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            var cloud = new ServiceHost(new CloudService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloudData.xml")));
            cloud.AddServiceEndpoint(typeof(ICloudService), binding, new Uri(baseAddress + "PrimeroCloud"));
            var vat = new ServiceHost(new VatService());
            vat.AddServiceEndpoint(typeof(IVatService), new BasicHttpBinding(), new Uri(baseAddress + "VATService"));
            cloud.Open();
            vat.Open();
            return new Hosts(cloud, vat, new FileServer(fileAddress, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "storage")));
        }

        private class Hosts : IDisposable
        {
            private readonly IDisposable[] hosts;

            public Hosts(params IDisposable[] hosts)
            {
                this.hosts = hosts;
            }

            public void Dispose()
            {
                foreach (var host in hosts)
                    host.Dispose();
            }
        }
    }
}
