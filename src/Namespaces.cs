// Namespaces that the program's files import but that hold no types; declared so the using lines
// resolve.
namespace Seltenor.FormText
{
}

namespace Seltenor.Controls
{
}

namespace Seltenor.DriverAPI
{
}
