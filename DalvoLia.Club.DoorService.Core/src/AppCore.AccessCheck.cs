using System;
using System.Linq;
using System.Net.Http;
using DalvoLia.Club.DoorService.Core.Enumerations;
using DalvoLia.Club.DoorService.Core.Helpers;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Properties;
using DalvoLia.Club.DoorService.Core.Providers;
using DalvoLia.Club.Model;
using Franchise.Service.Model;

namespace DalvoLia.Club.DoorService.Core
{
    /// <summary>
    /// The access check, one place for every way a key reaches a door (a reader scan, a simulated
    /// scan, a manual check-in): it decides, has the door's provider open or refuse, and hands the
    /// outcome to UsageProvider, which tells the consoles and records the usage.
    /// </summary>
    public partial class AppCore
    {
        private static readonly Lazy<HttpClient> _doorServiceApi = new Lazy<HttpClient>(() =>
            new HttpClient { BaseAddress = new Uri(Settings.Default.DoorServiceApiUrl), Timeout = TimeSpan.FromSeconds(5) });

        /// <summary>
        /// e holds Key and Door (and ScanTime); IsSuccesful, UsageMessage and, for a tan, Interval
        /// are filled here.
        /// </summary>
        public void CheckAccess(AccessCheckEventArgs e)
        {
            if (e.ScanTime == null)
                e.ScanTime = DateTime.UtcNow;

            string refusal = Check(e);
            e.IsSuccesful = refusal == null;
            if (refusal != null)
                e.UsageMessage = refusal;
            Debug("Access " + (e.IsSuccesful ? "granted" : "refused") + " to key " + e.Key + " at " + e.Door.Name + ": " + e.UsageMessage);

            AccessProviderBase provider = _accessProviders.FirstOrDefault(p => p.Doors.Any(d => d.ClubsDoorID == e.Door.ClubsDoorID));
            try
            {
                if (provider == null)
                    Debug("No access provider for door " + e.Door.ClubsDoorID);
                else if (e.IsSuccesful)
                    provider.GrantAccess(e.Door.ReaderIndex, e.Interval ?? 0);
                else
                    provider.DenyAccess(e.Door.ReaderIndex);
            }
            catch (Exception ex)
            {
                Debug("ERROR sending the door command: " + ex.Message);
            }

            UsageProvider.BeginStoreUsage(e);
        }

        /// <summary>
        /// Returns why the key is refused, or null when it may pass (UsageMessage then says how).
        /// </summary>
        private string Check(AccessCheckEventArgs e)
        {
            int clubId = Settings.Default.Club.ClubID;
            bool tanning = e.Door.Type == DoorTypes.TanningDoor;

            if (BannedKeys != null && BannedKeys.Any(b => b.SecurityKey == e.Key))
                return "Key banned";

            if (StaffSecurityKeyCache.Instance.KeyExists(e.Key))
            {
                StaffSecurityKey staff = StaffSecurityKeyCache.Instance.GetStaffSecurityKey(e.Key);
                if (tanning && (staff.TanningClubs == null || !staff.TanningClubs.Contains(clubId)))
                    return "Staff tanning not allowed at this club";
                e.UsageMessage = tanning ? "Staff tanning granted" : "Staff access granted";
                return null;
            }

            MemberSecurityKey member = MemberSecurityKeyCache.Instance.GetMemberSecurityKey(e.Key);
            if (member == null)
                return "Key unknown";
            if (!member.IsActive)
                return "Member not active";

            bool isHome = member.HomeClubID == clubId;
            bool keyOpensClub = member.DoorAccess != null && member.DoorAccess.Any(a => a.ClubID == clubId);
            if (!isHome && !keyOpensClub && (ClubTrusts == null || !ClubTrusts.Any(t => t.TrustedClubID == member.HomeClubID)))
                return "No reciprocal access from club " + member.HomeClubID;

            if (tanning)
                return CheckTanning(e, member, isHome, clubId);

            if (!ScheduleAllows(e.Key, clubId))
                return "Schedule does not allow access now";
            e.UsageMessage = isHome ? "Door access granted" : "Reciprocal access granted";
            return null;
        }

