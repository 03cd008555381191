/*
 * Hosts five WCF services in one console process, each on a single endpoint whose address is read
 * from appSettings under the service class name. The hosts are opened one after another and kept
 * in a list. All of them are closed once a line is read from standard input.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using NORTATRO.PELDEZA.Contract;
using NORTATRO.PELDEZA.Service;

namespace NORTATRO.PELDEZA.ServiceHost
{
    /// <summary>
    /// 服务宿主：每个服务一个BasicHttpBinding端点，地址取自appSettings（键为服务类名）
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // One binding is shared by every endpoint. Its message size limits and reader quotas
            // are raised to the maximum so that large payloads are accepted.
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            Type[][] services =
            {
                new[] { typeof(QueryService), typeof(IQueryContract) },
                new[] { typeof(SaveOrUpdateService), typeof(ISaveOrUpdateContract) },
                new[] { typeof(LogInService), typeof(ILogInContract) },
                new[] { typeof(SyncService), typeof(ISyncContract) },
                new[] { typeof(AutoRunService), typeof(IAutoRunServer) }
            };
            List<System.ServiceModel.ServiceHost> hosts = new List<System.ServiceModel.ServiceHost>();
            foreach (Type[] service in services)
            {
                string address = ConfigurationManager.AppSettings[service[0].Name];
                System.ServiceModel.ServiceHost host = new System.ServiceModel.ServiceHost(service[0]);
                host.AddServiceEndpoint(service[1], binding, address);
                host.Open();
                hosts.Add(host);
                Console.WriteLine("{0} listening on {1}", service[0].Name, address);
            }
            // This line is printed only after every host has opened, and the test fixture waits
            // for a line starting with "Press Enter" before running tests.
            Console.WriteLine("Press Enter to stop.");
            // 没有标准输入（后台启动）时一直运行
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            foreach (System.ServiceModel.ServiceHost host in hosts) host.Close();
        }
    }
}
