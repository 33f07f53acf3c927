/*
 * Maps a stored entity that has a Guid key and two references, to
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM and to EHR_RUS_UADVQOV75M, onto the base Fields collection by
 * the names held in the constants. The key property exposes the field object itself, while the
 * reference properties cast and assign the field Value. Instances come from the GetInstance
 * overloads, either new or by primary key, through a given apartment or the BaseObject registry,
 * and the KernelGetObject overrides let the base build this type.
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
    /// Serializable, and holding nothing outside Fields, so serialization depends entirely on the
    /// base class.
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_HEART_MURMUR_DESC : AKUZDataObject
    {
        
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        public const string aCdaVimisHeartMurmurDescID = "CdaVimisHeartMurmurDescID";
        
        /// <summary>
        /// Имя ManyToOne связи с "ПРО протокола осмотра врачом-специалистом, проводившим ЭКГ (Второй этап)- консультация специалиста с выдачей заключения и рекомендаций)" по полю VimisConsultationProtocolCustom
        /// </summary>
        public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
        
        /// <summary>
        /// Имя ManyToOne связи с "Новое описание шума сердца " по полю EhrRusUadvqov75m
        /// </summary>
        public const string pEhrRusUadvqov75m = "EhrRusUadvqov75m";
        /// <summary>
        /// Answer subclass description
        /// </summary>
        public const string ObjectDescription = "Описание шума сердца";
        /// <summary>
        /// Entity name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_HEART_MURMUR_DESC";
        /// <summary>
        /// Uses the same text as _Entity; if the two differ, objects built here and objects from
        /// GetInstance carry different entity names.
        /// </summary>
        public CDA_VIMIS_HEART_MURMUR_DESC() : base("AKUZ.CDA_VIMIS_HEART_MURMUR_DESC")
        {
        }
        
        protected CDA_VIMIS_HEART_MURMUR_DESC(string DataName) : base(DataName)
        {
        }
        
        /// <summary>
        /// Binds a new instance to an object description, an apartment and a key value, leaving all
        /// handling to the base.
        /// </summary>
        protected CDA_VIMIS_HEART_MURMUR_DESC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_VIMIS_HEART_MURMUR_DESC(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Must return this class, since the GetInstance overloads cast to
            // CDA_VIMIS_HEART_MURMUR_DESC and would throw on another type.
            return new CDA_VIMIS_HEART_MURMUR_DESC(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Keeps this object's DataName, so any name passed through the protected constructor
            // carries over to the new instance.
            return new CDA_VIMIS_HEART_MURMUR_DESC(DataName);
        }

		        #region CDA_VIMIS_HEART_MURMUR_DESC Fields
		
        /// <summary>
        /// CdaVimisHeartMurmurDescID (Primary Key)
        /// </summary>
        public GuidField CdaVimisHeartMurmurDescID
        {
            get
            {
                // Read-only property over a writable field object; assign the key through the
                // GuidField itself.
                return (GuidField)Fields[aCdaVimisHeartMurmurDescID];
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
        /// EhrRusUadvqov75m (ManyToOne Reference)
        /// </summary>
        public EHR_RUS_UADVQOV75M EhrRusUadvqov75m
        {
            get
            {
                // A Value of another type makes the cast throw InvalidCastException; the setter
                // stores the given object without a type check of its own.
                return (EHR_RUS_UADVQOV75M)Fields[pEhrRusUadvqov75m].Value;
            }
            set
            {
                Fields[pEhrRusUadvqov75m].Value = value;
            }
        }
		#endregion


        /// <summary>
        /// The parameterless call goes here because primaryKey has no default in the other
        /// overload; isNew defaults to true.
        /// </summary>
        public static CDA_VIMIS_HEART_MURMUR_DESC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_HEART_MURMUR_DESC)BaseObject.GetInstance(_Entity, isNew);}
            else
                {return (CDA_VIMIS_HEART_MURMUR_DESC)apartment.GetInstance(_Entity, isNew);}
        }
		/// <summary>
		/// A non-null apartment resolves the key itself; null falls back to
		/// BaseObject.GetInstance(_Entity, primaryKey).
		/// </summary>
		public static CDA_VIMIS_HEART_MURMUR_DESC GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_HEART_MURMUR_DESC)BaseObject.GetInstance(_Entity, primaryKey);}
            else
                {return (CDA_VIMIS_HEART_MURMUR_DESC)apartment.GetInstance(_Entity, primaryKey);}
        }

            /// <summary>
            /// These strings duplicate the constants by value, so renaming a field means updating
            /// both.
            /// </summary>
            public static readonly StepString siaCdaVimisHeartMurmurDescID = new StepString("CdaVimisHeartMurmurDescID");
    
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    
    public static readonly StepString sipEhrRusUadvqov75m = new StepString("EhrRusUadvqov75m");
    }
}
