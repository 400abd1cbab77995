/*
 * Collects the vertical lines and beams of a main frame for placing free vertical noggings. The
 * geometry comes either from the given frame or from a main frame that TotalFrameUtils resolves
 * through the host, but the settings always come from the given frame's vertical free nogging
 * manager.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses;
using TelreLin.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using System.Collections.Generic;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;

        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }

        /// <summary>
        /// When isByCurrentFrame is true the stored frame is used directly; otherwise a main frame
        /// is looked up, and if none is found an empty list is returned.
        /// </summary>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var result = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame mainFrame = isByCurrentFrame ? _frame : TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                if (mainFrame != null)
                {
                    // If the stored settings are not VerticalFreeNogingInfo, the cast gives null
                    // and the method returns an empty list.
                    var settings = _frame.VerticalFreeNoggingManager.Settings.Settings as DefaultConfig.VerticalFreeNogingInfo;
                    if (settings != null)
                    {
                        var verticalSettings = settings.Settings;
                        // Built-in-place parts are always included in the result, whatever the
                        // stored setting held. The flag belongs to the current frame's nogging
                        // manager, so its stored value is put back after this call.
                        var dontTakeBuildInPlace = verticalSettings.OpeningSettings.DontTakeBuildInPlace;
                        verticalSettings.OpeningSettings.DontTakeBuildInPlace = false;
                        try
                        {
                            result = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document, null, verticalSettings, true);
                        }
                        finally
                        {
                            verticalSettings.OpeningSettings.DontTakeBuildInPlace = dontTakeBuildInPlace;
                        }
                    }
                }
            }
            catch { }

            // Exceptions are swallowed, so callers get an empty list on failure, because result is
            // only replaced once GetVerticalLinesAndBeams returns.
            return result;
        }
    }
}
