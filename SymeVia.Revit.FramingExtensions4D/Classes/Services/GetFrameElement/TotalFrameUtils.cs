using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SymeVia.Geometry;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Preload;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Update;
using SymeVia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;
using SymeVia.Utilities;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement
{
    public static class TotalFrameUtils
    {
        /// <summary>
        /// The main frame the frame aligns with, or null when it aligns with none.
        /// </summary>
        public static TotalFrame GetMainFrameForAlignWithMainFrame(FramingHost frameHost, TotalFrame frame)
        {
            return frame.MainFrame;
        }

        /// <summary>
        /// The frame's members that run along its host's bottom-to-top direction and whose beam is
        /// still in the document. Members its openings built in place come in unless the fetch
        /// settings leave them out, and then only those whose line the validator (if any) accepts.
        /// With skipRepeatedLines, a member on the line of one already taken is left out.
        /// </summary>
        public static List<LineBeamAndSegmentUID> GetVerticalLinesAndBeams(TotalFrame frame, Document doc, IOpeningCurveValidator openingCurveValidator, VerticalFreeNoggingFetchSettings fetchSettings, bool skipRepeatedLines)
        {
            var candidates = frame.Members.ToList();
            if (!fetchSettings.OpeningSettings.DontTakeBuildInPlace)
                candidates.AddRange(frame.BuildInPlaceOpeningMembers.Where(m => openingCurveValidator == null || openingCurveValidator.IsCurveValidForFrame(m.Line)));
            var bottomToTop = frame.Host.Fv.BottomToTop.Normalize();
            var result = candidates.Where(m => doc.GetElement(m.FamilyBeam.Id) != null
                                               && DoubleUtilities.IsDoublesEqual(Math.Abs(m.Line.Direction.DotProduct(bottomToTop)), 1)).ToList();
            if (skipRepeatedLines)
                result = result.GroupBy(m => m.Line, new LineComparer()).Select(g => g.First()).ToList();
            return result;
        }
    }
}
