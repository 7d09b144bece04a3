/*
 * Checks key schemes through the static Globals registry: which scheme is active, how activation
 * fills the ActiveKeys lookup from a scheme's bindings, that a scheme binding one button twice is
 * refused, and the slot order in which the Buttons, AnalogSticks and DPad layouts enumerate their
 * keys. Each test that touches Globals assigns its own Schemes list before activating anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using XboxUserInterface.Keys;
using XboxUserInterface.Variables;

namespace XboxUserInterface.Tests
{
    // Globals and KeyMap.Default are static: every test that touches them stays in this one class.
    public class KeyMapTests
    {
        /// <summary>
        /// Builds a named scheme holding the given keys in order; with no keys it yields an empty
        /// scheme.
        /// </summary>
        static KeyMap Scheme(string name, params Key[] keys)
        {
            KeyMap scheme = new KeyMap(name);
            scheme.Keys.AddRange(keys);
            return scheme;
        }

        [Fact]
        public void DefaultBindsEachControllerInputToItsFunction()
        {
            Globals.Schemes = new List<KeyMap> { KeyMap.Default };
            Globals.Active = KeyMap.Default;

            // Every input except nullKey, sixteen values in all; sorting both sides compares them
            // as sets, ignoring the order in which Default lists its keys.
            var inputs = Enum.GetValues<ControllerButtons>().Where(b => b != ControllerButtons.nullKey);
            Assert.Equal(16, KeyMap.Default.Keys.Count);
            Assert.Equal(inputs.OrderBy(b => b), KeyMap.Default.Keys.Select(k => k.GamePadKey).OrderBy(b => b));
            Assert.Equal(KeyboardFunction.Mouse_Left, Globals.ActiveKeys[ControllerButtons.aButton]);
            Assert.Equal(KeyboardFunction.Mouse_Move, Globals.ActiveKeys[ControllerButtons.leftAnalog]);
            Assert.Equal(KeyboardFunction.Media_Prev, Globals.ActiveKeys[ControllerButtons.dLeft]);
        }

        [Fact]
        public void CallersOwnSchemeIsActivatedUnderItsOwnName()
        {
            KeyMap mine = new KeyMap("Mine")
            {
                Keys = { new Key(KeyboardFunction.Volume_Up, ControllerButtons.yButton) }
            };
            Globals.Schemes = new List<KeyMap> { KeyMap.Default, mine };
            Globals.Active = mine;

            Assert.Equal("Mine", Globals.Active.ToString());
            Assert.Equal(KeyboardFunction.Volume_Up, Globals.ActiveKeys[ControllerButtons.yButton]);
        }

        [Fact]
        public void ExactlyTheChosenSchemeIsActiveAndNoneBeforeOne()
        {
            KeyMap first = Scheme("First"), second = Scheme("Second");
            Globals.Schemes = new List<KeyMap> { first, second };
            // Right after Schemes is assigned, no scheme is expected to be active.
            Assert.Null(Globals.Active);

            Globals.Active = first;
            Globals.Active = second;

            Assert.Same(second, Globals.Active);
            // Activating second clears first's flag, so only the most recently activated scheme
            // reports Active.
            Assert.False(first.Active);
            Assert.True(second.Active);
        }

        [Fact]
        public void ActiveKeysAreReplacedWholeOnEachActivation()
        {
            KeyMap first = Scheme("First",
                new Key(KeyboardFunction.Mouse_Left, ControllerButtons.aButton),
                new Key(KeyboardFunction.Mouse_Right, ControllerButtons.bButton));
            KeyMap second = Scheme("Second", new Key(KeyboardFunction.Media_Stop, ControllerButtons.aButton));
            Globals.Schemes = new List<KeyMap> { first, second };

            Globals.Active = first;
            Assert.Equal(KeyboardFunction.Mouse_Right, Globals.ActiveKeys[ControllerButtons.bButton]);

            Globals.Active = second;
            // bButton from first is gone and only second's single aButton entry remains, so the
            // old map is not merged into the new one.
            Assert.Single(Globals.ActiveKeys.Keys.Cast<ControllerButtons>());
            Assert.Equal(KeyboardFunction.Media_Stop, Globals.ActiveKeys[ControllerButtons.aButton]);
        }

        [Fact]
        public void SchemeBindingOneButtonTwiceIsRefusedOnActivation()
        {
            KeyMap twice = Scheme("Twice",
                new Key(KeyboardFunction.Mouse_Left, ControllerButtons.aButton),
                new Key(KeyboardFunction.Mouse_Right, ControllerButtons.aButton));
            Globals.Schemes = new List<KeyMap> { twice };

            // Building the scheme with both keys succeeds; the ArgumentException comes only when
            // the scheme is activated.
            Assert.Throws<ArgumentException>(() => Globals.Active = twice);
        }

        [Fact]
        public void LayoutsHandOutKeysInSlotOrder()
        {
            Key a = new Key(), b = new Key(), c = new Key(), d = new Key();

            Buttons buttons = new Buttons { LeftTrigger = a, A = b, RightAnalog = c };
            // Buttons yields twelve slots, with null for unset ones: LeftTrigger fills slot 0, A
            // fills slot 6 and RightAnalog fills slot 11.
            Assert.Equal(new[] { a, null, null, null, null, null, b, null, null, null, null, c },
                buttons.Cast<Key>());

            AnalogSticks sticks = new AnalogSticks { RightAnalog = a, LeftAnalog = b };
            // Left comes before right, whatever order the initializer sets them in.
            Assert.Equal(new[] { b, a }, sticks.Cast<Key>());

            DPad dpad = new DPad { Right = a, Left = b, Down = c, Up = d };
            // DPad yields Up, Down, Left, Right, which is the reverse of the order set here.
            Assert.Equal(new[] { d, c, b, a }, dpad.Cast<Key>());
        }
    }
}
