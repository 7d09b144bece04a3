/*
 * Lists the mouse, browser, volume and media actions a controller input can be bound to, with
 * NoFunctions first as the zero value.
 */
namespace XboxUserInterface.Variables
{
    public enum KeyboardFunction
    {
        NoFunctions,
        Mouse_Left,
        Mouse_Right,
        Mouse_Middle,
        Mouse_Move,
        Mouse_YScroll,
        Browser_Back,
        Browser_Fwd,
        Volume_Down,
        Volume_Up,
        Media_PlayPause,
        Media_Next,
        Media_Stop,
        Media_Prev
    }
}
