/*
 * Holds the settings for one touch control: its identity, kind, image, colours, text styling kept
 * as strings, and position and size as decimals, each with a default.
 */
namespace VelsaLin
{
    public class TouchItem
    {
        public int id = -1;
        public string name = "";
        /// <summary>
        /// The default of -1 matches none of the Types values, which run from 0 to 3.
        /// </summary>
        public int type = -1;
        public string imageUrl = "";
        public string bgColor = "White";
        public string text = "";
        public string textColor = "Black";
        public string fontWeight = "normal";
        public string fontStyle = "normal";
        public string fontUnderline = "none";
        public string fontSize = "18pt";
        public string fontName = "Segoe UI";
        public decimal left = 1;
        public decimal top = 1;
        public decimal width = 1;
        public decimal height = 1;
        public enum Types
        {
            Button,
            RepeatButton,
            Touchpad,
            Label
        }
    }
}
