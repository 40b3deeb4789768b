using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace QuanoTec.FE.WcfService
{
    /// <summary>
    /// Self-host of the service: BasicHttpBinding on the address FEServiceAddress of the
    /// app.config, or on the address given as the first argument. Runs until it is stopped.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["FEServiceAddress"];
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

            var host = new ServiceHost(typeof(FEInvoicePAService), new Uri(address));
            host.AddServiceEndpoint(typeof(IFEInvoicePAService), binding, "");
            // Faults carry the text ThrowFaultException composes.
            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug == null)
                host.Description.Behaviors.Add(debug = new ServiceDebugBehavior());
            debug.IncludeExceptionDetailInFaults = true;
            host.Open();
            Console.WriteLine("FEInvoicePAService listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
