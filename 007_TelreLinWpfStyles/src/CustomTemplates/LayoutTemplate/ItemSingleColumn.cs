using System.Windows.Controls;

namespace TelreLin.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    /// <summary>
    /// Shows one item in a single column.
    /// </summary>
    public class ItemSingleColumn : ContentControl
    {
    }
}
