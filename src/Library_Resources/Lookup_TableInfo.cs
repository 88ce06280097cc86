/*
 * Gives lookup editors one shared setup: auto-complete search on the column at index 1, header
 * clicks that start a search, a 400-pixel popup, upper-case typing, a typeable edit box and F1 to
 * close the popup. The LookUpEdit overload shows 15 rows per drop-down, and the
 * RepositoryItemLookUpEdit overload for in-place grid editors shows 7. Both change the passed
 * object in place.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace SolvoRio.Library_Resources
{
    public class Lookup_TableInfo
    {
                public static void Set_PropertiesValue(ref LookUpEdit mInputText)
                {
                        mInputText.Properties.DropDownRows = 15;
                        mInputText.Properties.SearchMode = SearchMode.AutoComplete;
                        // Column indexes count from zero, so index 1 is the second column of the
                        // popup.
                        mInputText.Properties.AutoSearchColumnIndex = 1;
                        mInputText.Properties.HeaderClickMode = HeaderClickMode.AutoSearch;
                        mInputText.Properties.PopupWidth = 400;
                        mInputText.Properties.CharacterCasing = CharacterCasing.Upper;
                        mInputText.Properties.TextEditStyle = TextEditStyles.Standard;
                        mInputText.Properties.CloseUpKey = new KeyShortcut(Keys.F1);
                }

                public static void Set_PropertiesValue(ref RepositoryItemLookUpEdit mInputText)
                {
                        mInputText.Properties.DropDownRows = 7;
                        mInputText.Properties.SearchMode = SearchMode.AutoComplete;
                        mInputText.Properties.AutoSearchColumnIndex = 1;
                        mInputText.Properties.HeaderClickMode = HeaderClickMode.AutoSearch;
                        mInputText.Properties.PopupWidth = 400;
                        mInputText.Properties.CharacterCasing = CharacterCasing.Upper;
                        mInputText.Properties.TextEditStyle = TextEditStyles.Standard;
                        mInputText.Properties.CloseUpKey = new KeyShortcut(Keys.F1);
                }
    }
}
