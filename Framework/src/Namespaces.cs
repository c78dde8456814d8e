// The model files import these namespaces and use nothing in them yet; each holds one internal
// type so that the namespace exists for the importing assemblies.
namespace Framework.Annotations
{
    internal static class NamespaceHolder
    {
    }
}

namespace Framework.Model.DataModel
{
    internal static class NamespaceHolder
    {
    }
}
