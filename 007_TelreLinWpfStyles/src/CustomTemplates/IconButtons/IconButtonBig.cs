/*
 * A Button subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace TelreLin.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButtonBig : Button
    {
    }
}
