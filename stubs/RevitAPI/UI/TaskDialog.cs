// Stand-in for the host API's Autodesk.Revit.UI.TaskDialog: writes title and text to standard error.
using System;

namespace Autodesk.Revit.UI
{
    public partial class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.Error.WriteLine(title + ": " + mainInstruction);
            return TaskDialogResult.Close;
        }
    }

    public enum TaskDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
        Close = 8
    }
}
