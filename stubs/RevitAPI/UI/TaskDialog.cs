// Stand-in for the host API's Autodesk.Revit.UI.TaskDialog: writes title and text to standard error.
using System;

namespace Autodesk.Revit.UI
{
    public partial class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.Error.WriteLine(title + ": " + mainInstruction);
        }
    }
}
