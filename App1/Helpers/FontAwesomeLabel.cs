/*
 * A Label preset to the FontAwesomeName font family, optionally with initial text.
 */
using Xamarin.Forms;

namespace App1.Helpers
{
    public class FontAwesomeLabel : Label
    {
       
        public static readonly string FontAwesomeName = "FontSolid";
        public FontAwesomeLabel()
        {
            FontFamily = FontAwesomeName;
        }
        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, not to this one.
        /// </summary>
        public FontAwesomeLabel(string fontAwesomeLabel =null)
        {
            FontFamily = FontAwesomeName;
            Text = fontAwesomeLabel;
        }
    }
}
