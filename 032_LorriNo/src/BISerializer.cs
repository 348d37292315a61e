using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace LorriNo 
{
    /// <summary>
    /// Provides simple serialization services.
    /// </summary>
    /// <typeparam name="T">Type of object to save or restore</typeparam>
    public class BISerializer<T> where T : ISerializable, new()
    {
        /// <summary>
        /// Only chooses the file format; the string methods always use XML.
        /// </summary>
        private bool _useXMLSerialization;

        /// <summary>
        /// Gets or sets a flag to control whether or not to use XML or binary serialization.
        /// </summary>
        public bool UseXMLSerialization
        {
            get { return _useXMLSerialization; }
            set { _useXMLSerialization = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BISerializer&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="useXMLSerialization">if set to <c>true</c> [use XML serialization].</param>
        public BISerializer(bool useXMLSerialization)
        {
            _useXMLSerialization = useXMLSerialization;
        }

        /// <summary>
        /// Serializes the object.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="objectToSerialize">The object to serialize.</param>
        public void SerializeObject(string filename, T objectToSerialize)
        {
            if (_useXMLSerialization)
            {
                XMLSerializeObject(filename, objectToSerialize);
            }
            else
            {
                BinaryXMLSerializeObject(filename, objectToSerialize);
            }
        }

        /// <summary>
        /// Serializes the object to a string.
        /// </summary>
        /// <param name="objectToSerialize">The object to serialize.</param>
        public string SerializeObjectToString(T objectToSerialize)
        {
            string xml = string.Empty;

            // A null object yields an empty string rather than an exception.
            if (objectToSerialize == null) return xml;

            try
            {
                // XmlSerializer ignores ISerializable; it needs the public parameterless
                // constructor that the new() constraint guarantees and public read/write members.
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                using (StringWriter sw = new StringWriter())
                {
                    // serialize the user settings file
                    serializer.Serialize(sw, objectToSerialize);
                    xml = sw.ToString();
                }
            }
            catch (Exception e)
            {
                // Logged, then rethrown with throw; so the original stack trace is kept.
                Trace.WriteLine(e.Message);
                throw;
            }

            return xml;
        }

        /// <summary>
        /// Deserializes the object.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        public T DeserializeObject(string filename)
        {
            T reloadedObject;

            // if the save file exists, resore the settings from the file
            if (File.Exists(filename))
            {
                if (_useXMLSerialization)
                {
                    reloadedObject = XMLDeserializeObject(filename);
                }
                else
                {
                    reloadedObject = BinaryDeserializeObject(filename);
                }
            }
            else
            {
                // A missing file is reported as FileNotFoundException instead of returning a
                // default object.
                throw new FileNotFoundException(string.Format("File [{0}] does not exist", filename));
            }

            return reloadedObject;
        }

        /// <summary>
        /// Deserializes the object from string.
        /// </summary>
        /// <param name="xml">The XML text.</param>
        /// <returns></returns>
        public T DeserializeObjectFromString(string xml)
        {
            T reloadedObject = default(T);

            try
            {
                // A null string makes StringReader throw; an empty or malformed string fails in
                // Deserialize with an XML exception.
                using (StringReader settingsReader = new StringReader(xml))
                using (XmlReader xrdr = XmlReader.Create(settingsReader))
                {
                    // get the serializer
                    XmlSerializer x = new XmlSerializer(typeof(T));

                    // reload the settings
                    reloadedObject = (T)x.Deserialize(xrdr);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                throw;
            }
            return reloadedObject;
        }


        /// <summary>
        /// Serializes the object into an XML document.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="objectToSerialize">The object to serialize.</param>
        private void XMLSerializeObject(string filename, T objectToSerialize)
        {
            try
            {
                // StreamWriter overwrites any existing file with this name.
                using (StreamWriter writer = new StreamWriter(filename))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(writer, objectToSerialize);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                throw;
            }
        }

        /// <summary>
        /// Deserializes the object from an XML document.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        private T XMLDeserializeObject(string fileName)
        {
            T reloadedObject = default(T);
            
            // FileMode.Open throws if the file is missing, and errors here reach the caller
            // without being traced.
            using (FileStream stream = new FileStream(fileName, FileMode.Open))
            {
                // get the serializer
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                // deserialize the file
                reloadedObject = (T)serializer.Deserialize(stream);
            }

            return reloadedObject;
        }


        /// <summary>
        /// Serializes the object into a binary document.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="objectToSerialize">The object to serialize.</param>
        private void BinaryXMLSerializeObject(string filename, T objectToSerialize)
        {
            try
            {
                // serialize the user settings to a binary file.
                using (Stream stream = File.Open(filename, FileMode.Create))
                {
                    // binary format stream container
                    BinaryFormatter bf = new BinaryFormatter();

                    // create the binary serialized file.
                    bf.Serialize(stream, objectToSerialize);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                throw;
            }            
        }

        /// <summary>
        /// Deserializes the object from a binary document.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        private T BinaryDeserializeObject(string fileName)
        {
            T reloadedObject = default(T);

            try
            {
                // binary format stream container
                using (Stream stream = File.Open(fileName, FileMode.Open))
                {
                    // BinaryFormatter requires T, and every object it references, to be marked
                    // serializable; this is where the ISerializable constraint takes effect.
                    BinaryFormatter bf = new BinaryFormatter();

                    // restore the settings.
                    reloadedObject = (T)bf.Deserialize(stream);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                throw;
            }

            return reloadedObject;
        }


    }

}
