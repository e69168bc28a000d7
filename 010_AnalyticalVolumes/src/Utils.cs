/*
 * Writes an object to an XML file and reads one back with XmlSerializer. Both calls report failure
 * by returning false after a warning instead of throwing. MakeString joins integers with a
 * separator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace AnalyticalVolumes
{
    public class Utils
    {
        /// <summary>
        /// Serialize an object to xml file.
        /// </summary>
        /// <param name="o">The object to be serialized.</param>
        /// <param name="filePath">The filename to serialize to.</param>
        /// <returns></returns>
        public static bool ToXmlFile(Object o, string filePath)
        {
            // A null path returns false without a warning; a null object throws at GetType inside
            // the try and is caught, also giving false.
            if (filePath == null)
            {
                return false;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(o.GetType());
                // StreamWriter creates the file or overwrites an existing one.
                TextWriter writer = new StreamWriter(filePath);
                serializer.Serialize(writer, o);
                writer.Close();
                return true;
            }
            catch (Exception e)
            {
                DebugMessage.Warn(e.Message, "Chris Lane", "12/15/2011");
                return false;
            }
        }

        /// <summary>
        /// Serialize an object from xml file.
        /// </summary>
        /// <typeparam name="T">The object to be deserialized.</typeparam>
        /// <param name="o">The deserialized object.</param>
        /// <param name="filePath">The filename to be deserialized from.</param>
        public static bool FromXmlFile<T>(out T o, string filePath) where T : class
        {
            o = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                TextReader reader = new StreamReader(filePath);
                // DTD processing is prohibited and no resolver is set, so a file with a DTD raises
                // an exception, which is caught and gives false.
                XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                // The as cast yields null when the root object is not a T, yet the method still
                // returns true, so callers should check o.
                o = serializer.Deserialize(xmlReader) as T;
                reader.Close();
                return true;
            }
            catch (Exception e)
            {
                DebugMessage.Warn(e.Message, "Chris Lane", "12/15/2011");
                return false;
            }
        }


        public static string MakeString(List<int> ids, char sep)
        {
            string result = string.Empty;
            // Null and empty lists both give an empty string; for example [3, 7, 9] with ',' gives
            // "3,7,9" with no trailing separator.
            if (ids == null || ids.Count == 0)
            {
                return result;
            }
            result += ids[0].ToString();

            for (int i = 1; i < ids.Count; ++i)
            {
                result += sep.ToString();
                result += ids[i].ToString();
            }
            return result;
        }
    }
}
