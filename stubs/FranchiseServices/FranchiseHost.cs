// Stands in for the franchise cloud services, a server that can't be had: the host of the
// stand-in's services (WCF, basicHttpBinding as the door service's client endpoints) and of the
// files they hand out for download (HttpListener), all on the base address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;

namespace FranchiseServices
{
    public class FranchiseHost
    {
        private readonly List<ServiceHost> _hosts = new List<ServiceHost>();
        private readonly Dictionary<string, string> _fileFolders = new Dictionary<string, string>();
        private HttpListener _files;

        public FranchiseHost(string baseAddress, string dataFolder)
        {
            BaseAddress = baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/";
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(DataFolder);
        }

        public string BaseAddress { get; private set; }

        public string DataFolder { get; private set; }

        /// <summary>
        /// Hosts a service instance at the base address plus path (e.g. "KeySyncService.svc").
        /// </summary>
        public void AddService<TContract>(TContract instance, string path)
        {
            var host = new ServiceHost(instance, new Uri(BaseAddress + path));
            host.AddServiceEndpoint(typeof(TContract), new BasicHttpBinding { MaxReceivedMessageSize = 67108864, HostNameComparisonMode = HostNameComparisonMode.Exact }, "");
            _hosts.Add(host);
        }

        /// <summary>
        /// Serves the files of a folder under the base address plus urlPath (e.g. "files/keysync/").
        /// Returns the URL prefix of the files.
        /// </summary>
        public string ServeFiles(string urlPath, string folder)
        {
            _fileFolders["/" + urlPath.Trim('/') + "/"] = folder;
            return BaseAddress + urlPath.Trim('/') + "/";
        }

        public void Open()
        {
            foreach (ServiceHost host in _hosts)
                host.Open();

            if (_fileFolders.Count > 0)
            {
                _files = new HttpListener();
                foreach (string path in _fileFolders.Keys)
                    _files.Prefixes.Add(BaseAddress.TrimEnd('/') + path);
                _files.Start();
                new Thread(ServeRequests) { IsBackground = true }.Start();
            }
        }

        public void Close()
        {
            if (_files != null)
                _files.Close();
            foreach (ServiceHost host in _hosts)
            {
                try { host.Close(); }
                catch (Exception) { host.Abort(); }
            }
        }

        public static void Log(string message)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + message);
        }

        private void ServeRequests()
        {
            while (_files.IsListening)
            {
                HttpListenerContext context;
                try { context = _files.GetContext(); }
                catch (Exception) { return; }

                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
                string prefix = _fileFolders.Keys.Where(path.StartsWith).OrderByDescending(p => p.Length).FirstOrDefault();
                string file = prefix == null ? null : Path.Combine(_fileFolders[prefix], Path.GetFileName(path));
                try
                {
                    if (file != null && File.Exists(file))
                    {
                        byte[] data = File.ReadAllBytes(file);
                        context.Response.ContentLength64 = data.Length;
                        context.Response.OutputStream.Write(data, 0, data.Length);
                        Log("GET " + path + " 200 (" + data.Length + " bytes)");
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                        Log("GET " + path + " 404");
                    }
                    context.Response.Close();
                }
                catch (Exception ex)
                {
                    Log("GET " + path + " failed: " + ex.Message);
                    try
                    {
                        context.Response.StatusCode = 500;
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                        context.Response.Abort();
                    }
                }
            }
        }
    }
}
