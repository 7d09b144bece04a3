/*
 * Holds named key schemes, each an ordered list of Key bindings with an active flag, plus one
 * built-in scheme shared through a static property. Next to it sit three fixed-size holders for
 * controller inputs: face and shoulder buttons, analog sticks and the directional pad. Each holder
 * keeps a Key array whose named properties read and write fixed slots, and each can be enumerated
 * in slot order. The holders start with every slot null, so a caller must fill them before reading
 * a property and expecting a Key.
 */
using XboxUserInterface.Variables;
using System.Collections;
using System.Collections.Generic;

namespace XboxUserInterface.Keys
{
    public class KeyMap
    {
        #region StandardKeyMap

        /// <summary>
        /// The initializer adds its 16 bindings to the list the constructor has just created rather
        /// than replacing that list, so this scheme starts with 16 entries and is inactive.
        /// </summary>
        private static KeyMap _default = new KeyMap("Default Scheme")
                                        {
                                            Keys = 
                                            { 
                                                new Key(KeyboardFunction.Mouse_Left, ControllerButtons.aButton), 
                                                new Key(KeyboardFunction.Mouse_Right, ControllerButtons.bButton), 
                                                new Key(KeyboardFunction.Mouse_Middle, ControllerButtons.xButton), 
                                                new Key(KeyboardFunction.NoFunctions, ControllerButtons.yButton), 
                                                new Key(KeyboardFunction.NoFunctions, ControllerButtons.backBtn), 
                                                new Key(KeyboardFunction.NoFunctions, ControllerButtons.startBtn), 
                                                new Key(KeyboardFunction.Browser_Back, ControllerButtons.leftTrigger), 
                                                new Key(KeyboardFunction.Browser_Fwd, ControllerButtons.rightTrigger), 
                                                new Key(KeyboardFunction.Volume_Down, ControllerButtons.leftButton), 
                                                new Key(KeyboardFunction.Volume_Up, ControllerButtons.rightButton), 
                                                new Key(KeyboardFunction.Mouse_Move, ControllerButtons.leftAnalog), 
                                                new Key(KeyboardFunction.Mouse_YScroll, ControllerButtons.rightAnalog), 
                                                new Key(KeyboardFunction.Media_PlayPause, ControllerButtons.dUp), 
                                                new Key(KeyboardFunction.Media_Next, ControllerButtons.dRight), 
                                                new Key(KeyboardFunction.Media_Stop, ControllerButtons.dDown), 
                                                new Key(KeyboardFunction.Media_Prev, ControllerButtons.dLeft)
                                            }
                                        };

        /// <summary>
        /// The same instance comes back on every read, so adding to or editing its Keys list
        /// changes the default for every caller that uses it.
        /// </summary>
        public static KeyMap Default
        {
            get { return _default; }
        }

        #endregion

        string name_;
        List<Key> _keys;
        bool _active;

        public string SchemeName
        {
            get { return name_; }
            set { name_ = value; }
        }

        /// <summary>
        /// The setter can swap in another list, including null; Default's bindings are added
        /// through this getter, which relies on the constructor having created the list first.
        /// </summary>
        public List<Key> Keys
        {
            get { return _keys; }
            set { _keys = value; }
        }

        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        /// <summary>
        /// Starts with an empty, non-null list and inactive, so bindings can be added at once.
        /// </summary>
        public KeyMap(string name)
        {
            name_ = name;
            _keys = new List<Key>();
            _active = false;
        }

        public override string ToString()
        {
            return name_;
        }
    }

    /// <summary>
    /// Slots 0 to 11 are fixed per input: 0 and 1 are triggers, 2 and 3 shoulder buttons, 4 to 7 X,
    /// Y, A and B, 8 and 9 Back and Start, and 10 and 11 the sticks.
    /// </summary>
    public class Buttons : IEnumerable
    {
        Key[] buttons_;

        public Key LeftTrigger { get { return buttons_[0]; } set { buttons_[0] = value; } }
        public Key RightTrigger { get { return buttons_[1]; } set { buttons_[1] = value; } }
        public Key LeftButton { get { return buttons_[2]; } set { buttons_[2] = value; } }
        public Key RightButton { get { return buttons_[3]; } set { buttons_[3] = value; } }
        public Key X { get { return buttons_[4]; } set { buttons_[4] = value; } }
        public Key Y { get { return buttons_[5]; } set { buttons_[5] = value; } }
        public Key A { get { return buttons_[6]; } set { buttons_[6] = value; } }
        public Key B { get { return buttons_[7]; } set { buttons_[7] = value; } }
        public Key Back { get { return buttons_[8]; } set { buttons_[8] = value; } }
        public Key Start { get { return buttons_[9]; } set { buttons_[9] = value; } }
        public Key LeftAnalog { get { return buttons_[10]; } set { buttons_[10] = value; } }
        public Key RightAnalog { get { return buttons_[11]; } set { buttons_[11] = value; } }

        /// <summary>
        /// Replacing the array changes what every named property reads; an array shorter than 12
        /// makes the higher-slot properties throw IndexOutOfRangeException.
        /// </summary>
        public Key[] Button
        {
            get { return buttons_; }
            set { buttons_ = value; }
        }

        public Buttons()
        {
            buttons_ = new Key[12];
        }

        /// <summary>
        /// Yields the array elements in slot order, null slots included, so a foreach over a fresh
        /// holder gives 12 nulls.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return buttons_.GetEnumerator();
        }
    }

    /// <summary>
    /// Slot 0 is the left stick and slot 1 the right stick.
    /// </summary>
    public class AnalogSticks : IEnumerable
    {
        Key[] analogs_;

        public Key LeftAnalog { get { return analogs_[0]; } set { analogs_[0] = value; } }
        public Key RightAnalog { get { return analogs_[1]; } set { analogs_[1] = value; } }


        public Key[] Buttons
        {
            get { return analogs_; }
            set { analogs_ = value; }
        }

        /// <summary>
        /// Both slots are null until assigned.
        /// </summary>
        public AnalogSticks()
        {
            analogs_ = new Key[2];
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return analogs_.GetEnumerator();
        }
    }

    /// <summary>
    /// Slots run Up, Down, Left, Right, which is not clockwise order.
    /// </summary>
    public class DPad : IEnumerable
    {
        Key[] DPad_;

        public Key Up { get { return DPad_[0]; } set { DPad_[0] = value; } }
        public Key Down { get { return DPad_[1]; } set { DPad_[1] = value; } }
        public Key Left { get { return DPad_[2]; } set { DPad_[2] = value; } }
        public Key Right { get { return DPad_[3]; } set { DPad_[3] = value; } }

        public Key[] Buttons
        {
            get { return DPad_; }
            set { DPad_ = value; }
        }

        public DPad()
        {
            // All four directions start null and enumerate as null until set.
            DPad_ = new Key[4];
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return DPad_.GetEnumerator();
        }
    }
}
