/*
 * Plain mutable data holders that bundle identifiers, UI elements, windows and model objects, so
 * one piece of code can hand them to another as a single object. No class validates or copies what
 * it is given. Each property just stores and returns its backing field, so a receiver sees the
 * very UserControl, Window or ActivityModel instance the sender set. Values a constructor does not
 * take stay at their defaults (Guid.Empty, null, false, an enum's zero value) until a setter
 * changes them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DalvoLia.Club.Model;


namespace Infrastructure.Events
{



    /// <summary>
    /// Pairs a Guid with a UserControl. There is no constructor, so a receiver may find Guid.Empty
    /// or a null PayLoad if the sender skipped either property.
    /// </summary>
    public class DisplayMyContentPayload
    {
        private  Guid _transferID;

        public Guid TransferID
        {
            get
            {
                return _transferID;
            }
            set
            {
                _transferID = value;
            }
        }

        private UserControl _payLoad;

        public UserControl PayLoad
        {
            get { return _payLoad; }
            set { _payLoad = value; }
        }
    }

    /// <summary>
    /// Groups the settings for one activity request: the target (TargetGuid, TargetType), the view
    /// and topic to open with, the owning Window, the ActivityModel, a frame Guid and two flags.
    /// Without a constructor every field starts at its default, and a sender sets only what it
    /// needs.
    /// </summary>
    public class NewCRMActivityPayload
    {
        private Guid _targetGuid;
        private ActivityTarget _targetType;
        /// <summary>
        /// An enum field left unset holds the value zero, which need not be one of the enum's
        /// declared members.
        /// </summary>
        private ActivityTypes _startupView;
        /// <summary>
        /// Holds a reference to the Window, so the window stays reachable for as long as this
        /// payload is kept alive.
        /// </summary>
        private Window _owningWindow;
        private ActivityModel _payLoad;
        private Guid _frameGuid;
        private ActivityTopicType _startupTopic;
        private bool _gotoOutcomeAction;
        private bool _isSchedule;
        public Guid TargetGuid
        {
            get
            {
                return _targetGuid;
            }
            set
            {
                _targetGuid = value;
            }
        }



        public ActivityTarget TargetType
        {
            get
            {
                return _targetType;
            }
            set
            {
                _targetType = value;
            }
        }

        public ActivityTypes StartupView
        {
            get
            {
                return _startupView;
            }
            set
            {
                _startupView = value;
            }
        }

        public Window OwningWindow
        {
            get
            {
                return _owningWindow;
            }
            set
            {
                _owningWindow = value;
            }
        }

        public ActivityModel PayLoad
        {
            get
            {
                return _payLoad;
            }
            set
            {
                _payLoad = value;
            }
        }

        public Guid FrameGuid
        {
            get
            {
                return _frameGuid;
            }
            set
            {
                _frameGuid = value;
            }
        }
        public ActivityTopicType StartupTopic
        {
            get
            {
                return _startupTopic;
            }
            set
            {
                _startupTopic = value;
            }
        }
        public bool GotoOutcomeAction
        {
            get
            {
                return _gotoOutcomeAction;
            }
            set
            {
                _gotoOutcomeAction = value;
            }
        }

        public bool IsSchedule
        {
            get
            {
                return _isSchedule;
            }
            set
            {
                _isSchedule = value;
            }
        }
    }

    public class ServiceActionEventpayload
    {
        /// <summary>
        /// Builds a message report: Title and Content are filled, and IsCompleted stays false.
        /// </summary>
        public ServiceActionEventpayload(Guid caller, string title, string content)
        {
            Content = content;
            Title = title;
            Caller = caller;
        }

        /// <summary>
        /// Builds a completion report: Title and Content stay null, so a receiver must not assume
        /// the text is present.
        /// </summary>
        public ServiceActionEventpayload(Guid caller,bool isCompleted)
        {
            Caller = caller;
            IsCompleted = isCompleted;
        }
        private Guid _caller;

        public Guid Caller
        {
            get
            {
                return _caller;
            }
            set
            {
                _caller = value;
            }
        }
        private string _title;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _content;

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private bool _isCompleted;

        public bool IsCompleted
        {
            get
            {
                return _isCompleted;
            }
            set
            {
                _isCompleted = value;
            }
        }
        
    }

    public class ServiceFailurePayload
    {
        /// <summary>
        /// The constructor is the only way outside code can give Caller a value, because its
        /// accessors are protected.
        /// </summary>
        public ServiceFailurePayload(string message, Guid caller)
        {
            Message = message;
            Caller = caller;
        }
        string _message;
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }
        private Guid _caller;

        /// <summary>
        /// Protected, so code outside this class and its subclasses can neither read nor change the
        /// caller Guid. Only Message is visible to a receiver.
        /// </summary>
        protected Guid Caller
        {
            get
            {
                return _caller;
            }
            set
            {
                _caller = value;
            }
        }
    }

    public class ShowChildWindowpayload
    {

        /// <summary>
        /// Both values come straight from the constructor. A null title or content is stored as
        /// given, because nothing checks it.
        /// </summary>
        public ShowChildWindowpayload(string title, UserControl content)
        {
            Title = title;
            Content = content;
        }


        private string _title;

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        private UserControl _content;

        public UserControl Content
        {
            get { return _content; }
            set { _content = value; }
        }
    }
  

}
