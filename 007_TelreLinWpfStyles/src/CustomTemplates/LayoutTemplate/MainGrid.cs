using System.Windows.Controls;

namespace TelreLin.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    /// <summary>
    /// The root grid of the tools' windows and panels.
    /// </summary>
    public class MainGrid : Grid
    {
    }
}
