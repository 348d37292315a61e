using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Diagnostics;

namespace Sage.BI.RenamingService
{
    public static class Extension
    {
        /// <summary>
        /// Deep copy through a binary serialization round trip. A type that is not serializable
        /// throws. A null source, or any failure during the round trip, returns default(T), and the
        /// failure is only traced.
        /// </summary>
        static public T Clone<T>(this T source)
        {
            object target = null;

            //build a temporary memory stream 
            MemoryStream tempStream = new MemoryStream();

            // create a binary serializer 
            BinaryFormatter bf = new BinaryFormatter();
            //get memory streamed serialized object

            // Check if type is serializable.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The source must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object
            if (Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            try
            {
                // The stream is rewound before reading back, otherwise Deserialize would start at
                // the end of the written data.
                using (tempStream)
                {
                    bf.Serialize(tempStream, source);
                    tempStream.Seek(0, SeekOrigin.Begin);
                    target = (T)bf.Deserialize(tempStream);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                return default(T);
            }
            finally
            {
                bf = null;
                tempStream.Close();
                tempStream.Dispose();
            }

            if (target != null)
            {
                return (T)target;
            }
            return default(T);
        }
    }
}
