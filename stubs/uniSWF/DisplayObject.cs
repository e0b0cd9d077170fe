// Stand-in for the uniSWF plug-in (pumpkin.*): pumpkin.display.DisplayObject, the base of everything
// on a uniSWF stage. The game only names the type (parameter and list element of UserInputHelper).
namespace pumpkin.display
{
    public class DisplayObject
    {
    }
}
