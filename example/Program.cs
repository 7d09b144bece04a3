/*
 * Registers the default scheme and a four-binding media scheme in Globals.Schemes. It then
 * activates each scheme in turn and prints its name, followed by every binding looked up by
 * controller button through Globals.ActiveKeys.
 */
using System;
using XboxUserInterface.Keys;
using XboxUserInterface.Variables;

namespace XboxUserInterface.Example
{
    public static class Program
    {
        public static void Main()
        {
            KeyMap media = new KeyMap("Media Scheme")
                           {
                               Keys =
                               {
                                   new Key(KeyboardFunction.Media_PlayPause, ControllerButtons.aButton),
                                   new Key(KeyboardFunction.Volume_Up, ControllerButtons.dUp),
                                   new Key(KeyboardFunction.Volume_Down, ControllerButtons.dDown),
                                   new Key(KeyboardFunction.NoFunctions, ControllerButtons.startBtn)
                               }
                           };

            Globals.Schemes.Add(KeyMap.Default);
            Globals.Schemes.Add(media);

            foreach (KeyMap scheme in Globals.Schemes)
            {
                // Setting Active rebuilds ActiveKeys from this scheme, so the lookups below must
                // come after it.
                Globals.Active = scheme;
                Console.WriteLine(Globals.Active);

                // Looking up by GamePadKey works because activation refuses a scheme that binds
                // one button twice.
                foreach (Key key in Globals.Active.Keys)
                    Console.WriteLine("  {0} -> {1}", key.GamePadKey, Globals.ActiveKeys[key.GamePadKey]);
            }
        }
    }
}
