/*
 * Pairs an element name with a DependencyProperty and gives the pair value equality. Two
 * separately built pairs with the same name and property compare equal, for example as dictionary
 * keys.
 */
using System.Windows;

namespace Infrastructure
{
    internal class ObjectPropertyPair
    {
        public ObjectPropertyPair(string targetName, DependencyProperty targetProperty)
        {
            TargetName = targetName;
            TargetProperty = targetProperty;
        }

        private string _targetName;

        public string TargetName
        {
            get
            {
                return _targetName;
            }
            set
            {
                _targetName = value;
            }
        }

        private DependencyProperty _targetProperty;

        public DependencyProperty TargetProperty
        {
            get
            {
                return _targetProperty;
            }
            set
            {
                _targetProperty = value;
            }
        }

        public override bool Equals(object obj)
        {
            ObjectPropertyPair pair = obj as ObjectPropertyPair;
            if (pair == null)
                return false;
            // String == compares text, while DependencyProperty == compares references. This works
            // because each registered dependency property exists as a single instance.
            return (TargetName == pair.TargetName) && TargetProperty == pair.TargetProperty;
        }

        public override int GetHashCode()
        {
            // XOR of the two hash codes keeps pairs that are equal under Equals hashing alike.
            // Both TargetName and TargetProperty must be non-null, since GetHashCode is called on
            // each.
            return TargetName.GetHashCode() ^ TargetProperty.GetHashCode();
        }
       

    }
}
