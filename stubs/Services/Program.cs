// Stand-in services program: hosts every class marked [StandInService] as a WCF service over
// basicHttpBinding at <base address>/<path>, until it is stopped.
// Usage: mono StandInServices.exe http://127.0.0.1:8090 <mail drop folder>
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace StandInServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public class StandInServiceAttribute : Attribute
    {
        public StandInServiceAttribute(string path, params Type[] contracts)
        {
            Path = path;
            Contracts = contracts;
        }

        public string Path { get; private set; }
        public Type[] Contracts { get; private set; }
    }

    public static class Program
    {
        /// <summary>Base address the services listen on.</summary>
        public static string BaseAddress = "http://127.0.0.1:8090";

        /// <summary>Folder the e-mail stand-in writes its messages to.</summary>
        public static string MailDrop = "mail";

        public static void Main(string[] args)
        {
            if (args.Length > 0) BaseAddress = args[0].TrimEnd('/');
            if (args.Length > 1) MailDrop = args[1];
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (Type type in typeof(Program).Assembly.GetTypes())
            {
                StandInServiceAttribute service = (StandInServiceAttribute)Attribute.GetCustomAttribute(type, typeof(StandInServiceAttribute));
                if (service == null)
                    continue;
                Uri address = new Uri(BaseAddress + "/" + service.Path);
                ServiceHost host = new ServiceHost(type, address);
                foreach (Type contract in service.Contracts)
                    host.AddServiceEndpoint(contract, new BasicHttpBinding(), address.ToString().TrimEnd('/') + "/" + contract.Name);
                host.Open();
                hosts.Add(host);
                Console.WriteLine("{0} at {1}", type.Name, address);
            }
            Console.WriteLine("listening");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
