/*
 * Unpacks a sync zip, deserialises every entry as a JSON array of one record type and joins the
 * arrays in entry order, then maps the records to the key types the caches hold. Club ID lists in
 * the records arrive as comma-separated text and are turned into integers. Member keys are kept
 * whether active or not, staff keys only when active. Both lists can be appended to a plain-text
 * log when sync debugging is on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalvoLia.Club.DoorService.Core.Providers;
using DalvoLia.Club.Model;
using Franchise.Service.Model;
using Ionic.Zip;
using Newtonsoft.Json;

namespace DalvoLia.Club.DoorService.Core
{
    /// <summary>
    /// Reads the key records of a downloaded sync file: a zip whose entries each hold a JSON array
    /// of key records with the fields of GetFullMemberSecurityKeys_Result /
    /// GetPartialMemberSecurityKeys_Result (member files) or GetFullStaffSecurityKeys_Result
    /// (staff files). With EnableSyncFileDebugging the keys read are added to member_keys.txt or
    /// staff_keys.txt under the key log directory.
    /// </summary>
    public static class RecipDataHelpers
    {
        /// <summary>
        /// Ignore leaves a property at its default when the JSON holds null, instead of assigning
        /// the null.
        /// </summary>
        private static readonly JsonSerializerSettings RecordSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        /// <summary>
        /// Partial files are read with the full record type as well. A missing home club becomes 0,
        /// and inactive keys are kept and marked as such in the log.
        /// </summary>
        public static List<MemberSecurityKey> ConvertIonicRecipFileToKeys(FileInfo file, string logName)
        {
            // Full and partial member records have the same fields; DoorAccess lists club IDs ("1,2").
            List<MemberSecurityKey> keys = ReadRecords<GetFullMemberSecurityKeys_Result>(file)
                .Select(r => new MemberSecurityKey
                {
                    MemberID = r.MemberID,
                    MemberGUID = r.MemberGUID,
                    SecurityKey = r.SecurityKey,
                    IsActive = r.IsActive,
                    HomeClubID = r.HomeClubID ?? 0,
                    IsOneTimeTanningAllowed = r.IsOneTimeTanningAllowed,
                    LastTanningDate = r.LastTanningDate,
                    DoorAccess = ClubIDs(r.DoorAccess).Select(id => new DoorClubAccess { ClubID = id }).ToArray()
                })
                .ToList();
            // Log line example for log name X, key K1 and inactive member 7: "X K1 7 inactive".
            LogKeys("member_keys.txt", logName, keys.Select(k => k.SecurityKey + " " + k.MemberID + (k.IsActive ? "" : " inactive")));
            return keys;
        }

        public static List<StaffSecurityKey> ConvertStaffKeyFileToKeys(FileInfo file, string logName)
        {
            // Staff records whose IsActive is 0 are dropped before mapping, so the returned list
            // holds active staff only.
            List<StaffSecurityKey> keys = ReadRecords<GetFullStaffSecurityKeys_Result>(file)
                .Where(r => r.IsActive != 0)
                .Select(r => new StaffSecurityKey
                {
                    MemberID = r.MemberID,
                    MemberGUID = r.MemberGUID,
                    SecurityKey = r.SecurityKey,
                    HomeClubID = r.HomeClubID,
                    TanningClubs = ClubIDs(r.TanningClubIDs).ToList()
                })
                .ToList();
            LogKeys("staff_keys.txt", logName, keys.Select(k => k.SecurityKey + " " + k.MemberID));
            return keys;
        }

        private static IEnumerable<int> ClubIDs(string list)
        {
            // Null becomes an empty list. " 1, 2," gives 1 and 2, because empty pieces are removed
            // and each piece is trimmed. A piece that is not a number makes int.Parse throw a
            // FormatException once the sequence is enumerated.
            return (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => int.Parse(id.Trim()));
        }

        private static List<T> ReadRecords<T>(FileInfo file)
        {
            var records = new List<T>();
            // Every entry is read whatever its name, and the zip is disposed once all records are
            // in memory.
            using (ZipFile zip = ZipFile.Read(file.FullName))
            {
                foreach (ZipEntry entry in zip)
                {
                    using (var reader = new StreamReader(entry.OpenReader()))
                        records.AddRange(JsonConvert.DeserializeObject<List<T>>(reader.ReadToEnd(), RecordSettings));
                }
            }
            return records;
        }

        private static void LogKeys(string logFile, string logName, IEnumerable<string> keys)
        {
            // AppendAllLines creates the file if it is missing. When debugging is off, the key
            // lines are never built.
            if (AppCore.EnableSyncFileDebugging)
                File.AppendAllLines(ProviderBase.KEYLOG_DIRECTORY + logFile, keys.Select(k => logName + " " + k));
        }
    }
}
