/*
 * Builds and applies presets for the entries of a framing settings tree: each entry's caption,
 * icon path, visibility and preview-image name. Each instance owns one TreeNodeInfoVM per tree
 * entry, created by the field initializers. The static Get...Info factories start from a fresh
 * instance and overwrite that state for floor, roof, log, nailer, siding, vertical siding and
 * batten setups; Siding is built on Log, and VerticalSiding and Batten are built on Siding. SetTo
 * either copies a preset's node references into another instance or pushes the node values onto
 * live tree tabs matched by TAG. GetPreviewImage maps a tab tag and stud type to a preview name,
 * and SetTabNames renames the providers inside the live tabs.
 */
using Autodesk.Revit.DB.Structure;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Wpf.Extensions.ObservableCollections;
using System.Linq;
using TelreLin.Revit.FramingExtensions4D.Classes.Mark;

namespace TelreLin.Revit.FramingExtensions4D.Forms
{
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Host type the preset was built for. It starts at FloorFrame and is overwritten by the
        /// constructors, the factories and SetTo. GetPreviewImage compares it with the enum's zero
        /// value to decide whether wood configurations get the "Floor" prefix.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Configuration kind of the preset. It stays at the enum's default until a factory or
        /// SetTo assigns it. GetPreviewImage switches on it to choose the preview-name prefix.
        /// </summary>
        private Config.ConfigurationType _ct;

