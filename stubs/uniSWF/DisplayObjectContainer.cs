// Stand-in for the uniSWF plug-in (pumpkin.*): pumpkin.display.DisplayObjectContainer, a display object
// holding others. Inheritable: the game's pumpkin.ui.CharactersSwiper derives from it and uses nothing of it.
namespace pumpkin.display
{
    public class DisplayObjectContainer : DisplayObject
    {
    }
}
