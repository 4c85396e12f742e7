/*
 * Calls startProtected only when Licenses.IsSpLicenceValid, given the check callback, returns
 * true; any exception thrown by the check or by startup is shown instead of propagating.
 */
using System;
using Ac.Gui.Forms;

namespace SymeVia.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Show(e);
            }
        }
    }
}
