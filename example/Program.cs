// The library's example: prints each clip's facts, adds each whole clip to a VideoEdit timeline,
// and saves the timeline to the output, printing its progress.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VIDEOEDITLib;

internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: mono Example.exe OUTPUT.avi CLIP.avi [CLIP.avi ...]");
            return 2;
        }
        // Installing the control registers it on Windows; here the stand-in registers itself.
        VideoEditStandIn.Server.Register();
        VideoEdit edit = new VideoEdit();
        _DVideoEditEvents_Event events = EventsOf(edit);
        events.Processing += (done, total) => Console.WriteLine("processing: {0} of {1} s", done, total);
        events.Complete += () => Console.WriteLine("complete");

        for (int i = 1; i < args.Length; i++)
        {
            string clip = args[i];
            double duration = edit.GetFileDuration(clip);
            Console.WriteLine("{0}: {1} s, {2}x{3}, {4} frames/s", clip, duration, edit.GetFileWidth(clip), edit.GetFileHeight(clip), edit.GetFileFrameRate(clip));
            if (!edit.AddVideo(clip, 0, duration, 0)) Console.WriteLine("{0}: cannot be added", clip);
        }
        Console.WriteLine("total: {0} s", edit.GetTotalDuration());
        bool saved = edit.Save(args[0]);
        Console.WriteLine(saved ? "saved to {0}" : "not saved to {0}", args[0]);
        return saved ? 0 : 1;
    }

    // Mono aborts on `edit.Complete += handler`, so this does the .NET Framework runtime's step:
    // it makes the event provider that _DVideoEditEvents_Event names, with the COM object.
    private static _DVideoEditEvents_Event EventsOf(object edit)
    {
        ComEventInterfaceAttribute attribute = typeof(_DVideoEditEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        return (_DVideoEditEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { edit }, null);
    }
}
