// Parts of the program's image library (iResLib) that some files name in a using directive and take
// nothing from.
namespace iResLib.Base
{
}

namespace iResLib.ResLib
{
}
