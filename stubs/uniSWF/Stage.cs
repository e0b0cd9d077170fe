// Stand-in for the uniSWF plug-in (pumpkin.*): pumpkin.display.Stage, the root of a uniSWF display list.
// The game only names the type (UserInputHelper's constructor parameter).
namespace pumpkin.display
{
    public class Stage : DisplayObjectContainer
    {
    }
}
