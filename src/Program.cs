using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace DalveLix
{
    /// <summary>
    /// Starts the service: a ServiceHost for VeriServis on basicHttpBinding at the address in the
    /// ServisAdresi setting, up until the process is stopped.
    /// </summary>
    public static class Program
    {
        public static ServiceHost Ac(string adres)
        {
            var host = new ServiceHost(typeof(VeriServis));
            host.AddServiceEndpoint(typeof(IVeriServis), new BasicHttpBinding(), adres);
            host.Open();
            return host;
        }

        static void Main()
        {
            var adres = ConfigurationManager.AppSettings["ServisAdresi"] ?? "http://localhost:8733/VeriServis";
            Ac(adres);
            Console.WriteLine("VeriServis: " + adres);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
