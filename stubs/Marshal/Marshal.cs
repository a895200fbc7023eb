// Stand-in for COM's Marshal.ReleaseComObject, compiled into the program's assembly so that it
// hides the framework's Marshal there (warning CS0436): Mono's throws for anything that is not
// a COM object, and the label printer's SDK is a plain stand-in here (stubs/bpac). Only the
// member the program calls.
namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        /// <summary>Releases a label printer document by closing it; returns the references left (0).</summary>
        public static int ReleaseComObject(object o)
        {
            if (o == null)
            {
                throw new ArgumentNullException("o");
            }
            bpac.Document document = o as bpac.Document;
            if (document != null)
            {
                document.Close();
            }
            return 0;
        }
    }
}
