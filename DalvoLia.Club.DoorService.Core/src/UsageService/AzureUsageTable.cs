namespace DalvoLia.Club.DoorService.Core.UsageService {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// A usage row of the club as the usage service stores it; GetWhosInTheClub answers with these.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AzureUsageTable", Namespace="http://schemas.datacontract.org/2004/07/DalvoLia.Club.DoorService.Core.UsageService")]
    public class AzureUsageTable {
        
        [DataMemberAttribute()]
        public int MemberID { get; set; }
    }
}
