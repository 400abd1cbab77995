/*
 * Builds the navigation tree for a smart-assemblies settings window and keeps each tab's preview
 * images in step with the settings. SmartAssembliesTreeWindowVM subscribes one handler,
 * SettingsChangeed, to change events on several parts of the shared SmartAssembliesSettingsVM,
 * then creates four tree nodes that hold tab providers. On each watched change the handler walks
 * every node and tab and calls that tab's RefreshTabImages by reflection, passing the same
 * settings object. Each provider then rebuilds an image file name from a base word plus short
 * suffixes picked from the current settings, so the picture shown matches the chosen options.
 */
using TelreLin.CollectionExtensions;
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TelreLin.DataAnalytics.GradientTextBlock;
using TelreLin.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using TelreLin.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using TelreLin.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TelreLin.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using TelreLin.Revit.FramingExtensions4D.Forms.SmartAssemblies.Tabs.Openings;
using TelreLin.Wpf.Extensions;
using TelreLin.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Prism.Events;
using Prism.Mvvm;
using System.ComponentModel;

namespace TelreLin.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain holder for a node's caption, icon, preview icon and tag. Its properties raise no
    /// change notifications, so a binding will not see later edits. IsVisible starts true.
    /// </summary>
    public class TreeNodeInfoVM
    {
        public string PreviewResourceImage { get { return _previewResourceImage; } set { _previewResourceImage = value; } }
        private string _previewResourceImage;
        public bool IsVisible { get { return _isVisible; } set { _isVisible = value; } }
        bool _isVisible = true;
        public string DisplayName { get { return _displayName; } set { _displayName = value; } }
        public string ResourceImage { get { return _resourceImage; } set { _resourceImage = value; } }
        string _displayName;
        string _resourceImage;
        public string TAG = "";
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }
    /// <summary>
    /// View model for the tree whose tab images follow the settings object it is given. The
    /// constructor's subscriptions and the first refresh at the end of InitTreeNodes keep the
    /// images correct from the start and after each change.
    /// </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Document ProjectDocument { get; set; }
        public SmartAssembliesSettingsVM SAS { get { return _sas; } set { _sas = value; } }
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) : base(sas)
        {
            // Stores the optional aggregator on the settings object before any subscription; the
            // default null is stored as is.
            sas._eventAggregator = eventAggregator;
            _sas = sas;

            _sas.PropertyChanged += SettingsChangeed;


            // Guarded on its own, so a failure here, for example a null MainElementPriorities or
            // Priorities, does not stop the remaining subscriptions and the tree setup below.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch { }


            // The visibility object's own handler is added first. Multicast handlers run in the
            // order they were added, so on each change it runs before the tree refresh below.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;

            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;

            // Subscribes only the priority items present now; items added to the list later are
            // not watched.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            // Runs after every subscription is in place, and ends with the first image refresh.
            InitTreeNodes();
        }

        /// <summary>
        /// Creates the tab providers, groups them into four nodes and adds the nodes to TreeNodes
        /// in display order: main element geometry with six tabs, then smart dimensions,
        /// dimensioning priority and note positioning.
        /// </summary>
        void InitTreeNodes()
        {
            var commonDimensioningTab = new CommonDimensioningInViewTabProvider();
            var dimensioningRulesTab = new DimensioningRulesTabProvider();
            var nonStandardCutsTab = new NonStandartCutsTabProvider();
            var standardCutsTab = new StandartCutsTabProvider();
            var openingsTab = new OpeningsTabProvider();
            var splitOnEqualityTab = new MeSlitOnEqualityTabProvider();
            var smartDimensioningTab = new SmartDimensioningTabProvider();



            // The tabs are listed under the main element node in this order.
            var mainElementTabs = new ObservableCollectionEx<ITreeViewTabProvider>
            {
                commonDimensioningTab,
                dimensioningRulesTab,
                nonStandardCutsTab,
                standardCutsTab,
                openingsTab,
                splitOnEqualityTab
             };

            TreeViewNodeProvider mainElementNode = new TreeViewNodeProvider("Main Element Geometry", TabProviders: mainElementTabs, UseCaseProperty: "MainElementGeometry");
            mainElementNode.ImageResourceName = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";


            var smartDimensionsTabs = new ObservableCollectionEx<ITreeViewTabProvider>
            {
                smartDimensioningTab
            };

            TreeViewNodeProvider smartDimensionsNode = new TreeViewNodeProvider("Smart Dimensions", TabProviders: smartDimensionsTabs, UseCaseProperty: "SmartDimensions");
            smartDimensionsNode.ImageResourceName = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";



            // These two nodes are added before the priority nodes are built, so they appear first
            // in the tree.
            this.TreeNodes.Add(mainElementNode);
            this.TreeNodes.Add(smartDimensionsNode);

            var dimensionPriorityTab = new DimensionPriorityTabProvider();
            var dimensioningPriorityTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                dimensionPriorityTab
            };


            TreeViewNodeProvider dimensioningPriorityNode = new TreeViewNodeProvider("Dimensioning Priority & Notes", dimensioningPriorityTabs, "DimPriority");
            dimensioningPriorityNode.ImageResourceName = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";

            this.TreeNodes.Add(dimensioningPriorityNode);


            var notePositioningTab = new NotePositioningTabProvider();
            var notePositioningTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                notePositioningTab
            };

            TreeViewNodeProvider notePositioningNode = new TreeViewNodeProvider("Note Positioning", notePositioningTabs, "DimPriority");
            notePositioningNode.ImageResourceName = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            this.TreeNodes.Add(notePositioningNode);

            // Refreshes every tab once, so the images match the settings before any change event
            // fires. The handler ignores its sender and arguments, so nulls are passed.
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Refreshes tab images for the whole tree. For each tab, the runtime type is searched for
        /// a public method named RefreshTabImages. If one is found, it is invoked with SAS as its
        /// only argument. Tabs without the method are skipped by the null-conditional call. Sender
        /// and arguments are ignored, so any watched change refreshes every tab.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var node in TreeNodes)
                {
                    foreach (var tab in node.TabsProvider)
                    {
                        // Each tab is guarded on its own, so a tab that throws, or whose method
                        // takes other parameters, does not stop the other tabs from refreshing.
                        try
                        {
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });
                        }
                        catch { }

                    }
                }
            }
            catch { }
        }
    }


    /// <summary>
    /// Tab for dimensioning priority whose side image names the item type selected in the priority
    /// list.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";


        }

        /// <summary>
        /// Builds the side image name from the first selected priority item. With an Overlap item
        /// selected, the name becomes DimensionPrioritySideHH.png. With nothing selected, or with
        /// an item type not listed below, the base name DimensionPrioritySide.png is kept.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string name = "DimensionPrioritySide";
                // If the lookup throws, name keeps the base value and the image below is still
                // set.
                try
                {
                    // Find returns the first match, so if several items are selected only the
                    // earliest in list order counts; no match gives null.
                    var priorityTop = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (priorityTop is not null)
                        switch (priorityTop.Item)
                        {
                            case DimensionableItemType.HalfBrick:
                            case DimensionableItemType.HalfBrickEnd:
                                name += "HE";
                                break;
                            case DimensionableItemType.OpeningBetweenTwoElements:
                                name += "OO";
                                break;
                            // The default case sits among the others, but C# matches by value, so
                            // its position changes nothing.
                            default:
                                break;
                            case DimensionableItemType.Overlap:
                                name += "HH";
                                break;
                            case DimensionableItemType.Tapering:
                                name += "TD";
                                break;
                            case DimensionableItemType.SubStructure:
                                name += "SC";
                                break;
                            case DimensionableItemType.NonStandardCut:
                                name += "NC";
                                break;
                            case DimensionableItemType.RemainingBrick:
                                name += "RB";
                                break;
                            case DimensionableItemType.WeakSplit:
                                name += "WS";
                                break;
                            case DimensionableItemType.Penetration:
                                name += "PC";
                                break;
                        }

                }

                catch { }



                // Only the outer image changes here; the inner image keeps the one set in the
                // constructor.
                TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + name + ".png";



            }
            catch { }
        }
    }
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";


        }

        /// <summary>
        /// Builds the inner image name from the note settings. Underline suffixes are added only
        /// when PutNoteUnderlines is on, always in the order T, B, L, R, followed by C when corners
        /// are joined. Underlines on with top and left chosen and corners joined gives
        /// NotePositioningTLC.png. Underlines off and corners not joined gives NotePositioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string name = "NotePositioning";
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                        name += "T";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                        name += "B";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                        name += "L";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                        name += "R";


                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                    name += "C";
                name += ".png";

                // The inner image is a relative path built from the name; the outer image stays as
                // set in the constructor.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;



            }
            catch { }
        }
    }
    public class OpeningsSettings
    {

        string CurrentNode = "Main";
        string CurrentTab = "InView";
        public OpeningsSettings()
        {

        }
    }



    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {

            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        /// <summary>
        /// Appends one letter for each view the main element priorities report as on, always in the
        /// order F, S, B. Front and Back on gives CommonDimensioningFB.png; none on gives
        /// CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string name = "CommonDimensioning";
                if (settings.MainElementPriorities.Front())
                    name += "F";
                if (settings.MainElementPriorities.Side())
                    name += "S";
                if (settings.MainElementPriorities.Back())
                    name += "B";
                name += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;



            }
            catch { }
        }
    }


    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {

            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }

        /// <summary>
        /// Both tests compare one value, so at most one suffix is added. TopLeft gives
        /// DimensioningRulesTL.png, NearestBrick gives DimensioningRulesNS.png, and any other rule
        /// keeps DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string name = "DimensioningRules";
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                    name += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.NearestBrick)
                    name += "NS";
                name += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;


            }
            catch { }
        }
    }

    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {

            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }

        /// <summary>
        /// The positioning suffix comes first, then J when non-standard cuts are joined.
        /// NearestBrick with joining on gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string name = "NonStandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                    name += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NearestBrick)
                    name += "NS";
                if (settings.JoinNonStandartCuts)
                    name += "J";
                name += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;


            }
            catch { }
        }
    }

    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {

            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string name = "StandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                    name += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NearestBrick)
                    name += "NS";
                // Joining standard with non-standard cuts takes precedence, so with both flags on
                // only JALL is added. TopLeft with both flags on gives StandartCutsTLJALL.png.
                if (settings.JoinStandartAndNonStandartCuts)
                    name += "JALL";
                else if (settings.JoinStandartCuts)
                    name += "J";
                name += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;


            }
            catch { }
        }
    }

    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {

            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string name = "Openings";
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                    name += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NearestBrick)
                    name += "NS";
                if (settings.JoinOpeningsInOneLine)
                    name += "J";

                // This test always adds one of two suffixes: a threshold above 4.0 gives DO, and
                // 4.0 itself or less gives DC. TopLeft with joining on and a threshold of 5.0
                // gives OpeningsTLJDO.png.
                if (settings.CutIsOpeningIfBiggerThen > 4.0)
                    name += "DO";
                else
                    name += "DC";
                name += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;


            }
            catch { }
        }
    }

    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {

            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }

        /// <summary>
        /// Only the split-on-equality flag matters here: on gives JointDimensionsJ.png, off gives
        /// JointDimensions.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string name = "JointDimensions";
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    name += "J";


                name += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;


            }
            catch { }
        }
    }

    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {

            TAG = "SmartDimensioningTabTemplate";
            // Unlike the other tabs, this caption is looked up by key rather than written inline.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// Empty, so the refresh pass finds the method but leaves the images set in the constructor
        /// unchanged.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

        }
    }
}
