// Stand-in for the COM-release call of System.Runtime.InteropServices.Marshal, compiled into the
// add-in. The host stand-in's objects are plain managed objects, not COM objects, so there is
// nothing to release; the framework's Marshal throws for them under Mono. Source types win over
// referenced ones, so the add-in's calls reach this class (warning CS0436 is silenced).
namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        /// <summary>Returns 0: the reference count left on the object, as after a release.</summary>
        internal static int FinalReleaseComObject(object o)
        {
            return 0;
        }
    }
}
