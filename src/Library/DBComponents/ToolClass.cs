namespace SolvoRio.Library.DBComponents
{
    /// <summary>
    /// Target of the "Common" alias in GlobalVariableTypes and PopupTableFields; nothing calls it.
    /// </summary>
    public class ToolClass
    {
    }
}
