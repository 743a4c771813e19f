// Stand-in for the maker's shared common library, which can't be had here. The project only
// imports these two namespaces and calls no member of them, so they are declared empty.
namespace Fenlalio.CommonLibrary.Common
{
}

namespace Fenlalio.CommonLibrary.SOA
{
}
