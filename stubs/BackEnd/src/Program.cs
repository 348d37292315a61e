// Start of the back-end stand-in: hosts the eight WCF services on 127.0.0.1 over the seed data.
//   mono Stubs.BackEnd.exe <seed.xml> [port]
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using CalraVo.Authentication.Contracts;
using CalraVo.Common.Contracts;
using CalraVo.Expenses.Contracts;
using CalraVo.Indexing.Search.Contracts;
using CalraVo.POPAuthorisation.Contracts;
using CalraVo.Queries.Contracts;
using CalraVo.Reports.Contracts;
using CalraVo.Timesheets.Contracts;

namespace Stubs.BackEnd
{
    public static class Program
    {
        public const int DefaultPort = 8731;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Stubs.BackEnd.exe <seed.xml> [port]");
                return 2;
            }

            var store = new Store(Seed.Load(args[0]));
            int port = args.Length > 1 ? int.Parse(args[1]) : DefaultPort;
            string baseAddress = string.Format("http://127.0.0.1:{0}/", port);

            var hosts = new[]
            {
                Host(new AuthenticationService(store), typeof(IAuthenticationService), WsBinding(), baseAddress + "CyraliaAuthenticationService.svc"),
                Host(new CommonService(store), typeof(ICommonService), WsBinding(), baseAddress + "CyraliaCommonService.svc"),
                Host(new ExpenseService(store), typeof(IExpenseService), WsBinding(), baseAddress + "CyraliaExpensesService.svc"),
                Host(new TimesheetService(store), typeof(ITimesheetService), WsBinding(), baseAddress + "CyraliaTimesheetsService.svc"),
                Host(new SearchIndexService(store), typeof(ISearchIndexService), WsBinding(), baseAddress + "CyraliaSearchIndexService.svc"),
                Host(new QueryService(store), typeof(IQueryService), WsBinding(), baseAddress + "CyraliaQueryService.svc"),
                Host(new POPAuthorisationService(store), typeof(IPOPAuthorisationService), WsBinding(), baseAddress + "CyraliaAccountingPOPService.svc"),
                Host(new ReportService(store), typeof(IReportService), BasicBinding(), baseAddress + "CyraliaReportService.svc"),
            };

            foreach (var host in hosts)
            {
                host.Open();
                Console.WriteLine("LISTENING {0}", host.Description.Endpoints[0].Address.Uri);
            }
            Console.WriteLine("READY {0}", baseAddress);

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();

            foreach (var host in hosts)
            {
                host.Close();
            }
            return 0;
        }

        /// <summary>The binding of the WSHttpBinding_I…Service endpoints: WS-Addressing over HTTP, no security.</summary>
        public static WSHttpBinding WsBinding()
        {
            var binding = new WSHttpBinding(SecurityMode.None) { MaxReceivedMessageSize = 16 * 1024 * 1024 };
            binding.ReaderQuotas.MaxArrayLength = 16 * 1024 * 1024;
            binding.ReaderQuotas.MaxStringContentLength = 16 * 1024 * 1024;
            return binding;
        }

        /// <summary>The binding of BasicHttpBinding_IReportService (the PDF travels base64 in the body).</summary>
        public static BasicHttpBinding BasicBinding()
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = 64 * 1024 * 1024 };
            binding.ReaderQuotas.MaxArrayLength = 64 * 1024 * 1024;
            return binding;
        }

        private static ServiceHost Host(object service, Type contract, Binding binding, string address)
        {
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, binding, address);
            return host;
        }
    }
}
