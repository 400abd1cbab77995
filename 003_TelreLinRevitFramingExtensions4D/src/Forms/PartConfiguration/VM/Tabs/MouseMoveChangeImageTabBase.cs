/*
 * Tab base class that keeps a 2D image (TabInnerImage) and a 3D image (TabOutterImage), both built
 * from BaseImagePath and BaseImageName. A subclass sets those two fields and then calls
 * SetDefaultImages. When the pointer enters a UiGroupCaption, MouseEnterCommand swaps in that
 * caption's suffixed images, and MouseLeaveCommand restores the defaults. Every image path goes
 * through GetBaseImagePath, which swaps the resource folder according to the host type and the
 * steel tool check. That check reads GLOBAL_STATE on each call, so a change there shows up the
 * next time an image is set.
 */
using System;
using System.Windows;
using System.Windows.Input;
using TelreLin.CommonControls.UI.TreeConfiguration;
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.ExternalCommands;
using TelreLin.Revit.FramingExtensions4D.Classes.Update;
using TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using TelreLin.Wpf.Extensions.Base;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;
namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;
        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Folder URI ending in a backslash; the file name is appended directly to it. It must be
        /// set before SetDefaultImages is called, otherwise the images are built from an empty
        /// string.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// Stem of the image file names; "_2D" or "_3D", an optional "_suffix" and ".png" are added
        /// to it.
        /// </summary>
        public string BaseImageName = "";

        /// <summary>
        /// Passes null add and remove actions, which is the path every tab in this folder takes.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : base(addTabAction, removeTabAction)
        {

        }

        /// <summary>
        /// Resets both images to their unsuffixed names. For example, stem X in a resolved folder F
        /// gives F + X_3D.png and F + X_2D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }
        /// <summary>
        /// Sets the 3D image; a blank or whitespace parameter gives stem_3D.png, and "A" gives
        /// stem_3D_A.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                
                TabOutterImage = GetBaseImagePath() +BaseImageName+ "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath()+ BaseImageName + "_3D.png";
            }
            
        }

        /// <summary>
        /// Recomputes the folder on every call without changing BaseImagePath. It replaces a known
        /// Resources prefix inside BaseImagePath with a variant folder. If the prefix does not
        /// occur, Replace returns BaseImagePath unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            string baseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            // Paths under NonSheathingParts use their own Images prefix, so the replacement
            // targets that prefix instead.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                baseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                switch (GLOBAL_STATE.FRAME_HOST_TYPE)
                {
                    // Any host other than WallClt gets the floor folders. For example, a steel
                    // tool turns Resources\Images\Tabs\CNC\ into
                    // Resources\ImagesFloorMetal\Tabs\CNC\, and a wood tool turns it into
                    // ImagesFloorWood.
                    default:
                        if (GLOBAL_STATE.IsSteelTool())
                            return BaseImagePath.Replace(baseImagePath, "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                        else
                            return BaseImagePath.Replace(baseImagePath, "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");

                    // On a WallClt host a steel tool gets the ImagesM folder, and a wood tool
                    // keeps BaseImagePath as written.
                    case FramingHostUtils.FrameHostType.WallClt:
                        if (GLOBAL_STATE.IsSteelTool())
                            return BaseImagePath.Replace(baseImagePath, "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                        else
                            return BaseImagePath;
                }
            }
            else
            {
                // Same host and tool choice as above, applied to the Resources\Images prefix.
                switch (GLOBAL_STATE.FRAME_HOST_TYPE)
                {
                    default:
                        if (GLOBAL_STATE.IsSteelTool())
                            return BaseImagePath.Replace(baseImagePath, "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                        else
                            return BaseImagePath.Replace(baseImagePath, "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                        
                    case FramingHostUtils.FrameHostType.WallClt:
                        if(GLOBAL_STATE.IsSteelTool())
                            return BaseImagePath.Replace(baseImagePath, "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                        else
                            return BaseImagePath;
                        
                }
            }
        }

        /// <summary>
        /// Sets the 2D image with the same suffix rule as SetSecondaryImage; "B" gives
        /// stem_2D_B.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage =GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage =GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        #region COMMANDS

        /// <summary>
        /// Excluded from XML serialization; the getter creates the command on first use, and the
        /// setter can replace it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                    _mouseEnterCommand = new RelayCommandWithRS((param) => MouseEnter(param));
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                    _mouseLeaveCommand = new RelayCommandWithRS((param) => MouseLeave(param));
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }
        #endregion

        #region METODS

        /// <summary>
        /// Parameters that are null or not a UiGroupCaption leave both images unchanged. Any
        /// exception from building a path is discarded, so an image assigned before the exception
        /// keeps its new value.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption uiGroupCaption)
                    {
                        // A blank DisplayImage falls back to the default 2D image rather than
                        // keeping the previous hover image.
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage))
                        {
                            SetPrimaryImage(uiGroupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }
                        // The 3D image is chosen independently, so a caption can change one image
                        // and reset the other.
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ignores the parameter and always restores both default images.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
        #endregion
    }
}
