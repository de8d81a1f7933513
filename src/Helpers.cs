/*
 * Stores objects as XML files and reads them back with XmlSerializer, so only a type's public
 * read-write members reach the file. Settings and Template do all their loading and saving through
 * these two methods.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace FFFilterGUI {
    class Helpers {

        // writes an instance of an XML serializable object to a file
        public static void WriteToXmlFile<T>(string filePath, T objectToWrite, bool append = false)
        where T : new() {
            TextWriter writer = null;
            try {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                XmlWriterSettings settings = new XmlWriterSettings();
                // Line breaks that a reading parser would normalize are written as character
                // entities, so a multi-line value such as the \r\n in a filter template comes back
                // unchanged.
                settings.NewLineHandling = NewLineHandling.Entitize;
                writer = new StreamWriter(filePath, append);
                XmlWriter xmlwriter = XmlTextWriter.Create(writer, settings);
                serializer.Serialize(xmlwriter, objectToWrite);
            }
            finally {
                // Closing the text writer releases the file even when serialization throws, and
                // the exception still reaches the caller.
                if (writer != null) {
                    writer.Close();
                }
            }
        }

        // reads a file and returns an instance of the object read
        public static T ReadFromXmlFile<T>(string filePath)
        where T : new() {
            TextReader reader = null;
            try {
                var serializer = new XmlSerializer(typeof(T));
                reader = new StreamReader(filePath);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = false;
                XmlReader xmlreader = XmlReader.Create(reader, settings);
                return (T)serializer.Deserialize(xmlreader);
            }
            finally {
                if (reader != null) {
                    reader.Close();
                }
            }
        }
    }

}
