/*
 * Checks the self-tracking behaviour of VendorMessageType and VendorMessage: key protection once
 * tracking is on, state and original values on a property change, fix-up of both ends of the
 * type–message relation, recording of collection additions and removals, clearing of relations on
 * delete, and tracking that survives a DataContractSerializer round trip. Several tests start from
 * TrackedType, which builds a tracked type in a chosen state.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Franchise.Service.Model;
using Xunit;

namespace BackEnd.Tests
{
    public class FranchiseModelTests
    {
        /// <summary>
        /// Sets Id before tracking starts and only then forces the state, so a test can begin in
        /// Added or Unchanged without any save.
        /// </summary>
        private static VendorMessageType TrackedType(int id, ObjectState state)
        {
            var type = new VendorMessageType { Id = id }.StartTracking();
            type.ChangeTracker.State = state;
            return type;
        }

        [Fact]
        public void KeyChangesOnlyWhileAddedOnceTracked()
        {
            var added = TrackedType(1, ObjectState.Added);
            // While the entity is Added, its key may still change.
            added.Id = 2;
            Assert.Equal(2, added.Id);

            var unchanged = TrackedType(1, ObjectState.Unchanged);
            // Once the entity is Unchanged, setting the key throws and leaves both the value and
            // the state as they were.
            Assert.Throws<InvalidOperationException>(() => unchanged.Id = 2);
            Assert.Equal(1, unchanged.Id);
            Assert.Equal(ObjectState.Unchanged, unchanged.ChangeTracker.State);
        }

        [Fact]
        public void ChangeMarksUnchangedModifiedAndKeepsFirstValue()
        {
            // Before StartTracking, changes leave the state Added and record no original values.
            var message = new VendorMessage { Type = 3 };
            message.Type = 4;
            Assert.Equal(ObjectState.Added, message.ChangeTracker.State);
            Assert.Empty(message.ChangeTracker.OriginalValues);

            message.StartTracking();
            message.ChangeTracker.State = ObjectState.Unchanged;
            // The first change after tracking marks the entity Modified and stores 4, the value
            // before it; the later change to 6 does not overwrite that.
            message.Type = 5;
            message.Type = 6;

            Assert.Equal(ObjectState.Modified, message.ChangeTracker.State);
            Assert.Equal(4, message.ChangeTracker.OriginalValues["Type"]);
        }

        [Fact]
        public void SettingOneEndFixesUpTheOther()
        {
            var first = new VendorMessageType { Id = 7 };
            var second = new VendorMessageType { Id = 8 };
            var message = new VendorMessage();

            // Setting the reference adds the message to first's collection and copies its Id, 7,
            // into the foreign key Type.
            message.VendorMessageType = first;
            Assert.Contains(message, first.VendorMessages);
            Assert.Equal(7, message.Type);

            // Adding to another type's collection moves the message: the reference follows,
            // first's collection empties, and Type becomes 8.
            second.VendorMessages.Add(message);
            Assert.Same(second, message.VendorMessageType);
            Assert.Empty(first.VendorMessages);
            Assert.Equal(8, message.Type);
        }

        [Fact]
        public void CollectionAdditionAndRemovalAreRecorded()
        {
            var kept = new VendorMessage();
            var type = new VendorMessageType();
            // kept joins before tracking starts, so it is not recorded as an addition.
            type.VendorMessages.Add(kept);
            type.StartTracking();
            var added = new VendorMessage();

            // Adding to a tracked collection turns tracking on for the added entity and lists it
            // under the property's name.
            type.VendorMessages.Add(added);
            Assert.True(added.ChangeTracker.ChangeTrackingEnabled);
            Assert.Equal(new object[] { added }, type.ChangeTracker.ObjectsAddedToCollectionProperties["VendorMessages"]);

            // Removing an entity recorded as added cancels the record, so the property's entry
            // disappears, while removing kept, which was there before tracking, is recorded as a
            // removal.
            type.VendorMessages.Remove(added);
            type.VendorMessages.Remove(kept);
            Assert.Empty(type.ChangeTracker.ObjectsAddedToCollectionProperties);
            Assert.Equal(new object[] { kept }, type.ChangeTracker.ObjectsRemovedFromCollectionProperties["VendorMessages"]);
        }

        [Fact]
        public void DeletingClearsRelations()
        {
            var type = new VendorMessageType();
            var message = new VendorMessage { VendorMessageType = type }.StartTracking();

            // Marking the tracked message Deleted detaches it from both ends of the relation.
            message.ChangeTracker.State = ObjectState.Deleted;

            Assert.Null(message.VendorMessageType);
            Assert.Empty(type.VendorMessages);
        }

        [Fact]
        public void ReceivedEntityIsTrackedInItsState()
        {
            var sent = TrackedType(9, ObjectState.Unchanged);
            var serializer = new DataContractSerializer(typeof(VendorMessageType));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, sent);
            // Rewinds the stream so ReadObject starts at the written data.
            stream.Position = 0;

            // The received copy comes back with tracking on and still Unchanged, so its key is
            // protected like the sent one's.
            var received = (VendorMessageType)serializer.ReadObject(stream);

            Assert.True(received.ChangeTracker.ChangeTrackingEnabled);
            Assert.Equal(ObjectState.Unchanged, received.ChangeTracker.State);
            Assert.Throws<InvalidOperationException>(() => received.Id = 10);
        }
    }
}
