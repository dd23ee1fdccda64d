/*
 * Wraps a COM scanning and imaging ActiveX control so .NET code can create it and call it. Each
 * method is an extern stub whose body the runtime supplies, and each call goes to the native
 * object under the dispatch ID in its attribute. Creating an instance with new starts the COM
 * class named by the Guid. From then on the pages, the active page, scan output, OCR results and
 * barcode results are all kept inside that native object, since the class has no managed fields.
 * Many members therefore work in sequences: one call produces results inside the control, and
 * index-based getters read them back. Callbacks from the control arrive through the managed events
 * at the end of the class.
 */
namespace SCANNERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// ComImport with this Guid makes new ScannerClass() create the native object by its class ID
    /// instead of running managed construction. In the type library flags, FCanCreate allows that
    /// creation, FLicensed marks the class as using licensed creation, and FControl marks it as an
    /// ActiveX control. ClassInterfaceType.None generates no extra class interface, so callers
    /// reach the members through _DScanner, Scanner or the event interface. The ComSourceInterfaces
    /// string is the standard null-separated, double-null-terminated list naming the outgoing
    /// interface behind the events below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("831A607C-77CA-4F8E-B37F-980574AC63FA"), ComImport, ComSourceInterfaces("SCANNERLib._DScannerEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class ScannerClass : _DScanner, Scanner, _DScannerEvents_Event
    {
        /// <summary>
        /// Every stub follows the same pattern. InternalCall with MethodCodeType.Runtime means the
        /// CLR supplies the body, PreserveSig keeps the declared signature instead of rewriting it
        /// into an HRESULT-returning form, and DispId is the number each call is matched against.
        /// The IDs run without gaps from 86 here to 156, then AboutBox uses -552. Any edit must
        /// keep each number paired with the same member, or calls will reach the wrong native
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(86)]
        public virtual extern void Rotate90();
        /// <summary>
        /// A bool with no MarshalAs in COM interop is marshaled as VARIANT_BOOL, where true is -1
        /// and false is 0, and the marshaler turns it into a C# true or false; the same holds for
        /// every bool return and parameter here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(87)]
        public virtual extern bool Copy2Clipboard();
        /// <summary>
        /// Both strings are marshaled as BSTRs that the marshaler allocates and frees around the
        /// call, and the result comes back as a 16-bit signed short (I2), taken straight from the
        /// native return because PreserveSig is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(88)]
        public virtual extern short Save([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In, MarshalAs(UnmanagedType.BStr)] string strFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(89)]
        public virtual extern void Rotate180();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(90)]
        public virtual extern void Rotate270();
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(91)]
        public virtual extern short PrintImage(bool bShow);
        /// <summary>
        /// The result arrives as a plain 32-bit int (I4), not an IntPtr or a managed image, so
        /// whatever the caller does with the number is outside the marshaler's care.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(92)]
        public virtual extern int Copy2HBITMAP();
        /// <summary>
        /// MarshalAs Interface hands back a COM interface pointer wrapped as an stdole StdPicture
        /// runtime callable wrapper; the native reference stays alive until the wrapper is
        /// collected or freed with Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(93)]
        public virtual extern StdPicture Copy2PictureBox();
        /// <summary>
        /// Width and height are I2, so only -32768 to 32767 fit; an unchecked cast such as
        /// (short)40000 becomes -25536, so larger sizes must be checked before they are converted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(94)]
        public virtual extern short SaveBySize([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In, MarshalAs(UnmanagedType.BStr)] string strFileType, [In, MarshalAs(UnmanagedType.I2)] short iUserWidth, [In, MarshalAs(UnmanagedType.I2)] short iUserHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(95)]
        public virtual extern void Redraw();
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(96)]
        public virtual extern short PrintImage2Printer([In, MarshalAs(UnmanagedType.BStr)] string strPrintName);
        /// <summary>
        /// ComAliasName only records the OLE_COLOR alias; the value travels as a plain 32-bit uint
        /// laid out as 0x00BBGGRR, so pure red is 0x000000FF and pure blue is 0x00FF0000, while a
        /// value with the high byte 0x80 refers to a system color by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(97)]
        public virtual extern void SetBackgroundColor([In, ComAliasName("stdole.OLE_COLOR")] uint bgColor);
        /// <summary>
        /// SetImageSource, GetImageSourceName and SelectImageSourceByIndex all take the same 16-bit
        /// index, and GetNumImageSources gives the count of sources to loop over; this wrapper
        /// checks no range, so the native control decides what an out-of-range index does.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(98)]
        public virtual extern bool SetImageSource([In, MarshalAs(UnmanagedType.I2)] short iIndex);
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(99)]
        public virtual extern short GetNumImageSources();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        public virtual extern string GetImageSourceName([In, MarshalAs(UnmanagedType.I2)] short iIndex);
        /// <summary>
        /// The horizontal and vertical positions are read separately but written together through
        /// SetScrollBarPos, so saving both getters' results and passing them back later restores
        /// the same view.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(101)]
        public virtual extern int GetHorzScrollBarPos();
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(102)]
        public virtual extern int GetVertScrollBarPos();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(103)]
        public virtual extern void SetScrollBarPos([In, MarshalAs(UnmanagedType.I4)] int x, [In, MarshalAs(UnmanagedType.I4)] int y);
        /// <summary>
        /// The argument is marshaled as a bare IUnknown pointer, so any COM object, or any managed
        /// object exposed through a COM callable wrapper, can be passed; the native side decides
        /// which interfaces it asks that object for.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(104)]
        public virtual extern bool WriteBinary([MarshalAs(UnmanagedType.IUnknown)] object pField);
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(105)]
        public virtual extern short Scan();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(106)]
        public virtual extern bool ApplyChange();
        /// <summary>
        /// The text position uses 16-bit coordinates, limited to -32768 to 32767, unlike the 32-bit
        /// rectangles taken by the OCR and barcode zone methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(107)]
        public virtual extern void DrawText([In, MarshalAs(UnmanagedType.I2)] short iXPos, [In, MarshalAs(UnmanagedType.I2)] short iYPos, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// The active page number is kept inside the control; GetActivePageNo and SetActivePageNo
        /// read and change it, and DeletePage takes a page number of the same 16-bit type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(108)]
        public virtual extern short GetActivePageNo();
        /// <summary>
        /// SaveAllPage2PDF, SaveAllPage2TIF and SaveAllPage2Docx share one signature: a target file
        /// name, a flag choosing one combined file or one file per page, and a 16-bit starting
        /// serial number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(109)]
        public virtual extern bool SaveAllPage2PDF([In, MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, [In, MarshalAs(UnmanagedType.I2)] short iStartSerialno);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
        public virtual extern bool SaveAllPage2TIF([In, MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, [In, MarshalAs(UnmanagedType.I2)] short iStartSerialno);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(111)]
        public virtual extern bool SelectImageSourceByIndex([In, MarshalAs(UnmanagedType.I2)] short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(112)]
        public virtual extern void SetActivePageNo([In, MarshalAs(UnmanagedType.I2)] short iPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(113)]
        public virtual extern void SetHashBrushValue([In, MarshalAs(UnmanagedType.I2)] short iBrushStyle, [In, ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(114)]
        public virtual extern void SetOutlineTextBackColor([In, ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(115)]
        public virtual extern void SetOutlineTextBorderColor([In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(116)]
        public virtual extern void SetTextureBrushImage([In, MarshalAs(UnmanagedType.BStr)] string strImage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(117)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.I2)] short iValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(118)]
        public virtual extern bool DeletePage([In, MarshalAs(UnmanagedType.I2)] short iPageNo);
        /// <summary>
        /// The capture area uses doubles. GetCaptureArea returns the same four values through ref
        /// parameters, so C# requires each variable to be assigned before the call, and the native
        /// side overwrites them in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(119)]
        public virtual extern void SetCaptureArea(double iLeft, double iTop, double iWidth, double iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)]
        public virtual extern void GetCaptureArea(ref double iLeft, ref double iTop, ref double iWidth, ref double iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(121)]
        public virtual extern void RotateAt(double iAngle);
        /// <summary>
        /// Each per-character OCR getter takes a 32-bit character index and returns a 32-bit value.
        /// No handle or result object is passed, so these calls read whatever recognition result
        /// the control is holding, and OCRGetRecognizedCharCount gives how many characters that
        /// result has.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(122)]
        public virtual extern int OCRGetRecognizedCharBottom([In, MarshalAs(UnmanagedType.I4)] int iCharIndex);
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(123)]
        public virtual extern int OCRGetRecognizedCharCode([In, MarshalAs(UnmanagedType.I4)] int iCharIndex);
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(124)]
        public virtual extern int OCRGetRecognizedCharConfidence([In, MarshalAs(UnmanagedType.I4)] int iCharIndex);
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(125)]
        public virtual extern int OCRGetRecognizedCharCount();
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(126)]
        public virtual extern int OCRGetRecognizedCharLeft([In, MarshalAs(UnmanagedType.I4)] int iCharIndex);
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(127)]
        public virtual extern int OCRGetRecognizedCharLine([In, MarshalAs(UnmanagedType.I4)] int iCharIndex);
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(128)]
        public virtual extern int OCRGetRecognizedCharRight([In, MarshalAs(UnmanagedType.I4)] int iCharIndex);
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(129)]
        public virtual extern int OCRGetRecognizedCharSpaces([In, MarshalAs(UnmanagedType.I4)] int iCharIndex);
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)]
        public virtual extern int OCRGetRecognizedCharTop([In, MarshalAs(UnmanagedType.I4)] int iCharIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(131)]
        public virtual extern string OCRGetRecognizedText();
        /// <summary>
        /// OCRIsRecognizing can be polled, and OCRStopScan can halt a run begun with OCRStartScan;
        /// completion is also reported through the OCRRecognized event declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(132)]
        public virtual extern bool OCRIsRecognizing();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(133)]
        public virtual extern bool OCRSaveRecognizedText([In, MarshalAs(UnmanagedType.BStr)] string strTextFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(134)]
        public virtual extern void OCRSetRect([In, MarshalAs(UnmanagedType.I4)] int iLeft, [In, MarshalAs(UnmanagedType.I4)] int iTop, [In, MarshalAs(UnmanagedType.I4)] int iWidth, [In, MarshalAs(UnmanagedType.I4)] int iHeight);
        /// <summary>
        /// The dictionary type travels as a 16-bit short and the dictionary path as a BSTR;
        /// OCR2SearchableMultipagePDF below takes the same pair after its output file name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(135)]
        public virtual extern short OCRStartScan([In, MarshalAs(UnmanagedType.I2)] short iDictionaryType, [In, MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(136)]
        public virtual extern void OCRStopScan();
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(137)]
        public virtual extern short OCR2SearchableMultipagePDF([In, MarshalAs(UnmanagedType.BStr)] string strPDFFile, [In, MarshalAs(UnmanagedType.I2)] short iDictionaryType, [In, MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        /// <summary>
        /// BarCodeGetScore, BarCodeGetType and BarCodeGetValue take a 16-bit index and pass no
        /// handle, so they read the results that the control kept from the last BarCodeReadByZone,
        /// BarCodeReadFullPage or BarCodeReadPDFScan call. An I2 index can address at most 32767
        /// results.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(138)]
        public virtual extern short BarCodeGetScore([In, MarshalAs(UnmanagedType.I2)] short iIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(139)]
        public virtual extern string BarCodeGetType([In, MarshalAs(UnmanagedType.I2)] short iIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)]
        public virtual extern string BarCodeGetValue([In, MarshalAs(UnmanagedType.I2)] short iIndex);
        /// <summary>
        /// The hex IDs continue the decimal run without a gap: 0x8d is 141 and 0x95 is 149,
        /// followed by 150 written in decimal, then 0x97 (151) up to 0x9c (156).
        /// </summary>
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8d)]
        public virtual extern short BarCodeReadByZone([In, MarshalAs(UnmanagedType.I4)] int iLeft, [In, MarshalAs(UnmanagedType.I4)] int iTop, [In, MarshalAs(UnmanagedType.I4)] int iWidth, [In, MarshalAs(UnmanagedType.I4)] int iHeight);
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8e)]
        public virtual extern short BarCodeReadFullPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8f)]
        public virtual extern bool SelectImageSource();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x90)]
        public virtual extern bool DeleteAllPages();
        /// <summary>
        /// BlankPageGetConfidence returns a double, and BlankPageIsBlank takes a double marshaled
        /// as R8 (64-bit float), so a value read from the first can be passed straight to the
        /// second as a threshold.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x91)]
        public virtual extern double BlankPageGetConfidence();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x92)]
        public virtual extern bool BlankPageIsBlank([In, MarshalAs(UnmanagedType.R8)] double iConfidence);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x93)]
        public virtual extern bool SaveAllPage2Docx([In, MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, [In, MarshalAs(UnmanagedType.I2)] short iStartSerialno);
        /// <summary>
        /// DirectScanInit sets an enable flag, an output folder and an output type inside the
        /// control. DirectMergePDF and DirectMergeTIF then take only an output file name, so they
        /// depend on that stored state, and DirectScanClearAllPages takes the folder explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)]
        public virtual extern void DirectScanInit(bool bEnable, [In, MarshalAs(UnmanagedType.BStr)] string strOutputFolder, [In, MarshalAs(UnmanagedType.BStr)] string strOutputType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x95)]
        public virtual extern void DirectMergePDF([In, MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(150)]
        public virtual extern void DirectMergeTIF([In, MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x97)]
        public virtual extern void DirectScanClearAllPages([In, MarshalAs(UnmanagedType.BStr)] string strOutputFolder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x98)]
        public virtual extern void LoadImage([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// BarCodeReadPDFOpen returns no handle, and BarCodeReadPDFScan, BarCodeReadPDFImageCount
        /// and BarCodeReadPDFClose take none, so every call between open and close acts on the
        /// document the control is holding. The page and image indices are 16-bit shorts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x99)]
        public virtual extern short BarCodeReadPDFOpen([In, MarshalAs(UnmanagedType.BStr)] string strPDFFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9a)]
        public virtual extern void BarCodeReadPDFClose();
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9b)]
        public virtual extern short BarCodeReadPDFScan([In, MarshalAs(UnmanagedType.I2)] short iPage, [In, MarshalAs(UnmanagedType.I2)] short iImageIndex);
        [return: MarshalAs(UnmanagedType.I2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9c)]
        public virtual extern short BarCodeReadPDFImageCount([In, MarshalAs(UnmanagedType.I2)] short iPage);
        /// <summary>
        /// -552 is the standard OLE dispatch ID for an About box, so containers can call this
        /// member without knowing the control's own numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// These extern events get add and remove from the runtime, which routes subscriptions
        /// through _DScannerEvents_Event to the control's outgoing _DScannerEvents interface. Each
        /// event uses its own generated delegate type, so a handler must match the signature of
        /// that delegate.
        /// </summary>
        public virtual extern event _DScannerEvents_ClickEventHandler Click;
        public virtual extern event _DScannerEvents_DblClickEventHandler DblClick;
        public virtual extern event _DScannerEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DScannerEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DScannerEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _DScannerEvents_EndScanEventHandler EndScan;
        public virtual extern event _DScannerEvents_OCRRecognizedEventHandler OCRRecognized;
        public virtual extern event _DScannerEvents_DirectScanedPageEventHandler DirectScanedPage;
        public virtual extern event _DScannerEvents_ScanningErrorEventHandler ScanningError;
        public virtual extern event _DScannerEvents_EndAllScanEventHandler EndAllScan;
        public virtual extern event _DScannerEvents_DirectScanedAllPageEventHandler DirectScanedAllPage;
    }
}
