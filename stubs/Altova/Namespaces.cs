// The rules classes import the runtime's namespaces Altova.xml and Altova.Xml; nothing in them is called.
namespace Altova.xml
{
    internal static class Namespace
    {
    }
}

namespace Altova.Xml
{
    internal static class Namespace
    {
    }
}
