/*
 * Tells Revit how to handle a transaction's failures: it rolls back if any failure message has had
 * three or more resolution attempts, or is the family CannotMakeTypeCB failure, and otherwise lets
 * processing continue.
 */
using Autodesk.Revit.DB;

namespace SymeVia.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        public FailureProcessingResult PreprocessFailures(
           FailuresAccessor failuresAccessor)
        {
            var msgs = failuresAccessor.GetFailureMessages();
            foreach (FailureMessageAccessor f in msgs)
            {
                // Messages are checked in order and the first match decides the result, so an
                // over-attempted message shows a dialog even if it is also CannotMakeTypeCB.
                if (failuresAccessor.GetAttemptedResolutionTypes(f).Count >= 3)
                {
                    Autodesk.Revit.UI.TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                // This failure rolls back silently, with no dialog.
                if (f.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Also reached when there are no failure messages.
            return FailureProcessingResult.Continue;
        }
    }
}
