namespace Franchise.Service.Model
{
    /// <summary>
    /// A door as a club has set it up, with what its controller last reported.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ClubsDoor
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClubsDoorID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClubID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ControllerType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ControllerID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ControllerUpdated { get; set; }
    }
}
