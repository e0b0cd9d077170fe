// The game's namespaces that are only named by using lines (their classes are not part of this build).
namespace Classes.Managers
{
}

namespace Classes.Managers.AdManager
{
}

namespace Classes.Voice
{
}

namespace Classes.Data
{
}

namespace Classes.Data.Missions
{
}

namespace Classes.Data.Trophies
{
}

namespace Classes.Pnj
{
}
