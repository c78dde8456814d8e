/*
 * Keeps the club consoles by IP address and pushes each access result to all of them. Register and
 * Unregister maintain a concurrent map from address to an ID. Tell, behind GrantAccess and
 * DenyAccess, turns the scanned key into a MemberSecurityKey once, then calls each registered
 * console in turn through a client pointed at its address. A console whose call throws is aborted
 * and unregistered, so it gets nothing more until it registers again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceModel;
using DalvoLia.Club.DoorService.Core.ClientRemote;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.Model;

namespace DalvoLia.Club.DoorService.Core
{
    /// <summary>
    /// The club consoles registered with the door service, by address. Each is called back on its
    /// own IClientRemote service: the configured "ClientRemote" endpoint with the console's address
    /// as host. A console that does not answer is dropped.
    /// </summary>
    public class ClientProvider
    {
        private static readonly ClientProvider _instance = new ClientProvider();

        /// <summary>
        /// Maps each address to its ID; being concurrent, it needs no lock for registrations and
        /// drops.
        /// </summary>
        private readonly ConcurrentDictionary<string, Guid> _clients = new ConcurrentDictionary<string, Guid>();

        public static ClientProvider Instance
        {
            get { return _instance; }
        }

        public IEnumerable<string> Clients
        {
            // ConcurrentDictionary.Keys returns a snapshot, so Tell can unregister consoles while
            // it loops over it.
            get { return _clients.Keys; }
        }

        public Guid Register(string ipAddress)
        {
            AppCore.Debug("Console registered: " + ipAddress);
            // A repeated registration keeps and returns the first ID, though the log line is
            // written each time.
            return _clients.GetOrAdd(ipAddress, ip => Guid.NewGuid());
        }

        public void Unregister(string ipAddress)
        {
            Guid id;
            if (_clients.TryRemove(ipAddress, out id))
                AppCore.Debug("Console unregistered: " + ipAddress);
        }

        public bool IsRegistered(string ipAddress)
        {
            return _clients.ContainsKey(ipAddress);
        }

        public void GrantAccess(AccessCheckEventArgs e, bool isStaff)
        {
            Tell(e, isStaff, true);
        }

        public void DenyAccess(AccessCheckEventArgs e, bool isStaff)
        {
            Tell(e, isStaff, false);
        }

        private void Tell(AccessCheckEventArgs e, bool isStaff, bool granted)
        {
            // Looked up once per scan and sent unchanged to every console.
            MemberSecurityKey key = GetKey(e.Key, isStaff);
            foreach (string ipAddress in Clients)
            {
                ClientRemoteClient client = CreateClient(ipAddress);
                try
                {
                    if (granted)
                        client.GrantedAccess(key, e.Door);
                    else
                        client.DeniedAccess(key, e.Door);
                    client.Close();
                }
                catch (Exception ex)
                {
                    // Abort instead of Close, since closing a faulted channel would throw again.
                    client.Abort();
                    AppCore.Debug("Console " + ipAddress + " did not answer: " + ex.Message);
                    Unregister(ipAddress);
                }
            }
        }

        private static MemberSecurityKey GetKey(string key, bool isStaff)
        {
            if (isStaff)
            {
                StaffSecurityKey staffKey = StaffSecurityKeyCache.Instance.GetStaffSecurityKey(key);
                // A staff key is sent as an active MemberSecurityKey that carries the staff
                // member's IDs and home club.
                return new MemberSecurityKey { MemberID = (int)staffKey.MemberID, MemberGUID = staffKey.MemberGUID, SecurityKey = staffKey.SecurityKey, HomeClubID = staffKey.HomeClubID, IsActive = true };
            }
            // An unknown member key still reaches the consoles, as a key with only SecurityKey
            // set.
            return MemberSecurityKeyCache.Instance.GetMemberSecurityKey(key) ?? new MemberSecurityKey { SecurityKey = key };
        }

        private static ClientRemoteClient CreateClient(string ipAddress)
        {
            var client = new ClientRemoteClient("ClientRemote");
            // Only the host changes; the scheme, port and path stay those of the configured
            // endpoint.
            var address = new UriBuilder(client.Endpoint.Address.Uri) { Host = ipAddress };
            client.Endpoint.Address = new EndpointAddress(address.Uri);
            return client;
        }
    }
}
