/*
 * Holds one ffmpeg job template: the command line, stream mapping and filter text, stored as XML
 * at FileName. Load reads a file and remembers its path, and Save writes back to that path,
 * failing if none is set.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace FFFilterGUI
{
    public class Template
    {
        public string CommandLine { get; set; }
        public string StreamMapping { get; set; }
        public string FilterTemplate { get; set; }

        // these must be ignored from XML
        [XmlIgnore]
        public string Name { get { if (String.IsNullOrEmpty(this.FileName)) { return null; } return Path.GetFileNameWithoutExtension(FileName); } }
        /// <summary>
        /// Excluded from the XML, so Load sets it after reading; Name derives from it, e.g.
        /// C:\t\Boost.fffilter gives Boost.
        /// </summary>
        [XmlIgnore]
        public string FileName { get; set; }

        // default Template
        public Template() {
            // some nice default values for a template
            CommandLine = "-y -filter_complex_script \"{{filterfile}}\" {{mapping}} -c:a libfdk_aac -c:v libx264 -preset slow -crf 19 -pix_fmt yuv420p \"{{output}}\"";
            StreamMapping = "-map \"[v]\" -map \"[a]\"";
            // The defaults are DotLiquid text: one movie source per input labelled [v1] [a1], [v2]
            // [a2] and so on, then a concat joining all inputs.size pairs into [v] and [a], the
            // labels StreamMapping maps.
            FilterTemplate = "{% for input in inputs -%}\r\n" +
                "movie={{ input | filter_escape }}:s=dv+da [v{{ forloop.index }}] [a{{ forloop.index }}] ;\r\n" +
                "{% endfor %}\r\n" +
                "\r\n" +
                "{% for input in inputs -%}[v{{ forloop.index }}] [a{{ forloop.index }}] {% endfor %}concat=n={{ inputs.size }}:v=1:a=1 [v] [a]\r\n";

            FileName = null;
        }

        // loads a file
        public static Template Load(string file) {
            Template ret = Helpers.ReadFromXmlFile<Template>(file);
            ret.FileName = file;
            return ret;
        }

        // saves to the file that was loaded (if there was one)
        public void Save() {
            if (String.IsNullOrEmpty(this.FileName)) {
                throw new Exception("the template lacks an existing filename to save to");
            }
            Helpers.WriteToXmlFile(FileName, this);
        }

        // saves to a file
        public void SaveAs(string file) {
            this.FileName = file;
            Save();
        }

    }
}
