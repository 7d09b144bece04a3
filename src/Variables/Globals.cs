/*
 * Holds the shared list of key map schemes and a gamepad-key-to-key-code lookup for the scheme
 * flagged active. Assigning Active moves the flag to schemes equal to the value, then rebuilds the
 * lookup.
 */
using System.Collections.Generic;
using XboxUserInterface.Keys;
using System.Collections;


namespace XboxUserInterface.Variables
{
    public static class Globals
    {
        private static List<KeyMap> schemes_ = new List<KeyMap>();
        private static Hashtable _activeKeys = new Hashtable();

        public static KeyMap Active
        {
            get
            {
                // Returns the first flagged scheme, so list order decides if several are flagged;
                // null when none is.
                foreach (KeyMap scheme in schemes_)
                    if (scheme.Active) return scheme;
                return null;
            }
            set
            {
                for (int i = 0; i < schemes_.Count; ++i)
                {
                    //Remove active marks on current schemes, it'll be set again
                    if (schemes_[i].Active) schemes_[i].Active = false;
                    //Marks existing Keymaps as active when they match with the value parameter
                    if (schemes_[i].Equals(value)) schemes_[i].Active = true;
                }

                setActiveKeys();
            }
        }

        public static Hashtable setActiveKeys()
        {
            //Overrides the existing hashtable entirely.
            _activeKeys.Clear();

            // Needs an active scheme here; a duplicate GamePadKey in it makes Hashtable.Add throw.
            foreach (Key key in Active.Keys)
                _activeKeys.Add(key.GamePadKey, key.KeyCode);

            return _activeKeys;
        }


        public static Hashtable ActiveKeys { get { return _activeKeys; }}

        /// <summary>
        /// Replacing the list leaves ActiveKeys unchanged until Active is assigned again.
        /// </summary>
        public static List<KeyMap> Schemes { get { return schemes_; } set { schemes_ = value; } }
    }
}
