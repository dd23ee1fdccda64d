/*
 * Declares the managed COM interop surface for a scanning ActiveX control: a dispatch interface of
 * methods for image handling, scanning, OCR, barcode reading and multi-page export, a dispatch
 * interface for the events the control raises, and the .NET event and delegate types that expose
 * those events. Scanner joins the method interface with the event interface and names ScannerClass
 * as its coclass, so one reference both calls methods and subscribes to events. Every call and
 * every event travels through IDispatch by DispId, so those numbers, not member order, must match
 * the control's type library.
 */
namespace SCANNERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// Late-bound through IDispatch, so reordering members changes nothing, but an altered DispId
    /// would make Invoke reach a different member or fail at run time. FHidden keeps the interface
    /// out of type browsers; callers normally reach it through Scanner. The InternalCall and
    /// Runtime attributes mark bodies that the runtime supplies as COM call stubs, which is why no
    /// member here has code.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("280E4435-54EE-402D-B86C-ED3AC662AD0D")]
    public interface _DScanner
    {
        [DispId(0x56), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate90();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        bool Copy2Clipboard();
        /// <summary>
        /// Both strings cross as BSTRs, and the short result comes back exactly as the control
        /// reports it, with no translation in this layer, so callers interpret its codes
        /// themselves.
        /// </summary>
        [DispId(0x58), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Save([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In, MarshalAs(UnmanagedType.BStr)] string strFileType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)]
        void Rotate180();
        /// <summary>
        /// DispIds mix decimal and hex: 90 here is 0x5a, so the numbering runs without a gap from
        /// 0x56 on Rotate90 through 0x9c on BarCodeReadPDFImageCount.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate270();
        /// <summary>
        /// The bool crosses IDispatch as a VARIANT_BOOL and is converted to and from a .NET bool by
        /// the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5b)]
        short PrintImage([In] bool bShow);
        [DispId(0x5c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Copy2HBITMAP();
        /// <summary>
        /// The picture comes back as a COM interface pointer wrapped in a runtime callable wrapper,
        /// so the caller holds a COM reference to it.
        /// </summary>
        [DispId(0x5d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdPicture Copy2PictureBox();
        /// <summary>
        /// Width and height are shorts, so only values from -32768 to 32767 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)]
        short SaveBySize([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In, MarshalAs(UnmanagedType.BStr)] string strFileType, [In] short iUserWidth, [In] short iUserHeight);
        [DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Redraw();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)]
        short PrintImage2Printer([In, MarshalAs(UnmanagedType.BStr)] string strPrintName);
        /// <summary>
        /// ComAliasName only records the stdole.OLE_COLOR typedef; the value travels as a 32-bit
        /// unsigned integer, so a System.Drawing.Color has to be converted, for instance with
        /// ColorTranslator.ToOle and a cast to uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)]
        void SetBackgroundColor([In, ComAliasName("stdole.OLE_COLOR")] uint bgColor);
        /// <summary>
        /// SetImageSource, GetNumImageSources, GetImageSourceName and SelectImageSourceByIndex all
        /// use a short index, so the same short value can be passed between them without
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)]
        bool SetImageSource([In] short iIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)]
        short GetNumImageSources();
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetImageSourceName([In] short iIndex);
        /// <summary>
        /// GetHorzScrollBarPos and GetVertScrollBarPos read the two values that SetScrollBarPos
        /// writes as its x and y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)]
        int GetHorzScrollBarPos();
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetVertScrollBarPos();
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetScrollBarPos([In] int x, [In] int y);
        /// <summary>
        /// The argument is marshaled as a bare IUnknown pointer: a COM object passes its own
        /// interface, while a managed object is handed over through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)]
        bool WriteBinary([In, MarshalAs(UnmanagedType.IUnknown)] object pField);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Scan();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        bool ApplyChange();
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DrawText([In] short iXPos, [In] short iYPos, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetActivePageNo();
        /// <summary>
        /// SaveAllPage2PDF, SaveAllPage2TIF and SaveAllPage2Docx share one parameter shape: a
        /// target name, a flag choosing one combined file or several, and a short starting serial
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        bool SaveAllPage2PDF([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In] bool bSaveMultiPage2OneFile, [In] short iStartSerialno);
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveAllPage2TIF([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In] bool bSaveMultiPage2OneFile, [In] short iStartSerialno);
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SelectImageSourceByIndex(short iIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70)]
        void SetActivePageNo(short iPageNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x71)]
        void SetHashBrushValue([In] short iBrushStyle, [In, ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x72)]
        void SetOutlineTextBackColor([In, ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOutlineTextBorderColor([In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTextureBrushImage([In, MarshalAs(UnmanagedType.BStr)] string strImage);
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate([In] short iValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        bool DeletePage([In] short iPageNo);
        /// <summary>
        /// The capture area is set as four doubles, while OCRSetRect and BarCodeReadByZone take
        /// their rectangles as ints, so callers convert between the two forms themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77)]
        void SetCaptureArea([In] double iLeft, [In] double iTop, [In] double iWidth, [In] double iHeight);
        /// <summary>
        /// Each argument is [In, Out] by reference: the caller's current value is sent and the
        /// control's value is copied back when the call returns, e.g. double l = 0, t = 0, w = 0, h
        /// = 0; GetCaptureArea(ref l, ref t, ref w, ref h) leaves the four variables holding the
        /// area.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)]
        void GetCaptureArea([In, Out] ref double iLeft, [In, Out] ref double iTop, [In, Out] ref double iWidth, [In, Out] ref double iHeight);
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RotateAt([In] double iAngle);
        /// <summary>
        /// The OCRGetRecognizedChar accessors each take the same int character index, so position,
        /// code, confidence, line and spacing for one character are read with one index value;
        /// OCRGetRecognizedCharCount returns an int of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        int OCRGetRecognizedCharBottom([In] int iCharIndex);
        [DispId(0x7b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OCRGetRecognizedCharCode([In] int iCharIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)]
        int OCRGetRecognizedCharConfidence([In] int iCharIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)]
        int OCRGetRecognizedCharCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)]
        int OCRGetRecognizedCharLeft([In] int iCharIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7f)]
        int OCRGetRecognizedCharLine([In] int iCharIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x80)]
        int OCRGetRecognizedCharRight([In] int iCharIndex);
        [DispId(0x81), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OCRGetRecognizedCharSpaces([In] int iCharIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)]
        int OCRGetRecognizedCharTop([In] int iCharIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x83)]
        string OCRGetRecognizedText();
        /// <summary>
        /// OCRIsRecognizing and the OCRRecognized event in _DScannerEvents are the members that
        /// report recognition state; the event carries a success flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x84)]
        bool OCRIsRecognizing();
        [DispId(0x85), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool OCRSaveRecognizedText([In, MarshalAs(UnmanagedType.BStr)] string strTextFile);
        [DispId(0x86), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OCRSetRect([In] int iLeft, [In] int iTop, [In] int iWidth, [In] int iHeight);
        /// <summary>
        /// The dictionary type is a short and the path a BSTR; the short result is passed back
        /// untranslated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)]
        short OCRStartScan([In] short iDictionaryType, [In, MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OCRStopScan();
        [DispId(0x89), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short OCR2SearchableMultipagePDF([In, MarshalAs(UnmanagedType.BStr)] string strPDFFile, [In] short iDictionaryType, [In, MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        /// <summary>
        /// BarCodeGetScore, BarCodeGetType and BarCodeGetValue take the same short index, so score,
        /// type name and value for one barcode are read with one index.
        /// </summary>
        [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BarCodeGetScore([In] short iIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)]
        string BarCodeGetType([In] short iIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BarCodeGetValue([In] short iIndex);
        [DispId(0x8d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BarCodeReadByZone([In] int iLeft, [In] int iTop, [In] int iWidth, [In] int iHeight);
        [DispId(0x8e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BarCodeReadFullPage();
        [DispId(0x8f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SelectImageSource();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x90)]
        bool DeleteAllPages();
        [DispId(0x91), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double BlankPageGetConfidence();
        /// <summary>
        /// By-value parameters marshal as input only, so this double behaves the same as the
        /// parameters that carry an explicit [In].
        /// </summary>
        [DispId(0x92), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool BlankPageIsBlank(double iConfidence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x93)]
        bool SaveAllPage2Docx([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In] bool bSaveMultiPage2OneFile, [In] short iStartSerialno);
        /// <summary>
        /// The output folder and output type cross as BSTRs; the DirectScanedPage event later
        /// delivers file names as strings, and DirectScanClearAllPages takes a folder string of the
        /// same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)]
        void DirectScanInit([In] bool bEnable, [In, MarshalAs(UnmanagedType.BStr)] string strOutputFolder, [In, MarshalAs(UnmanagedType.BStr)] string strOutputType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x95)]
        void DirectMergePDF([In, MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        [DispId(0x96), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DirectMergeTIF([In, MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        [DispId(0x97), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DirectScanClearAllPages([In, MarshalAs(UnmanagedType.BStr)] string strOutputFolder);
        [DispId(0x98), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadImage([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// The interface enforces no order among BarCodeReadPDFOpen, BarCodeReadPDFScan,
        /// BarCodeReadPDFImageCount and BarCodeReadPDFClose; any sequencing rule lives in the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x99)]
        short BarCodeReadPDFOpen([In, MarshalAs(UnmanagedType.BStr)] string strPDFFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9a)]
        void BarCodeReadPDFClose();
        [DispId(0x9b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BarCodeReadPDFScan([In] short iPage, [In] short iImageIndex);
        [DispId(0x9c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BarCodeReadPDFImageCount([In] short iPage);
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, the stock number containers invoke for
        /// a control's About command.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }

    /// <summary>
    /// Shares the GUID of _DScanner, and the CoClass attribute makes C# compile new Scanner() into
    /// creation of ScannerClass, while inheriting _DScannerEvents_Event lets the same reference
    /// subscribe to events.
    /// </summary>
    [ComImport, Guid("280E4435-54EE-402D-B86C-ED3AC662AD0D"), CoClass(typeof(ScannerClass))]
    public interface Scanner : _DScanner, _DScannerEvents_Event
    {
    }

    /// <summary>
    /// Outgoing dispinterface: the control invokes these members on a connected sink, and the
    /// DispId tells the sink which event fired, so the numbers must match the control's event
    /// table.
    /// </summary>
    [ComImport, Guid("D1913FC4-615F-448D-A78D-1921405C63AC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DScannerEvents
    {
        /// <summary>
        /// Click, DblClick, MouseDown, MouseMove and MouseUp use the standard OLE stock event
        /// DispIds -600, -601, -605, -606 and -607.
        /// </summary>
        [DispId(-600), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-601)]
        void DblClick();
        /// <summary>
        /// Button and Shift arrive as shorts, and the OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases
        /// mark x and y as pixel coordinates carried as ints.
        /// </summary>
        [DispId(-605), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-606), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-607)]
        void MouseUp([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// Control-specific events are numbered 1 to 6, apart from the negative stock range used by
        /// the mouse and click events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void EndScan();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OCRRecognized([In] bool bSuccess);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void DirectScanedPage([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScanningError();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void EndAllScan();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DirectScanedAllPage();
    }

    /// <summary>
    /// ComEventInterface routes each event's add and remove to _DScannerEvents_EventProvider, which
    /// connects handlers to the control's _DScannerEvents connection point; ComVisible(false) keeps
    /// this managed-only interface out of COM exports.
    /// </summary>
    [ComEventInterface(typeof(_DScannerEvents), typeof(_DScannerEvents_EventProvider)), ComVisible(false)]
    public interface _DScannerEvents_Event
    {
        /// <summary>
        /// Each event name matches a sink method in _DScannerEvents, and subscribing with += is the
        /// managed way to receive that callback.
        /// </summary>
        event _DScannerEvents_ClickEventHandler Click;
        event _DScannerEvents_DblClickEventHandler DblClick;
        event _DScannerEvents_MouseDownEventHandler MouseDown;
        event _DScannerEvents_MouseMoveEventHandler MouseMove;
        event _DScannerEvents_MouseUpEventHandler MouseUp;
        event _DScannerEvents_EndScanEventHandler EndScan;
        event _DScannerEvents_OCRRecognizedEventHandler OCRRecognized;
        event _DScannerEvents_DirectScanedPageEventHandler DirectScanedPage;
        event _DScannerEvents_ScanningErrorEventHandler ScanningError;
        event _DScannerEvents_EndAllScanEventHandler EndAllScan;
        event _DScannerEvents_DirectScanedAllPageEventHandler DirectScanedAllPage;
    }

    /// <summary>
    /// The delegates are ComVisible(false) because they exist only for managed event subscription;
    /// each signature mirrors its sink method so arguments pass straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DScannerEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DScannerEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DScannerEvents_DirectScanedAllPageEventHandler();

    /// <summary>
    /// The file name arrives as a BSTR and is handed to the handler as a .NET string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DScannerEvents_DirectScanedPageEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strFileName);

    [ComVisible(false)]
    public delegate void _DScannerEvents_EndAllScanEventHandler();

    [ComVisible(false)]
    public delegate void _DScannerEvents_EndScanEventHandler();

    /// <summary>
    /// Uses the same four parameters as the MouseDown sink method, so button, shift state and pixel
    /// position reach the handler unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DScannerEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
