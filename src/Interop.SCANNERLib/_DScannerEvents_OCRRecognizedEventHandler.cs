/*
 * Delegate signature for an OCR-recognized event, reporting whether recognition succeeded.
 */
namespace SCANNERLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DScannerEvents_OCRRecognizedEventHandler(bool bSuccess);
}
