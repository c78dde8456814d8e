// Stands in for Telerik UI for WPF (Telerik.Windows.Controls): the code imports the namespace and
// uses none of its types, so the stand-in is the namespace alone. It is compiled into the project
// that imports it, because an empty namespace does not pass from one assembly to another.
namespace Telerik.Windows.Controls
{
}
