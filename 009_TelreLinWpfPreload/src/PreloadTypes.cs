namespace TelreLin.Wpf.Extensions
{
    /// <summary>
    /// Creating one loads the WPF extensions before a window needs them.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}

namespace TelreLin.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace TelreLin.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown : System.Windows.Controls.Control
    {
    }
}

namespace TelreLin.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace TelreLin.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
