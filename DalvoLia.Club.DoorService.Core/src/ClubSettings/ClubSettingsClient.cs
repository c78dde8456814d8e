namespace DalvoLia.Club.DoorService.Core.ClubSettings {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ClubSettingsClient : System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>, DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings {
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetManagedTanningsDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetManagedTanningsDelegate;
        
        private System.Threading.SendOrPostCallback onGetManagedTanningsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetActiveClubDoorsDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetActiveClubDoorsDelegate;
        
        private System.Threading.SendOrPostCallback onGetActiveClubDoorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetClubDoorsDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetClubDoorsDelegate;
        
        private System.Threading.SendOrPostCallback onGetClubDoorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetClubDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetClubDelegate;
        
        private System.Threading.SendOrPostCallback onGetClubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetDoorsDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetDoorsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginSaveClubsDoorDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndSaveClubsDoorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveClubsDoorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginSaveClubsDoorScheduleDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndSaveClubsDoorScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveClubsDoorScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginDeleteClubsDoorDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndDeleteClubsDoorDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteClubsDoorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginDeleteClubsDoorScheduleDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndDeleteClubsDoorScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteClubsDoorScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetClubTanningDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetClubTanningDelegate;
        
        private System.Threading.SendOrPostCallback onGetClubTanningCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginSaveClubTanningDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndSaveClubTanningDelegate;
        
        private System.Threading.SendOrPostCallback onSaveClubTanningCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetClubDoorsWithGuidDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetClubDoorsWithGuidDelegate;
        
        private System.Threading.SendOrPostCallback onGetClubDoorsWithGuidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetClubSourcesDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetClubSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetClubSourcesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginDeleteClubSourceDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndDeleteClubSourceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteClubSourceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginSaveClubSourceDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndSaveClubSourceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveClubSourceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetClubVersionDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetClubVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetClubVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginPingServicesDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndPingServicesDelegate;
        
        private System.Threading.SendOrPostCallback onPingServicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetClubTrustsDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetClubTrustsDelegate;
        
        private System.Threading.SendOrPostCallback onGetClubTrustsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate onBeginGetBannedKeysDelegate;
        
        private System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate onEndGetBannedKeysDelegate;
        
        private System.Threading.SendOrPostCallback onGetBannedKeysCompletedDelegate;
        
        public event System.EventHandler<GetManagedTanningsCompletedEventArgs> GetManagedTanningsCompleted;
        
        public event System.EventHandler<GetActiveClubDoorsCompletedEventArgs> GetActiveClubDoorsCompleted;
        
        public event System.EventHandler<GetClubDoorsCompletedEventArgs> GetClubDoorsCompleted;
        
        public event System.EventHandler<GetClubCompletedEventArgs> GetClubCompleted;
        
        public event System.EventHandler<GetDoorsCompletedEventArgs> GetDoorsCompleted;
        
        public event System.EventHandler<SaveClubsDoorCompletedEventArgs> SaveClubsDoorCompleted;
        
        public event System.EventHandler<SaveClubsDoorScheduleCompletedEventArgs> SaveClubsDoorScheduleCompleted;
        
        public event System.EventHandler<DeleteClubsDoorCompletedEventArgs> DeleteClubsDoorCompleted;
        
        public event System.EventHandler<DeleteClubsDoorScheduleCompletedEventArgs> DeleteClubsDoorScheduleCompleted;
        
        public event System.EventHandler<GetClubTanningCompletedEventArgs> GetClubTanningCompleted;
        
        public event System.EventHandler<SaveClubTanningCompletedEventArgs> SaveClubTanningCompleted;
        
        public event System.EventHandler<GetClubDoorsWithGuidCompletedEventArgs> GetClubDoorsWithGuidCompleted;
        
        public event System.EventHandler<GetClubSourcesCompletedEventArgs> GetClubSourcesCompleted;
        
        public event System.EventHandler<DeleteClubSourceCompletedEventArgs> DeleteClubSourceCompleted;
        
        public event System.EventHandler<SaveClubSourceCompletedEventArgs> SaveClubSourceCompleted;
        
        public event System.EventHandler<GetClubVersionCompletedEventArgs> GetClubVersionCompleted;
        
        public event System.EventHandler<PingServicesCompletedEventArgs> PingServicesCompleted;
        
        public event System.EventHandler<GetClubTrustsCompletedEventArgs> GetClubTrustsCompleted;
        
        public event System.EventHandler<GetBannedKeysCompletedEventArgs> GetBannedKeysCompleted;
        
        public ClubSettingsClient() {
        }
        
        public ClubSettingsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClubSettingsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClubSettingsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClubSettingsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]> GetManagedTannings(int clubId) {
            return base.Channel.GetManagedTannings(clubId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetManagedTannings(int clubId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetManagedTannings(clubId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]> EndGetManagedTannings(System.IAsyncResult result) {
            return base.Channel.EndGetManagedTannings(result);
        }
        
        private System.IAsyncResult OnBeginGetManagedTannings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clubId = ((int)(inValues[0]));
            return this.BeginGetManagedTannings(clubId, callback, asyncState);
        }
        
        private object[] OnEndGetManagedTannings(System.IAsyncResult result) {
            Framework.Objects.Result<Franchise.Service.Model.MembersTanning[]> retVal = this.EndGetManagedTannings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetManagedTanningsCompleted(object state) {
            if ((this.GetManagedTanningsCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetManagedTanningsCompleted(this, new GetManagedTanningsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetManagedTanningsAsync(int clubId) {
            this.GetManagedTanningsAsync(clubId, null);
        }
        
        public void GetManagedTanningsAsync(int clubId, object userState) {
            if ((this.onBeginGetManagedTanningsDelegate == null)) {
                this.onBeginGetManagedTanningsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetManagedTannings);
            }
            if ((this.onEndGetManagedTanningsDelegate == null)) {
                this.onEndGetManagedTanningsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetManagedTannings);
            }
            if ((this.onGetManagedTanningsCompletedDelegate == null)) {
                this.onGetManagedTanningsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetManagedTanningsCompleted);
            }
            base.InvokeAsync(this.onBeginGetManagedTanningsDelegate, new object[] {
                        clubId}, this.onEndGetManagedTanningsDelegate, this.onGetManagedTanningsCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> GetActiveClubDoors(int clubId) {
            return base.Channel.GetActiveClubDoors(clubId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveClubDoors(int clubId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveClubDoors(clubId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> EndGetActiveClubDoors(System.IAsyncResult result) {
            return base.Channel.EndGetActiveClubDoors(result);
        }
        
        private System.IAsyncResult OnBeginGetActiveClubDoors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clubId = ((int)(inValues[0]));
            return this.BeginGetActiveClubDoors(clubId, callback, asyncState);
        }
        
        private object[] OnEndGetActiveClubDoors(System.IAsyncResult result) {
            Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> retVal = this.EndGetActiveClubDoors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActiveClubDoorsCompleted(object state) {
            if ((this.GetActiveClubDoorsCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveClubDoorsCompleted(this, new GetActiveClubDoorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActiveClubDoorsAsync(int clubId) {
            this.GetActiveClubDoorsAsync(clubId, null);
        }
        
        public void GetActiveClubDoorsAsync(int clubId, object userState) {
            if ((this.onBeginGetActiveClubDoorsDelegate == null)) {
                this.onBeginGetActiveClubDoorsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetActiveClubDoors);
            }
            if ((this.onEndGetActiveClubDoorsDelegate == null)) {
                this.onEndGetActiveClubDoorsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetActiveClubDoors);
            }
            if ((this.onGetActiveClubDoorsCompletedDelegate == null)) {
                this.onGetActiveClubDoorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveClubDoorsCompleted);
            }
            base.InvokeAsync(this.onBeginGetActiveClubDoorsDelegate, new object[] {
                        clubId}, this.onEndGetActiveClubDoorsDelegate, this.onGetActiveClubDoorsCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> GetClubDoors(int clubId) {
            return base.Channel.GetClubDoors(clubId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClubDoors(int clubId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClubDoors(clubId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> EndGetClubDoors(System.IAsyncResult result) {
            return base.Channel.EndGetClubDoors(result);
        }
        
        private System.IAsyncResult OnBeginGetClubDoors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clubId = ((int)(inValues[0]));
            return this.BeginGetClubDoors(clubId, callback, asyncState);
        }
        
        private object[] OnEndGetClubDoors(System.IAsyncResult result) {
            Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> retVal = this.EndGetClubDoors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClubDoorsCompleted(object state) {
            if ((this.GetClubDoorsCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClubDoorsCompleted(this, new GetClubDoorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClubDoorsAsync(int clubId) {
            this.GetClubDoorsAsync(clubId, null);
        }
        
        public void GetClubDoorsAsync(int clubId, object userState) {
            if ((this.onBeginGetClubDoorsDelegate == null)) {
                this.onBeginGetClubDoorsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetClubDoors);
            }
            if ((this.onEndGetClubDoorsDelegate == null)) {
                this.onEndGetClubDoorsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetClubDoors);
            }
            if ((this.onGetClubDoorsCompletedDelegate == null)) {
                this.onGetClubDoorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClubDoorsCompleted);
            }
            base.InvokeAsync(this.onBeginGetClubDoorsDelegate, new object[] {
                        clubId}, this.onEndGetClubDoorsDelegate, this.onGetClubDoorsCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.Club> GetClub(System.Guid guid) {
            return base.Channel.GetClub(guid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClub(System.Guid guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClub(guid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<Franchise.Service.Model.Club> EndGetClub(System.IAsyncResult result) {
            return base.Channel.EndGetClub(result);
        }
        
        private System.IAsyncResult OnBeginGetClub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid guid = ((System.Guid)(inValues[0]));
            return this.BeginGetClub(guid, callback, asyncState);
        }
        
        private object[] OnEndGetClub(System.IAsyncResult result) {
            Framework.Objects.Result<Franchise.Service.Model.Club> retVal = this.EndGetClub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClubCompleted(object state) {
            if ((this.GetClubCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClubCompleted(this, new GetClubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClubAsync(System.Guid guid) {
            this.GetClubAsync(guid, null);
        }
        
        public void GetClubAsync(System.Guid guid, object userState) {
            if ((this.onBeginGetClubDelegate == null)) {
                this.onBeginGetClubDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetClub);
            }
            if ((this.onEndGetClubDelegate == null)) {
                this.onEndGetClubDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetClub);
            }
            if ((this.onGetClubCompletedDelegate == null)) {
                this.onGetClubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClubCompleted);
            }
            base.InvokeAsync(this.onBeginGetClubDelegate, new object[] {
                        guid}, this.onEndGetClubDelegate, this.onGetClubCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.Door[]> GetDoors() {
            return base.Channel.GetDoors();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDoors(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDoors(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<Franchise.Service.Model.Door[]> EndGetDoors(System.IAsyncResult result) {
            return base.Channel.EndGetDoors(result);
        }
        
        private System.IAsyncResult OnBeginGetDoors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetDoors(callback, asyncState);
        }
        
        private object[] OnEndGetDoors(System.IAsyncResult result) {
            Framework.Objects.Result<Franchise.Service.Model.Door[]> retVal = this.EndGetDoors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDoorsCompleted(object state) {
            if ((this.GetDoorsCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDoorsCompleted(this, new GetDoorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDoorsAsync() {
            this.GetDoorsAsync(null);
        }
        
        public void GetDoorsAsync(object userState) {
            if ((this.onBeginGetDoorsDelegate == null)) {
                this.onBeginGetDoorsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetDoors);
            }
            if ((this.onEndGetDoorsDelegate == null)) {
                this.onEndGetDoorsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetDoors);
            }
            if ((this.onGetDoorsCompletedDelegate == null)) {
                this.onGetDoorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDoorsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDoorsDelegate, null, this.onEndGetDoorsDelegate, this.onGetDoorsCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.ClubsDoor> SaveClubsDoor(Franchise.Service.Model.ClubsDoor clubsDoor) {
            return base.Channel.SaveClubsDoor(clubsDoor);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveClubsDoor(Franchise.Service.Model.ClubsDoor clubsDoor, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveClubsDoor(clubsDoor, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<Franchise.Service.Model.ClubsDoor> EndSaveClubsDoor(System.IAsyncResult result) {
            return base.Channel.EndSaveClubsDoor(result);
        }
        
        private System.IAsyncResult OnBeginSaveClubsDoor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Franchise.Service.Model.ClubsDoor clubsDoor = ((Franchise.Service.Model.ClubsDoor)(inValues[0]));
            return this.BeginSaveClubsDoor(clubsDoor, callback, asyncState);
        }
        
        private object[] OnEndSaveClubsDoor(System.IAsyncResult result) {
            Framework.Objects.Result<Franchise.Service.Model.ClubsDoor> retVal = this.EndSaveClubsDoor(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveClubsDoorCompleted(object state) {
            if ((this.SaveClubsDoorCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveClubsDoorCompleted(this, new SaveClubsDoorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveClubsDoorAsync(Franchise.Service.Model.ClubsDoor clubsDoor) {
            this.SaveClubsDoorAsync(clubsDoor, null);
        }
        
        public void SaveClubsDoorAsync(Franchise.Service.Model.ClubsDoor clubsDoor, object userState) {
            if ((this.onBeginSaveClubsDoorDelegate == null)) {
                this.onBeginSaveClubsDoorDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginSaveClubsDoor);
            }
            if ((this.onEndSaveClubsDoorDelegate == null)) {
                this.onEndSaveClubsDoorDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndSaveClubsDoor);
            }
            if ((this.onSaveClubsDoorCompletedDelegate == null)) {
                this.onSaveClubsDoorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveClubsDoorCompleted);
            }
            base.InvokeAsync(this.onBeginSaveClubsDoorDelegate, new object[] {
                        clubsDoor}, this.onEndSaveClubsDoorDelegate, this.onSaveClubsDoorCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule> SaveClubsDoorSchedule(Franchise.Service.Model.ClubDoorSchedule schedule) {
            return base.Channel.SaveClubsDoorSchedule(schedule);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveClubsDoorSchedule(Franchise.Service.Model.ClubDoorSchedule schedule, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveClubsDoorSchedule(schedule, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule> EndSaveClubsDoorSchedule(System.IAsyncResult result) {
            return base.Channel.EndSaveClubsDoorSchedule(result);
        }
        
        private System.IAsyncResult OnBeginSaveClubsDoorSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Franchise.Service.Model.ClubDoorSchedule schedule = ((Franchise.Service.Model.ClubDoorSchedule)(inValues[0]));
            return this.BeginSaveClubsDoorSchedule(schedule, callback, asyncState);
        }
        
        private object[] OnEndSaveClubsDoorSchedule(System.IAsyncResult result) {
            Framework.Objects.Result<Franchise.Service.Model.ClubDoorSchedule> retVal = this.EndSaveClubsDoorSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveClubsDoorScheduleCompleted(object state) {
            if ((this.SaveClubsDoorScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveClubsDoorScheduleCompleted(this, new SaveClubsDoorScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveClubsDoorScheduleAsync(Franchise.Service.Model.ClubDoorSchedule schedule) {
            this.SaveClubsDoorScheduleAsync(schedule, null);
        }
        
        public void SaveClubsDoorScheduleAsync(Franchise.Service.Model.ClubDoorSchedule schedule, object userState) {
            if ((this.onBeginSaveClubsDoorScheduleDelegate == null)) {
                this.onBeginSaveClubsDoorScheduleDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginSaveClubsDoorSchedule);
            }
            if ((this.onEndSaveClubsDoorScheduleDelegate == null)) {
                this.onEndSaveClubsDoorScheduleDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndSaveClubsDoorSchedule);
            }
            if ((this.onSaveClubsDoorScheduleCompletedDelegate == null)) {
                this.onSaveClubsDoorScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveClubsDoorScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginSaveClubsDoorScheduleDelegate, new object[] {
                        schedule}, this.onEndSaveClubsDoorScheduleDelegate, this.onSaveClubsDoorScheduleCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result DeleteClubsDoor(int clubsDoorID) {
            return base.Channel.DeleteClubsDoor(clubsDoorID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteClubsDoor(int clubsDoorID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteClubsDoor(clubsDoorID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result EndDeleteClubsDoor(System.IAsyncResult result) {
            return base.Channel.EndDeleteClubsDoor(result);
        }
        
        private System.IAsyncResult OnBeginDeleteClubsDoor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clubsDoorID = ((int)(inValues[0]));
            return this.BeginDeleteClubsDoor(clubsDoorID, callback, asyncState);
        }
        
        private object[] OnEndDeleteClubsDoor(System.IAsyncResult result) {
            Framework.Objects.Result retVal = this.EndDeleteClubsDoor(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteClubsDoorCompleted(object state) {
            if ((this.DeleteClubsDoorCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteClubsDoorCompleted(this, new DeleteClubsDoorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteClubsDoorAsync(int clubsDoorID) {
            this.DeleteClubsDoorAsync(clubsDoorID, null);
        }
        
        public void DeleteClubsDoorAsync(int clubsDoorID, object userState) {
            if ((this.onBeginDeleteClubsDoorDelegate == null)) {
                this.onBeginDeleteClubsDoorDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginDeleteClubsDoor);
            }
            if ((this.onEndDeleteClubsDoorDelegate == null)) {
                this.onEndDeleteClubsDoorDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndDeleteClubsDoor);
            }
            if ((this.onDeleteClubsDoorCompletedDelegate == null)) {
                this.onDeleteClubsDoorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteClubsDoorCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteClubsDoorDelegate, new object[] {
                        clubsDoorID}, this.onEndDeleteClubsDoorDelegate, this.onDeleteClubsDoorCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result DeleteClubsDoorSchedule(int clubsDoorScheduleID) {
            return base.Channel.DeleteClubsDoorSchedule(clubsDoorScheduleID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteClubsDoorSchedule(int clubsDoorScheduleID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteClubsDoorSchedule(clubsDoorScheduleID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result EndDeleteClubsDoorSchedule(System.IAsyncResult result) {
            return base.Channel.EndDeleteClubsDoorSchedule(result);
        }
        
        private System.IAsyncResult OnBeginDeleteClubsDoorSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clubsDoorScheduleID = ((int)(inValues[0]));
            return this.BeginDeleteClubsDoorSchedule(clubsDoorScheduleID, callback, asyncState);
        }
        
        private object[] OnEndDeleteClubsDoorSchedule(System.IAsyncResult result) {
            Framework.Objects.Result retVal = this.EndDeleteClubsDoorSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteClubsDoorScheduleCompleted(object state) {
            if ((this.DeleteClubsDoorScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteClubsDoorScheduleCompleted(this, new DeleteClubsDoorScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteClubsDoorScheduleAsync(int clubsDoorScheduleID) {
            this.DeleteClubsDoorScheduleAsync(clubsDoorScheduleID, null);
        }
        
        public void DeleteClubsDoorScheduleAsync(int clubsDoorScheduleID, object userState) {
            if ((this.onBeginDeleteClubsDoorScheduleDelegate == null)) {
                this.onBeginDeleteClubsDoorScheduleDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginDeleteClubsDoorSchedule);
            }
            if ((this.onEndDeleteClubsDoorScheduleDelegate == null)) {
                this.onEndDeleteClubsDoorScheduleDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndDeleteClubsDoorSchedule);
            }
            if ((this.onDeleteClubsDoorScheduleCompletedDelegate == null)) {
                this.onDeleteClubsDoorScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteClubsDoorScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteClubsDoorScheduleDelegate, new object[] {
                        clubsDoorScheduleID}, this.onEndDeleteClubsDoorScheduleDelegate, this.onDeleteClubsDoorScheduleCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> GetClubTanning(int clubID) {
            return base.Channel.GetClubTanning(clubID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClubTanning(int clubID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClubTanning(clubID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> EndGetClubTanning(System.IAsyncResult result) {
            return base.Channel.EndGetClubTanning(result);
        }
        
        private System.IAsyncResult OnBeginGetClubTanning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clubID = ((int)(inValues[0]));
            return this.BeginGetClubTanning(clubID, callback, asyncState);
        }
        
        private object[] OnEndGetClubTanning(System.IAsyncResult result) {
            Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> retVal = this.EndGetClubTanning(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClubTanningCompleted(object state) {
            if ((this.GetClubTanningCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClubTanningCompleted(this, new GetClubTanningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClubTanningAsync(int clubID) {
            this.GetClubTanningAsync(clubID, null);
        }
        
        public void GetClubTanningAsync(int clubID, object userState) {
            if ((this.onBeginGetClubTanningDelegate == null)) {
                this.onBeginGetClubTanningDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetClubTanning);
            }
            if ((this.onEndGetClubTanningDelegate == null)) {
                this.onEndGetClubTanningDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetClubTanning);
            }
            if ((this.onGetClubTanningCompletedDelegate == null)) {
                this.onGetClubTanningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClubTanningCompleted);
            }
            base.InvokeAsync(this.onBeginGetClubTanningDelegate, new object[] {
                        clubID}, this.onEndGetClubTanningDelegate, this.onGetClubTanningCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> SaveClubTanning(DalvoLia.Club.Model.ClubTanningModel clubTanning) {
            return base.Channel.SaveClubTanning(clubTanning);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveClubTanning(DalvoLia.Club.Model.ClubTanningModel clubTanning, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveClubTanning(clubTanning, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> EndSaveClubTanning(System.IAsyncResult result) {
            return base.Channel.EndSaveClubTanning(result);
        }
        
        private System.IAsyncResult OnBeginSaveClubTanning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DalvoLia.Club.Model.ClubTanningModel clubTanning = ((DalvoLia.Club.Model.ClubTanningModel)(inValues[0]));
            return this.BeginSaveClubTanning(clubTanning, callback, asyncState);
        }
        
        private object[] OnEndSaveClubTanning(System.IAsyncResult result) {
            Framework.Objects.Result<DalvoLia.Club.Model.ClubTanningModel> retVal = this.EndSaveClubTanning(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveClubTanningCompleted(object state) {
            if ((this.SaveClubTanningCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveClubTanningCompleted(this, new SaveClubTanningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveClubTanningAsync(DalvoLia.Club.Model.ClubTanningModel clubTanning) {
            this.SaveClubTanningAsync(clubTanning, null);
        }
        
        public void SaveClubTanningAsync(DalvoLia.Club.Model.ClubTanningModel clubTanning, object userState) {
            if ((this.onBeginSaveClubTanningDelegate == null)) {
                this.onBeginSaveClubTanningDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginSaveClubTanning);
            }
            if ((this.onEndSaveClubTanningDelegate == null)) {
                this.onEndSaveClubTanningDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndSaveClubTanning);
            }
            if ((this.onSaveClubTanningCompletedDelegate == null)) {
                this.onSaveClubTanningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveClubTanningCompleted);
            }
            base.InvokeAsync(this.onBeginSaveClubTanningDelegate, new object[] {
                        clubTanning}, this.onEndSaveClubTanningDelegate, this.onSaveClubTanningCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> GetClubDoorsWithGuid(System.Guid clubGuid) {
            return base.Channel.GetClubDoorsWithGuid(clubGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClubDoorsWithGuid(System.Guid clubGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClubDoorsWithGuid(clubGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> EndGetClubDoorsWithGuid(System.IAsyncResult result) {
            return base.Channel.EndGetClubDoorsWithGuid(result);
        }
        
        private System.IAsyncResult OnBeginGetClubDoorsWithGuid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid clubGuid = ((System.Guid)(inValues[0]));
            return this.BeginGetClubDoorsWithGuid(clubGuid, callback, asyncState);
        }
        
        private object[] OnEndGetClubDoorsWithGuid(System.IAsyncResult result) {
            Framework.Objects.Result<Franchise.Service.Model.ClubsDoor[]> retVal = this.EndGetClubDoorsWithGuid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClubDoorsWithGuidCompleted(object state) {
            if ((this.GetClubDoorsWithGuidCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClubDoorsWithGuidCompleted(this, new GetClubDoorsWithGuidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClubDoorsWithGuidAsync(System.Guid clubGuid) {
            this.GetClubDoorsWithGuidAsync(clubGuid, null);
        }
        
        public void GetClubDoorsWithGuidAsync(System.Guid clubGuid, object userState) {
            if ((this.onBeginGetClubDoorsWithGuidDelegate == null)) {
                this.onBeginGetClubDoorsWithGuidDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetClubDoorsWithGuid);
            }
            if ((this.onEndGetClubDoorsWithGuidDelegate == null)) {
                this.onEndGetClubDoorsWithGuidDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetClubDoorsWithGuid);
            }
            if ((this.onGetClubDoorsWithGuidCompletedDelegate == null)) {
                this.onGetClubDoorsWithGuidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClubDoorsWithGuidCompleted);
            }
            base.InvokeAsync(this.onBeginGetClubDoorsWithGuidDelegate, new object[] {
                        clubGuid}, this.onEndGetClubDoorsWithGuidDelegate, this.onGetClubDoorsWithGuidCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]> GetClubSources(System.Nullable<int> clubID, bool includeDefaults) {
            return base.Channel.GetClubSources(clubID, includeDefaults);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClubSources(System.Nullable<int> clubID, bool includeDefaults, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClubSources(clubID, includeDefaults, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]> EndGetClubSources(System.IAsyncResult result) {
            return base.Channel.EndGetClubSources(result);
        }
        
        private System.IAsyncResult OnBeginGetClubSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> clubID = ((System.Nullable<int>)(inValues[0]));
            bool includeDefaults = ((bool)(inValues[1]));
            return this.BeginGetClubSources(clubID, includeDefaults, callback, asyncState);
        }
        
        private object[] OnEndGetClubSources(System.IAsyncResult result) {
            Framework.Objects.Result<DalvoLia.Club.Model.SourceModel[]> retVal = this.EndGetClubSources(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClubSourcesCompleted(object state) {
            if ((this.GetClubSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClubSourcesCompleted(this, new GetClubSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClubSourcesAsync(System.Nullable<int> clubID, bool includeDefaults) {
            this.GetClubSourcesAsync(clubID, includeDefaults, null);
        }
        
        public void GetClubSourcesAsync(System.Nullable<int> clubID, bool includeDefaults, object userState) {
            if ((this.onBeginGetClubSourcesDelegate == null)) {
                this.onBeginGetClubSourcesDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetClubSources);
            }
            if ((this.onEndGetClubSourcesDelegate == null)) {
                this.onEndGetClubSourcesDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetClubSources);
            }
            if ((this.onGetClubSourcesCompletedDelegate == null)) {
                this.onGetClubSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClubSourcesCompleted);
            }
            base.InvokeAsync(this.onBeginGetClubSourcesDelegate, new object[] {
                        clubID,
                        includeDefaults}, this.onEndGetClubSourcesDelegate, this.onGetClubSourcesCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result DeleteClubSource(int sourceID) {
            return base.Channel.DeleteClubSource(sourceID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteClubSource(int sourceID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteClubSource(sourceID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result EndDeleteClubSource(System.IAsyncResult result) {
            return base.Channel.EndDeleteClubSource(result);
        }
        
        private System.IAsyncResult OnBeginDeleteClubSource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int sourceID = ((int)(inValues[0]));
            return this.BeginDeleteClubSource(sourceID, callback, asyncState);
        }
        
        private object[] OnEndDeleteClubSource(System.IAsyncResult result) {
            Framework.Objects.Result retVal = this.EndDeleteClubSource(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteClubSourceCompleted(object state) {
            if ((this.DeleteClubSourceCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteClubSourceCompleted(this, new DeleteClubSourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteClubSourceAsync(int sourceID) {
            this.DeleteClubSourceAsync(sourceID, null);
        }
        
        public void DeleteClubSourceAsync(int sourceID, object userState) {
            if ((this.onBeginDeleteClubSourceDelegate == null)) {
                this.onBeginDeleteClubSourceDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginDeleteClubSource);
            }
            if ((this.onEndDeleteClubSourceDelegate == null)) {
                this.onEndDeleteClubSourceDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndDeleteClubSource);
            }
            if ((this.onDeleteClubSourceCompletedDelegate == null)) {
                this.onDeleteClubSourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteClubSourceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteClubSourceDelegate, new object[] {
                        sourceID}, this.onEndDeleteClubSourceDelegate, this.onDeleteClubSourceCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.SourceModel> SaveClubSource(DalvoLia.Club.Model.SourceModel source) {
            return base.Channel.SaveClubSource(source);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveClubSource(DalvoLia.Club.Model.SourceModel source, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveClubSource(source, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<DalvoLia.Club.Model.SourceModel> EndSaveClubSource(System.IAsyncResult result) {
            return base.Channel.EndSaveClubSource(result);
        }
        
        private System.IAsyncResult OnBeginSaveClubSource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DalvoLia.Club.Model.SourceModel source = ((DalvoLia.Club.Model.SourceModel)(inValues[0]));
            return this.BeginSaveClubSource(source, callback, asyncState);
        }
        
        private object[] OnEndSaveClubSource(System.IAsyncResult result) {
            Framework.Objects.Result<DalvoLia.Club.Model.SourceModel> retVal = this.EndSaveClubSource(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveClubSourceCompleted(object state) {
            if ((this.SaveClubSourceCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveClubSourceCompleted(this, new SaveClubSourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveClubSourceAsync(DalvoLia.Club.Model.SourceModel source) {
            this.SaveClubSourceAsync(source, null);
        }
        
        public void SaveClubSourceAsync(DalvoLia.Club.Model.SourceModel source, object userState) {
            if ((this.onBeginSaveClubSourceDelegate == null)) {
                this.onBeginSaveClubSourceDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginSaveClubSource);
            }
            if ((this.onEndSaveClubSourceDelegate == null)) {
                this.onEndSaveClubSourceDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndSaveClubSource);
            }
            if ((this.onSaveClubSourceCompletedDelegate == null)) {
                this.onSaveClubSourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveClubSourceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveClubSourceDelegate, new object[] {
                        source}, this.onEndSaveClubSourceDelegate, this.onSaveClubSourceCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.VersionModel> GetClubVersion(System.Guid clubGuid) {
            return base.Channel.GetClubVersion(clubGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClubVersion(System.Guid clubGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClubVersion(clubGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<DalvoLia.Club.Model.VersionModel> EndGetClubVersion(System.IAsyncResult result) {
            return base.Channel.EndGetClubVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetClubVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid clubGuid = ((System.Guid)(inValues[0]));
            return this.BeginGetClubVersion(clubGuid, callback, asyncState);
        }
        
        private object[] OnEndGetClubVersion(System.IAsyncResult result) {
            Framework.Objects.Result<DalvoLia.Club.Model.VersionModel> retVal = this.EndGetClubVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClubVersionCompleted(object state) {
            if ((this.GetClubVersionCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClubVersionCompleted(this, new GetClubVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClubVersionAsync(System.Guid clubGuid) {
            this.GetClubVersionAsync(clubGuid, null);
        }
        
        public void GetClubVersionAsync(System.Guid clubGuid, object userState) {
            if ((this.onBeginGetClubVersionDelegate == null)) {
                this.onBeginGetClubVersionDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetClubVersion);
            }
            if ((this.onEndGetClubVersionDelegate == null)) {
                this.onEndGetClubVersionDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetClubVersion);
            }
            if ((this.onGetClubVersionCompletedDelegate == null)) {
                this.onGetClubVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClubVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetClubVersionDelegate, new object[] {
                        clubGuid}, this.onEndGetClubVersionDelegate, this.onGetClubVersionCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result PingServices() {
            return base.Channel.PingServices();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPingServices(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPingServices(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result EndPingServices(System.IAsyncResult result) {
            return base.Channel.EndPingServices(result);
        }
        
        private System.IAsyncResult OnBeginPingServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginPingServices(callback, asyncState);
        }
        
        private object[] OnEndPingServices(System.IAsyncResult result) {
            Framework.Objects.Result retVal = this.EndPingServices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPingServicesCompleted(object state) {
            if ((this.PingServicesCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.PingServicesCompleted(this, new PingServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PingServicesAsync() {
            this.PingServicesAsync(null);
        }
        
        public void PingServicesAsync(object userState) {
            if ((this.onBeginPingServicesDelegate == null)) {
                this.onBeginPingServicesDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginPingServices);
            }
            if ((this.onEndPingServicesDelegate == null)) {
                this.onEndPingServicesDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndPingServices);
            }
            if ((this.onPingServicesCompletedDelegate == null)) {
                this.onPingServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingServicesCompleted);
            }
            base.InvokeAsync(this.onBeginPingServicesDelegate, null, this.onEndPingServicesDelegate, this.onPingServicesCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]> GetClubTrusts(int clubID) {
            return base.Channel.GetClubTrusts(clubID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClubTrusts(int clubID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClubTrusts(clubID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]> EndGetClubTrusts(System.IAsyncResult result) {
            return base.Channel.EndGetClubTrusts(result);
        }
        
        private System.IAsyncResult OnBeginGetClubTrusts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clubID = ((int)(inValues[0]));
            return this.BeginGetClubTrusts(clubID, callback, asyncState);
        }
        
        private object[] OnEndGetClubTrusts(System.IAsyncResult result) {
            Framework.Objects.Result<DalvoLia.Club.Model.ClubTrustModel[]> retVal = this.EndGetClubTrusts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClubTrustsCompleted(object state) {
            if ((this.GetClubTrustsCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClubTrustsCompleted(this, new GetClubTrustsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClubTrustsAsync(int clubID) {
            this.GetClubTrustsAsync(clubID, null);
        }
        
        public void GetClubTrustsAsync(int clubID, object userState) {
            if ((this.onBeginGetClubTrustsDelegate == null)) {
                this.onBeginGetClubTrustsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetClubTrusts);
            }
            if ((this.onEndGetClubTrustsDelegate == null)) {
                this.onEndGetClubTrustsDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetClubTrusts);
            }
            if ((this.onGetClubTrustsCompletedDelegate == null)) {
                this.onGetClubTrustsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClubTrustsCompleted);
            }
            base.InvokeAsync(this.onBeginGetClubTrustsDelegate, new object[] {
                        clubID}, this.onEndGetClubTrustsDelegate, this.onGetClubTrustsCompletedDelegate, userState);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]> GetBannedKeys() {
            return base.Channel.GetBannedKeys();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBannedKeys(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBannedKeys(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]> EndGetBannedKeys(System.IAsyncResult result) {
            return base.Channel.EndGetBannedKeys(result);
        }
        
        private System.IAsyncResult OnBeginGetBannedKeys(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetBannedKeys(callback, asyncState);
        }
        
        private object[] OnEndGetBannedKeys(System.IAsyncResult result) {
            Framework.Objects.Result<DalvoLia.Club.Model.BannedKeyModel[]> retVal = this.EndGetBannedKeys(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBannedKeysCompleted(object state) {
            if ((this.GetBannedKeysCompleted != null)) {
                System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBannedKeysCompleted(this, new GetBannedKeysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBannedKeysAsync() {
            this.GetBannedKeysAsync(null);
        }
        
        public void GetBannedKeysAsync(object userState) {
            if ((this.onBeginGetBannedKeysDelegate == null)) {
                this.onBeginGetBannedKeysDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.BeginOperationDelegate(this.OnBeginGetBannedKeys);
            }
            if ((this.onEndGetBannedKeysDelegate == null)) {
                this.onEndGetBannedKeysDelegate = new System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.ClubSettings.IClubSettings>.EndOperationDelegate(this.OnEndGetBannedKeys);
            }
            if ((this.onGetBannedKeysCompletedDelegate == null)) {
                this.onGetBannedKeysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBannedKeysCompleted);
            }
            base.InvokeAsync(this.onBeginGetBannedKeysDelegate, null, this.onEndGetBannedKeysDelegate, this.onGetBannedKeysCompletedDelegate, userState);
        }
    }
}
