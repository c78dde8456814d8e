/*
 * Serializable data holder for one door key: the member it belongs to, whether it is active,
 * gender, tanning state, per-club door access, home club, and staff identity fields. Every
 * property simply reads and writes its backing field, except UserID, whose setter stores 0 in
 * place of null.
 */
using System;

namespace DalvoLia.Club.DoorService.Core.Model
{
    /// <summary>
    /// With [Serializable], runtime serializers write the private underscore fields by name, so
    /// renaming a field changes the serialized shape.
    /// </summary>
    [Serializable]
    public class LastChanceKey
    {
        private int _memberID;
        private Guid _memberGuid;
        private string _securityKey;
        private int? _gender;
        private bool _isActive;
        private DateTime? _lastTanningDate;
        /// <summary>
        /// This stays null until DoorAccess is assigned, so readers of a fresh instance get null,
        /// not an empty array.
        /// </summary>
        private DalvoLia.Club.Model.DoorClubAccess[] _doorAccess;
        private bool _isOneTimeTanningAllowed;
        private int _homeClubID;

        //Added for Staff keys
        private bool _isStaff;
        /// <summary>
        /// This starts as null and reads back null only while UserID has never been assigned.
        /// </summary>
        private int? _userID;
        private Guid _userGUID;

        public int MemberID
        {
            get { return _memberID; }
            set
            {
                _memberID = value; ;
            }
        }

        public Guid MemberGUID
        {
            get
            {
                return _memberGuid;
            }
            set
            {
                _memberGuid = value;
            }
        }

        public string SecurityKey
        {
            get { return _securityKey; }
            set
            {
                _securityKey = value;
            }
        }


        public int? Gender
        {
            get { return _gender; }
            set
            {
                _gender = value;
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
            }
        }

        public DateTime? LastTanningDate
        {
            get { return _lastTanningDate; }
            set
            {
                _lastTanningDate = value;
            }
        }


        public DalvoLia.Club.Model.DoorClubAccess[] DoorAccess
        {
            get { return _doorAccess; }
            set
            {
                _doorAccess = value;
            }
        }


        public bool IsOneTimeTanningAllowed
        {
            get { return _isOneTimeTanningAllowed; }
            set
            {
                _isOneTimeTanningAllowed = value;
            }
        }

        public int HomeClubID
        {
            get { return _homeClubID; }
            set
            {
                _homeClubID = value;
            }
        }

        public bool isStaff
        {

            get { return _isStaff; }
            set { _isStaff = value; }
        }

        public int? UserID
        {

            get { return _userID; }
            set
            {
                // Assigning 5 stores 5 and assigning null stores 0, so after any set, UserID is
                // never null.
                if (value.HasValue)
                {
                    _userID = value.Value;
                }
                else
                {
                    this._userID = 0;
                }
            }
        }

        public Guid UserGUID
        {
            get { return _userGUID; }
            set { _userGUID = value; }
        }

        public LastChanceKey()
        {
        }
    } //LastChanceKey
}
