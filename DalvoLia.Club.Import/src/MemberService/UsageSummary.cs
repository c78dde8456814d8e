namespace DalvoLia.Club.Import.MemberService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UsageSummary", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class UsageSummary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.ObjectChangeTracker ChangeTrackerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Club ClubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GuestsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests0Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Guests9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SwipesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TansField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans0Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Tans9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid UsageSummaryGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UsageSummaryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VisitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits0Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Visits9Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.ObjectChangeTracker ChangeTracker {
            get {
                return this.ChangeTrackerField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangeTrackerField, value) != true)) {
                    this.ChangeTrackerField = value;
                    this.RaisePropertyChanged("ChangeTracker");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Club Club {
            get {
                return this.ClubField;
            }
            set {
                if ((object.ReferenceEquals(this.ClubField, value) != true)) {
                    this.ClubField = value;
                    this.RaisePropertyChanged("Club");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClubID {
            get {
                return this.ClubIDField;
            }
            set {
                if ((this.ClubIDField.Equals(value) != true)) {
                    this.ClubIDField = value;
                    this.RaisePropertyChanged("ClubID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests {
            get {
                return this.GuestsField;
            }
            set {
                if ((this.GuestsField.Equals(value) != true)) {
                    this.GuestsField = value;
                    this.RaisePropertyChanged("Guests");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests0 {
            get {
                return this.Guests0Field;
            }
            set {
                if ((this.Guests0Field.Equals(value) != true)) {
                    this.Guests0Field = value;
                    this.RaisePropertyChanged("Guests0");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests1 {
            get {
                return this.Guests1Field;
            }
            set {
                if ((this.Guests1Field.Equals(value) != true)) {
                    this.Guests1Field = value;
                    this.RaisePropertyChanged("Guests1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests10 {
            get {
                return this.Guests10Field;
            }
            set {
                if ((this.Guests10Field.Equals(value) != true)) {
                    this.Guests10Field = value;
                    this.RaisePropertyChanged("Guests10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests11 {
            get {
                return this.Guests11Field;
            }
            set {
                if ((this.Guests11Field.Equals(value) != true)) {
                    this.Guests11Field = value;
                    this.RaisePropertyChanged("Guests11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests12 {
            get {
                return this.Guests12Field;
            }
            set {
                if ((this.Guests12Field.Equals(value) != true)) {
                    this.Guests12Field = value;
                    this.RaisePropertyChanged("Guests12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests13 {
            get {
                return this.Guests13Field;
            }
            set {
                if ((this.Guests13Field.Equals(value) != true)) {
                    this.Guests13Field = value;
                    this.RaisePropertyChanged("Guests13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests14 {
            get {
                return this.Guests14Field;
            }
            set {
                if ((this.Guests14Field.Equals(value) != true)) {
                    this.Guests14Field = value;
                    this.RaisePropertyChanged("Guests14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests15 {
            get {
                return this.Guests15Field;
            }
            set {
                if ((this.Guests15Field.Equals(value) != true)) {
                    this.Guests15Field = value;
                    this.RaisePropertyChanged("Guests15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests16 {
            get {
                return this.Guests16Field;
            }
            set {
                if ((this.Guests16Field.Equals(value) != true)) {
                    this.Guests16Field = value;
                    this.RaisePropertyChanged("Guests16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests17 {
            get {
                return this.Guests17Field;
            }
            set {
                if ((this.Guests17Field.Equals(value) != true)) {
                    this.Guests17Field = value;
                    this.RaisePropertyChanged("Guests17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests18 {
            get {
                return this.Guests18Field;
            }
            set {
                if ((this.Guests18Field.Equals(value) != true)) {
                    this.Guests18Field = value;
                    this.RaisePropertyChanged("Guests18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests19 {
            get {
                return this.Guests19Field;
            }
            set {
                if ((this.Guests19Field.Equals(value) != true)) {
                    this.Guests19Field = value;
                    this.RaisePropertyChanged("Guests19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests2 {
            get {
                return this.Guests2Field;
            }
            set {
                if ((this.Guests2Field.Equals(value) != true)) {
                    this.Guests2Field = value;
                    this.RaisePropertyChanged("Guests2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests20 {
            get {
                return this.Guests20Field;
            }
            set {
                if ((this.Guests20Field.Equals(value) != true)) {
                    this.Guests20Field = value;
                    this.RaisePropertyChanged("Guests20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests21 {
            get {
                return this.Guests21Field;
            }
            set {
                if ((this.Guests21Field.Equals(value) != true)) {
                    this.Guests21Field = value;
                    this.RaisePropertyChanged("Guests21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests22 {
            get {
                return this.Guests22Field;
            }
            set {
                if ((this.Guests22Field.Equals(value) != true)) {
                    this.Guests22Field = value;
                    this.RaisePropertyChanged("Guests22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests23 {
            get {
                return this.Guests23Field;
            }
            set {
                if ((this.Guests23Field.Equals(value) != true)) {
                    this.Guests23Field = value;
                    this.RaisePropertyChanged("Guests23");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests3 {
            get {
                return this.Guests3Field;
            }
            set {
                if ((this.Guests3Field.Equals(value) != true)) {
                    this.Guests3Field = value;
                    this.RaisePropertyChanged("Guests3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests4 {
            get {
                return this.Guests4Field;
            }
            set {
                if ((this.Guests4Field.Equals(value) != true)) {
                    this.Guests4Field = value;
                    this.RaisePropertyChanged("Guests4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests5 {
            get {
                return this.Guests5Field;
            }
            set {
                if ((this.Guests5Field.Equals(value) != true)) {
                    this.Guests5Field = value;
                    this.RaisePropertyChanged("Guests5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests6 {
            get {
                return this.Guests6Field;
            }
            set {
                if ((this.Guests6Field.Equals(value) != true)) {
                    this.Guests6Field = value;
                    this.RaisePropertyChanged("Guests6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests7 {
            get {
                return this.Guests7Field;
            }
            set {
                if ((this.Guests7Field.Equals(value) != true)) {
                    this.Guests7Field = value;
                    this.RaisePropertyChanged("Guests7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests8 {
            get {
                return this.Guests8Field;
            }
            set {
                if ((this.Guests8Field.Equals(value) != true)) {
                    this.Guests8Field = value;
                    this.RaisePropertyChanged("Guests8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guests9 {
            get {
                return this.Guests9Field;
            }
            set {
                if ((this.Guests9Field.Equals(value) != true)) {
                    this.Guests9Field = value;
                    this.RaisePropertyChanged("Guests9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Swipes {
            get {
                return this.SwipesField;
            }
            set {
                if ((this.SwipesField.Equals(value) != true)) {
                    this.SwipesField = value;
                    this.RaisePropertyChanged("Swipes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans {
            get {
                return this.TansField;
            }
            set {
                if ((this.TansField.Equals(value) != true)) {
                    this.TansField = value;
                    this.RaisePropertyChanged("Tans");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans0 {
            get {
                return this.Tans0Field;
            }
            set {
                if ((this.Tans0Field.Equals(value) != true)) {
                    this.Tans0Field = value;
                    this.RaisePropertyChanged("Tans0");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans1 {
            get {
                return this.Tans1Field;
            }
            set {
                if ((this.Tans1Field.Equals(value) != true)) {
                    this.Tans1Field = value;
                    this.RaisePropertyChanged("Tans1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans10 {
            get {
                return this.Tans10Field;
            }
            set {
                if ((this.Tans10Field.Equals(value) != true)) {
                    this.Tans10Field = value;
                    this.RaisePropertyChanged("Tans10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans11 {
            get {
                return this.Tans11Field;
            }
            set {
                if ((this.Tans11Field.Equals(value) != true)) {
                    this.Tans11Field = value;
                    this.RaisePropertyChanged("Tans11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans12 {
            get {
                return this.Tans12Field;
            }
            set {
                if ((this.Tans12Field.Equals(value) != true)) {
                    this.Tans12Field = value;
                    this.RaisePropertyChanged("Tans12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans13 {
            get {
                return this.Tans13Field;
            }
            set {
                if ((this.Tans13Field.Equals(value) != true)) {
                    this.Tans13Field = value;
                    this.RaisePropertyChanged("Tans13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans14 {
            get {
                return this.Tans14Field;
            }
            set {
                if ((this.Tans14Field.Equals(value) != true)) {
                    this.Tans14Field = value;
                    this.RaisePropertyChanged("Tans14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans15 {
            get {
                return this.Tans15Field;
            }
            set {
                if ((this.Tans15Field.Equals(value) != true)) {
                    this.Tans15Field = value;
                    this.RaisePropertyChanged("Tans15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans16 {
            get {
                return this.Tans16Field;
            }
            set {
                if ((this.Tans16Field.Equals(value) != true)) {
                    this.Tans16Field = value;
                    this.RaisePropertyChanged("Tans16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans17 {
            get {
                return this.Tans17Field;
            }
            set {
                if ((this.Tans17Field.Equals(value) != true)) {
                    this.Tans17Field = value;
                    this.RaisePropertyChanged("Tans17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans18 {
            get {
                return this.Tans18Field;
            }
            set {
                if ((this.Tans18Field.Equals(value) != true)) {
                    this.Tans18Field = value;
                    this.RaisePropertyChanged("Tans18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans19 {
            get {
                return this.Tans19Field;
            }
            set {
                if ((this.Tans19Field.Equals(value) != true)) {
                    this.Tans19Field = value;
                    this.RaisePropertyChanged("Tans19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans2 {
            get {
                return this.Tans2Field;
            }
            set {
                if ((this.Tans2Field.Equals(value) != true)) {
                    this.Tans2Field = value;
                    this.RaisePropertyChanged("Tans2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans20 {
            get {
                return this.Tans20Field;
            }
            set {
                if ((this.Tans20Field.Equals(value) != true)) {
                    this.Tans20Field = value;
                    this.RaisePropertyChanged("Tans20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans21 {
            get {
                return this.Tans21Field;
            }
            set {
                if ((this.Tans21Field.Equals(value) != true)) {
                    this.Tans21Field = value;
                    this.RaisePropertyChanged("Tans21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans22 {
            get {
                return this.Tans22Field;
            }
            set {
                if ((this.Tans22Field.Equals(value) != true)) {
                    this.Tans22Field = value;
                    this.RaisePropertyChanged("Tans22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans23 {
            get {
                return this.Tans23Field;
            }
            set {
                if ((this.Tans23Field.Equals(value) != true)) {
                    this.Tans23Field = value;
                    this.RaisePropertyChanged("Tans23");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans3 {
            get {
                return this.Tans3Field;
            }
            set {
                if ((this.Tans3Field.Equals(value) != true)) {
                    this.Tans3Field = value;
                    this.RaisePropertyChanged("Tans3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans4 {
            get {
                return this.Tans4Field;
            }
            set {
                if ((this.Tans4Field.Equals(value) != true)) {
                    this.Tans4Field = value;
                    this.RaisePropertyChanged("Tans4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans5 {
            get {
                return this.Tans5Field;
            }
            set {
                if ((this.Tans5Field.Equals(value) != true)) {
                    this.Tans5Field = value;
                    this.RaisePropertyChanged("Tans5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans6 {
            get {
                return this.Tans6Field;
            }
            set {
                if ((this.Tans6Field.Equals(value) != true)) {
                    this.Tans6Field = value;
                    this.RaisePropertyChanged("Tans6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans7 {
            get {
                return this.Tans7Field;
            }
            set {
                if ((this.Tans7Field.Equals(value) != true)) {
                    this.Tans7Field = value;
                    this.RaisePropertyChanged("Tans7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans8 {
            get {
                return this.Tans8Field;
            }
            set {
                if ((this.Tans8Field.Equals(value) != true)) {
                    this.Tans8Field = value;
                    this.RaisePropertyChanged("Tans8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tans9 {
            get {
                return this.Tans9Field;
            }
            set {
                if ((this.Tans9Field.Equals(value) != true)) {
                    this.Tans9Field = value;
                    this.RaisePropertyChanged("Tans9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UsageSummaryGUID {
            get {
                return this.UsageSummaryGUIDField;
            }
            set {
                if ((this.UsageSummaryGUIDField.Equals(value) != true)) {
                    this.UsageSummaryGUIDField = value;
                    this.RaisePropertyChanged("UsageSummaryGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UsageSummaryID {
            get {
                return this.UsageSummaryIDField;
            }
            set {
                if ((this.UsageSummaryIDField.Equals(value) != true)) {
                    this.UsageSummaryIDField = value;
                    this.RaisePropertyChanged("UsageSummaryID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits {
            get {
                return this.VisitsField;
            }
            set {
                if ((this.VisitsField.Equals(value) != true)) {
                    this.VisitsField = value;
                    this.RaisePropertyChanged("Visits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits0 {
            get {
                return this.Visits0Field;
            }
            set {
                if ((this.Visits0Field.Equals(value) != true)) {
                    this.Visits0Field = value;
                    this.RaisePropertyChanged("Visits0");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits1 {
            get {
                return this.Visits1Field;
            }
            set {
                if ((this.Visits1Field.Equals(value) != true)) {
                    this.Visits1Field = value;
                    this.RaisePropertyChanged("Visits1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits10 {
            get {
                return this.Visits10Field;
            }
            set {
                if ((this.Visits10Field.Equals(value) != true)) {
                    this.Visits10Field = value;
                    this.RaisePropertyChanged("Visits10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits11 {
            get {
                return this.Visits11Field;
            }
            set {
                if ((this.Visits11Field.Equals(value) != true)) {
                    this.Visits11Field = value;
                    this.RaisePropertyChanged("Visits11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits12 {
            get {
                return this.Visits12Field;
            }
            set {
                if ((this.Visits12Field.Equals(value) != true)) {
                    this.Visits12Field = value;
                    this.RaisePropertyChanged("Visits12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits13 {
            get {
                return this.Visits13Field;
            }
            set {
                if ((this.Visits13Field.Equals(value) != true)) {
                    this.Visits13Field = value;
                    this.RaisePropertyChanged("Visits13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits14 {
            get {
                return this.Visits14Field;
            }
            set {
                if ((this.Visits14Field.Equals(value) != true)) {
                    this.Visits14Field = value;
                    this.RaisePropertyChanged("Visits14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits15 {
            get {
                return this.Visits15Field;
            }
            set {
                if ((this.Visits15Field.Equals(value) != true)) {
                    this.Visits15Field = value;
                    this.RaisePropertyChanged("Visits15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits16 {
            get {
                return this.Visits16Field;
            }
            set {
                if ((this.Visits16Field.Equals(value) != true)) {
                    this.Visits16Field = value;
                    this.RaisePropertyChanged("Visits16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits17 {
            get {
                return this.Visits17Field;
            }
            set {
                if ((this.Visits17Field.Equals(value) != true)) {
                    this.Visits17Field = value;
                    this.RaisePropertyChanged("Visits17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits18 {
            get {
                return this.Visits18Field;
            }
            set {
                if ((this.Visits18Field.Equals(value) != true)) {
                    this.Visits18Field = value;
                    this.RaisePropertyChanged("Visits18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits19 {
            get {
                return this.Visits19Field;
            }
            set {
                if ((this.Visits19Field.Equals(value) != true)) {
                    this.Visits19Field = value;
                    this.RaisePropertyChanged("Visits19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits2 {
            get {
                return this.Visits2Field;
            }
            set {
                if ((this.Visits2Field.Equals(value) != true)) {
                    this.Visits2Field = value;
                    this.RaisePropertyChanged("Visits2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits20 {
            get {
                return this.Visits20Field;
            }
            set {
                if ((this.Visits20Field.Equals(value) != true)) {
                    this.Visits20Field = value;
                    this.RaisePropertyChanged("Visits20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits21 {
            get {
                return this.Visits21Field;
            }
            set {
                if ((this.Visits21Field.Equals(value) != true)) {
                    this.Visits21Field = value;
                    this.RaisePropertyChanged("Visits21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits22 {
            get {
                return this.Visits22Field;
            }
            set {
                if ((this.Visits22Field.Equals(value) != true)) {
                    this.Visits22Field = value;
                    this.RaisePropertyChanged("Visits22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits23 {
            get {
                return this.Visits23Field;
            }
            set {
                if ((this.Visits23Field.Equals(value) != true)) {
                    this.Visits23Field = value;
                    this.RaisePropertyChanged("Visits23");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits3 {
            get {
                return this.Visits3Field;
            }
            set {
                if ((this.Visits3Field.Equals(value) != true)) {
                    this.Visits3Field = value;
                    this.RaisePropertyChanged("Visits3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits4 {
            get {
                return this.Visits4Field;
            }
            set {
                if ((this.Visits4Field.Equals(value) != true)) {
                    this.Visits4Field = value;
                    this.RaisePropertyChanged("Visits4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits5 {
            get {
                return this.Visits5Field;
            }
            set {
                if ((this.Visits5Field.Equals(value) != true)) {
                    this.Visits5Field = value;
                    this.RaisePropertyChanged("Visits5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits6 {
            get {
                return this.Visits6Field;
            }
            set {
                if ((this.Visits6Field.Equals(value) != true)) {
                    this.Visits6Field = value;
                    this.RaisePropertyChanged("Visits6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits7 {
            get {
                return this.Visits7Field;
            }
            set {
                if ((this.Visits7Field.Equals(value) != true)) {
                    this.Visits7Field = value;
                    this.RaisePropertyChanged("Visits7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits8 {
            get {
                return this.Visits8Field;
            }
            set {
                if ((this.Visits8Field.Equals(value) != true)) {
                    this.Visits8Field = value;
                    this.RaisePropertyChanged("Visits8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Visits9 {
            get {
                return this.Visits9Field;
            }
            set {
                if ((this.Visits9Field.Equals(value) != true)) {
                    this.Visits9Field = value;
                    this.RaisePropertyChanged("Visits9");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
