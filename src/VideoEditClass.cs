/*
 * Declares the managed wrapper through which .NET code drives a licensed COM ActiveX control. The
 * class body holds no logic: every method and event is extern, so the runtime forwards each call
 * to the native object created from the class GUID. Strings cross the boundary as BSTRs, and
 * picture results come back as COM interfaces. The DispId values tie each member to its entry in
 * the control's dispatch table. Events raised by the control reach managed handlers through the
 * source interface named on the class, so subscribing here connects to the native object rather
 * than to any managed field.
 */
namespace VIDEOEDITLib
{
    /// <summary>
    /// ComImport makes the runtime create instances by COM activation of the GUID below, so
    /// constructing the class fails unless that class is registered on the machine. FLicensed means
    /// creation may require a licence from the control, and FControl marks it as an ActiveX control
    /// meant to be hosted in a container. ComSourceInterfaces takes a null-separated list of
    /// interface names ending in a double null; here it names a single interface,
    /// _DVideoEditEvents, as the source of the events declared at the end. The class implements its
    /// dispatch, coclass and event interfaces so callers can cast to any of them.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("57D9AF4C-23BA-47EC-A40B-2DA79641B285")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("VIDEOEDITLib._DVideoEditEvents\0\0")]
    public class VideoEditClass : global::VIDEOEDITLib._DVideoEdit, global::VIDEOEDITLib.VideoEdit, global::VIDEOEDITLib._DVideoEditEvents_Event
    {
        /// <summary>
        /// Dispatch IDs from 60 upward must stay exactly as they are, because late-bound callers
        /// and the control itself identify members by these numbers, not by name. Save passes its
        /// output path as a BSTR that the marshaler allocates for the call and frees afterwards,
        /// and returns the control's bool result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(60)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Takes and returns nothing, so whatever it affects is state kept inside the native
        /// instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(61)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// The result is a double whose unit the signature does not state. It takes only a path, so
        /// no earlier AddVideo or AddAudio call is needed to name the file it measures.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(62)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetFileDuration([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Takes no argument, so its double comes from state the native instance already holds, in
        /// contrast to GetFileDuration, which names a file.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(63)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetTotalDuration();

        /// <summary>
        /// Returns bool, while Play, Pause and Stop return void. It is therefore the one
        /// playback-style member whose outcome the caller can check from its return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(64)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Preview();

        /// <summary>
        /// Start and stop are doubles despite their i prefix, so fractional values such as 1.5 pass
        /// through unchanged as 64-bit floating point.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(65)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddAudio([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// Uses the same start and stop pair as AddAudio, plus iStretchMode as a 16-bit short. No
        /// value is range-checked here, because the method is extern and the wrapper adds no code
        /// of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(66)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddVideo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);

        /// <summary>
        /// Returns short, so the dimension is carried in 16 bits with a ceiling of 32767. The sized
        /// frame methods below take int width and height instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(67)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetFileHeight([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Pairs with GetFileHeight, and both take the same single path argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(68)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetFileWidth([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Returned as a double, so a non-integer rate such as 29.97 can come back intact.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(69)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetFileFrameRate([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Takes no arguments and returns no result. Whatever it prepares is internal to the native
        /// instance, and this wrapper enforces no ordering relative to other calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(70)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitControl();

        /// <summary>
        /// Void like Play and Pause. Playback position can be read with GetPos or followed through
        /// the events declared at the end of the class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(71)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        /// <summary>
        /// Takes only the output path, unlike Save2Wave and Save2MP3, which also pass format
        /// settings.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(72)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save2WMA([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Takes no arguments and returns no value, the same shape as Play and Stop.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(73)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pause();