        /// <summary>
        /// One tan a day (and the waiting period of the plan or the club); then a managed tanning
        /// plan of this club within its dates and sessions, or a one-time tan where the club and the
        /// key allow it. A granted tan is counted on the key and the plan.
        /// </summary>
        private string CheckTanning(AccessCheckEventArgs e, MemberSecurityKey member, bool isHome, int clubId)
        {
            DateTime now = DateTime.Now;
            MembersTanning plan = ClubTanning != null && ClubTanning.IsManagedTanningAllowed && ManagedTannings != null
                ? ManagedTannings.FirstOrDefault(t => t.SecurityKey == e.Key && t.ClubID == clubId && t.IsManagedTanning)
                : null;

            if (member.LastTanningDate.HasValue)
            {
                DateTime last = member.LastTanningDate.Value;
                if (last.Date == now.Date)
                    return "Already tanned today: tanning resets at midnight";
                int? waitingHours = plan != null && plan.WaitingPeriodHours.HasValue ? plan.WaitingPeriodHours : ClubTanning == null ? null : ClubTanning.WaitingPeriodHours;
                if (waitingHours.HasValue && last.AddHours(waitingHours.Value) > now)
                    return Math.Ceiling((last.AddHours(waitingHours.Value) - now).TotalHours) + " hours until tanning resets";
            }

            if (plan != null)
            {
                if ((plan.Begin.HasValue && plan.Begin.Value > now) || (plan.End.HasValue && plan.End.Value < now))
                    return "Tanning plan not valid today";
                if (plan.NumberOfSessions.HasValue && (plan.UsedSessions ?? 0) >= plan.NumberOfSessions.Value)
                    return "No tanning sessions left";
                plan.UsedSessions = (plan.UsedSessions ?? 0) + 1;
                e.Interval = plan.MinutesPerSession;
                e.UsageMessage = "Tanning granted: session " + plan.UsedSessions + (plan.NumberOfSessions.HasValue ? " of " + plan.NumberOfSessions : "");
            }
            else if (ClubTanning != null && ClubTanning.IsOneTimeTanningEnabled && member.IsOneTimeTanningAllowed)
            {
                e.UsageMessage = "One-time tanning granted";
            }
            else
            {
                return isHome ? "No active tanning plan" : "Guest tanning not allowed";
            }

            member.LastTanningDate = now;
            return null;
        }

        /// <summary>
        /// Where the club's reservation system is on, a member with schedule restrictions passes
        /// only within a schedule, widened by the grace period (minutes). A failing call restricts
        /// nothing.
        /// </summary>
        private bool ScheduleAllows(string key, int clubId)
        {
            try
            {
                Guid clubGuid = Settings.Default.Club.ClubGUID;
                if (!Get<bool>(DoorServiceApiUrls.IsGymReservationSystemEnabled(clubGuid)))
                    return true;

                MemberSchedulingAccessInfo info = Get<MemberSchedulingAccessInfo>(DoorServiceApiUrls.GetSchedulingAccessInfoForKeyfob(clubGuid, key, clubId));
                if (info == null || !info.RestrictionsEnabled || info.MemberScheduleResource == null)
                    return true;

                DateTime now = DateTime.Now;
                int grace = info.MemberScheduleResource.GracePeriodForSchedules;
                return (info.MemberScheduleResource.Schedules ?? Enumerable.Empty<ScheduleResource>())
                    .Any(s => s.StartDateTime.AddMinutes(-grace) <= now && now <= s.EndDateTime.AddMinutes(grace));
            }
            catch (Exception ex)
            {
                Debug("ERROR checking the schedule of key " + key + ": " + ex.GetBaseException().Message);
                return true;
            }
        }

        private static T Get<T>(Uri uri)
        {
            using (HttpResponseMessage response = _doorServiceApi.Value.SendAsync(HttpClientHelpers.GetRequestMessage(HttpMethod.Get, uri)).Result)
            {
                response.EnsureSuccessStatusCode();
                return response.As<T>();
            }
        }
    }
}
