// Stand-in for DevExpress.Utils (DevExpress is not served by any registry): the formats,
// alignments and appearance settings that src/ sets, written from its callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, Custom }

    public enum HorzAlignment { Default, Far }

    public enum ToolTipIconType { None, Asterisk }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    /// <summary>A format; Changed lets the owner apply it on screen.</summary>
    public class FormatInfo
    {
        private string formatString = "";
        internal Action Changed;

        public FormatType FormatType { get; set; }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value; if (Changed != null) Changed(); }
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Colours of an editor; the fore colour of a normal appearance is its owner's text colour.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Color foreColor;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            TextOptions = new TextOptions();
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (owner != null) owner.ForeColor = value; }
        }

        public Color BackColor { get; set; }

        public TextOptions TextOptions { get; private set; }
    }
}
