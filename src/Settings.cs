/*
 * Holds the program's paths and file names and stores them as settings.xml in a storage folder,
 * chosen by whether a marker file sits next to the executable. Load falls back to the field
 * defaults when no file exists. The get methods join a folder field with a file name field and
 * check that the result exists.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace FFFilterGUI {
    public class Settings {

        public string IntertitleCreateTool = "CreateInterTitle.bat";
        public string IntertitleOutputFile = "tmp_intertitle.avi";
        public string IntertitlePath = "";
        public string IntertitleStub = "< INTERTITLE >";
        public string FFmpegBinariesPath = "";
        /// <summary>
        /// Being private, this field is skipped by XmlSerializer, so it is never read from
        /// settings.xml and stays ffmpeg.exe.
        /// </summary>
        private string FFmpegBinary = "ffmpeg.exe";
        public string TemplatesExtension = ".fffilter";

        


        public Settings() {
        
        }


        // loads a settings from a file
        public static Settings Load() {
            // Deserialization starts from a new Settings, so fields absent from the file keep the
            // defaults above.
            if (File.Exists(getSettingsFile())) {
                return Helpers.ReadFromXmlFile<Settings>(getSettingsFile());
            }
            return new Settings();
        }

        // saves the settings to a file
        public void Save() {
            Helpers.WriteToXmlFile(getSettingsFile(), this);
        }




        public string getFFmpeg(bool canError) {
            // With FFmpegBinariesPath empty the result is just ffmpeg.exe, which File.Exists
            // resolves against the current working directory. A missing file throws when canError
            // is true and returns null otherwise.
            string ret = Path.Combine(FFmpegBinariesPath, FFmpegBinary);
            if (!File.Exists(ret)) {
                if (canError) {
                    throw new FileNotFoundException("Unable to locate FFmpeg binary.");
                }
                else {
                    return null;
                }
            }
            return ret;
        }

        public string getIntertitleTool(bool canError) {
            string ret = Path.Combine(IntertitlePath, IntertitleCreateTool);
            if (!File.Exists(ret)) {
                if (canError) {
                    throw new FileNotFoundException("Unable to locate intertitle creation tool.");
                }
                else {
                    return null;
                }
            }
            return ret;
        }

        public string getIntertitleOutput(bool canError) {
            string ret = Path.Combine(IntertitlePath, IntertitleOutputFile);
            if (!File.Exists(ret)) {
                if (canError) {
                    throw new FileNotFoundException("Unable to locate intertitle output file.");
                }
                else {
                    return null;
                }
            }
            return ret;
        }

        private static string InstallDirectory {
            get {
                string directory = Assembly.GetExecutingAssembly().Location;
                directory = Path.GetDirectoryName(directory);
                // The trailing backslash lets callers append a file name by plain concatenation,
                // as MachineInstall does.
                if (!directory.EndsWith("\\")) {
                    directory += "\\";
                }
                return directory;
            }
        }

        public static bool MachineInstall {
            get {
                string installMarker = InstallDirectory + "MachineInstallation";
                return File.Exists(installMarker);
            }
        }

        public static string getStoragePath() {
            if(MachineInstall) {
                // A machine-wide installation folder may not be writable, so settings and
                // templates live in the user's own application data folder.
                string userDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FFFilterGUI");
                // CreateDirectory does nothing when the folder already exists, so each lookup can
                // run it again without error.
                Directory.CreateDirectory(userDirectory);
                return userDirectory;
            }
            return InstallDirectory;
        }

        private static string getSettingsFile() {
            return Path.Combine(getStoragePath(), "settings.xml");
        }

        /// <summary>
        /// A get-only property, so XmlSerializer leaves it out; templates share the storage folder
        /// with settings.xml.
        /// </summary>
        public string TemplatesPath {
            get {
                return getStoragePath();
            }
        }

    }
}
