/*
 * Records an intraoperative complication of a surgical intervention as an ICD-10 code and its text
 * (MkbCode, MkbDesc), tied to a surgical section (CDA_SECTION_SUR) and keyed by a Guid. The code
 * and text are string fields reached through Fields by name constants, while the section is a
 * reference read and set through the field's Value. StepString fields carry the same names. The
 * static GetInstance overloads create or fetch instances by _Entity, using an Apartment when
 * given.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Интраоперационные осложнения по МКБ-10
    /// </summary>
    [Serializable]
    public class CDA_SUR_INTRAOPERATIVE_COMPL : AKUZDataObject
    {
        /// <summary>
        /// CdaSurIntraoperativeComplID
        /// </summary>
        public static readonly StepString siaCdaSurIntraoperativeComplID = new StepString("CdaSurIntraoperativeComplID");
        
        /// <summary>
        /// Раздел оперативного вмешательства
        /// </summary>
        public static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");
        
        /// <summary>
        /// Код диагноза по МКБ X
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString("MkbCode");
        
        /// <summary>
        /// Расшифровка кода диагноза по МКБ Х
        /// </summary>
        public static readonly StepString siaMkbDesc = new StepString("MkbDesc");


        /// <summary>
        /// Names of the key and the two string fields; they must match
        /// siaCdaSurIntraoperativeComplID, siaMkbCode and siaMkbDesc letter for letter.
        /// </summary>
        public const string aCdaSurIntraoperativeComplID = "CdaSurIntraoperativeComplID";
        public const string aMkbCode = "MkbCode";
        public const string aMkbDesc = "MkbDesc";
        /// <summary>
        /// Name of the reference field to the section, read through Value rather than as a typed
        /// field.
        /// </summary>
        public const string pCdaSectionSur = "CdaSectionSur";
        public const string ObjectDescription = "Интраоперационные осложнения по МКБ-10";
        /// <summary>
        /// Used by GetInstance; the public constructor passes the same text as its own literal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SUR_INTRAOPERATIVE_COMPL";

        /// <summary>
        /// Builds the object by entity name without an Apartment.
        /// </summary>
        public CDA_SUR_INTRAOPERATIVE_COMPL() : base("AKUZ.CDA_SUR_INTRAOPERATIVE_COMPL")
        {
        }

        protected CDA_SUR_INTRAOPERATIVE_COMPL(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_INTRAOPERATIVE_COMPL(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Required signature for deserialization when the base is ISerializable; state is restored
        /// by the base.
        /// </summary>
        protected CDA_SUR_INTRAOPERATIVE_COMPL(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Makes a CDA_SUR_INTRAOPERATIVE_COMPL from description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_INTRAOPERATIVE_COMPL(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new object sharing this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_INTRAOPERATIVE_COMPL(DataName);
        }

        public GuidField CdaSurIntraoperativeComplID { get { return ((GuidField)(Fields[aCdaSurIntraoperativeComplID])); } }
        /// <summary>
        /// Returns the StringField holding the code; the text is in the field object, not returned
        /// directly.
        /// </summary>
        public StringField MkbCode { get { return ((StringField)(Fields[aMkbCode])); } }
        /// <summary>
        /// Same pattern for the code's text; code and text are separate fields with no link
        /// enforced here.
        /// </summary>
        public StringField MkbDesc { get { return ((StringField)(Fields[aMkbDesc])); } }
        /// <summary>
        /// Owning section; the getter returns null when nothing is stored and throws if another
        /// type is stored.
        /// </summary>
        public CDA_SECTION_SUR CdaSectionSur { get { return ((CDA_SECTION_SUR)(Fields[pCdaSectionSur].Value)); } set { Fields[pCdaSectionSur].Value = value; } }

        /// <summary>
        /// isNew is true unless stated. Without an apartment the static BaseObject.GetInstance
        /// serves the call.
        /// </summary>
        public new static CDA_SUR_INTRAOPERATIVE_COMPL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_INTRAOPERATIVE_COMPL )(BaseObject.GetInstance(_Entity, isNew)));
            }
            else 
            { 
                
                return ((CDA_SUR_INTRAOPERATIVE_COMPL)(apartment.GetInstance(_Entity, isNew))); 
            }
        }
        /// <summary>
        /// Fetch by primary key; a bool argument would bind to the overload above instead.
        /// </summary>
        public new static CDA_SUR_INTRAOPERATIVE_COMPL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_INTRAOPERATIVE_COMPL )(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else 
            { 
                
                return ((CDA_SUR_INTRAOPERATIVE_COMPL)(apartment.GetInstance(_Entity, primaryKey))); 
            }
        }

    }

}
