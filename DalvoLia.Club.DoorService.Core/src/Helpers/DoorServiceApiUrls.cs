/*
 * Builds the relative URIs for the door service's scheduling and unassigned-keyfob calls. Each
 * argument goes into the path or query string exactly as given, with no URL encoding. A relative
 * Uri needs a base address, such as HttpClient.BaseAddress, before it can be sent.
 */
using System;

namespace DalvoLia.Club.DoorService.Core.Helpers
{
    public static class DoorServiceApiUrls
    {
        public static Uri IsGymReservationSystemEnabled(Guid clubGuid)
        {
            return new Uri($"v1/clubs/{clubGuid}/schedules/enabled", UriKind.Relative);
        }

        public static Uri GetMemberSchedules(int clubId, string keyFob)
        {
            return new Uri($"v1/clubs/{clubId}/schedules/{keyFob}", UriKind.Relative);
        }

        public static Uri GetSchedulingAccessInfoForKeyfob(Guid clubGuid, string keyFob , int clubId)
        {
            // The club GUID goes in the path, while the key fob and the numeric club ID go in the
            // query string.
            return new Uri($"v1/clubs/{clubGuid}/schedulingAccessInfo?keyfob={keyFob}&clubId={clubId}", UriKind.Relative);
        }

        public static Uri SendUnassignedKeyfob(int clubId, string keyfob)
        {
            // The keyfob value is sent under the query name securityKey.
            return new Uri($"v1/UnassignedKeyFob?clubId={clubId}&securityKey={keyfob}", UriKind.Relative);
        }
    }
}
