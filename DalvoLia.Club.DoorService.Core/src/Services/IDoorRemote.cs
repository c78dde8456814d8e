/*
 * Declares the WCF contract that remote clients call on the door service. It covers listing doors,
 * registering and unregistering a client by IP address, looking up, caching and updating security
 * keys, check-ins, opening doors, reading and setting the baud rate, polling and sync status, and
 * temporary members. Most operations return a Result or Result<T> wrapper.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.Model;
using Framework.Objects;

namespace DalvoLia.Club.DoorService.Core.Services
{
    /// <summary>
    /// The Namespace value goes into the contract's message XML, so client and service must use the
    /// same string; changing it breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://dalvolia.example")]
    public interface IDoorRemote
    {
        #region clubconsole domain

        /// <summary>
        /// WCF exposes only members marked OperationContract, so any operation added here needs the
        /// attribute too.
        /// </summary>
        [OperationContract]
        Result<List<DoorModel>> GetDoors();

        [OperationContract]
        Guid RegisterWithDoorService(string ipAddress);

        [OperationContract]
        void UnregisterWithDoorService(string ipAddress);

        [OperationContract]
        IEnumerable<int> GetWhosInTheClub();

        [OperationContract]
        void AddUpdateSecurityKeyToCache(MemberSecurityKey key);

        [OperationContract]
        void UpdateSecurityKey(int memberID, string newKey);

        [OperationContract]
        void ResetTanning(string key);

        [OperationContract]
        void ManualCheckIn(string fromIpAddress, string key);

        [OperationContract]
        MemberSecurityKey GetKey(string key);

        [OperationContract]
        StaffSecurityKey GetStaffKey(string key);

        [OperationContract]
        Result SimulateKeyScan(string key, int clubsDoorID);

        [OperationContract]
        Result OpenDoor(int clubsDoorID);

        [OperationContract]
        Result OpenAllOutsideDoors();

        [OperationContract]
        Result<VersionModel> GetVersion();

        [OperationContract]
        Result<bool> KeepAlive(string ipAddress);

        [OperationContract]
        Result<int> GetBaudRate();

        [OperationContract]
        Result SetBaudRate(int baudRate);

        /// <summary>
        /// The nullable DateTime lets the Result carry no time at all.
        /// </summary>
        [OperationContract]
        Result<DateTime?> GetLastTimeReciprocityFileReceived();

        [OperationContract]
        Result<List<PollStatus>> CheckPollingStatus();

        [OperationContract]
        Result AddTempMember(TemporaryMemberModel tempMember);

        [OperationContract]
        Result<List<TemporaryMemberModel>> GetTemporaryMembers();

        [OperationContract]
        Result<List<string>> DeleteTemporaryMembers(List<string> securityKeys);

        /// <summary>
        /// This takes key and integer pairs instead of bare keys. It needs its own name because WCF
        /// operations in one contract cannot share a name without renaming.
        /// </summary>
        [OperationContract]
        Result<List<string>> DeleteTemporaryMembersV2(List<Tuple<string, int>> securityKeys);

        [OperationContract]
        Result<SyncStatus> GetSyncStatus();

        #endregion
    }
}
