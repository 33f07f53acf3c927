using PELVETEC.Common;
using AKUZ.Entities;
using System.Configuration;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ws.telritec.iemk2.pix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MCCI_IN000002UV01", Namespace = "urn:hl7-org:v3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:hl7-org:v3", IsNullable = false)]
    public partial class MCCI_IN000002UV01 : RI_HL7PortfolioxApplicationMessage
    {
        public string SerializeMessage()
        {
            string strMessage = null;
            string messageXML = null;

            using (var memoryStream = new MemoryStream())
            using (var xmlStreamWriter = new XmlTextWriter(memoryStream, Encoding.UTF8))
            {
                Serializer serializer = new Serializer();

                var mesNameSpace = ConfigurationManager.AppSettings["PixMessageXmlns"];
                XmlSerializerNamespaces ns;
                if (mesNameSpace != null)
                    ns = new XmlSerializerNamespaces(new[] { new XmlQualifiedName("", mesNameSpace) });
                else
                    ns = new XmlSerializerNamespaces(new[] { new XmlQualifiedName("", "urn:hl7-org:v3") });

                serializer.Serialize(xmlStreamWriter, this, ns);

                var byteArray = ((MemoryStream)serializer.Writer.BaseStream).ToArray();
                messageXML = Encoding.UTF8.GetString(byteArray);
                var firstChar = messageXML.Substring(0, 1);
                if (firstChar != "<")
                {
                    messageXML = messageXML.Substring(1, messageXML.Length - 1);
                    firstChar = messageXML.Substring(0, 1);
                }

                int indexOf = messageXML.IndexOf("<", 1);
                messageXML = messageXML.Substring(indexOf, messageXML.Length - indexOf);
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(Convert.ToChar(65535));
            sb.Append('\x2000').Append($"{messageXML}").Append('\x2001');
            sb.Append(Convert.ToChar(65535));
            sb.Append(Convert.ToChar(65535));

            strMessage = sb.ToString();
            return strMessage;
        }
    }
}
