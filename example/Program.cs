/*
 * Runs one pass through the clip service with the command-line arguments. It builds a project
 * whose clip list and per-clip unit store are linked, and attaches a disposable preview unit to a
 * clip through a service linked to a manager. It then removes the clip. Next it composes export
 * settings from two format lists, corrects them for video, saves them under a current-user
 * registry key, reads them back and deletes the value and key. Last it builds a transcode job for
 * the cut between the given seconds and prints one localized text.
 */
using System;
using System.Globalization;
using System.IO;
using melveLia.pProject;
using Microsoft.Win32;

namespace melveLia.MedullaClr.MediaClr.Service.Example
{
    /// <summary>
    /// Plays the editing program's part: a project with clips and a per-clip store, a clip-unit
    /// service, export settings kept in the registry, a transcode job and one localized text.
    /// Arguments: file name, cut in and cut out in seconds.
    /// </summary>
    public static class Program
    {

        /// <summary>
        /// GetObject answers only for IMediaProjectClipUnitExt, with the project's unit store;
        /// every other type gives null.
        /// </summary>
        private class Project : IProject, IMediaProjectExt
        {
            public readonly MediaClipCollection ClipList = new MediaClipCollection();
            public readonly MediaProjectClipUnitExt Units = new MediaProjectClipUnitExt();

            public IMediaClipCollection Clips
            {
                get { return ClipList; }
            }

            public Object GetObject(Type type)
            {
                return type == typeof(IMediaProjectClipUnitExt) ? Units : null;
            }
        }


        private class Preview : IDisposable
        {
            public void Dispose()
            {
                Console.WriteLine("preview unit disposed");
            }
        }


        private class PreviewService : MediaClipUnitServiceComponent
        {
            public void AttachPreview(IProject project, MediaClip clip)
            {
                ProjectUnitStorage(project).SetProjectClipUnit(clip.GID, typeof(Preview), new Preview());
            }
        }


        public static void Main(string[] args)
        {
            string fileName = args.Length > 0 ? args[0] : "holiday.mov";
            // Parsing with the invariant culture reads "2.5" as two and a half seconds whatever
            // the machine's decimal separator; a malformed number throws FormatException before
            // anything is built.
            double cutIn = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 2.5;
            double cutOut = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 10.0;

            Project project = new Project();
            // The store is linked to this project before clips are added or removed, since a
            // linked store drops and disposes the units of a clip that leaves the project's list.
            project.Units.MediaProjectExt = project;
            MediaClip clip = new MediaClip { FileName = fileName, OutputFileName = Path.ChangeExtension(fileName, ".mp4") };
            project.ClipList.Add(clip);

            MediaClipUnitManagerComponent manager = new MediaClipUnitManagerComponent();
            PreviewService service = new PreviewService();
            // Setting ClipUnitManager adds the service to the manager's Services, so the next line
            // prints 1.
            service.ClipUnitManager = manager;
            Console.WriteLine("services linked: " + manager.Services.Count);
            // AttachPreview reaches the store through the project's GetObject; storing a second
            // Preview for the same clip would throw instead of replacing the first.
            service.AttachPreview(project, clip);
            Console.WriteLine("preview unit stored: " + (project.Units.GetProjectClipUnit(clip.GID, typeof(Preview)) != null));
            // Because the store is linked to this project, removing the clip disposes its preview
            // unit, which prints "preview unit disposed".
            project.ClipList.Remove(clip);
            // DisposeObject takes the service back out of the manager's Services.
            service.DisposeObject();

            MediaEncodeFormat video = MediaEncodeFormat.GetVideoContainerFormats()[0];
            MediaEncodeFormat audio = MediaEncodeFormat.GetAudioFormats()[1];
            MediaEncodeSettings settings = MediaEncodeSettings.Default;
            // ComposeFrom takes the container and video codec from the video format and the audio
            // codec from the audio format; AssignIf copies that result into the settings.
            settings.AssignIf(MediaEncodeFormat.ComposeFrom(video, audio));
            // CorrectForVideo keeps the video side and changes what MP4 can't carry, so Encodeable
            // is expected to print true.
            settings.CorrectForVideo();
            Console.WriteLine(video.Text + " + " + audio.Text + " encodeable after correction: " + MediaEncodeSettings.Encodeable(settings));
            string keyName = @"Software\melveLia\MediaServiceExample";
            RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
            settings.Save(key);
            // Load fills any value missing under the key from Default, and == compares every
            // field, so true means the round trip kept them all.
            Console.WriteLine("settings loaded back equal: " + (MediaEncodeSettings.Load(key, MediaEncodeSettings.Default) == settings));
            MediaEncodeSettings.DeleteValue(key);
            key.Close();
            Registry.CurrentUser.DeleteSubKey(keyName);

            // The target file is the source's output name; with the default arguments Duration is
            // 10.0 − 2.5 = 7.5 seconds.
            MediaClip target = new MediaClip { FileName = clip.OutputFileName, CutInTimeCode = new TimeCode(cutIn), CutOutTimeCode = new TimeCode(cutOut) };
            MediaClipTranscoder transcoder = new MediaClipTranscoder(clip, target);
            // Duration is printed with the invariant culture, so the decimal point is always a
            // point.
            Console.WriteLine("transcode " + transcoder.SourceFileName + " -> " + transcoder.TargetFileName + ", duration " + transcoder.Duration.ToString(CultureInfo.InvariantCulture) + " s");

            // The text comes from the table chosen for the current UI culture.
            Console.WriteLine("localized: " + Localize.Title_Information_58C9BE9A8F304891AFA16494DC05C8D8);
        }

    }
}
