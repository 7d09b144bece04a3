using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using XboxUserInterface.Keys;

namespace XboxUserInterface.Variables
{
    public static class Globals
    {
        static List<KeyMap> schemes_ = new List<KeyMap>();
        static Hashtable _currentScheme = new Hashtable();

        public static KeyMap Active
        {
            get
            {
                foreach (KeyMap activeScheme in Schemes)
                {
                    if (activeScheme.Active)
                    {
                        return activeScheme;
                    }
                }
                return null;
            }
            set
            {
                for (int i = 0; i < Schemes.Count; i++)
                {
                    if (Schemes[i].Active)
                    {
                        Schemes[i].Active = false;
                    }
                    if (Schemes[i].Equals(value))
                    {
                        Schemes[i].Active = true;
                    }
                }
                setActiveKeys();
            }
        }

        public static Hashtable setActiveKeys()
        {
            _currentScheme.Clear();
            foreach (Key k in Active.Keys)
            {
                _currentScheme.Add(k.GamePadKey, k.KeyCode);
            }
            return _currentScheme;
        }

        public static Hashtable ActiveKeys
        {
            get { return _currentScheme; }
        }

        public static List<KeyMap> Schemes { get { return schemes_; } set { schemes_ = value; } }
    }
}
