/*
 * Declares the internal LoadSessionActivity class with its public LoadMySession method.
 */
using DLToolkit;
using ZALVINIA;
using Acr.UserDialogs;
using ZALVINIA.Helpers;
using Android.OS;

namespace ZALVINIA.Droid
{
    internal class LoadSessionActivity 
    {
        public void LoadMySession()
        {
        }
    }
}
