/*
 * Names four playback states: Init, Stopped, Paused and Running, in that order.
 */
namespace SampleGrabberNET
{
    enum PlayState
    {
        Init,
        Stopped,
        Paused,
        Running
    }
}
