// Stand-in for the uniSWF plug-in (pumpkin.*): pumpkin.display.MovieClip, an animated Flash clip.
// The game only uses it as a field type and list element (Preloader, CharactersSwiper).
namespace pumpkin.display
{
    public class MovieClip : DisplayObjectContainer
    {
    }
}
