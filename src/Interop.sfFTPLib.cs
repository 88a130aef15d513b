/*
 * Declares the managed side of a native COM library: interfaces for parsing FTP directory-listing
 * lines into items, tracking server state and features, handing out ports, logging, loading a
 * license and signing or verifying with keys, plus the enums those calls exchange. Every interface
 * is ComImport with a fixed IID, so the runtime reaches a native object through QueryInterface and
 * calls its vtable slots in declaration order; nothing here implements them. Strings cross as
 * LPWStr or BSTR as each parameter states. Enums travel as their integer values, so those numbers
 * must match the native side. CS1591 is suppressed because these public members carry no XML docs.
 */
#pragma warning disable CS1591

namespace sfFTPLib {
    
    
    /// <summary>
    /// IUnknown-only, so calls go purely by vtable slot: reordering, inserting or removing a member
    /// here shifts every later call onto the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DB80022E-14E3-4AF0-B075-46C3889E15EB")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IFTPParser {
        
        /// <summary>
        /// The format goes over as the enum's integer, so Unix is 1 and DOS is 2, with 0 as
        /// Unknown.
        /// </summary>
        void Initialize([System.Runtime.InteropServices.InAttribute()] ParserFormat Format);
        
        /// <summary>
        /// The native result is an interface pointer that the runtime wraps in a runtime-callable
        /// wrapper exposed as FTPItem.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FTPItem ParseLine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszLine);
    }

    /// <summary>
    /// Same two operations as IFTPParser under a different IID, but the line crosses as a BSTR
    /// rather than a null-terminated wide string. With no InterfaceType attribute the runtime
    /// treats it as dual, so calls still go through vtable slots after IDispatch's.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B1798D9B-1282-4A31-BCF3-75609768B745")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    public interface IFTPParserD {
        
        void Initialize([System.Runtime.InteropServices.InAttribute()] ParserFormat Format);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FTPItem ParseLine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLine);
    }

    /// <summary>
    /// The DispIds serve late-bound callers only; managed calls use vtable order, so swapping the
    /// two declarations would send NextPort into the slot of SetPortRange.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("2F818839-9A89-4821-BBFA-DCB242646EF2")]
    public interface IFTPPortPool {
        
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        int NextPort();
        
        /// <summary>
        /// Both bounds pass as 32-bit ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void SetPortRange([System.Runtime.InteropServices.InAttribute()] int nMin, [System.Runtime.InteropServices.InAttribute()] int nMax);
    }

    /// <summary>
    /// The DispIds (100, 101, 105, 108, 104, 106) are not in declaration order; vtable slots follow
    /// declaration order regardless, so the members must stay in the sequence shown even though
    /// their IDs are unsorted.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("19D50DD2-F381-4DA0-923D-DA672ABA7824")]
    public interface IFTPServerState {

        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Reset();

        /// <summary>
        /// Returns the same ParserFormat type that IFTPParser.Initialize and IFTPParserD.Initialize
        /// take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        ParserFormat EvaluateParserFormat();

        /// <summary>
        /// Three-valued: Unknown (0) is distinct from both Sensitive and Insensitive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        CaseSensitivity GetCaseSensitivity();

        /// <summary>
        /// Takes one ServerCapability and answers with a three-state value, so a capability that is
        /// Unknown (0) is not the same answer as NotSupported (2).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        ServerCapabilityState GetServerCapabilityState([System.Runtime.InteropServices.InAttribute()] ServerCapability capability);

        /// <summary>
        /// With no MarshalAs, a bool on a COM interface marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        bool IsHashAlgoAvailable([System.Runtime.InteropServices.InAttribute()] HashAlgo algo);

        /// <summary>
        /// The value comes back through an out BSTR that the marshaller copies into a managed
        /// string and then frees; the key goes in as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        bool LookupFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string szValue);
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("BC45DF1A-883F-4CEB-B6EA-9DFC2F0E83B4")]
    public interface IFileLogger {
        
        /// <summary>
        /// Text crosses as a BSTR, unlike ILogger.Log, which takes a wide string pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void WriteLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("05692BAF-A61B-4692-AB93-58108D48994D")]
    public interface IGlobal {
        
        /// <summary>
        /// DispId 12; the serial crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void LoadLicense([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSerial);
    }

    /// <summary>
    /// Byte buffers are declared as ref or out byte plus a separate uint count. A caller passes the
    /// first element of an array, so native code gets a pointer to it and reads or writes count
    /// bytes from there; the count must not exceed the array's length.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("DEA6D5FC-1CA3-4D58-876C-5D0C4C02F835")]
    public interface IKey {
        
        /// <summary>
        /// Bits goes over as a signed 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void Generate([System.Runtime.InteropServices.InAttribute()] int Bits);
        
        /// <summary>
        /// The blob type is a wide string; cbInput bytes are read starting at pbInput.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void ImportBlob([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszBlobType, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput);
        
        /// <summary>
        /// Signature and input are two separate buffers, each given by its first byte and its
        /// length; flags is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void Verify([System.Runtime.InteropServices.InAttribute()] HashAlgo HashAlgo, [System.Runtime.InteropServices.InAttribute()] ref byte pbSignature, [System.Runtime.InteropServices.InAttribute()] uint cbSignature, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, [System.Runtime.InteropServices.InAttribute()] uint flags);
        
        /// <summary>
        /// pcbData is marked In and Out, so its value goes to the native side and is read back
        /// after the call; pbData names the first byte of the caller's output buffer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void ExportKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszBlobType, out byte pbData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pcbData);
        
        /// <summary>
        /// Same pattern as ExportKey for the output: pbSignature is the first byte of the caller's
        /// buffer and pcbSignature goes in and comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void Sign([System.Runtime.InteropServices.InAttribute()] HashAlgo HashAlgo, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, out byte pbSignature, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pcbSignature, [System.Runtime.InteropServices.InAttribute()] uint flags);
        
        /// <summary>
        /// pszProperty selects the property; its value is cbInput bytes starting at pbInput, with
        /// dwFlags passed through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszProperty, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, [System.Runtime.InteropServices.InAttribute()] uint dwFlags);
    }

    /// <summary>
    /// IUnknown-only; slot order alone decides which native method runs.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BB665147-7336-47C5-AFF4-DB5819BD29CE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogger {
        /// <summary>
        /// The event type goes over as its integer (0 to 3) and the text as a null-terminated wide
        /// string.
        /// </summary>
        void Log([System.Runtime.InteropServices.InAttribute()] StatusEventType eventType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string text);
    }

    /// <summary>
    /// COM interop does not lay inherited members out in a derived interface's vtable, so IKey's
    /// six methods are redeclared with new, in IKey's order, to occupy the first slots; Initialize
    /// and CreatePersistedKey follow.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4B53484C-3C6F-4430-BB2B-B16CC220489B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface INCryptKey : IKey {

        new void Generate([System.Runtime.InteropServices.InAttribute()] int Bits);

        new void ImportBlob([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszBlobType, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput);

        new void Verify([System.Runtime.InteropServices.InAttribute()] HashAlgo HashAlgo, [System.Runtime.InteropServices.InAttribute()] ref byte pbSignature, [System.Runtime.InteropServices.InAttribute()] uint cbSignature, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, [System.Runtime.InteropServices.InAttribute()] uint flags);

        new void ExportKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszBlobType, out byte pbData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pcbData);

        new void Sign([System.Runtime.InteropServices.InAttribute()] HashAlgo HashAlgo, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, out byte pbSignature, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pcbSignature, [System.Runtime.InteropServices.InAttribute()] uint flags);

        new void SetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszProperty, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, [System.Runtime.InteropServices.InAttribute()] uint dwFlags);
        
        /// <summary>
        /// Sits in the slot right after IKey's six redeclared methods.
        /// </summary>
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszProvider);
        
        void CreatePersistedKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string algorithmName);
    }
    
    /// <summary>
    /// IUnknown-only, and not derived from IKey.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EF6EF546-4063-443B-98D7-E360CB31F124")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    public interface INCryptKeyCustom {

        /// <summary>
        /// Takes a raw pointer that the runtime passes as is, with no conversion or lifetime
        /// handling.
        /// </summary>
        void Initialize([System.Runtime.InteropServices.InAttribute()] System.IntPtr certContext);
        
        /// <summary>
        /// ComAliasName only records the type-library name; the value marshals as a plain 64-bit
        /// unsigned integer.
        /// </summary>
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("sfFTPLib.ULONG_PTR")]
        ulong GetHandle();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F279B885-0AE9-4B85-AC06-DDECF9408941")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectWithCancelEvent {
        
        /// <summary>
        /// The handle returns as a bare IntPtr, which the runtime neither wraps nor closes.
        /// </summary>
        void GetCancelEvent(out System.IntPtr phEvent);
    }
    
    /// <summary>
    /// Like INCryptKey, redeclares IKey's members with new so they take the first vtable slots;
    /// here they also keep IKey's DispIds 16 and 22 to 26.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F15D7259-E281-4F1B-8AA0-492AA3BDB7D5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    public interface IOpenSSLKey : IKey {
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        new void Generate([System.Runtime.InteropServices.InAttribute()] int Bits);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        new void ImportBlob([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszBlobType, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        new void Verify([System.Runtime.InteropServices.InAttribute()] HashAlgo HashAlgo, [System.Runtime.InteropServices.InAttribute()] ref byte pbSignature, [System.Runtime.InteropServices.InAttribute()] uint cbSignature, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, [System.Runtime.InteropServices.InAttribute()] uint flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        new void ExportKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszBlobType, out byte pbData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pcbData);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        new void Sign([System.Runtime.InteropServices.InAttribute()] HashAlgo HashAlgo, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, out byte pbSignature, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pcbSignature, [System.Runtime.InteropServices.InAttribute()] uint flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        new void SetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszProperty, [System.Runtime.InteropServices.InAttribute()] ref byte pbInput, [System.Runtime.InteropServices.InAttribute()] uint cbInput, [System.Runtime.InteropServices.InAttribute()] uint dwFlags);

        /// <summary>
        /// DispId 110 follows the six redeclared slots; the algorithm is sent as its integer (RSA
        /// 0, DSA 1, ECDSA 2).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void Initialize(KeyAlgo KeyAlgo);
    }

    /// <summary>
    /// The element type IFTPParser.ParseLine and IFTPParserD.ParseLine return; all three members
    /// are read-only.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("F70B6F45-BC54-48E1-9FA4-CD8C884A7528")]
    public interface FTPItem {

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            // The getter's BSTR result is copied into a managed string.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ItemType Type { get; }

        /// <summary>
        /// Size is a 64-bit signed value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        long Size { get; }
    }

    /// <summary>
    /// Consumed by IFTPParser.Initialize and IFTPParserD.Initialize and produced by
    /// IFTPServerState.EvaluateParserFormat.
    /// </summary>
    public enum ParserFormat {
        /// <summary>
        /// Zero is also the default of an uninitialised field of this type.
        /// </summary>
        Unknown = 0,
        Unix = 1,
        DOS = 2,
    }

    /// <summary>
    /// Returned by IFTPServerState.GetCaseSensitivity.
    /// </summary>
    public enum CaseSensitivity {
        Unknown = 0,
        Sensitive = 1,
        Insensitive = 2,
    }

    /// <summary>
    /// Each name is the FEAT keyword of its command.
    /// </summary>
    public enum ServerCapability {
        /// <summary>
        /// The number, not the name, is what IFTPServerState.GetServerCapabilityState receives.
        /// </summary>
        MLST = 0,
        SIZE = 1,
        MDTM = 2,
        REST = 3,
        UTF8 = 4,
        EPSV = 5,
    }

    /// <summary>
    /// Returned by IFTPServerState.GetServerCapabilityState.
    /// </summary>
    public enum ServerCapabilityState {
        Unknown = 0,
        Supported = 1,
        NotSupported = 2,
    }

    /// <summary>
    /// Used by IsHashAlgoAvailable and by the Sign and Verify members of IKey and its derived
    /// interfaces.
    /// </summary>
    public enum HashAlgo {
        MD5 = 0,
        SHA1 = 1,
        SHA256 = 2,
        SHA512 = 3,
    }

    /// <summary>
    /// Passed to ILogger.Log to classify each message.
    /// </summary>
    public enum StatusEventType {
        Info = 0,
        Command = 1,
        Reply = 2,
        Error = 3,
    }

    /// <summary>
    /// Taken by IOpenSSLKey.Initialize.
    /// </summary>
    public enum KeyAlgo {
        RSA = 0,
        DSA = 1,
        ECDSA = 2,
    }

    /// <summary>
    /// Reported by the Type property of FTPItem.
    /// </summary>
    public enum ItemType {
        File = 0,
        Folder = 1,
        Link = 2,
    }
}
#pragma warning restore CS1591
