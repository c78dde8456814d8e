namespace DalvoLia.Club.DoorService.Core.KeySyncService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="KeySyncService.IKeySyncService")]
    public interface IKeySyncService {

        [OperationContractAttribute(Action="http://tempuri.org/IKeySyncService/getKeySyncFileList", ReplyAction="http://tempuri.org/IKeySyncService/getKeySyncFileListResponse")]
        System.Collections.Generic.List<string> getKeySyncFileList();

        [OperationContractAttribute(Action="http://tempuri.org/IKeySyncService/getRecipFileLists", ReplyAction="http://tempuri.org/IKeySyncService/getRecipFileListsResponse")]
        RecipBlobLists getRecipFileLists();
    }
}
