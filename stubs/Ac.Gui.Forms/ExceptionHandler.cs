// Stand-in for the maker's error dialog: writes the error to standard error.
using System;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception e)
        {
            Console.Error.WriteLine(e);
        }
    }
}
