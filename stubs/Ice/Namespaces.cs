// Stands in for host framework namespaces that the callers only name in using lines; they are empty here.
namespace Ice.Lib.ExtendedProps
{
}

namespace Ice.Lib.ExtendedProperties
{
}

namespace Ice.Lib.Customization
{
}
