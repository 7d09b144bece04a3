/*
 * Names the sixteen controller inputs a binding can target, plus nullKey, the zero value, which
 * the default scheme leaves unbound.
 */
namespace XboxUserInterface.Variables
{
    public enum ControllerButtons
    {
        nullKey,
        aButton,
        bButton,
        xButton,
        yButton,
        backBtn,
        startBtn,
        leftTrigger,
        rightTrigger,
        leftButton,
        rightButton,
        leftAnalog,
        rightAnalog,
        dUp,
        dRight,
        dDown,
        dLeft
    }
}
