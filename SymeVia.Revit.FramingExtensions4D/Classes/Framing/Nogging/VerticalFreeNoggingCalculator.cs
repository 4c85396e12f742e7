/*
 * Collects vertical line-and-beam records for vertical free nogging, taken from the current frame
 * or from the main frame it aligns with. GetMainFrameLines picks the source frame, reads the free
 * nogging settings from the current frame, and passes both to
 * TotalFrameUtils.GetVerticalLinesAndBeams.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.NoggingNew;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Preload;
using SymeVia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using SymeVia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;
using System.Collections.Generic;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.Nogging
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
        /// Returns an empty list when no main frame is found, when the settings are not
        /// VerticalFreeNogingInfo, or when any step throws, because the catch discards the
        /// exception.
        /// </summary>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var mainLines = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame mainFrame;
                if (isByCurrentFrame)
                {
                    mainFrame = _frame;
                }
                else
                {
                    mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                }
                if (mainFrame == null)
                    return mainLines;
                // Settings always come from the current frame, even when lines are taken from the
                // main frame.
                var verticalFreeNogingInfo = _frame.VerticalFreeNoggingManager.Settings.Settings as VerticalFreeNogingInfo;
                if (verticalFreeNogingInfo == null)
                    return mainLines;
                var verticalFreeNoggingFetchSettings = verticalFreeNogingInfo.Settings;
                // The flag is cleared before the fetch so build-in-place elements are not skipped.
                verticalFreeNoggingFetchSettings.OpeningSettings.DontTakeBuildInPlace = false;
                mainLines = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document, null, verticalFreeNoggingFetchSettings, true);
            }
            catch { }
            return mainLines;
        }
    }
}
