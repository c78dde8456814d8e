namespace DalvoLia.Club.DoorService.Core.KeySyncService {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The sync files waiting for the club: download URLs of the member and staff files, and how
    /// many full files each list holds.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="RecipBlobLists", Namespace="http://schemas.datacontract.org/2004/07/DalvoLia.Club.DoorService.Core.KeySyncService")]
    public class RecipBlobLists {
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<string> MemberSyncFileList { get; set; }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<string> StaffSyncFileList { get; set; }
        
        [DataMemberAttribute()]
        public int FullMemberFilesCount { get; set; }
        
        [DataMemberAttribute()]
        public int FullStaffFilesCount { get; set; }
    }
}
