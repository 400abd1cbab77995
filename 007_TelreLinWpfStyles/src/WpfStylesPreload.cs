namespace TelreLin.Wpf.Styles
{
    /// <summary>
    /// Creating one loads this assembly, with its templates, before a window needs them.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
