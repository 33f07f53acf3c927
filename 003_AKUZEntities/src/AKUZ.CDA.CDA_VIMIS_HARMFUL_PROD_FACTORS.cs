/*
 * Defines a persisted entity with a Guid primary key and two related objects, one of type
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM and one of type EHR_RUS_PRF26, all kept in the inherited
 * Fields collection under the names held in the string constants. Each property looks its field up
 * by one of those names and casts it, and the two reference setters write the field's Value.
 * Callers get instances through the GetInstance overloads, which go to the given apartment or to
 * the BaseObject registry. The StepString fields at the end repeat each field name.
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
    /// The class declares no instance fields, so everything stored, copied or serialized lives in
    /// the inherited Fields collection.
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_HARMFUL_PROD_FACTORS : AKUZDataObject
    {
        
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        public const string aCdaVimisHarmfulProdFactorsID = "CdaVimisHarmfulProdFactorsID";
        
        /// <summary>
        /// Имя ManyToOne связи с "ПРО протокола осмотра врачом-специалистом, проводившим ЭКГ (Второй этап)- консультация специалиста с выдачей заключения и рекомендаций)" по полю VimisConsultationProtocolCustom
        /// </summary>
        public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
        
        /// <summary>
        /// Имя ManyToOne связи с "Опасен, Вреден/Отсутствие вредных и (или) опасных производственных и профессиональных факторов " по полю EhrRusPrf26
        /// </summary>
        public const string pEhrRusPrf26 = "EhrRusPrf26";
        /// <summary>
        /// Answer subclass description
        /// </summary>
        public const string ObjectDescription = "Вредные производственные факторы";
        /// <summary>
        /// Entity name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_HARMFUL_PROD_FACTORS";
        /// <summary>
        /// The literal passed here must stay equal to _Entity, because the GetInstance overloads
        /// resolve the type by _Entity while this constructor names the data by the literal.
        /// </summary>
        public CDA_VIMIS_HARMFUL_PROD_FACTORS() : base("AKUZ.CDA_VIMIS_HARMFUL_PROD_FACTORS")
        {
        }
        
        protected CDA_VIMIS_HARMFUL_PROD_FACTORS(string DataName) : base(DataName)
        {
        }
        
        protected CDA_VIMIS_HARMFUL_PROD_FACTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_VIMIS_HARMFUL_PROD_FACTORS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns this concrete type rather than the base type and forwards description, apartment
        /// and key unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_VIMIS_HARMFUL_PROD_FACTORS(od, apartment, pkValue);
        }

        /// <summary>
        /// Uses this object's DataName rather than _Entity, so a subclass that passed its own name
        /// through the protected constructor keeps it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_VIMIS_HARMFUL_PROD_FACTORS(DataName);
        }

		        #region CDA_VIMIS_HARMFUL_PROD_FACTORS Fields
		
        /// <summary>
        /// CdaVimisHarmfulProdFactorsID (Primary Key)
        /// </summary>
        public GuidField CdaVimisHarmfulProdFactorsID
        {
            get
            {
                // Returns the field object itself, not its value, so the key is read or changed
                // through the GuidField; a field of another type under this name makes the cast
                // throw InvalidCastException.
                return (GuidField)Fields[aCdaVimisHarmfulProdFactorsID];
            }
        }

        /// <summary>
        /// VimisConsultationProtocolCustom (ManyToOne Reference)
        /// </summary>
        public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
        {
            get
            {
                // Casts the field's Value; a Value of any other type throws InvalidCastException
                // here, while the setter below stores whatever it is given.
                return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value;
            }
            set
            {
                Fields[pVimisConsultationProtocolCustom].Value = value;
            }
        }

        /// <summary>
        /// EhrRusPrf26 (ManyToOne Reference)
        /// </summary>
        public EHR_RUS_PRF26 EhrRusPrf26
        {
            get
            {
                return (EHR_RUS_PRF26)Fields[pEhrRusPrf26].Value;
            }
            set
            {
                Fields[pEhrRusPrf26].Value = value;
            }
        }
		#endregion


        /// <summary>
        /// GetInstance() and GetInstance(true) both land here, since the other overload needs a
        /// key. A null apartment uses the BaseObject registry; for example, GetInstance(false, a)
        /// calls a.GetInstance(_Entity, false).
        /// </summary>
        public static CDA_VIMIS_HARMFUL_PROD_FACTORS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_HARMFUL_PROD_FACTORS)BaseObject.GetInstance(_Entity, isNew);}
            else
                {return (CDA_VIMIS_HARMFUL_PROD_FACTORS)apartment.GetInstance(_Entity, isNew);}
        }
		/// <summary>
		/// A Guid key picks this overload because a Guid has no conversion to bool; a bool key must
		/// be cast to object first or it reaches the isNew overload.
		/// </summary>
		public static CDA_VIMIS_HARMFUL_PROD_FACTORS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_HARMFUL_PROD_FACTORS)BaseObject.GetInstance(_Entity, primaryKey);}
            else
                {return (CDA_VIMIS_HARMFUL_PROD_FACTORS)apartment.GetInstance(_Entity, primaryKey);}
        }

            /// <summary>
            /// Each StepString holds the same text as the matching constant and must change
            /// together with it.
            /// </summary>
            public static readonly StepString siaCdaVimisHarmfulProdFactorsID = new StepString("CdaVimisHarmfulProdFactorsID");
    
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    
    public static readonly StepString sipEhrRusPrf26 = new StepString("EhrRusPrf26");
    }
}
