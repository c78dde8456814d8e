using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Franchise.Service.Model
{
    /// <summary>
    /// The edit state of a self-tracking entity.
    /// </summary>
    [Flags]
    public enum ObjectState
    {
        Unchanged = 0x1,
        Added = 0x2,
        Modified = 0x4,
        Deleted = 0x8
    }

    /// <summary>
    /// Carries the state an entity's tracker is about to take.
    /// </summary>
    public class ObjectStateChangingEventArgs : EventArgs
    {
        public ObjectState NewState { get; set; }
    }

    /// <summary>
    /// An entity that carries its own change tracker.
    /// </summary>
    public interface IObjectWithChangeTracker
    {
        ObjectChangeTracker ChangeTracker { get; }
    }

    /// <summary>
    /// Raised by a complex type before one of its properties changes.
    /// </summary>
    public interface INotifyComplexPropertyChanging
    {
        event EventHandler ComplexPropertyChanging;
    }

    public static class ObjectWithChangeTrackerExtensions
    {
        public static T StartTracking<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            return trackingItem;
        }
    }

    /// <summary>
    /// Holds an entity's state, the original values of its changed properties and the objects
    /// added to and removed from its collection properties. While tracking is off, the state
    /// stays as it is and nothing is recorded. A new entity starts Added.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        private bool _isDeserializing;
        private ObjectState _objectState = ObjectState.Added;
        private Dictionary<string, object> _originalValues;
        private Dictionary<string, List<object>> _objectsAddedToCollections;
        private Dictionary<string, List<object>> _objectsRemovedFromCollections;

        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        [DataMember]
        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                if (_isDeserializing || ChangeTrackingEnabled)
                {
                    if (ObjectStateChanging != null)
                    {
                        ObjectStateChanging(this, new ObjectStateChangingEventArgs { NewState = value });
                    }
                    _objectState = value;
                }
            }
        }

        public bool ChangeTrackingEnabled { get; set; }

        [DataMember]
        public Dictionary<string, object> OriginalValues
        {
            get
            {
                if (_originalValues == null)
                {
                    _originalValues = new Dictionary<string, object>();
                }
                return _originalValues;
            }
            set { _originalValues = value; }
        }

        [DataMember]
        public Dictionary<string, List<object>> ObjectsAddedToCollectionProperties
        {
            get
            {
                if (_objectsAddedToCollections == null)
                {
                    _objectsAddedToCollections = new Dictionary<string, List<object>>();
                }
                return _objectsAddedToCollections;
            }
            set { _objectsAddedToCollections = value; }
        }

        [DataMember]
        public Dictionary<string, List<object>> ObjectsRemovedFromCollectionProperties
        {
            get
            {
                if (_objectsRemovedFromCollections == null)
                {
                    _objectsRemovedFromCollections = new Dictionary<string, List<object>>();
                }
                return _objectsRemovedFromCollections;
            }
            set { _objectsRemovedFromCollections = value; }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            _isDeserializing = false;
        }

        /// <summary>
        /// Keeps the first value a property had since tracking began; an Added entity has none.
        /// </summary>
        public void RecordOriginalValue(string propertyName, object value)
        {
            if (ChangeTrackingEnabled && _objectState != ObjectState.Added)
            {
                if (!OriginalValues.ContainsKey(propertyName))
                {
                    OriginalValues[propertyName] = value;
                }
            }
        }

        /// <summary>
        /// An object added back after its removal was recorded cancels that removal.
        /// </summary>
        public void RecordAdditionToCollectionProperties(string propertyName, object value)
        {
            if (ChangeTrackingEnabled && !Cancel(ObjectsRemovedFromCollectionProperties, propertyName, value))
            {
                Record(ObjectsAddedToCollectionProperties, propertyName, value);
            }
        }

        /// <summary>
        /// An object removed after its addition was recorded cancels that addition.
        /// </summary>
        public void RecordRemovalFromCollectionProperties(string propertyName, object value)
        {
            if (ChangeTrackingEnabled && !Cancel(ObjectsAddedToCollectionProperties, propertyName, value))
            {
                Record(ObjectsRemovedFromCollectionProperties, propertyName, value);
            }
        }

        private static bool Cancel(Dictionary<string, List<object>> records, string propertyName, object value)
        {
            List<object> list;
            if (!records.TryGetValue(propertyName, out list) || !list.Remove(value))
            {
                return false;
            }
            if (list.Count == 0)
            {
                records.Remove(propertyName);
            }
            return true;
        }

        private static void Record(Dictionary<string, List<object>> records, string propertyName, object value)
        {
            List<object> list;
            if (!records.TryGetValue(propertyName, out list))
            {
                list = new List<object>();
                records[propertyName] = list;
            }
            list.Add(value);
        }
    }

    /// <summary>
    /// A collection property of an entity. An item already present is not added again, and
    /// Clear removes the items one by one so that the owner's fixup sees each removal.
    /// </summary>
    public class TrackableCollection<T> : ObservableCollection<T>
    {
        protected override void ClearItems()
        {
            new List<T>(this).ForEach(t => Remove(t));
        }

        protected override void InsertItem(int index, T item)
        {
            if (!this.Contains(item))
            {
                base.InsertItem(index, item);
            }
        }
    }
}