        [global::System.Runtime.InteropServices.DispId(74)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Play();

        /// <summary>
        /// Channel count and bits per sample are 16-bit shorts, while the sample rate is a 32-bit
        /// int. A rate such as 44100 exceeds a short's limit of 32767, so it needs the wider type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(75)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save2Wave([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);

        /// <summary>
        /// Has no out or ref parameter, so nothing but the bool comes back through this call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(76)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetAudioStream([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Returns a bare int, unlike GetFrame2Picture, which returns a StdPicture. The wrapper
        /// attaches no type or ownership to that number, so a caller must know what it is before
        /// converting it, for example with new IntPtr(value).
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(77)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetFrame2HBitmap([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// The return is marshaled as a COM interface, so the caller gets a runtime-callable
        /// wrapper around the native picture object. That object stays alive until the wrapper is
        /// released by Marshal.ReleaseComObject or collected by the garbage collector.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(78)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::stdole.StdPicture GetFrame2Picture([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// Adds int width and height to GetFrame2HBitmap's arguments. Sizes above 32767 can
        /// therefore be requested here, even though GetFileWidth and GetFileHeight report shorts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(79)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetFrameBySize2HBitmap([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        /// <summary>
        /// Sized form of GetFrame2Picture. The result is again an interface-marshaled wrapper, and
        /// width and height are forwarded as 32-bit ints without any check in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(80)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::stdole.StdPicture GetFrameBySize2Picture([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        /// <summary>
        /// Sends two BSTRs, the input path and the image path, plus a short that selects the output
        /// type. The bool is the only result, since nothing is returned by reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(81)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetFrame([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, short iOutputFileType);

        /// <summary>
        /// Accepts the same StdPicture type that GetFrame2Picture and GetFrameBySize2Picture
        /// return, passed as a COM interface pointer. Passing it does not release the caller's
        /// managed wrapper for that picture.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(82)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleasePictureBox([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::stdole.StdPicture pic);

        /// <summary>
        /// Combines GetFrame's file-output arguments with the int width and height of the sized
        /// methods. Argument order must match the control's own definition, since the runtime
        /// forwards arguments by position.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(83)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetFrameBySize([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);

        /// <summary>
        /// Takes a double position, and GetPos returns a double, so a value read from GetPos can be
        /// passed straight back here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(84)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPos(double fPos);

        /// <summary>
        /// No managed copy of the position is kept, so every call crosses into the native control
        /// for a fresh value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(85)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetPos();

        /// <summary>
        /// The sample rate is an int and the bit rate a short. A rate of 44100 needs the int, while
        /// a bit rate such as 128 fits easily in a short.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(86)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save2MP3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);

        /// <summary>
        /// Extends AddVideo's arguments with a short that picks the transition and a double that
        /// gives its length. Both are forwarded as given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(87)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddVideoWithTran([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);

        /// <summary>
        /// Extends AddAudio with a single double for the transition length. Unlike the video form,
        /// it takes no short for choosing a transition.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(88)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddAudioWithTran([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);

        /// <summary>
        /// This and the other Overlay setters return void and take no item reference, so what they
        /// change is held by the native instance itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(89)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OverlaySetState(short iType);

        /// <summary>
        /// The font name crosses as a BSTR. Size and style are shorts whose accepted values this
        /// class does not constrain.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(90)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OverlaySetFont([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);

        /// <summary>
        /// Takes four shorts for red, green, blue and alpha. A short spans -32768 to 32767, so 255
        /// fits, but nothing here clamps values to any narrower range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(91)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// The bool crosses as a VARIANT_BOOL, the default for bool in COM interop calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(92)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OverlaySetTextShadow(bool bValue);

        /// <summary>
        /// Takes a single short, and zero or negative values are passed through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(93)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OverlaySetSpeed(short iPixelPerFrame);

        /// <summary>
        /// Forwards nine arguments in this order: the image path, an int position pair, three
        /// shorts in the same per-channel shape as OverlaySetTextColor, start and end times as
        /// doubles, and a fade flag. The bool result is the only feedback.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(94)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OverlayAddImage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);

        /// <summary>
        /// Uses the same position, timing and fade arguments as OverlayAddImage, but takes the text
        /// in place of an image path and has no colour triple.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(95)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OverlayAddText([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);

        /// <summary>
        /// Takes no identifier, so it cannot single out one overlay among those added earlier.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(96)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OverlayDelAll();

        /// <summary>
        /// A short selector like OverlaySetState's. The meaning of each value is defined by the
        /// native control, not by this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(97)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OverlaySetTextScrollDir(short iType);

        /// <summary>
        /// Uses the same four-short channel layout as OverlaySetTextColor, so one helper that
        /// splits a colour into its channels can feed both methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(98)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// Takes a path as a BSTR and returns bool. RMProfilesCount and RMProfileName take no path
        /// of their own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(99)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RMLoadProfiles([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPathofRMdll);

        /// <summary>
        /// Returns the count as a short, the same type RMProfileName takes as its index, so a
        /// single short loop variable fits both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(100)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short RMProfilesCount();

        /// <summary>
        /// The BSTR result is copied into a managed string and the native BSTR is freed by the
        /// marshaler, so the caller holds only the managed copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(101)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string RMProfileName(short iProfileIndex);

        /// <summary>
        /// Width and height are shorts here, unlike the int sizes of NoUISetVideoWndPos and the
        /// sized frame methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(102)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResizeControl(short iWidth, short iHeight);

        /// <summary>
        /// The caption goes across as a BSTR, and the bool result is the only report back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(103)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool NoUIVideoWndCaption([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption);

        /// <summary>
        /// Takes four ints for left, top, width and height, in that order. Swapping any of them
        /// would still compile, because all four share one type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(104)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight);

        /// <summary>
        /// A single short selects the style, and this class maps no names to its values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(105)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool NoUISetVideoWndStyle(short iStyle);

        /// <summary>
        /// Takes one path and returns bool. Nothing is cached, so each call asks the native control
        /// again.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(106)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsFileExisting([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile);

        /// <summary>
        /// Passes one bool and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(107)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NoUIPreviewWhenConvert(bool bShowVideoWnd);

        /// <summary>
        /// Forwards its single string as a BSTR and returns no value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(108)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitSingleServerLicense([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSerialNo);

        /// <summary>
        /// -552 is the standard dispatch ID that ActiveX containers use for a control's About box,
        /// so a host can invoke it without knowing any of the other IDs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The events are extern too, with the MethodImpl attribute applied to their add and remove
        /// accessors. Subscribing makes the runtime connect a sink to the control's
        /// _DVideoEditEvents source interface, and unsubscribing disconnects it.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::VIDEOEDITLib._DVideoEditEvents_CompleteEventHandler Complete;

        /// <summary>
        /// The handler delegate types belong to the _DVideoEditEvents_ family, and their parameter
        /// lists are defined there rather than in this class.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::VIDEOEDITLib._DVideoEditEvents_ProcessingEventHandler Processing;

        /// <summary>
        /// Like the other events, it is routed through the one source interface named on the class.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::VIDEOEDITLib._DVideoEditEvents_OnPlayingEventHandler OnPlaying;

        /// <summary>
        /// Click and DblClick sit alongside the editing events, in keeping with the FControl flag
        /// that marks the class as a hosted control.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::VIDEOEDITLib._DVideoEditEvents_ClickEventHandler Click;

        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::VIDEOEDITLib._DVideoEditEvents_DblClickEventHandler DblClick;
    }
}
