// Added: a type of the VIMIS clinical guidelines contract (the shipped Clinrec.cs), only what VimisClinrecHolder uses;
// the element name "name" is ours (no file gives it).
using System.Linq;

namespace AKUZ.Server.Services.VIMIS
{
    /// <summary>
    /// One entry of a list answer: a guideline or procedure with its id, name and the ICD-10 codes it covers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vimis.telritec.ru/")]
    public class Summary
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public long id;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string name;

        [System.Xml.Serialization.XmlElementAttribute("MKB10", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string[] MKB10 = new string[0];

        /// <summary>
        /// The stored summary of this entry with its id and name: bo, or a new one of T's entity when bo is null.
        /// </summary>
        public T ToBaseObject<T>(T bo) where T : AKUZ.Entities.SUMMARY
        {
            if (bo == null)
            {
                var entity = (string)typeof(T).GetField("_Entity").GetValue(null);
                bo = (T)PriteTra.Common.BaseObject.GetInstance(entity, true);
            }
            bo.Id.Value = id;
            bo.Name.Value = name;
            return bo;
        }
    }
}
