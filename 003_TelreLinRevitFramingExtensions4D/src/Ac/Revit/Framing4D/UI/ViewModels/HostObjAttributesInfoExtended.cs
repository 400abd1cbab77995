/*
 * Adds a preview image, the host type object and curtain wall settings to the base host-type info.
 * None of these is XML serialized except the centerline flag. The preview image is built on first
 * read from FrameHostType and cached. Curtain wall options are shown only for curtain wall types.
 */
using TelreLin.ElementUtils.ElementTypeUtils;
using TelreLin.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        private BitmapSource _previewImage;
        [System.Xml.Serialization.XmlIgnore]
        public BitmapSource PreviewImage
        {
            // The image is fetched only when nothing is cached and a host type is set. If the
            // result is not a BitmapSource, `as` yields null and the fetch is retried on the next
            // read.
            get {
                if (_previewImage == null && FrameHostType != null)
                    _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType, new System.Drawing.Size(256, 256), new System.Drawing.Size(32,32)) as BitmapSource;
                return _previewImage;
            }
            set => _previewImage = value;
        }

        public HostObjAttributesInfoExtended()
        { }
       
        [System.Xml.Serialization.XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                if (FrameHostType is WallType wallType)
                {
                    if (wallType.Kind == WallKind.Curtain)
                    {
                        return Visibility.Visible;
                    }
                }
                return Visibility.Collapsed;
            }
        }
         

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; } = false;

        /// <summary>
        /// The same host type is passed to the base constructor and also stored in FrameHostType,
        /// which drives the preview and the curtain wall visibility.
        /// </summary>
        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
        }
    }
}
