/*
 * Declares a persisted entity whose state is a Guid primary key plus references to a
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM and an EHR_RUS_OEP30QTP19 object, stored in the inherited
 * Fields collection by the names in the constants. Properties resolve fields through those
 * constants: the key is handed out as a field object, and the two references are read and written
 * through the field's Value. Static GetInstance overloads choose between an explicit apartment and
 * the BaseObject registry, casting the result to this class.
 */
using System;
    using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
    using EHR.Entities;
namespace AKUZ.Entities
{
    /// <summary>
    /// No instance state is declared here; all data goes through the base Fields collection.
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_HEART_ASSESSMENT : AKUZDataObject
    {
        
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        public const string aCdaVimisHeartAssessmentID = "CdaVimisHeartAssessmentID";
        
        /// <summary>
        /// Имя ManyToOne связи с "ПРО протокола осмотра врачом-специалистом, проводившим ЭКГ (Второй этап)- консультация специалиста с выдачей заключения и рекомендаций)" по полю VimisConsultationProtocolCustom
        /// </summary>
        public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
        
        /// <summary>
        /// Имя ManyToOne связи с "Описание тонов сердца" по полю EhrRusOep30qtp19
        /// </summary>
        public const string pEhrRusOep30qtp19 = "EhrRusOep30qtp19";
        /// <summary>
        /// Answer subclass description
        /// </summary>
        public const string ObjectDescription = "Оценка тонов сердца пациента";
        /// <summary>
        /// Entity name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_HEART_ASSESSMENT";
        /// <summary>
        /// Keep this literal identical to _Entity; the factories look the type up by _Entity.
        /// </summary>
        public CDA_VIMIS_HEART_ASSESSMENT() : base("AKUZ.CDA_VIMIS_HEART_ASSESSMENT")
        {
        }
        
        /// <summary>
        /// Lets a subclass supply its own data name, which KernelGetObject() then carries into the
        /// copies it makes.
        /// </summary>
        protected CDA_VIMIS_HEART_ASSESSMENT(string DataName) : base(DataName)
        {
        }
        
        protected CDA_VIMIS_HEART_ASSESSMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor paired with [Serializable]; it hands everything to the base,
        /// since this class adds no state.
        /// </summary>
        protected CDA_VIMIS_HEART_ASSESSMENT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Produces this concrete type so that instances built by the base can be cast back to
            // CDA_VIMIS_HEART_ASSESSMENT.
            return new CDA_VIMIS_HEART_ASSESSMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_VIMIS_HEART_ASSESSMENT(DataName);
        }

		        #region CDA_VIMIS_HEART_ASSESSMENT Fields
		
        /// <summary>
        /// CdaVimisHeartAssessmentID (Primary Key)
        /// </summary>
        public GuidField CdaVimisHeartAssessmentID
        {
            get
            {
                // No setter: the GuidField returned here is the stored field, so changes go
                // through its own members.
                return (GuidField)Fields[aCdaVimisHeartAssessmentID];
            }
        }

        /// <summary>
        /// VimisConsultationProtocolCustom (ManyToOne Reference)
        /// </summary>
        public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
        {
            get
            {
                return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value;
            }
            set
            {
                Fields[pVimisConsultationProtocolCustom].Value = value;
            }
        }

        /// <summary>
        /// EhrRusOep30qtp19 (ManyToOne Reference)
        /// </summary>
        public EHR_RUS_OEP30QTP19 EhrRusOep30qtp19
        {
            get
            {
                // The cast throws InvalidCastException if the field holds an object of another
                // type.
                return (EHR_RUS_OEP30QTP19)Fields[pEhrRusOep30qtp19].Value;
            }
            set
            {
                Fields[pEhrRusOep30qtp19].Value = value;
            }
        }
		#endregion


        /// <summary>
        /// With apartment null the registry call is BaseObject.GetInstance(_Entity, isNew);
        /// otherwise the same arguments go to apartment.GetInstance.
        /// </summary>
        public static CDA_VIMIS_HEART_ASSESSMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_HEART_ASSESSMENT)BaseObject.GetInstance(_Entity, isNew);}
            else
                {return (CDA_VIMIS_HEART_ASSESSMENT)apartment.GetInstance(_Entity, isNew);}
        }
		/// <summary>
		/// Chosen over the bool overload whenever the argument is not a bool; for example, a Guid
		/// key arrives here and is passed on as primaryKey.
		/// </summary>
		public static CDA_VIMIS_HEART_ASSESSMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_HEART_ASSESSMENT)BaseObject.GetInstance(_Entity, primaryKey);}
            else
                {return (CDA_VIMIS_HEART_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);}
        }

            /// <summary>
            /// The text matches aCdaVimisHeartAssessmentID; the reference StepStrings below
            /// likewise match pVimisConsultationProtocolCustom and pEhrRusOep30qtp19.
            /// </summary>
            public static readonly StepString siaCdaVimisHeartAssessmentID = new StepString("CdaVimisHeartAssessmentID");
    
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    
    public static readonly StepString sipEhrRusOep30qtp19 = new StepString("EhrRusOep30qtp19");
    }
}
