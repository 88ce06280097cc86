// Stand-in for DevExpress.XtraEditors.Repository (DevExpress is not served by any registry):
// each editor's Properties, applying to the editor on screen what a WinForms control can show.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() : this(null)
        {
        }

        internal RepositoryItem(Control owner)
        {
            Owner = owner;
            Appearance = new AppearanceObject(owner);
            AppearanceDisabled = new AppearanceObject(null);
        }

        internal Control Owner { get; private set; }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceDisabled { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit(TextBox owner) : base(owner)
        {
            EditFormat = new FormatInfo();
            Mask = new MaskProperties();
        }

        private TextBox Box { get { return (TextBox)Owner; } }

        public CharacterCasing CharacterCasing
        {
            get { return Box.CharacterCasing; }
            set { Box.CharacterCasing = value; }
        }

        public int MaxLength
        {
            get { return Box.MaxLength; }
            set { Box.MaxLength = value; }
        }

        public BorderStyles BorderStyle { get; set; }
        public FormatInfo EditFormat { get; private set; }
        /// <summary>
        /// The mask is only stored: this stub's editor accepts any text, unlike DevExpress, whose
        /// TextEdit enforces the mask while the user types.
        /// </summary>
        public MaskProperties Mask { get; private set; }
        public bool ValidateOnEnterKey { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemButtonEdit(TextBox owner) : base(owner)
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        internal RepositoryItemDateEdit(TextBox owner) : base(owner)
        {
            VistaTimeProperties = new RepositoryItemButtonEdit(new TextBox());
        }

        public RepositoryItemButtonEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        internal RepositoryItemComboBox(ComboBox owner) : base(owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; private set; }
    }

    /// <summary>The drop-down list of a ComboBoxEdit; AddRange takes any array, numbers included.</summary>
    public class ComboBoxItemCollection
    {
        private readonly ComboBox owner;

        internal ComboBoxItemCollection(ComboBox owner)
        {
            this.owner = owner;
        }

        public void AddRange(IEnumerable items)
        {
            foreach (object item in items)
            {
                owner.Items.Add(item);
            }
        }
    }

    /// <summary>Lookup settings; on a LookUpEdit the row count and popup width size its drop-down.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private int dropDownRows = 7;
        private int popupWidth;

        public RepositoryItemLookUpEdit()
        {
        }

        internal RepositoryItemLookUpEdit(ComboBox owner) : base(owner)
        {
        }

        public RepositoryItemLookUpEdit Properties { get { return this; } }

        public int DropDownRows
        {
            get { return dropDownRows; }
            set { dropDownRows = value; if (Owner != null) ((ComboBox)Owner).MaxDropDownItems = value; }
        }

        public int PopupWidth
        {
            get { return popupWidth; }
            set { popupWidth = value; if (Owner != null) ((ComboBox)Owner).DropDownWidth = value; }
        }

        /// <summary>
        /// These search and header settings are only kept here; typing in the stub's lookup does no
        /// auto-search, unlike DevExpress's LookUpEdit.
        /// </summary>
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public HeaderClickMode HeaderClickMode { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
    }
}
