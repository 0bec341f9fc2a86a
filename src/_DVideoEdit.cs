/*
 * Declares the COM dispatch interface of a video-editing control as .NET sees it, so managed code
 * can call the component. ComImport with InterfaceIsIDispatch routes every call through
 * IDispatch::Invoke, keyed by the DispId on each member. Because of that, the DispIds must match
 * the component, while member order and names do not. Strings cross as BSTRs, and pictures cross
 * as stdole.StdPicture interfaces. The FHidden flag keeps the interface out of type-library
 * browsers. Members carry DispIds 60 through 108 with no gaps, plus AboutBox at -552, so a new
 * member needs an unused DispId that the component actually implements.
 */
namespace VIDEOEDITLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DVideoEdit Interface
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVideoEdit {
        
        /// <param name="strFileName">
        /// Parameter strFileName of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(60)]
        bool Save([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Cancel takes no arguments and returns void, so the caller gets no status back from the
        /// call itself. Any result of cancelling has to be observed by another means, such as a
        /// later query or an event on the matching events interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(61)]
        void Cancel();
        
        /// <param name="strFileName">
        /// Parameter strFileName of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(62)]
        double GetFileDuration([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Unlike GetFileDuration, this takes no file name, so the double it returns can only come
        /// from state held inside the component instance. The result therefore depends on the calls
        /// made on the same instance before it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(63)]
        double GetTotalDuration();
        
        /// <summary>
        /// Preview has no arguments, so whatever it shows is set up by earlier calls on the same
        /// instance. The bool is its only success signal on this interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(64)]
        bool Preview();
        
        /// <param name="strFile">
        /// Parameter strFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(65)]
        bool AddAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        
        /// <param name="strFile">
        /// Parameter strFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(66)]
        bool AddVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
        
        /// <param name="strFileName">
        /// Parameter strFileName of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(67)]
        short GetFileHeight([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <param name="strFileName">
        /// Parameter strFileName of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(68)]
        short GetFileWidth([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <param name="strFileName">
        /// Parameter strFileName of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(69)]
        double GetFileFrameRate([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// InitControl is a void call with no arguments, bound to DispId 70. Its effect lives
        /// entirely inside the component, so nothing in the signature shows what it prepares.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(70)]
        void InitControl();
        
        /// <summary>
        /// Stop, Pause and Play take no arguments and return void, so playback state is kept by the
        /// component and no call reports whether it took effect. GetPos is the only member here
        /// that reads the position back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(71)]
        void Stop();
        
        /// <param name="strFileName">
        /// Parameter strFileName of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(72)]
        bool Save2WMA([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Pause is bound to DispId 73, between Save2WMA and Play. Only the DispId ties it to the
        /// component's method, so renaming it in C# is harmless, but changing the DispId is not.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(73)]
        void Pause();
        
        /// <summary>
        /// Play is bound to DispId 74. Like Stop and Pause, it needs no arguments, because anything
        /// it plays must already be set up on the instance.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(74)]
        void Play();
        
        /// <param name="strOutputFile">
        /// Parameter strOutputFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(75)]
        bool Save2Wave([MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);
        
        /// <param name="strFileName">
        /// Parameter strFileName of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(76)]
        bool GetAudioStream([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <param name="strInputFile">
        /// Parameter strInputFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(77)]
        int GetFrame2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
        
        /// <param name="strInputFile">
        /// Parameter strInputFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(78)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture GetFrame2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
        
        /// <param name="strInputFile">
        /// Parameter strInputFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(79)]
        int GetFrameBySize2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        
        /// <param name="strInputFile">
        /// Parameter strInputFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(80)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture GetFrameBySize2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, 
                                                 int iHeight);
        
        /// <param name="strInputFile">
        /// Parameter strInputFile of type BSTR
        /// </param>
        /// <param name="strImageFile">
        /// Parameter strImageFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(81)]
        bool GetFrame([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, 
                      short iOutputFileType);
        
        /// <summary>
        /// The parameter has the same stdole.StdPicture type, marshaled as an interface, that
        /// GetFrame2Picture and GetFrameBySize2Picture return. A picture obtained from those calls
        /// can therefore be passed straight back here. The call is void and reports nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(82)]
        void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);
        
        /// <param name="strInputFile">
        /// Parameter strInputFile of type BSTR
        /// </param>
        /// <param name="strImageFile">
        /// Parameter strImageFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(83)]
        bool GetFrameBySize([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, 
                            int iWidth, int iHeight, short iOutputFileType);
        
        /// <summary>
        /// SetPos and GetPos share one double position held by the component. A value written here
        /// is what a later GetPos reads, unless playback or other calls move it in between.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(84)]
        void SetPos(double fPos);
        
        /// <summary>
        /// GetPos takes no arguments, so it reads the position from component state. That state is
        /// set by SetPos or by playback.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(85)]
        double GetPos();
        
        /// <param name="strOutputFile">
        /// Parameter strOutputFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(86)]
        bool Save2MP3([MarshalAs(UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);
        
        /// <param name="strFile">
        /// Parameter strFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(87)]
        bool AddVideoWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, 
                              short iInsertTranID, double iTranDuration);
        
        /// <param name="strFile">
        /// Parameter strFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(88)]
        bool AddAudioWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);
        
        /// <summary>
        /// iType is a short code whose meanings the component defines. Nothing in this interface
        /// lists the valid values, so callers must pass codes the component accepts.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(89)]
        void OverlaySetState(short iType);
        
        /// <param name="strFontName">
        /// Parameter strFontName of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(90)]
        void OverlaySetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);
        
        /// <summary>
        /// The four channels are passed as shorts, so the type allows values outside 0 to 255. The
        /// range actually accepted is enforced, if at all, inside the component.
        /// OverlaySetTextBgColor uses the same red, green, blue, alpha order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(91)]
        void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        /// <summary>
        /// Under IDispatch, a bool argument is passed to the component as a VT_BOOL variant. true
        /// and false are the only values a caller can express here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(92)]
        void OverlaySetTextShadow(bool bValue);
        
        /// <summary>
        /// iPixelPerFrame is a short, which caps the value at 32767. The call returns void, so a
        /// rejected value gives no feedback through this interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(93)]
        void OverlaySetSpeed(short iPixelPerFrame);
        
        /// <param name="strImage">
        /// Parameter strImage of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(94)]
        bool OverlayAddImage([MarshalAs(UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, 
                             short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);
        
        /// <param name="strText">
        /// Parameter strText of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(95)]
        bool OverlayAddText([MarshalAs(UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, 
                            bool bFade);
        
        /// <summary>
        /// OverlayAddImage and OverlayAddText return only a bool and no handle. As a result, no
        /// member of this interface can remove a single overlay, and this void call is the only way
        /// to clear overlays.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(96)]
        void OverlayDelAll();
        
        /// <summary>
        /// iType is a component-defined short code, like the one OverlaySetState takes. The valid
        /// values are not declared here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(97)]
        void OverlaySetTextScrollDir(short iType);
        
        /// <summary>
        /// Takes the same four short channels as OverlaySetTextColor, in the same order. A call
        /// that sets the text background reads naturally alongside the text color call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(98)]
        void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        /// <param name="strPathofRMdll">
        /// Parameter strPathofRMdll of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(99)]
        bool RMLoadProfiles([MarshalAs(UnmanagedType.BStr)] string strPathofRMdll);
        
        /// <returns>
        /// Parameter retval of type short
        /// </returns>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(100)]
        short RMProfilesCount();
        
        /// <returns>
        /// Parameter retval of type BSTR
        /// </returns>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RMProfileName(short iProfileIndex);
        
        /// <summary>
        /// Width and height are shorts, which limits them to 32767. NoUISetVideoWndPos takes int
        /// sizes instead, so the two calls cannot always be fed the same values without narrowing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(102)]
        void ResizeControl(short iWidth, short iHeight);
        
        /// <param name="strCaption">
        /// Parameter strCaption of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(103)]
        bool NoUIVideoWndCaption([MarshalAs(UnmanagedType.BStr)] string strCaption);
        
        /// <summary>
        /// The four ints give the window's left, top, width and height. The bool return is the only
        /// indication of whether the placement was applied.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(104)]
        bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight);
        
        /// <summary>
        /// iStyle is a short code interpreted by the component. Like the other NoUI setters that
        /// return bool, failure surfaces only as false.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(105)]
        bool NoUISetVideoWndStyle(short iStyle);
        
        /// <param name="strFile">
        /// Parameter strFile of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(106)]
        bool IsFileExisting([MarshalAs(UnmanagedType.BStr)] string strFile);
        
        /// <summary>
        /// A void call that takes one VT_BOOL flag. Any effect shows up only in later conversion
        /// calls on the same instance, since nothing is returned here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(107)]
        void NoUIPreviewWhenConvert(bool bShowVideoWnd);
        
        /// <param name="strSerialNo">
        /// Parameter strSerialNo of type BSTR
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(108)]
        void InitSingleServerLicense([MarshalAs(UnmanagedType.BStr)] string strSerialNo);
        
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX. Containers invoke that DispId to show a
        /// control's about box, which is why it sits outside the 60 to 108 range used by the other
        /// members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        void AboutBox();
    }
}
