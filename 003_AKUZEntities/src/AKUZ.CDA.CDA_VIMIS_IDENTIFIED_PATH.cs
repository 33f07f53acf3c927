/*
 * Defines a persisted entity that holds a Guid key, a diagnosis code and text, two date-time
 * values and one reference to VIMIS_CONSULTATION_PROTOCOL_CUSTOM. Every value lives in the
 * inherited Fields collection under the name in its constant. Scalar properties return typed field
 * objects: a GuidField, two StringFields and two DateTimeFields. The single reference property
 * reads and writes the field Value. The GetInstance overloads create or load instances through an
 * apartment or the BaseObject registry. A StepString copy of every field name closes the class.
 */
using System;
    using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
    /// <summary>
    /// All five columns and the reference are stored through the base Fields collection; the class
    /// keeps no state of its own.
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_IDENTIFIED_PATH : AKUZDataObject
    {
        
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        public const string aCdaVimisIdentifiedPathID = "CdaVimisIdentifiedPathID";
        
        /// <summary>
        /// Поле "Код диагноза на базе МКБ"
        /// </summary>
        public const string aMKBCode = "MKBCode";
        
        /// <summary>
        /// Поле "Наименование диагноза"
        /// </summary>
        public const string aMKBDesc = "MKBDesc";
        
        /// <summary>
        /// Поле "Дата и время состояния"
        /// </summary>
        public const string aPeriodDiseaseFrom = "PeriodDiseaseFrom";
        
        /// <summary>
        /// Поле "Дата и время состояния"
        /// </summary>
        public const string aPeriodDiseaseTo = "PeriodDiseaseTo";
        /// <summary>
        /// Имя ManyToOne связи с "ПРО протокола осмотра врачом-специалистом, проводившим ЭКГ (Второй этап)- консультация специалиста с выдачей заключения и рекомендаций)" по полю VimisConsultationProtocolCustom
        /// </summary>
        public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
        /// <summary>
        /// Answer subclass description
        /// </summary>
        public const string ObjectDescription = "Выявленные патологии";
        /// <summary>
        /// Entity name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_IDENTIFIED_PATH";
        /// <summary>
        /// The literal equals _Entity and must stay so, because instances from GetInstance are
        /// resolved by _Entity.
        /// </summary>
        public CDA_VIMIS_IDENTIFIED_PATH() : base("AKUZ.CDA_VIMIS_IDENTIFIED_PATH")
        {
        }
        
        protected CDA_VIMIS_IDENTIFIED_PATH(string DataName) : base(DataName)
        {
        }
        
        /// <summary>
        /// Passes the description, apartment and key straight to the base; KernelGetObject below
        /// calls it with the same three values.
        /// </summary>
        protected CDA_VIMIS_IDENTIFIED_PATH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_VIMIS_IDENTIFIED_PATH(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_VIMIS_IDENTIFIED_PATH(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Creates a fresh instance under this object's DataName, so a name set through the
            // protected constructor is kept.
            return new CDA_VIMIS_IDENTIFIED_PATH(DataName);
        }

		        #region CDA_VIMIS_IDENTIFIED_PATH Fields
		
        /// <summary>
        /// CdaVimisIdentifiedPathID (Primary Key)
        /// </summary>
        public GuidField CdaVimisIdentifiedPathID
        {
            get
            {
                // Returns the stored GuidField, not a Guid; a field of another type under this
                // name throws InvalidCastException.
                return (GuidField)Fields[aCdaVimisIdentifiedPathID];
            }
        }

        /// <summary>
        /// Код диагноза на базе МКБ (Column)
        /// </summary>
        public StringField MKBCode
        {
            get
            {
                // The code is read and set through the returned StringField, since the property
                // itself has no setter.
                return (StringField)Fields[aMKBCode];
            }
        }

        /// <summary>
        /// Наименование диагноза (Column)
        /// </summary>
        public StringField MKBDesc
        {
            get
            {
                // Same pattern as MKBCode, under the name in aMKBDesc.
                return (StringField)Fields[aMKBDesc];
            }
        }

        /// <summary>
        /// Дата и время состояния (Column)
        /// </summary>
        public DateTimeField PeriodDiseaseFrom
        {
            get
            {
                // Returns the DateTimeField stored under aPeriodDiseaseFrom; this class does
                // nothing else with the value.
                return (DateTimeField)Fields[aPeriodDiseaseFrom];
            }
        }

        /// <summary>
        /// Дата и время состояния (Column)
        /// </summary>
        public DateTimeField PeriodDiseaseTo
        {
            get
            {
                // A separate field from PeriodDiseaseFrom; each of the two is read and written on
                // its own.
                return (DateTimeField)Fields[aPeriodDiseaseTo];
            }
        }

        /// <summary>
        /// VimisConsultationProtocolCustom (ManyToOne Reference)
        /// </summary>
        public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
        {
            get
            {
                // The reference is the field's Value cast to VIMIS_CONSULTATION_PROTOCOL_CUSTOM; a
                // Value of any other type throws InvalidCastException.
                return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value;
            }
            set
            {
                Fields[pVimisConsultationProtocolCustom].Value = value;
            }
        }
		#endregion


        /// <summary>
        /// GetInstance() resolves here with isNew true; pass an apartment to have that apartment
        /// supply the instance instead of the BaseObject registry.
        /// </summary>
        public static CDA_VIMIS_IDENTIFIED_PATH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_IDENTIFIED_PATH)BaseObject.GetInstance(_Entity, isNew);}
            else
                {return (CDA_VIMIS_IDENTIFIED_PATH)apartment.GetInstance(_Entity, isNew);}
        }
		/// <summary>
		/// Any non-bool key, such as a Guid, selects this overload; a bool needs an explicit object
		/// cast to reach it.
		/// </summary>
		public static CDA_VIMIS_IDENTIFIED_PATH GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_IDENTIFIED_PATH)BaseObject.GetInstance(_Entity, primaryKey);}
            else
                {return (CDA_VIMIS_IDENTIFIED_PATH)apartment.GetInstance(_Entity, primaryKey);}
        }

            /// <summary>
            /// One StepString per constant, with identical text: the sia entries match the five a
            /// constants and sip matches the reference.
            /// </summary>
            public static readonly StepString siaCdaVimisIdentifiedPathID = new StepString("CdaVimisIdentifiedPathID");
    
    public static readonly StepString siaMKBCode = new StepString("MKBCode");
    
    public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
    
    public static readonly StepString siaPeriodDiseaseFrom = new StepString("PeriodDiseaseFrom");
    
    public static readonly StepString siaPeriodDiseaseTo = new StepString("PeriodDiseaseTo");
    
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    }
}
