/*
 * Loads XAML resource dictionaries from the add-in assembly and merges them into a tree
 * configuration window. Each dictionary holds the templates for one configuration area: combo
 * boxes, headers, smart assemblies, part configuration, custom joins, hip/valley roofs,
 * dimensioning, CNC marking and numbering. Templates looked up by key in the window can then
 * resolve to these resources. SetTrussNumberingTemplateDictionaries is a separate entry point that
 * merges only the truss member mark templates. Each call creates fresh dictionaries and appends
 * them, so calling either method twice on the same window adds duplicate entries to
 * MergedDictionaries.
 */
using TelreLin.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// The window must already exist, because the dictionaries are attached to its Resources. Each
    /// dictionary loads its XAML when Source is set, so a wrong path fails here at load time rather
    /// than later.
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // These are WPF pack URIs of the form assembly;component\path, which resolve to XAML
        // compiled into the TelreLin.Revit.FramingExtensions4D assembly.
        var comboboxDictionary = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\Dictionaries\ComboBox.xaml", UriKind.RelativeOrAbsolute)
        };

        var headerDictionary = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\Dictionaries\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var templates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\Templates.xaml", UriKind.RelativeOrAbsolute)
        };

        var configTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var partConfigTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\PartConfiguration\View\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };


        var customJoinTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Classes\Joins\CustomFramingJoins\ViewModel\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
     

        var partConfigWindowTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Classes\Roof\HipValley\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        // The dimensioning tab templates come from the framing dimensioning UI resources folder of
        // the same assembly.
        var dimensioningTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\FramingDimensioning\UI\Resources\TemplateResources\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var cuttingsTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Classes\CNC\MarkingConfig\Templates.xaml", UriKind.RelativeOrAbsolute)
        };

        var numberingTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Classes\Mark\NumberingSetup\View\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var trussNumberingTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };



        // In WPF, when two merged dictionaries define the same key, the one added later wins. This
        // order therefore decides which template applies when keys collide; for example, a key
        // defined in both the combo box and numbering dictionaries resolves to the numbering one.
        window.Resources.MergedDictionaries.Add(comboboxDictionary);
        window.Resources.MergedDictionaries.Add(headerDictionary);
        window.Resources.MergedDictionaries.Add(templates);
        window.Resources.MergedDictionaries.Add(configTemplates);
        window.Resources.MergedDictionaries.Add(partConfigTemplates);
        window.Resources.MergedDictionaries.Add(customJoinTemplates);
        window.Resources.MergedDictionaries.Add(partConfigWindowTemplates);
        window.Resources.MergedDictionaries.Add(dimensioningTemplates);
        window.Resources.MergedDictionaries.Add(cuttingsTemplates);

        window.Resources.MergedDictionaries.Add(numberingTemplates);
    }
    /// <summary>
    /// Adds only the truss member mark tab templates. Windows that need these, apart from or in
    /// addition to the set above, must call this method.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var trussNumberingTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };


        window.Resources.MergedDictionaries.Add(trussNumberingTemplates);
    }
}
