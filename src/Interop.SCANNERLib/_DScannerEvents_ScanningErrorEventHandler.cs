namespace SCANNERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;

    [ComVisible(false)]
    public delegate void _DScannerEvents_ScanningErrorEventHandler();
}
