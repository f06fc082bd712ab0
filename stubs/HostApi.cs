// Stand-in for the host CAD program's Open API, which no registry serves: only the two
// namespaces that Program.cs imports, declared empty.
namespace Tekla.Structures.Dialog
{
}

namespace Tekla.Structures.Model
{
}
