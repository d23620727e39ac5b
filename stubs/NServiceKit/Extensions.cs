// Stand-in for NServiceKit's NServiceKit.Common.Extensions namespace: CyviLio only names it in a
// using directive and calls nothing from it, and a namespace needs one type to exist.
namespace NServiceKit.Common.Extensions
{
    public static class NamespaceMarker
    {
    }
}
