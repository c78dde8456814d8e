/*
 * Records door swipes as usages. StoreUsage, run on its own thread by BeginStoreUsage, checks the
 * staff key cache first and then the member cache, tells clients to grant or deny, and sends a
 * UsageMessage to the usage service. Each send through the ten-argument SendUsageToAzure also
 * writes a local Usage row that records whether it was sent. A timer retries unsent rows, firing
 * first at a random point within a day and then daily. Swipes by keys whose member ID is 0 go to
 * the member cache as temp usage instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using DalvoLia.Club.DoorService.Core.Properties;
using DalvoLia.Club.Model;
using Infrastructure;
using DalvoLia.Club.Common;
using Franchise.Service.Model;
using Framework.Model.DataModel;
using Framework.Objects;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.UsageService;
using System.ComponentModel;
using System.Timers;
using System.Net.Http;
using DalvoLia.Club.DoorService.Core.Helpers;

namespace DalvoLia.Club.DoorService.Core.Providers
{
    public class UsageProvider : ProviderBase
    {
        /// <summary>
        /// Shared by Start, Stop and the Elapsed handler. The constructor calls Start, so the field
        /// is set before Stop can run.
        /// </summary>
        private System.Timers.Timer _timerUploadUsage;
        /// <summary>
        /// 24 × 60 × 60 × 1000 = 86,400,000 ms in a day.
        /// </summary>
        private const int MILLISECONDSINDAY = 86400000;

        public UsageProvider()
        {
            this.Start();
        }

        public override void Start()
        {
            Random rand = new Random(Environment.TickCount);

            // Next excludes its upper bound, so the first upload fires from one minute to just
            // under a day after Start. Seeding with the tick count makes that delay vary between
            // instances.
            double randInterval = rand.Next(60000, MILLISECONDSINDAY);

            _timerUploadUsage = new System.Timers.Timer(randInterval);

            _timerUploadUsage.Elapsed += new System.Timers.ElapsedEventHandler(_timerUploadUsage_Elapsed);

            _timerUploadUsage.Start();
        }

        public override void Stop()
        {
            _timerUploadUsage.Stop();
        }

        void _timerUploadUsage_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is stopped and switched to a one-day interval. The upload runs on a
            // BackgroundWorker, so the handler restarts the timer without waiting. The next run
            // therefore comes a day after this one, however long the upload takes.
            _timerUploadUsage.Stop();

            _timerUploadUsage.Interval = TimeSpan.FromDays(1).TotalMilliseconds;

            BackgroundWorker worker = new BackgroundWorker();

            worker.DoWork += new DoWorkEventHandler(worker_DoWork);

            worker.RunWorkerAsync();

            _timerUploadUsage.Start();
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            UploadUsageThatHasNotBeenQueued();
        }

        private void UploadUsageThatHasNotBeenQueued()
        {
            UsageEntities usageEntities = new UsageEntities(Settings.Default.UsageConnectionString);

            // The query is deferred and runs when the foreach enumerates it. Only rows with a null
            // SentToAzureQueue, meaning they were not sent when they were stored, are selected.
            var usages = from usage in usageEntities.Usage
                         where !usage.SentToAzureQueue.HasValue
                         select usage;

            foreach (DalvoLia.Club.Model.Usage usage in usages)
            {
                try
                {
                    // A row with no recorded minutes is sent with an interval of 0.
                    int interval = usage.TimeUsedInMinutes.HasValue ? usage.TimeUsedInMinutes.Value : 0;
                    bool isSent = SendUsageToAzureFromLocalStorage(usage.MemberID, usage.DoorsID, usage.ClubsDoorsID, usage.Allowed, usage.Date, interval, usage.Message);

                    if (isSent)
                    {
                        usage.SentToAzureQueue = DateTime.UtcNow;

                        // Each row is saved right after its own send succeeds, so a failure later
                        // in the loop keeps the earlier rows marked.
                        usageEntities.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    // The loop continues with the next row. The failed row keeps a null
                    // SentToAzureQueue and is selected again on the next daily run.
                    string errMsg = ex.Message;
                }
            }
        }

        /// <summary>
        /// Each message goes through the ten-argument SendUsageToAzure, so each one also gets a
        /// local row. A null ClubsDoorID makes Value throw InvalidOperationException, which stops
        /// the remaining messages.
        /// </summary>
        public void StoreTempMemberUsages(List<UsageMessage> usages)
        {
            foreach (var usage in usages)
            {
                SendUsageToAzure(usage.MemberID, usage.DoorID, usage.ClubsDoorID.Value, usage.IsAllowed, usage.ClubGUID, usage.MemberGUID, usage.HomeClubID, usage.TimeUsedInMinutes, usage.Message, usage.TimeSwiped);
            }
        }

        /// <summary>
        /// Takes object so it can serve as a ParameterizedThreadStart. The staff cache is checked
        /// first, so a key found in both caches is handled as staff.
        /// </summary>
        public void StoreUsage(object o)
        {
            AccessCheckEventArgs e = (AccessCheckEventArgs)o;

            if (StaffSecurityKeyCache.Instance.KeyExists(e.Key))
            {
                StaffSecurityKey staffSecurityKey = StaffSecurityKeyCache.Instance.GetStaffSecurityKey(e.Key);

                MemberSecurityKey memberSecurityKey = new MemberSecurityKey();
                memberSecurityKey.IsActive = true;
                memberSecurityKey.HomeClubID = staffSecurityKey.TanningClubs[0];
                memberSecurityKey.IsOneTimeTanningAllowed = false;
                memberSecurityKey.MemberGUID = staffSecurityKey.MemberGUID;
                memberSecurityKey.MemberID = (int)staffSecurityKey.MemberID;
                memberSecurityKey.SecurityKey = staffSecurityKey.SecurityKey;

                if (e.IsSuccesful)
                {
                    Debug("GrantAccess for clients will be called for staff access");
                    // The second argument passes true for a staff swipe and false for a member
                    // swipe, in both GrantAccess and DenyAccess.
                    ClientProvider.Instance.GrantAccess(e, true);
                    Debug(string.Format("GrantAccess call finished for clients count {0}", ClientProvider.Instance.Clients?.Count()));
                }
                else
                {
                    ClientProvider.Instance.DenyAccess(e, true);
                }

                SaveUsage(staffSecurityKey.MemberID, staffSecurityKey.MemberGUID, true, e);
            }
            else if (MemberSecurityKeyCache.Instance.KeyExists(e.Key))
            {
                MemberSecurityKey memberSecurityKey = MemberSecurityKeyCache.Instance.GetMemberSecurityKey(e.Key);

                if (e.IsSuccesful)
                {
                    Debug("GrantAccess will be called for member access");
                    ClientProvider.Instance.GrantAccess(e, false);
                    Debug(string.Format("GrantAccess call finished for clients count {0}", ClientProvider.Instance.Clients?.Count()));
                }
                else
                {
                    ClientProvider.Instance.DenyAccess(e, false);
                }

                SaveUsage(memberSecurityKey.MemberID, memberSecurityKey.MemberGUID, false, e);
            }
            else
            {
                // A key found in neither cache is denied, and no usage is recorded for it.
                ClientProvider.Instance.DenyAccess(e, false);
            }
        }

        /// <summary>
        /// Returns true when the swipe went to the member cache as temp usage, keyed by GUID
        /// because member ID is 0. It returns true whatever SaveTempMemberUsage reports. Otherwise
        /// it sends the usage and returns false.
        /// </summary>
        private bool SaveUsage(long memberID, Guid memberGUID, bool isStaff, AccessCheckEventArgs e)
        {
            if (memberID == 0)
            {
                // Granted swipes with no interval count as 1 minute. Denied swipes are always
                // recorded with 0.
                int interval = e.Interval.HasValue ? e.Interval.Value : 1;

                bool saved = false;
                if (e.IsSuccesful)
                {
                    saved = MemberSecurityKeyCache.Instance.SaveTempMemberUsage(memberGUID, e.IsSuccesful, e.Door, interval, e.UsageMessage);
                }
                else
                {
                    saved = MemberSecurityKeyCache.Instance.SaveTempMemberUsage(memberGUID, e.IsSuccesful, e.Door, 0, e.UsageMessage);
                }

                return true;
            }
            else
            {
                int interval = e.Interval.HasValue ? e.Interval.Value : 1;

                //Sending usage to Azure Queue
                if (e.IsSuccesful)
                {
                    // The default text is written back into e, so the service receives a non-empty
                    // message.
                    if (string.IsNullOrEmpty(e.UsageMessage))
                    {
                        e.UsageMessage = "Granted without message";
                    }

                    // Passes e.Key, not the resolved IDs, so the key is looked up again in the
                    // staff or member cache chosen by isStaff.
                    SendUsageToAzure(e.Key, e.Door, e.IsSuccesful, interval, e.UsageMessage, isStaff, e.ScanTime);
                }
                else
                {
                    if (string.IsNullOrEmpty(e.UsageMessage))
                    {
                        e.UsageMessage = "Denied without message";
                    }

                    SendUsageToAzure(e.Key, e.Door, e.IsSuccesful, 0, e.UsageMessage, isStaff, e.ScanTime);
                }

                return false;
            }
        }

        public void StoreUsageLocally(string key, DoorModel doorModel, bool isAllowed, bool sentToAzure, int interval, string msg)
        {
            // The door's Type value, cast to int?, is stored as the door ID, the same mapping that
            // SendUsageToAzure(DoorModel) uses.
            StoreUsageLocally(MemberSecurityKeyCache.Instance.GetMemberSecurityKey(key).MemberID, (int?)doorModel.Type, doorModel.ClubsDoorID, isAllowed, sentToAzure, interval, msg);
        }

        private void StoreUsageLocally(int memberID, int? doorId, int clubsDoorId, bool isAllowed, bool sentToAzure, int interval, string msg)
        {
            Debug("Local Usage record stored for member ID: " + memberID);

            UsageEntities usageEntities = new UsageEntities(Settings.Default.UsageConnectionString);

            // Date is the time of storage, not the swipe time. SendUsageToAzureFromLocalStorage
            // later sends this Date as TimeSwiped.
            DalvoLia.Club.Model.Usage usage = new DalvoLia.Club.Model.Usage()
            {
                Allowed = isAllowed,
                ClubsDoorsID = clubsDoorId,
                Date = DateTime.UtcNow,
                MemberID = memberID,
                DoorsID = doorId,
                TimeUsedInMinutes = interval,
                Message = msg
            };

            // A null SentToAzureQueue is what marks the row for the timer's retry.
            if (sentToAzure)
                usage.SentToAzureQueue = DateTime.UtcNow;

            usageEntities.Usage.AddObject(usage);

            // Each call uses a new context and saves a single row.
            usageEntities.SaveChanges();
        }

        public bool SendUsageToAzureFromLocalStorage(int memberID, int? doorId, int clubsDoorId, bool isAllowed, DateTime timeSwiped, int interval, string msg)
        {
            //Sending usage to Azure Queue
            // The stored row keeps the member ID only: the member's cached key, or the staff key of a
            // staff usage, gives the GUID and home club. A row of neither throws and stays unsent.
            MemberSecurityKey memberKey = MemberSecurityKeyCache.Instance.GetMemberSecurityKey(memberID);
            if (memberKey == null)
            {
                StaffSecurityKey staffKey = StaffSecurityKeyCache.Instance.GetStaffSecurityKey((long)memberID);
                memberKey = new MemberSecurityKey() { MemberID = memberID, MemberGUID = staffKey.MemberGUID, HomeClubID = staffKey.HomeClubID };
            }

            // Unlike the ten-argument overload, this one writes no local row. The caller marks the
            // existing row instead.
            UsageMessage msgNew = new UsageMessage()
            {
                ClubGUID = Settings.Default.Club.ClubGUID,
                ClubsDoorID = clubsDoorId,
                IsAllowed = isAllowed,
                TimeSwiped = timeSwiped,
                MemberID = memberID,
                MemberGUID = memberKey.MemberGUID,
                DoorID = doorId,
                HomeClubID = memberKey.HomeClubID,
                IsGuest = memberKey.HomeClubID == Settings.Default.Club.ClubID ? false : true,
                TimeUsedInMinutes = interval,
                Message = msg
            };

            bool sentToAzure = false;

            // Sending usage to Azure
            ServiceInvoker.UsingFactory<IUsageService>((broker) =>
            {

                Result res = null;
                try
                {
                    // Any exception from AddUsage counts as not sent, and the row stays queued for
                    // retry.
                    res = broker.AddUsage(msgNew);

                    sentToAzure = true;
                }
                catch (Exception)
                {
                    sentToAzure = false;
                }
            }, true);

            return sentToAzure;
        }

        private void SendUsageToAzure(string key, DoorModel doorModel, bool isAllowed, int interval, string msg, bool isStaff, DateTime? time)
        {
            Debug("Sending usage to Azure for Key: " + key);
            // DoorModel.Type is passed as the door ID.
            SendUsageToAzure(key, (int?)doorModel.Type, doorModel.ClubsDoorID, isAllowed, interval, msg, isStaff, time);
        }

        public void SendUsageToAzure(string key, int? doorId, int clubsDoorId, bool isAllowed, int interval, string msg, bool isStaff, DateTime? time)
        {
            if (isStaff)
                SendUsageToAzure(StaffSecurityKeyCache.Instance.GetStaffSecurityKey(key), doorId, clubsDoorId, isAllowed, interval, msg, time);
            else
                SendUsageToAzure(MemberSecurityKeyCache.Instance.GetMemberSecurityKey(key), doorId, clubsDoorId, isAllowed, interval, msg, time);
        }

        public void SendUsageToAzure(MemberSecurityKey memberKey, int? doorId, int clubsDoorId, bool isAllowed, int interval, string msg, DateTime? time)
        {
            // The club GUID always comes from this club's settings, not from the key.
            SendUsageToAzure(memberKey.MemberID, doorId, clubsDoorId, isAllowed, Settings.Default.Club.ClubGUID, memberKey.MemberGUID, memberKey.HomeClubID, interval, msg, time);
        }

        public void SendUsageToAzure(StaffSecurityKey staffKey, int? doorId, int clubsDoorId, bool isAllowed, int interval, string msg, DateTime? time)
        {
            // do not translate memberid for staff 
            SendUsageToAzure(Convert.ToInt32( staffKey.MemberID), doorId, clubsDoorId, isAllowed, Settings.Default.Club.ClubGUID, staffKey.MemberGUID, staffKey.HomeClubID, interval, msg, time);
        }

        public void SendUsageToAzure(int memberID, int? doorId, int clubsDoorId, bool isAllowed, Guid clubGuid, Guid memberGUID, int homeClubID, int interval, string msg, DateTime? time)
        {
            //Sending usage to Azure Queue
            UsageMessage msgNew = new UsageMessage()
            {
                ClubGUID = clubGuid,
                ClubsDoorID = clubsDoorId,
                IsAllowed = isAllowed,
                TimeSwiped = time ?? DateTime.UtcNow,
                MemberID = memberID,
                MemberGUID = memberGUID,
                DoorID = doorId,
                HomeClubID = homeClubID,
                IsGuest = homeClubID == Settings.Default.Club.ClubID ? false : true,
                TimeUsedInMinutes = interval,
                Message = msg
            };

            // Sending usage to Azure
            ServiceInvoker.UsingFactory<IUsageService>((broker) =>
            {

                Result res = null;
                bool sentToAzure = false;
                try
                {
                    res = broker.AddUsage(msgNew);

                    sentToAzure = true;
                }
                catch (Exception ex)
                {
                    sentToAzure = false;
                    // The failure is logged, and the local row written next is left unmarked so
                    // the timer resends it.
                    Debug("Error sending usage to Azure" + Environment.NewLine + ex);
                }

                // A row is written whether or not the send succeeded, and sentToAzure decides
                // whether SentToAzureQueue is stamped.
                StoreUsageLocally(memberID, doorId, clubsDoorId, isAllowed, sentToAzure, interval, msg);
            });
        }

        internal void BeginStoreUsage(AccessCheckEventArgs e)
        {
            // A new thread per swipe lets the caller return at once. A new Thread is a foreground
            // thread by default, so it keeps the process alive until StoreUsage finishes.
            // Exceptions thrown inside StoreUsage are not caught here.
            Thread storeThread = new Thread(new ParameterizedThreadStart(StoreUsage));
            storeThread.Start(e);
        }
    }
}
