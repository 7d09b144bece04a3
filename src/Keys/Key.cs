/*
 * Pairs one keyboard or mouse function with one controller button, forming the single binding that
 * a key scheme holds many of.
 */
using XboxUserInterface.Variables;

namespace XboxUserInterface.Keys
{
    public class Key
    {
        #region Variables

        KeyboardFunction keyCode_;
        ControllerButtons _button;

        public KeyboardFunction KeyCode
        {
            get { return keyCode_; }
            set { keyCode_ = value; }
        }

        public ControllerButtons GamePadKey
        {
            get { return _button; }
            set { _button = value; }
        }

        #endregion

        #region constructors

        public Key(KeyboardFunction keyCode, ControllerButtons gamePadKey)
        {
            keyCode_ = keyCode;
            _button = gamePadKey;
        }

        /// <summary>
        /// Gives an unbound pair with no function and no button, so neither property is left at an
        /// arbitrary enum value.
        /// </summary>
        public Key()
        {
            keyCode_ = KeyboardFunction.NoFunctions;
            _button = ControllerButtons.nullKey;
        }

        #endregion

        /// <summary>
        /// Shows only the keyboard side, so new Key(KeyboardFunction.Mouse_Left,
        /// ControllerButtons.aButton) prints "Mouse_Left" and two keys with different buttons can
        /// print the same text.
        /// </summary>
        public override string ToString()
        {
            return KeyCode.ToString();
        }
    }
}
