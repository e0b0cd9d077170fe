// Stand-in for the uniSWF plug-in (pumpkin.*): pumpkin.text.TextField, a Flash text field.
// The game only names the type (LocalizedText's field and constructor parameter).
using pumpkin.display;

namespace pumpkin.text
{
    public class TextField : DisplayObject
    {
    }
}
