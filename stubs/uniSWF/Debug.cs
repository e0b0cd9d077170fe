// Stand-in for the uniSWF plug-in (pumpkin.*): pumpkin.ui.text.Debug, the on-screen debug text helper.
// Only the target of Gameplay.cs's "using Debug = pumpkin.ui.text.Debug;" alias, which nothing uses.
namespace pumpkin.ui.text
{
    public static class Debug
    {
    }
}
