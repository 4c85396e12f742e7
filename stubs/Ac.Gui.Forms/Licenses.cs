// Stand-in for the maker's licence server client: runs the caller's check, then always refuses.
using System;

namespace Ac.Gui.Forms
{
    public static class Licenses
    {
        public static bool IsSpLicenceValid(Action check)
        {
            check();
            return false;
        }
    }
}
