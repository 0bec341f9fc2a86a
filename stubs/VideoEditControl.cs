// Stand-in for the native VideoEdit control, which runs on Windows alone. It keeps a timeline,
// raises the control's events and answers from its inputs and its state, as ../shared/standin.md
// sets it. It decodes and encodes no media, and all runs synchronously in the caller's thread.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VIDEOEDITLib;

namespace VideoEditStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class VideoEditControl : _DVideoEdit, IConnectionPointContainer, IConnectionPoint
    {
        private sealed class Clip
        {
            public string File;
            public double Length;
            public double Overlap;
        }

        private static readonly ImageFormat[] ImageTypes = { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png };

        private readonly Dictionary<int, _DVideoEditEvents> sinks = new Dictionary<int, _DVideoEditEvents>();
        private readonly List<Clip> videoTrack = new List<Clip>();
        private readonly List<Clip> audioTrack = new List<Clip>();
        private readonly Dictionary<int, Size> frames = new Dictionary<int, Size>();
        private readonly List<object[]> overlays = new List<object[]>();
        private readonly Dictionary<string, object[]> settings = new Dictionary<string, object[]>();
        private List<string> rmProfiles = new List<string>();
        private int lastCookie, lastFrame;
        private double position;
        private bool playing, cancelled;

        // Media facts

        public bool IsFileExisting(string strFile) { return File.Exists(strFile); }

        public double GetFileDuration(string strFileName) { return MediaFile.Read(strFileName).Duration; }

        public short GetFileWidth(string strFileName) { return (short)MediaFile.Read(strFileName).Width; }

        public short GetFileHeight(string strFileName) { return (short)MediaFile.Read(strFileName).Height; }

        public double GetFileFrameRate(string strFileName) { return MediaFile.Read(strFileName).FrameRate; }

        public bool GetAudioStream(string strFileName) { return MediaFile.Read(strFileName).HasAudio; }

        // Timeline

        public bool AddVideo(string strFile, double iVideoStart, double iVideoStop, short iStretchMode)
        {
            return AddClip(videoTrack, strFile, iVideoStart, iVideoStop, 0);
        }

        public bool AddAudio(string strFile, double iAudioStart, double iAudioStop)
        {
            return AddClip(audioTrack, strFile, iAudioStart, iAudioStop, 0);
        }

        public bool AddVideoWithTran(string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration)
        {
            return AddClip(videoTrack, strFile, iVideoStart, iVideoStop, iTranDuration);
        }

        public bool AddAudioWithTran(string strFile, double iAudioStart, double iAudioStop, double iTranDuration)
        {
            return AddClip(audioTrack, strFile, iAudioStart, iAudioStop, iTranDuration);
        }

        private static bool AddClip(List<Clip> track, string file, double start, double stop, double transition)
        {
            if (!File.Exists(file) || stop <= start) return false;
            // A transition overlaps the clip before it; the first clip has none before it.
            track.Add(new Clip { File = file, Length = stop - start, Overlap = track.Count == 0 ? 0 : transition });
            return true;
        }

        public double GetTotalDuration()
        {
            return Math.Max(videoTrack.Sum(c => c.Length - c.Overlap), audioTrack.Sum(c => c.Length - c.Overlap));
        }

        public void InitControl()
        {
            videoTrack.Clear();
            audioTrack.Clear();
            overlays.Clear();
            position = 0;
        }

        private bool IsEmpty
        {
            get { return videoTrack.Count == 0 && audioTrack.Count == 0; }
        }

        // Playback

        public bool Preview()
        {
            if (IsEmpty) return false;
            position = 0;
            return true;
        }

        public void Play()
        {
            double total = GetTotalDuration();
            playing = true;
            for (double at = position; playing && at <= total; at = Math.Floor(at) + 1)
            {
                position = at;
                Raise(sink => sink.OnPlaying(at));
            }
            if (!playing) return;
            playing = false;
            position = total;
            Raise(sink => sink.Complete());
        }

        public void Pause() { playing = false; }

        public void Stop()
        {
            playing = false;
            position = 0;
        }

        public void SetPos(double fPos) { position = fPos; }

        public double GetPos() { return position; }

        // Saving

        public bool Save(string strFileName)
        {
            if (videoTrack.Count == 0) return false;
            MediaFile first = MediaFile.Read(videoTrack[0].File);
            return Process(total => MediaFile.WriteAvi(strFileName, first.MicroSecPerFrame,
                first.MicroSecPerFrame == 0 ? 0 : (int)Math.Round(total * 1e6 / first.MicroSecPerFrame), first.Width, first.Height));
        }

        public bool Save2Wave(string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample)
        {
            return Process(total => MediaFile.WriteWave(strOutputFile, iChannels, iSamplesPerSec, iBitsPerSample, total));
        }

        public bool Save2WMA(string strFileName)
        {
            return Process(total => File.WriteAllBytes(strFileName, new byte[0]));
        }

        public bool Save2MP3(string strOutputFile, int iMP3SampleRate, short iMP3BitRate)
        {
            return Process(total => File.WriteAllBytes(strOutputFile, new byte[0]));
        }

        public void Cancel() { cancelled = true; }

        /// <summary>Processing at each whole second of the timeline, then the file and Complete, unless cancelled.</summary>
        private bool Process(Action<double> write)
        {
            if (IsEmpty) return false;
            double total = GetTotalDuration();
            cancelled = false;
            for (int second = 0; second <= total && !cancelled; second++) Raise(sink => sink.Processing(second, total));
            if (cancelled) return false;
            write(total);
            Raise(sink => sink.Complete());
            return true;
        }

        // Frames

        public bool GetFrame(string strInputFile, double iSecond, string strImageFile, short iOutputFileType)
        {
            MediaFile media = MediaFile.Read(strInputFile);
            return SaveFrame(media, iSecond, strImageFile, media.Width, media.Height, iOutputFileType);
        }

        public bool GetFrameBySize(string strInputFile, double iSecond, string strImageFile, int iWidth, int iHeight, short iOutputFileType)
        {
            return SaveFrame(MediaFile.Read(strInputFile), iSecond, strImageFile, iWidth, iHeight, iOutputFileType);
        }

        public int GetFrame2HBitmap(string strInputFile, double iSecond)
        {
            MediaFile media = MediaFile.Read(strInputFile);
            return KeepFrame(media, iSecond, media.Width, media.Height);
        }

        public int GetFrameBySize2HBitmap(string strInputFile, double iSecond, int iWidth, int iHeight)
        {
            return KeepFrame(MediaFile.Read(strInputFile), iSecond, iWidth, iHeight);
        }

        public stdole.StdPicture GetFrame2Picture(string strInputFile, double iSecond)
        {
            MediaFile media = MediaFile.Read(strInputFile);
            return Picture(KeepFrame(media, iSecond, media.Width, media.Height), media.Width, media.Height);
        }

        public stdole.StdPicture GetFrameBySize2Picture(string strInputFile, double iSecond, int iWidth, int iHeight)
        {
            return Picture(KeepFrame(MediaFile.Read(strInputFile), iSecond, iWidth, iHeight), iWidth, iHeight);
        }

        public void ReleasePictureBox(stdole.StdPicture pic) { frames.Remove(pic.Handle); }

        private static bool HasFrame(MediaFile media, double second)
        {
            return media.IsAvi && second >= 0 && second <= media.Duration;
        }

        private static bool SaveFrame(MediaFile media, double second, string imageFile, int width, int height, short type)
        {
            if (!HasFrame(media, second) || type < 0 || type >= ImageTypes.Length) return false;
            using (Bitmap blank = new Bitmap(width, height)) blank.Save(imageFile, ImageTypes[type]);
            return true;
        }

        /// <summary>The number of a kept blank frame, counted from 1; 0 for none.</summary>
        private int KeepFrame(MediaFile media, double second, int width, int height)
        {
            if (!HasFrame(media, second)) return 0;
            frames[++lastFrame] = new Size(width, height);
            return lastFrame;
        }

        private static stdole.StdPicture Picture(int handle, int width, int height)
        {
            return handle == 0 ? null : new BlankPicture(handle, width, height);
        }

        // Overlays

        public void OverlaySetState(short iType) { Keep("OverlaySetState", iType); }

        public void OverlaySetFont(string strFontName, short iFontSize, short iStyle) { Keep("OverlaySetFont", strFontName, iFontSize, iStyle); }

        public void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha) { Keep("OverlaySetTextColor", iRed, iGreen, iBlue, iAlpha); }

        public void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha) { Keep("OverlaySetTextBgColor", iRed, iGreen, iBlue, iAlpha); }

        public void OverlaySetTextShadow(bool bValue) { Keep("OverlaySetTextShadow", bValue); }

        public void OverlaySetSpeed(short iPixelPerFrame) { Keep("OverlaySetSpeed", iPixelPerFrame); }

        public void OverlaySetTextScrollDir(short iType) { Keep("OverlaySetTextScrollDir", iType); }

        public bool OverlayAddImage(string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade)
        {
            if (!File.Exists(strImage)) return false;
            overlays.Add(new object[] { strImage, iXPos, iYPos, iTranR, iTranG, iTranB, iStartTime, iEndTime, bFade });
            return true;
        }

        public bool OverlayAddText(string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade)
        {
            if (string.IsNullOrEmpty(strText)) return false;
            overlays.Add(new object[] { strText, iXPos, iYPos, iStartTime, iEndTime, bFade });
            return true;
        }

        public void OverlayDelAll() { overlays.Clear(); }

        // Window: there is none, so the values are only kept. Click and DblClick are never raised.

        public void ResizeControl(short iWidth, short iHeight) { Keep("ResizeControl", iWidth, iHeight); }

        public bool NoUIVideoWndCaption(string strCaption) { return Keep("NoUIVideoWndCaption", strCaption); }

        public bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight) { return Keep("NoUISetVideoWndPos", iLeft, iTop, iWidth, iHeight); }

        public bool NoUISetVideoWndStyle(short iStyle) { return Keep("NoUISetVideoWndStyle", iStyle); }

        public void NoUIPreviewWhenConvert(bool bShowVideoWnd) { Keep("NoUIPreviewWhenConvert", bShowVideoWnd); }

        private bool Keep(string member, params object[] values)
        {
            settings[member] = values;
            return true;
        }

        // Licence and About box: the stand-in refuses every serial and stays unlicensed.

        public void InitSingleServerLicense(string strSerialNo) { }

        public void AboutBox()
        {
            Console.WriteLine("VideoEdit control stand-in (VideoEditStandIn): unlicensed");
        }

        // RealMedia profiles

        public bool RMLoadProfiles(string strPathofRMdll)
        {
            if (!Directory.Exists(strPathofRMdll)) return false;
            rmProfiles = Directory.GetFiles(strPathofRMdll, "*.rpr").Select(Path.GetFileNameWithoutExtension).OrderBy(name => name, StringComparer.Ordinal).ToList();
            return true;
        }

        public short RMProfilesCount() { return (short)rmProfiles.Count; }

        public string RMProfileName(short iProfileIndex)
        {
            return iProfileIndex >= 0 && iProfileIndex < rmProfiles.Count ? rmProfiles[iProfileIndex] : "";
        }

        // The connection point for _DVideoEditEvents

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DVideoEditEvents).GUID) throw new COMException("No connection point for this interface", unchecked((int)0x80040200));
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void GetConnectionInterface(out Guid pIID) { pIID = typeof(_DVideoEditEvents).GUID; }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }

        /// <summary>
        /// Under the IConnectionPoint contract, Advise queries the sink for the outgoing interface
        /// and fails with CONNECT_E_CANNOTCONNECT when the sink lacks it. This stub casts instead,
        /// so such a sink raises InvalidCastException, which COM sees as E_NOINTERFACE.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            sinks[pdwCookie = ++lastCookie] = (_DVideoEditEvents)pUnkSink;
        }

        /// <summary>
        /// This stub ignores an unknown cookie, whereas the IConnectionPoint contract has Unadvise
        /// fail with CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        private void Raise(Action<_DVideoEditEvents> call)
        {
            foreach (_DVideoEditEvents sink in sinks.Values.ToList()) call(sink);
        }
    }
}
