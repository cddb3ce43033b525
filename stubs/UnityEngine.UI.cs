// Stand-in for Unity's UI (UnityEngine.UI): Text, Slider and Image; a change of text or picture is printed.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        string shown = "";
        public Color color;

        public string text
        {
            get { return shown; }
            set
            {
                Host.Changing(this, () => "[text] " + gameObject.name + ": " + shown);
                shown = value;
            }
        }
    }

    public class Slider : Behaviour
    {
        public float value;
    }

    public class Image : Behaviour
    {
        Sprite shown;

        public Sprite sprite
        {
            get { return shown; }
            set
            {
                shown = value;
                Console.WriteLine("[image] " + gameObject.name + ": " + value.name);
            }
        }
    }
}
