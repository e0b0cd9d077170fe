// Stand-in for the P31 "Cairo" input plug-in: the callback that receives the messages of a registered name.
namespace P31.ComponentModel.Cairo.Input
{
    public delegate void CairoEventCallback(string message);
}