        public FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }

        public Config.ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }

        /// <summary>
        /// The node properties have plain setters so SetTo can replace whole nodes. After a
        /// replacement two instances refer to the same node objects, so a change made through one
        /// is seen through the other.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }

        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }

        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }

        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }

        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }

        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }

        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }

        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }

        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }

        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }

        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }

        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }

        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }

        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }

        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }

        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }

        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }

        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }

        /// <summary>
        /// Runs the parameterless constructor first, after the field initializers, then replaces
        /// every node with a preset for the host type. RoofFrame copies in the roof preset and any
        /// other non-zero value copies in the floor preset. Because SetTo also copies Ft and Ct, a
        /// non-roof value ends with Ft FloorFrame and Ct Wood; passing WallFrame, if it is
        /// non-zero, still leaves Ft as FloorFrame. Only a zero host type keeps the initializer
        /// nodes, the Ft passed in and the default Ct. Material defaults to wood.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // The enum is compared with its zero value. With zero no preset is copied, and the
            // nodes keep the shared icons from the field initializers.
            if (ft != 0)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // The preset's node objects are adopted by reference, so the steel and icon
                    // changes below act on those nodes, not on the ones this instance's
                    // initializers made.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    GetFloorInfo().SetTo(this);
                }
            }

            // Steel moves both nogging nodes to the bridging icon and preview and gives both the
            // TAG "Nogging", for every host type including zero. The block after this skips steel,
            // so these values are not overwritten.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }
            // For any non-zero host type of other materials these icon paths replace the preset
            // icons. Each path is built from the enum name, e.g. RoofFrame gives
            // "...\\Tree\\RoofFrame\\Noging.png".
            if (ft != 0 && mt != StructuralMaterialType.Steel)
            {
                // hostTypeName follows ft, not the preset's Ft. For a non-roof value such as
                // WallFrame, the other icons come from the FloorFrame folder while these two come
                // from a folder named after that value.
                string hostTypeName = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostTypeName + "\\Noging.png";
                // The second nogging node takes the continuous icon from the same folder. For
                // FloorFrame and RoofFrame this matches what the preset already set.
                _nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostTypeName + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Field initializers build a separate node set for each instance before any constructor
        /// body runs. Each caption is looked up through FramingLocalizationUtils once, when the
        /// instance is built.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");

        /// <summary>
        /// The literal caption here is always replaced by the parameterless constructor, which
        /// builds it from the current frame host.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");

        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");

        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");

        /// <summary>
        /// The parameterless constructor replaces this free-end caption with the text of the
        /// globalCaptionFConnection key.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");

        /// <summary>
        /// _nogging and _nogging2 start with the same icon and the same third argument. The steel
        /// branch of the host-type constructor writes TAG "Nogging" and preview "Bridging", the
        /// same pair passed here for _nogging2.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");

        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");

        /// <summary>
        /// The vertical nogging, service hole, additional element and detail nodes all pass
        /// "Nogging" as the third argument. SetTo locates their live tabs through its own literal
        /// tag strings, not through this value.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");

        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");

        /// <summary>
        /// _detailsOnStud starts with the vertical holes icon. The floor and roof presets later
        /// give it the same DetailsOnHorizontal icon as _detailsOnHorElements.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");

        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// Every instance passes through here: the host-type constructor chains to it, and the
        /// floor and roof factories call it directly. The wall framing caption joins GLOBAL_STATE's
        /// frame host string, a space and the localized framing word; if the host string were
        /// "Floor", the caption would read "Floor " plus that word. When GLOBAL_STATE reports a
        /// roof, a dedicated roof caption replaces it.
        /// </summary>
        public TreeNodesInfoVM()
        {
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // The connection captions are set again here. For the free end this replaces the
            // initializer's globalCaptionFreeEndConnection text with the globalCaptionFConnection
            // text.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Builds the floor preset: a new instance with Ft FloorFrame and Ct Wood, and icons from
        /// the FloorFrame folder. The detail, service hole and ridge nodes get their floor caption
        /// keys. Every preview name except Brace and CommonSettings gets the "Floor" prefix;
        /// CommonSettings gets a full name and Brace keeps its name.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // The object initializer runs after the parameterless constructor, so the wall framing
            // caption is already taken from GLOBAL_STATE when Ft and Ct are assigned.
            TreeNodesInfoVM floorInfo = new TreeNodesInfoVM
            {
                Ft = FrameHostType.FloorFrame,
                Ct = Config.ConfigurationType.Wood
            };
            floorInfo.CommonSettings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            floorInfo.WallFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            floorInfo.WindowFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            floorInfo.DoorFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            floorInfo.OpeningFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            floorInfo.LConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            floorInfo.TConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            floorInfo.FConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            floorInfo.VConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            floorInfo.Ridge.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            floorInfo.Nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            floorInfo.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            // VerticalNogging uses the same continuous icon as Nogging2 in this preset, and
            // DetailsOnStud below shares the DetailsOnHorizontal icon with DetailsOnHorElements.
            floorInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            floorInfo.Brace.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            floorInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            floorInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            floorInfo.CutOpenings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            floorInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            floorInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            floorInfo.VertHolesElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings gets a complete preview name here and is left out of the prefixing
            // below.
            floorInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // VerAdditionalElements gets the same key it was initialized with. Details, service
            // holes and ridge switch to the floor variants of their caption keys.
            floorInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            floorInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            floorInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            floorInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            floorInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // Window and ridge are shown; door and the L, T and V connections are hidden. Free
            // end, nogging, brace, wall framing and the detail nodes keep the visibility
            // TreeNodeInfoVM starts with.
            floorInfo.WindowFraming.IsVisible = true;
            floorInfo.DoorFraming.IsVisible = false;
            floorInfo.Ridge.IsVisible = true;
            floorInfo.LConnection.IsVisible = false;
            floorInfo.TConnection.IsVisible = false;
            floorInfo.VConnection.IsVisible = false;
            floorInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Prefixes each preview name with the host word, so a name "OpeningFrame" becomes
            // "FloorOpeningFrame". The result carries one prefix only because the nodes were just
            // built; running these lines again on the same nodes would give
            // "FloorFloorOpeningFrame". Cut openings, additional elements, holes and detail nodes
            // are not prefixed.
            string hostPrefix = "Floor";
            floorInfo.WallFraming.PreviewResourceImage = hostPrefix + floorInfo.WallFraming.PreviewResourceImage;
            floorInfo.WindowFraming.PreviewResourceImage = hostPrefix + floorInfo.WindowFraming.PreviewResourceImage;
            floorInfo.DoorFraming.PreviewResourceImage = hostPrefix + floorInfo.DoorFraming.PreviewResourceImage;
            floorInfo.OpeningFraming.PreviewResourceImage = hostPrefix + floorInfo.OpeningFraming.PreviewResourceImage;
            floorInfo.LConnection.PreviewResourceImage = hostPrefix + floorInfo.LConnection.PreviewResourceImage;
            floorInfo.TConnection.PreviewResourceImage = hostPrefix + floorInfo.TConnection.PreviewResourceImage;
            floorInfo.FConnection.PreviewResourceImage = hostPrefix + floorInfo.FConnection.PreviewResourceImage;
            floorInfo.VConnection.PreviewResourceImage = hostPrefix + floorInfo.VConnection.PreviewResourceImage;
            floorInfo.Ridge.PreviewResourceImage = hostPrefix + floorInfo.Ridge.PreviewResourceImage;
            floorInfo.Nogging.PreviewResourceImage = hostPrefix + floorInfo.Nogging.PreviewResourceImage;
            floorInfo.Nogging2.PreviewResourceImage = hostPrefix + floorInfo.Nogging2.PreviewResourceImage;
            floorInfo.VerticalNogging.PreviewResourceImage = hostPrefix + floorInfo.VerticalNogging.PreviewResourceImage;
            floorInfo.Brace.PreviewResourceImage = floorInfo.Brace.PreviewResourceImage;
            return floorInfo;
        }

        /// <summary>
        /// Builds the roof preset with the same steps as GetFloorInfo, using the RoofFrame icon
        /// folder and the "Roof" preview prefix. The caption keys, including the floor variants for
        /// details, holes and ridge, and the visibility choices match the floor preset.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM roofInfo = new TreeNodesInfoVM
            {
                Ft = FrameHostType.RoofFrame,
                Ct = Config.ConfigurationType.Wood
            };
            roofInfo.CommonSettings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            roofInfo.WallFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            roofInfo.WindowFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            roofInfo.DoorFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            roofInfo.OpeningFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            roofInfo.LConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            roofInfo.TConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            roofInfo.FConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            roofInfo.VConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            roofInfo.Ridge.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            roofInfo.Nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            roofInfo.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            roofInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            roofInfo.Brace.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            roofInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            roofInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            roofInfo.CutOpenings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            roofInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            roofInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            roofInfo.VertHolesElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            roofInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            roofInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            roofInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            roofInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            roofInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            roofInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            roofInfo.WindowFraming.IsVisible = true;
            roofInfo.DoorFraming.IsVisible = false;
            roofInfo.Ridge.IsVisible = true;
            roofInfo.LConnection.IsVisible = false;
            roofInfo.TConnection.IsVisible = false;
            roofInfo.VConnection.IsVisible = false;
            roofInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            string hostPrefix = "Roof";
            roofInfo.WallFraming.PreviewResourceImage = hostPrefix + roofInfo.WallFraming.PreviewResourceImage;
            roofInfo.WindowFraming.PreviewResourceImage = hostPrefix + roofInfo.WindowFraming.PreviewResourceImage;
            roofInfo.DoorFraming.PreviewResourceImage = hostPrefix + roofInfo.DoorFraming.PreviewResourceImage;
            roofInfo.OpeningFraming.PreviewResourceImage = hostPrefix + roofInfo.OpeningFraming.PreviewResourceImage;
            roofInfo.LConnection.PreviewResourceImage = hostPrefix + roofInfo.LConnection.PreviewResourceImage;
            roofInfo.TConnection.PreviewResourceImage = hostPrefix + roofInfo.TConnection.PreviewResourceImage;
            roofInfo.FConnection.PreviewResourceImage = hostPrefix + roofInfo.FConnection.PreviewResourceImage;
            roofInfo.VConnection.PreviewResourceImage = hostPrefix + roofInfo.VConnection.PreviewResourceImage;
            roofInfo.Ridge.PreviewResourceImage = hostPrefix + roofInfo.Ridge.PreviewResourceImage;
            roofInfo.Nogging.PreviewResourceImage = hostPrefix + roofInfo.Nogging.PreviewResourceImage;
            roofInfo.Nogging2.PreviewResourceImage = hostPrefix + roofInfo.Nogging2.PreviewResourceImage;
            roofInfo.VerticalNogging.PreviewResourceImage = hostPrefix + roofInfo.VerticalNogging.PreviewResourceImage;
            roofInfo.Brace.PreviewResourceImage = roofInfo.Brace.PreviewResourceImage;
            return roofInfo;
        }

        /// <summary>
        /// Builds the wood-log preset on an instance made for FrameHostType.WallFrame, so it first
        /// goes through the host-type constructor and any floor preset that applies. Icons come
        /// from the Log folder and most preview names become "LogOpeningFrame". Brace, ridge, cut
        /// openings, holes and detail nodes are hidden, while all four connections and both
        /// additional element nodes are shown.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The host-type constructor copies in a preset that sets Ct, so WoodLog must be
            // assigned after it; the object initializer runs after the constructor, which gives
            // that order.
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame)
            {
                Ct = Config.ConfigurationType.WoodLog
            };
            // CommonSettings gets a complete preview name, replacing any prefixed name the
            // constructor copied in.
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // The three nogging nodes preview as "LogOpeningFrame", the same name GetPreviewImage
            // builds when a log stud type reaches its default case.
            treeNodesInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // The nogging caption here is a fixed English text, not a localization key.
            // GetSidingInfo replaces it in its presets.
            treeNodesInfoVM.Nogging.DisplayName = "Wood Log";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            treeNodesInfoVM.Brace.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = false;
            treeNodesInfoVM.LConnection.IsVisible = true;
            treeNodesInfoVM.TConnection.IsVisible = true;
            treeNodesInfoVM.VConnection.IsVisible = true;
            treeNodesInfoVM.FConnection.IsVisible = true;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            // The door preview ends as the bottom-plate-cut name; the "LogOpeningFrame" value set
            // for the door above does not survive.
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeNodesInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Nogging2 ends with the shared Noging icon from the common Tree folder, replacing the
            // Log icon assigned earlier.
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Builds the nailer preset for the caller's configuration kind cf, on an instance made for
        /// FrameHostType.WallFrame. Icons come from the Nail folder, and CommonSettings previews as
        /// "NailerWallFrame". The other preview names are left as the constructor produced them.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            // Ct is the caller's kind, so a nailer preset can carry any configuration kind, and
            // GetPreviewImage prefixes by that kind.
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame)
            {
                Ct = cf
            };
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            treeNodesInfoVM.Brace.IsVisible = false;
            // Horizontal nogging is shown unless the concrete tool is active and OPEN_ALL_TREE is
            // off. Nogging2 and both additional element nodes are always shown; brace, cut
            // openings, holes and detail nodes are hidden.
            treeNodesInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeNodesInfoVM.Ct);
            treeNodesInfoVM.Nogging2.IsVisible = true;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            // TConnection ends visible, because this assignment comes after the one that hid it.
            treeNodesInfoVM.TConnection.IsVisible = true;
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Builds the vertical siding preset from the siding preset for the same host type. It sets
        /// Ct VerticalSiding, gives the common settings, opening, door and L, T and free-end
        /// connection nodes VerticalSiding preview names, and takes icons from the VerticalSiding
        /// folder. CommonSettings ends with the vertical nogging icon.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // Visibility comes unchanged from the siding preset; only icons, preview names and Ct
            // change here.
            TreeNodesInfoVM sidingInfo = GetSidingInfo(ft);
            // Ct changes only after GetSidingInfo has run its visibility checks with Ct Siding.
            sidingInfo.Ct = Config.ConfigurationType.VerticalSiding;
            sidingInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            sidingInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            sidingInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            sidingInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return sidingInfo;
        }

        /// <summary>
        /// Builds the siding preset from the log preset and sets Ct Siding. A non-zero host type
        /// turns it into a flooring preset: icons from the Floor_Flooring or Roof_Flooring folder,
        /// flooring captions on the nogging nodes and a floor visibility set. The zero host type
        /// keeps wall-style connections and takes vertical siding icons. Both paths then share the
        /// final visibility block.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Nodes not touched below keep the log preset's icons, previews and visibility.
            TreeNodesInfoVM logInfo = GetLogInfo(ft);
            logInfo.Ct = Config.ConfigurationType.Siding;
            logInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // These siding captions are replaced again by the flooring captions in the non-zero
            // branch.
            logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            if (ft != 0)
            {
                // Only RoofFrame selects the Roof folders; every other non-zero value uses Floor.
                // FloorFrame gives "...\\Tree\\Floor_Flooring\\Wall_Framing.png", and RoofFrame
                // gives "...\\Tree\\Roof_Flooring\\Wall_Framing.png".
                string hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    hostPrefix = "Roof";
                }
                logInfo.CommonSettings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                logInfo.WallFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Wall_Framing.png";
                logInfo.WindowFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Window_Framing.png";
                logInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.DoorFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Door_Framing.png";
                logInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.OpeningFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Opening_Framing.png";
                logInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.LConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\L_Connections.png";
                logInfo.TConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\T_Connections.png";
                logInfo.FConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Free_End_Connection.png";
                logInfo.VConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\V_Connections.png";
                logInfo.Ridge.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Ridge.png";
                logInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the flooring common settings icon, and the
                // vertical one uses the FLFlooring icon.
                logInfo.Nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                logInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                logInfo.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                logInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\FLFlooring.png";
                // Nogging2 gets a fixed English caption, while the two other flooring nogging
                // captions come from localization keys.
                logInfo.Nogging2.DisplayName = "Flooring";
                logInfo.Brace.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Bracing.png";
                logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // In the flooring set, wall framing, window, free end, nogging2 and vertical
                // nogging are shown, and door, L, T and V connections and brace are hidden. Ridge
                // and horizontal nogging follow the concrete-tool check.
                logInfo.WallFraming.IsVisible = true;
                logInfo.WindowFraming.IsVisible = true;
                logInfo.DoorFraming.IsVisible = false;
                logInfo.LConnection.IsVisible = false;
                logInfo.FConnection.IsVisible = true;
                logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
                logInfo.VConnection.IsVisible = false;
                logInfo.TConnection.IsVisible = false;
                logInfo.Nogging2.IsVisible = true;
                logInfo.Brace.IsVisible = false;
                logInfo.VerticalNogging.IsVisible = true;
                logInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(logInfo.Ct);
                logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // The additional element and cut opening icons come from the plain host folder,
                // e.g. "FloorFrame\\AddVer.png" for a Floor prefix, not from the flooring folder.
                logInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddVer.png";
                logInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddHor.png";
                logInfo.CutOpenings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\CutOpenings.png";
            }
            else
            {
                // For the zero host type, the siding keeps the log preset's connections visible
                // and takes vertical siding and plain nogging icons. The V connection's preview is
                // set here, but its visibility stays as the log preset left it, which is shown.
                logInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                logInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                logInfo.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                logInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                logInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.LConnection.IsVisible = true;
                logInfo.FConnection.IsVisible = true;
                logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
                logInfo.TConnection.IsVisible = true;
            }
            // Shared by both branches: cut openings and both additional element nodes are shown,
            // brace and ridge follow the concrete-tool check, and holes and detail nodes are
            // hidden. Ridge is checked here again, so the value set on this line is the one that
            // stays.
            logInfo.CutOpenings.IsVisible = true;
            logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
            logInfo.HorAdditionalElements.IsVisible = true;
            logInfo.VerAdditionalElements.IsVisible = true;
            logInfo.Brace.IsVisible = IsBraceVisible(logInfo.Ct);
            logInfo.DetailsOnStud.IsVisible = false;
            logInfo.VertHolesElements.IsVisible = false;
            logInfo.DetailsOnHorElements.IsVisible = false;
            return logInfo;
        }

        /// <summary>
        /// Ridge, brace and horizontal nogging visibility all return IsConcreteVisible, so these
        /// three presets' choices depend only on the global tool and tree settings.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Outside the concrete tool every gated node is shown. Inside it, they are shown only when
        /// GLOBAL_SETTINGS.OPEN_ALL_TREE is set; with the concrete tool and the flag false, ridge,
        /// brace and horizontal nogging are hidden in the presets that call these checks.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            if (GLOBAL_STATE.IsConcreteTool())
            {
                return GLOBAL_SETTINGS.OPEN_ALL_TREE;
            }

            return true;
        }

        /// <summary>
        /// Builds the batten preset from the siding preset, sets Ct Batting and points most preview
        /// names at "BattenOpeningFrame". A non-zero host type takes icons from the Floor_Batten or
        /// Roof_Batten folder, captions the nogging node "Batten" and hides nogging2. The zero host
        /// type becomes a horizontal nailer setup with nailer captions and icons. Both paths end
        /// with the localized vertical nogging caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Nodes not touched here keep the siding preset's state, which is flooring or wall
            // siding depending on ft.
            TreeNodesInfoVM sidingInfo = GetSidingInfo(ft);
            sidingInfo.Ct = Config.ConfigurationType.Batting;
            sidingInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This fixed caption replaces the localized siding caption, and both branches below
            // replace it again.
            sidingInfo.Nogging.DisplayName = "Horizontal Siding";
            sidingInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if (ft != 0)
            {
                string hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    hostPrefix = "Roof";
                }
                // Roof is used only for RoofFrame and Floor for the other non-zero values, e.g.
                // FloorFrame gives "...\\Tree\\Floor_Batten\\Noging.png" for both nogging nodes.
                sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Common_Settings.png";
                sidingInfo.WallFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Wall_Framing.png";
                sidingInfo.WindowFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Window_Framing.png";
                sidingInfo.DoorFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Door_Framing.png";
                sidingInfo.OpeningFraming.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Opening_Framing.png";
                sidingInfo.LConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\L_Connections.png";
                sidingInfo.TConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\T_Connections.png";
                sidingInfo.FConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Free_End_Connection.png";
                sidingInfo.VConnection.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\V_Connections.png";
                sidingInfo.Ridge.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Ridge.png";
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
                sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
                // The vertical nogging icon comes from the plain host folder, e.g.
                // "RoofFrame\\ContinuousNoging.png" for RoofFrame, not from the batten folder.
                sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\ContinuousNoging.png";
                sidingInfo.Brace.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Bracing.png";
                sidingInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                sidingInfo.Nogging.DisplayName = "Batten";
                // The L, T and free-end connections preview as "BattenFreeEnd", replacing
                // "BattenOpeningFrame". The V connection keeps "BattenOpeningFrame".
                sidingInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // L and T connections and nogging2 are hidden; wall framing, free end and vertical
                // nogging are shown. The other nodes keep the siding preset's visibility.
                sidingInfo.WallFraming.IsVisible = true;
                sidingInfo.LConnection.IsVisible = false;
                sidingInfo.FConnection.IsVisible = true;
                sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
                sidingInfo.TConnection.IsVisible = false;
                sidingInfo.Nogging2.IsVisible = false;
                sidingInfo.VerticalNogging.IsVisible = true;
            }
            else
            {
                // For the zero host type, the vertical nogging takes the Log secondary icon and
                // the two nogging nodes get the horizontal nailer captions.
                sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                sidingInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                sidingInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // Nogging ends with the HorizontalNailer icon. CommonSettings shares that icon and
                // takes the "HorizontalNailerWallFrame" preview.
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                sidingInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                sidingInfo.LConnection.IsVisible = true;
                sidingInfo.FConnection.IsVisible = true;
                sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
            }
            // This runs after both branches, so the vertical siding caption from the siding preset
            // is always replaced by the vertical nogging caption.
            sidingInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return sidingInfo;
        }

        /// <summary>
        /// Copies Ct, Ft and every node reference into treeInfo, so afterwards both instances share
        /// the same node objects; a null target is ignored. The host-type constructor uses this to
        /// adopt a freshly built floor or roof preset in place of its own nodes.
        /// </summary>
        public void SetTo(TreeNodesInfoVM treeInfo)
        {
            if (treeInfo != null)
            {
                treeInfo.Ct = Ct;
                treeInfo.Ft = Ft;
                treeInfo.CommonSettings = CommonSettings;
                treeInfo.WallFraming = WallFraming;
                treeInfo.WindowFraming = WindowFraming;
                treeInfo.DoorFraming = DoorFraming;
                treeInfo.OpeningFraming = OpeningFraming;
                treeInfo.LConnection = LConnection;
                treeInfo.TConnection = TConnection;
                treeInfo.FConnection = FConnection;
                treeInfo.VConnection = VConnection;
                treeInfo.Ridge = Ridge;
                treeInfo.Nogging = Nogging;
                treeInfo.Nogging2 = Nogging2;
                treeInfo.VerticalNogging = VerticalNogging;
                treeInfo.Brace = Brace;
                treeInfo.CutOpenings = CutOpenings;
                treeInfo.HorAdditionalElements = HorAdditionalElements;
                treeInfo.VerAdditionalElements = VerAdditionalElements;
                treeInfo.VertHolesElements = VertHolesElements;
                treeInfo.DetailsOnHorElements = DetailsOnHorElements;
                treeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes each node's caption, icon and, unless OPEN_ALL_TREE is set, visibility onto the
        /// first live tab whose TAG equals the literal tag. A tag with no matching tab gives null,
        /// which the private overload skips. Each lookup has its own try, so a failure on one tab
        /// still lets the later ones update; when several tabs share a tag, only the first is
        /// updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs)
        {
            try
            {
                // Matching depends on these literal strings. If a tab's TAG changes, that tab
                // silently stops receiving values, because a missing match is skipped.
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "WallFraming"), WallFraming);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "LConnection"), LConnection);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "TConnection"), TConnection);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "FConnection"), FConnection);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "VConnection"), VConnection);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "Ridge"), Ridge);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "Nogging"), Nogging);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "Nogging2"), Nogging2);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch
            {
            }

            try
            {
                // Tabs tagged "Bridging" and "Bridging2" are fed from the same two nogging nodes
                // as "Nogging" and "Nogging2", so either naming receives the nogging captions and
                // icons.
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "Bridging"), Nogging);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "Bridging2"), Nogging2);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "Brace"), Brace);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch
            {
            }

            try
            {
                // The live tab tag is "VerHoleElements" while the node is VertHolesElements; only
                // the literal string is matched.
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch
            {
            }

            try
            {
                SetTo(treeTabs.FirstOrDefault((x) => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes one node onto one live tab, and reads nodeInfo only when realNode is non-null.
        /// Name and icon path are always copied. Visibility is copied only while OPEN_ALL_TREE is
        /// off, so with the flag on each tab keeps its current visibility.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a preview image name by joining a prefix chosen from Ct with a fixed base name
        /// picked by tag and stud type. Wood gives "Floor" only for a non-zero Ft and "" otherwise;
        /// WoodLog and Siding give "Log", Batting "Batten", VerticalSiding "VerticalSiding", and
        /// any other kind "". With Ct Batting, tag "DoorFraming" and KingStud the result is
        /// "BattenDoorFraming_King_Studs"; with Ct Wood, zero Ft, tag "WallFraming" and TopStud it
        /// is "WallFraming_Top_Plate".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string prefix = "";

            switch (Ct)
            {
                case Config.ConfigurationType.Wood:
                    if (Ft != 0)
                    {
                        prefix = "Floor";
                    }
                    break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case Config.ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
            }

            try
            {
                switch (tag)
                {
                    // Openings and windows share the window base names. Stud types without a case
                    // here return the window node's stored preview name as is, with no prefix
                    // added.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    // Doors have no bottom cripple or bottom trimmer case, so those stud types
                    // return the door node's stored preview name.
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            // A door sill uses the window sill base name, e.g. Ct WoodLog gives
                            // "LogWindowFraming_Sill".
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    // Any other tag is treated as wall framing; the tag itself matters only for
                    // bottom plates and nogging studs.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // Here the tag picks the bottom plate variant. "Bottom_Plate_Cut"
                                // and "Bottom_Plate__Not_Cut", with the double underscore, get
                                // their own names; every other tag gets the plain bottom plate
                                // name.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }
                            // Nogging studs use the tag itself as the base name, e.g. Ct Siding
                            // and tag "Nogging" give "LogNogging".
                            case StudType.NoggingStud:
                                return prefix + tag;
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            // Wall-end studs and every other stud type fall to the opening frame
                            // name, e.g. "BattenOpeningFrame" for Ct Batting or "OpeningFrame" for
                            // Wood with zero Ft.
                            case StudType.WallEndFEnd:
                            default:
                                return prefix + "OpeningFrame";
                        }
                }
            }
            catch
            {
            }

            // Every switch branch returns, so this line is reached only when the switch throws,
            // such as when the node it reads is null.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the providers in each live tab from each provider's stud type, appending a
        /// nogging index where one applies. Tabs for details, holes and horizontal additional
        /// elements are left unchanged. For double-tab opening providers, the child providers held
        /// in their rule parameters are renamed the same way. A null collection returns at once,
        /// and failures are contained per tab and per provider's child list.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs == null)
                {
                    return;
                }

                foreach (NameIRuleParameterProviderExtended treeTab in treeTabs)
                {
                    // A failure anywhere in a tab outside the child-level try skips the rest of
                    // that tab only; the loop moves on to the next tab.
                    try
                    {
                        // Tabs with no provider collection are skipped, and the null-conditional
                        // also passes over null tab entries.
                        if (treeTab?.RuleParamProvider != null)
                        {
                            // These tab tags are skipped whole: their providers keep their current
                            // names and their children are not visited. VerAdditionalElements is
                            // not in this list, so its providers are renamed.
                            switch (treeTab.TAG)
                            {
                                case "DetailsOnHorElements":
                                case "VerHoleElements":
                                case "DetailsOnStud":
                                case "AdditionalDetails":
                                case "HorAdditionalElements":
                                    continue;
                            }

                            foreach (IRuleParameterExtendedProvider provider in treeTab.RuleParamProvider)
                            {
                                // Providers tagged "CustomDisplayName" are skipped entirely,
                                // children included.
                                if (provider.TAG == "CustomDisplayName")
                                {
                                    continue;
                                }

                                // Custom header-sill and the two joined-trimmer providers keep
                                // their own names, but unlike CustomDisplayName they still reach
                                // the child renaming below.
                                if (provider.TAG != "CustomHeaderSill" && provider.TAG != "JoinedOpeningBottomTrimmer" && provider.TAG != "JoinedTrimmerCustomType")
                                {
                                    // The name comes from GetTabName, which falls back to the
                                    // provider's own GroupName.
                                    string tabName = GetTabName(Ct, provider.TAG, provider.GroupName, provider.StudsType, mt);
                                    // Nogging providers append the Roman numeral NoggingInfoVM
                                    // gives for their Index, and nogging blocks append their own
                                    // index string; other providers take the tab name alone.
                                    if (provider is NoggingInfoVM noggingInfoVM)
                                    {
                                        provider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfoVM.Index);
                                    }
                                    else if (provider is NoggingBlockVm noggingBlockVm)
                                    {
                                        provider.DisplayName = tabName + noggingBlockVm.GetIndexString();
                                    }
                                    else
                                    {
                                        provider.DisplayName = tabName;
                                    }
                                }

                                // Only double-tab opening providers hold child providers that need
                                // renaming.
                                if (!(provider is DoubleTabOpeningRuleParameterProviderBase doubleTabProvider))
                                {
                                    continue;
                                }

                                // A failure while walking children stops the rest of this
                                // provider's children but not the other providers in the tab.
                                try
                                {
                                    foreach (RP.RuleParameterExtended ruleParameter in doubleTabProvider.RuleParameters)
                                    {
                                        // A rule parameter holds children only when its
                                        // ValueObject is a collection of providers; other
                                        // parameters are passed over.
                                        if (!(ruleParameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> childProviders))
                                        {
                                            continue;
                                        }

                                        foreach (IRuleParameterExtendedProvider childProvider in childProviders)
                                        {
                                            // At child level, null entries and the
                                            // CustomHeaderSill and CustomDisplayName tags are
                                            // skipped. The joined-trimmer tags excluded at the top
                                            // level are renamed here.
                                            if (childProvider == null || childProvider.TAG == "CustomHeaderSill" || childProvider.TAG == "CustomDisplayName")
                                            {
                                                continue;
                                            }

                                            // Children are named the same way as top-level
                                            // providers, including the nogging index suffixes.
                                            string childTabName = GetTabName(Ct, childProvider.TAG, childProvider.GroupName, childProvider.StudsType, mt);
                                            switch (childProvider)
                                            {
                                                case NoggingInfoVM childNogging:
                                                    childProvider.DisplayName = childTabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(childNogging.Index);
                                                    break;
                                                case NoggingBlockVm childNoggingBlock:
                                                    childProvider.DisplayName = childTabName + childNoggingBlock.GetIndexString();
                                                    break;
                                                default:
                                                    childProvider.DisplayName = childTabName;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up a display name from stud type, configuration kind, material and tab tag through
        /// StudTypeUtilities.GetEnumName. An INVALID stud type, a blank result or an exception from
        /// the lookup all return defaultValue, which SetTabNames passes as the provider's
        /// GroupName; a provider with StudType.INVALID and GroupName "Studs" is named "Studs".
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup and goes straight to the fallback.
                if (st != StudType.INVALID)
                {
                    // A whitespace-only result counts as blank, so it also falls back to
                    // defaultValue.
                    string enumName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(enumName))
                    {
                        return enumName;
                    }
                }
            }
            catch
            {
            }

            return defaultValue;
        }
    }
}
