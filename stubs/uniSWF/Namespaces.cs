// Stand-in for the uniSWF plug-in (pumpkin.*): namespaces the game only names in using lines.
namespace pumpkin.global.help
{
}

namespace pumpkin.global.template
{
}

namespace pumpkin.global.states
{
}

namespace pumpkin.utils
{
}

namespace pumpkin.resource
{
}

namespace pumpkin.managers
{
}
