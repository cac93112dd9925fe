/*
 * Generic XML round trip with XmlSerializer: Deserialize reads into type T and returns object, and
 * Serialize writes through a writer that reports UTF-8 without a byte order mark.
 */
using System.Xml.Serialization;
using System.IO;

namespace EldeTro 
{
    public class EzSerializer<T> 
    {

        public object Deserialize(string Xml)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            StringReader sr = new StringReader(Xml);
            return xmlSerializer.Deserialize(sr);
        }

        public string Serialize(T Obj)
        {
            using (var sww = new EzUTF8StringWriter())
            {
                // Uses the runtime type of Obj, so a derived instance is written with its own
                // members; a null Obj throws here.
                XmlSerializer xmlSerializer = new XmlSerializer(Obj.GetType());
                xmlSerializer.Serialize(sww, Obj);
                return sww.ToString();
            }
        }
    }


    class EzUTF8StringWriter : StringWriter
    {
        public override System.Text.Encoding Encoding
        {
            get
            {
                // The XML declaration then names utf-8 instead of utf-16.
                return new System.Text.UTF8Encoding(false);
            }
        }
    }

}
