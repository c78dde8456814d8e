// Stands in for the franchise cloud services, a server that can't be had: the REST part the door
// service reads for the clubs' reservation system (the paths of DoorServiceApiUrls under
// <base address>api/). It answers from <data folder>/Schedules.json, read at each request:
//   { "ReservationClubs": [ "<club GUID>", ... ],
//     "Members": { "<key>": { MemberSchedulingAccessInfo: "RestrictionsEnabled", "MemberScheduleResource":
//                  { "GracePeriodForSchedules": minutes, "Schedules": [ { "StartDateTime", "EndDateTime" } ] } } } }
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DalvoLia.Club.DoorService.Core.Model;
using Newtonsoft.Json;

namespace FranchiseServices
{
    public class DoorServiceApi
    {
        public class ScheduleData
        {
            public List<Guid> ReservationClubs { get; set; }
            public Dictionary<string, MemberSchedulingAccessInfo> Members { get; set; }
        }

        private readonly string _file;
        private readonly HttpListener _listener = new HttpListener();

        private DoorServiceApi(FranchiseHost host)
        {
            _file = Path.Combine(host.DataFolder, "Schedules.json");
            _listener.Prefixes.Add(host.BaseAddress + "api/");
        }

        public static void Register(FranchiseHost host)
        {
            var api = new DoorServiceApi(host);
            api._listener.Start();
            new Thread(api.Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }

                string path = context.Request.Url.AbsolutePath;
                object answer = null;
                try
                {
                    ScheduleData data = File.Exists(_file) ? JsonConvert.DeserializeObject<ScheduleData>(File.ReadAllText(_file)) : new ScheduleData();
                    Match enabled = Regex.Match(path, "/api/v1/clubs/([^/]+)/schedules/enabled$");
                    Match info = Regex.Match(path, "/api/v1/clubs/([^/]+)/schedulingAccessInfo$");
                    if (enabled.Success)
                    {
                        answer = data.ReservationClubs != null && data.ReservationClubs.Contains(Guid.Parse(enabled.Groups[1].Value));
                    }
                    else if (info.Success)
                    {
                        MemberSchedulingAccessInfo member = null;
                        string key = context.Request.QueryString["keyfob"];
                        if (data.Members == null || key == null || !data.Members.TryGetValue(key, out member))
                            member = new MemberSchedulingAccessInfo { RestrictionsEnabled = false };
                        answer = member;
                    }

                    if (answer == null)
                    {
                        context.Response.StatusCode = 404;
                    }
                    else
                    {
                        byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                        context.Response.ContentType = "application/json";
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    FranchiseHost.Log("GET " + context.Request.Url.PathAndQuery + " " + context.Response.StatusCode + (answer == null ? "" : " " + JsonConvert.SerializeObject(answer)));
                    context.Response.Close();
                }
                catch (Exception ex)
                {
                    FranchiseHost.Log("GET " + path + " failed: " + ex.Message);
                    try { context.Response.StatusCode = 500; context.Response.Close(); } catch (Exception) { }
                }
            }
        }
    }
}
