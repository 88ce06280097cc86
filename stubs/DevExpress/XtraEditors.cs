// Stand-in for DevExpress.XtraEditors (DevExpress is not served by any registry): forms, buttons,
// labels, groups and editors that src/ uses, each a real WinForms control.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get { return properties; } }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        /// <summary>
        /// Only stored: Enter does not move focus to the next control in this stub, unlike
        /// DevExpress, where true makes Enter do so.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }

        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>A date typed as text in the current culture; empty text is no date (EditValue null).</summary>
    public class DateEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemDateEdit(this);
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get
            {
                DateTime value;
                return DateTime.TryParse(Text, out value) ? value : DateTime.MinValue;
            }
            set { Text = value.ToShortDateString(); }
        }

        public override object EditValue
        {
            get { return Text.Length == 0 ? null : (object)DateTime; }
            set
            {
                if (value is DateTime)
                {
                    DateTime = (DateTime)value;
                }
                else
                {
                    base.EditValue = value;
                }
            }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; private set; }
    }

    public class LookUpEdit : ComboBox
    {
        private object editValue;

        public LookUpEdit()
        {
            Properties = new RepositoryItemLookUpEdit(this);
        }

        public RepositoryItemLookUpEdit Properties { get; private set; }

        public object EditValue
        {
            get { return editValue; }
            // The value itself becomes the text; DevExpress's LookUpEdit instead finds the row
            // whose value field matches and shows that row's display field.
            set { editValue = value; Text = value == null ? "" : value.ToString(); }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItem(this);
        }

        public RepositoryItem Properties { get; private set; }
    }

    /// <summary>A group of radio buttons; SelectedIndex checks the button at that place.</summary>
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItem(this);
        }

        public RepositoryItem Properties { get; private set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                RadioButton[] buttons = Controls.OfType<RadioButton>().ToArray();
                if (value >= 0 && value < buttons.Length)
                {
                    buttons[value].Checked = true;
                }
            }
        }
    }
}
