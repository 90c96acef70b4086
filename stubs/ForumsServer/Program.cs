// Stands in for the forums web service, which can't be had here: hosts ForumsService, a working
// implementation of IFullForumsService over an in-memory store loaded from an XML data file.
using System;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ForumsServer {
    public static class Program {
        public static ServiceHost Start(string dataFile, string address) {
            Store store;
            using (var file = File.OpenRead(dataFile))
                store = (Store)new XmlSerializer(typeof(Store)).Deserialize(file);
            var host = new ServiceHost(new ForumsService(store), new Uri(address));
            host.AddServiceEndpoint(typeof(Microsoft.Forums.MelreRo.Forums.IFullForumsService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        static void Main(string[] args) {
            var address = args.Length > 1 ? args[1] : "http://localhost:8731/forums";
            using (Start(args.Length > 0 ? args[0] : "stubs/forums.xml", address)) {
                Console.WriteLine("Forums stand-in listening at " + address);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
