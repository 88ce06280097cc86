// Stand-in for DevExpress.XtraEditors.Controls and .Mask (DevExpress is not served by any
// registry): the settings that the designers and src/ assign, kept as given.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Office2003 }

    public enum ButtonPredefines { Ellipsis, Combo }

    public enum SearchMode { OnlyInPopup, AutoComplete }

    public enum HeaderClickMode { Sorting, AutoSearch }

    public enum TextEditStyles { Standard }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Regular }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}
