/*
 * Defines a serializable XML record that carries a title and a code. Both are plain strings,
 * written as child elements in a fixed order under the XML namespace set on the type.
 */
namespace DispensaryCommons
{
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telritec.ru/fer/concentrator/dispensary/commons")]
    public class DispensaryRecord
    {
        private string title;
        
        private string code;
        
        /// <summary>
        /// Order 0 makes Title serialize before Code, which has Order 1, whatever the property
        /// order in the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Title {
            get {
                return this.title;
            }
            set {
                this.title = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Code {
            get {
                return this.code;
            }
            set {
                this.code = value;
            }
        }
    }
}
