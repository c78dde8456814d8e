namespace DalvoLia.Club.DoorService.Core.ClubSettings {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ClubSettings.IClubSettings")]
    public interface IClubSettings {
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetManagedTannings", ReplyAction="http://tempuri.org/IClubSettings/GetManagedTanningsResponse")]
        Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]> GetManagedTannings(int clubId);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetManagedTannings", ReplyAction="http://tempuri.org/IClubSettings/GetManagedTanningsResponse")]
        System.IAsyncResult BeginGetManagedTannings(int clubId, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]> EndGetManagedTannings(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetActiveClubDoors", ReplyAction="http://tempuri.org/IClubSettings/GetActiveClubDoorsResponse")]
        Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> GetActiveClubDoors(int clubId);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetActiveClubDoors", ReplyAction="http://tempuri.org/IClubSettings/GetActiveClubDoorsResponse")]
        System.IAsyncResult BeginGetActiveClubDoors(int clubId, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> EndGetActiveClubDoors(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetClubDoors", ReplyAction="http://tempuri.org/IClubSettings/GetClubDoorsResponse")]
        Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> GetClubDoors(int clubId);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetClubDoors", ReplyAction="http://tempuri.org/IClubSettings/GetClubDoorsResponse")]
        System.IAsyncResult BeginGetClubDoors(int clubId, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> EndGetClubDoors(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetClub", ReplyAction="http://tempuri.org/IClubSettings/GetClubResponse")]
        Framework.Objects.Result<Franchise.Service.Model.Club> GetClub(System.Guid guid);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetClub", ReplyAction="http://tempuri.org/IClubSettings/GetClubResponse")]
        System.IAsyncResult BeginGetClub(System.Guid guid, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<Franchise.Service.Model.Club> EndGetClub(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetDoors", ReplyAction="http://tempuri.org/IClubSettings/GetDoorsResponse")]
        Framework.Objects.Result<Franchise.Service.Model.Door[]> GetDoors();
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetDoors", ReplyAction="http://tempuri.org/IClubSettings/GetDoorsResponse")]
        System.IAsyncResult BeginGetDoors(System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<Franchise.Service.Model.Door[]> EndGetDoors(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/SaveClubsDoor", ReplyAction="http://tempuri.org/IClubSettings/SaveClubsDoorResponse")]
        Framework.Objects.Result<Franchise.Service.Model.ClubsDoor> SaveClubsDoor(Franchise.Service.Model.ClubsDoor clubsDoor);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/SaveClubsDoor", ReplyAction="http://tempuri.org/IClubSettings/SaveClubsDoorResponse")]
        System.IAsyncResult BeginSaveClubsDoor(Franchise.Service.Model.ClubsDoor clubsDoor, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<Franchise.Service.Model.ClubsDoor> EndSaveClubsDoor(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/SaveClubsDoorSchedule", ReplyAction="http://tempuri.org/IClubSettings/SaveClubsDoorScheduleResponse")]
        Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule> SaveClubsDoorSchedule(Franchise.Service.Model.ClubDoorSchedule schedule);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/SaveClubsDoorSchedule", ReplyAction="http://tempuri.org/IClubSettings/SaveClubsDoorScheduleResponse")]
        System.IAsyncResult BeginSaveClubsDoorSchedule(Franchise.Service.Model.ClubDoorSchedule schedule, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule> EndSaveClubsDoorSchedule(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/DeleteClubsDoor", ReplyAction="http://tempuri.org/IClubSettings/DeleteClubsDoorResponse")]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubsDoor>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.Club>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.Door[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.SourceModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.VersionModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]>))]
        Framework.Objects.Result DeleteClubsDoor(int clubsDoorID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/DeleteClubsDoor", ReplyAction="http://tempuri.org/IClubSettings/DeleteClubsDoorResponse")]
        System.IAsyncResult BeginDeleteClubsDoor(int clubsDoorID, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result EndDeleteClubsDoor(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/DeleteClubsDoorSchedule", ReplyAction="http://tempuri.org/IClubSettings/DeleteClubsDoorScheduleResponse")]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubsDoor>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.Club>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.Door[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.VersionModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.SourceModel>))]
        Framework.Objects.Result DeleteClubsDoorSchedule(int clubsDoorScheduleID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/DeleteClubsDoorSchedule", ReplyAction="http://tempuri.org/IClubSettings/DeleteClubsDoorScheduleResponse")]
        System.IAsyncResult BeginDeleteClubsDoorSchedule(int clubsDoorScheduleID, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result EndDeleteClubsDoorSchedule(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetClubTanning", ReplyAction="http://tempuri.org/IClubSettings/GetClubTanningResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> GetClubTanning(int clubID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetClubTanning", ReplyAction="http://tempuri.org/IClubSettings/GetClubTanningResponse")]
        System.IAsyncResult BeginGetClubTanning(int clubID, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> EndGetClubTanning(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/SaveClubTanning", ReplyAction="http://tempuri.org/IClubSettings/SaveClubTanningResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> SaveClubTanning(DalvoLia.Club.Model.ClubTanningModel clubTanning);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/SaveClubTanning", ReplyAction="http://tempuri.org/IClubSettings/SaveClubTanningResponse")]
        System.IAsyncResult BeginSaveClubTanning(DalvoLia.Club.Model.ClubTanningModel clubTanning, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> EndSaveClubTanning(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetClubDoorsWithGuid", ReplyAction="http://tempuri.org/IClubSettings/GetClubDoorsWithGuidResponse")]
        Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> GetClubDoorsWithGuid(System.Guid clubGuid);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetClubDoorsWithGuid", ReplyAction="http://tempuri.org/IClubSettings/GetClubDoorsWithGuidResponse")]
        System.IAsyncResult BeginGetClubDoorsWithGuid(System.Guid clubGuid, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> EndGetClubDoorsWithGuid(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetClubSources", ReplyAction="http://tempuri.org/IClubSettings/GetClubSourcesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]> GetClubSources(System.Nullable<int> clubID, bool includeDefaults);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetClubSources", ReplyAction="http://tempuri.org/IClubSettings/GetClubSourcesResponse")]
        System.IAsyncResult BeginGetClubSources(System.Nullable<int> clubID, bool includeDefaults, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]> EndGetClubSources(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/DeleteClubSource", ReplyAction="http://tempuri.org/IClubSettings/DeleteClubSourceResponse")]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.VersionModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubsDoor>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.Club>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.Door[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.SourceModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]>))]
        Framework.Objects.Result DeleteClubSource(int sourceID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/DeleteClubSource", ReplyAction="http://tempuri.org/IClubSettings/DeleteClubSourceResponse")]
        System.IAsyncResult BeginDeleteClubSource(int sourceID, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result EndDeleteClubSource(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/SaveClubSource", ReplyAction="http://tempuri.org/IClubSettings/SaveClubSourceResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.SourceModel> SaveClubSource(DalvoLia.Club.Model.SourceModel source);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/SaveClubSource", ReplyAction="http://tempuri.org/IClubSettings/SaveClubSourceResponse")]
        System.IAsyncResult BeginSaveClubSource(DalvoLia.Club.Model.SourceModel source, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<DalvoLia.Club.Model.SourceModel> EndSaveClubSource(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetClubVersion", ReplyAction="http://tempuri.org/IClubSettings/GetClubVersionResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.VersionModel> GetClubVersion(System.Guid clubGuid);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetClubVersion", ReplyAction="http://tempuri.org/IClubSettings/GetClubVersionResponse")]
        System.IAsyncResult BeginGetClubVersion(System.Guid clubGuid, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<DalvoLia.Club.Model.VersionModel> EndGetClubVersion(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/PingServices", ReplyAction="http://tempuri.org/IClubSettings/PingServicesResponse")]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.ClubsDoor>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.Club>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.Door[]>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.SourceModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.VersionModel>))]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]>))]
        Framework.Objects.Result PingServices();
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/PingServices", ReplyAction="http://tempuri.org/IClubSettings/PingServicesResponse")]
        System.IAsyncResult BeginPingServices(System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result EndPingServices(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetClubTrusts", ReplyAction="http://tempuri.org/IClubSettings/GetClubTrustsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]> GetClubTrusts(int clubID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetClubTrusts", ReplyAction="http://tempuri.org/IClubSettings/GetClubTrustsResponse")]
        System.IAsyncResult BeginGetClubTrusts(int clubID, System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]> EndGetClubTrusts(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IClubSettings/GetBannedKeys", ReplyAction="http://tempuri.org/IClubSettings/GetBannedKeysResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]> GetBannedKeys();
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IClubSettings/GetBannedKeys", ReplyAction="http://tempuri.org/IClubSettings/GetBannedKeysResponse")]
        System.IAsyncResult BeginGetBannedKeys(System.AsyncCallback callback, object asyncState);
        
        Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]> EndGetBannedKeys(System.IAsyncResult result);
    }
}
