/*
 * Wraps XmlSerializer to read an object from a string or a stream and to write one out to both a
 * string and a file. The string overload returns null on any exception. The stream overload and
 * the writer let errors propagate.
 */
using System;
using System.Xml.Serialization;
using System.IO;

public class XmlUtil
    {
        /// <summary>  
        /// 反序列化  
        /// </summary>  
        /// <param name="type">类型</param>  
        /// <param name="xml">XML字符串</param>  
        /// <returns></returns>  
        public static object Deserialize(Type type, string xml)
        {
            try
            {
                using (StringReader sr = new StringReader(xml))
                {
                    // A new XmlSerializer is built on every call. If the XML does not match the
                    // given type, the exception is caught and null is returned.
                    XmlSerializer xmldes = new XmlSerializer(type);
                    return xmldes.Deserialize(sr);
                }
            }
            catch (Exception)
            {
              return null;
            }
        }
    /// <summary>  
    /// 反序列化  
    /// </summary>  
    /// <param name="type">类型</param>  
    /// <param name="stream">XML流</param>  
    /// <returns></returns>  
    public static object Deserialize(Type type, Stream stream)
    {
            XmlSerializer xmldes = new XmlSerializer(type);
            return xmldes.Deserialize(stream);
       
    }


    /// <summary>  
    /// 序列化  
    /// </summary>  
    /// <param name="type">类型</param>  
    /// <param name="obj">对象</param>  
    /// <returns></returns>  
    public static string Serializer(Type type, object obj,string fileName)
        {
        MemoryStream Stream = new MemoryStream();

        XmlSerializer xml = new XmlSerializer(type);
            try
            {
                //序列化对象  
                xml.Serialize(Stream, obj);
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            // The rewind lets ReadToEnd see the serialized bytes. WriteTo below copies the whole
            // buffer no matter where Position is.
            Stream.Position = 0;
            StreamReader sr = new StreamReader(Stream);
            string str = sr.ReadToEnd();

        // FileMode.Create replaces any existing file, so afterwards the file holds the same bytes
        // the returned string was read from.
        FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write);
        Stream.WriteTo(file);
        file.Flush();
        file.Dispose();
        sr.Dispose();
        Stream.Dispose();

        return str;
        }
}
