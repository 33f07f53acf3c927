/*
 * Declares a persisted entity holding a Guid key, a reference to CDA_VIMIS_PLANNED_LAB_STUDY and a
 * reference to EHR_RUS_5P7QT9V2NB, kept in the inherited Fields collection under the names in the
 * constants. Properties look fields up by those names: the key comes back as a GuidField, and the
 * references are cast from and written to the field Value. Static GetInstance overloads return new
 * or key-loaded instances from an apartment or the BaseObject registry. Its layout matches
 * CDA_VIMIS_LAB_FSLI except for the second reference.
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
    /// All data sits in the base Fields collection; nothing else needs serializing here.
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_LAB_NSU : AKUZDataObject
    {
        
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        public const string aCdaVimisLabNsuID = "CdaVimisLabNsuID";
        
        /// <summary>
        /// Имя ManyToOne связи с "ПРО назначаемых лабораторных исследованиях" по полю CdaVimisPlannedLabStudy
        /// </summary>
        public const string pCdaVimisPlannedLabStudy = "CdaVimisPlannedLabStudy";
        
        /// <summary>
        /// Имя ManyToOne связи с "NSU Лабораторное исследование." по полю EhrRus5p7qt9v2nb
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// Answer subclass description
        /// </summary>
        public const string ObjectDescription = "Планируемое лабораторное исследование по НМУ";
        /// <summary>
        /// Entity name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_LAB_NSU";
        /// <summary>
        /// Keep this literal equal to _Entity, which the GetInstance overloads use to look the type
        /// up.
        /// </summary>
        public CDA_VIMIS_LAB_NSU() : base("AKUZ.CDA_VIMIS_LAB_NSU")
        {
        }
        
        protected CDA_VIMIS_LAB_NSU(string DataName) : base(DataName)
        {
        }
        
        protected CDA_VIMIS_LAB_NSU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_VIMIS_LAB_NSU(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this concrete type, so instances made by the base can be cast to
            // CDA_VIMIS_LAB_NSU.
            return new CDA_VIMIS_LAB_NSU(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on, so a name given through the protected constructor survives.
            return new CDA_VIMIS_LAB_NSU(DataName);
        }

		        #region CDA_VIMIS_LAB_NSU Fields
		
        /// <summary>
        /// CdaVimisLabNsuID (Primary Key)
        /// </summary>
        public GuidField CdaVimisLabNsuID
        {
            get
            {
                // The GuidField itself is returned; set the key through it.
                return (GuidField)Fields[aCdaVimisLabNsuID];
            }
        }

        /// <summary>
        /// CdaVimisPlannedLabStudy (ManyToOne Reference)
        /// </summary>
        public CDA_VIMIS_PLANNED_LAB_STUDY CdaVimisPlannedLabStudy
        {
            get
            {
                return (CDA_VIMIS_PLANNED_LAB_STUDY)Fields[pCdaVimisPlannedLabStudy].Value;
            }
            set
            {
                Fields[pCdaVimisPlannedLabStudy].Value = value;
            }
        }

        /// <summary>
        /// EhrRus5p7qt9v2nb (ManyToOne Reference)
        /// </summary>
        public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                // The cast throws InvalidCastException if the field's Value is not an
                // EHR_RUS_5P7QT9V2NB.
                return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }
		#endregion


        /// <summary>
        /// GetInstance() resolves here with isNew true; a given apartment replaces the BaseObject
        /// registry as the source.
        /// </summary>
        public static CDA_VIMIS_LAB_NSU GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_LAB_NSU)BaseObject.GetInstance(_Entity, isNew);}
            else
                {return (CDA_VIMIS_LAB_NSU)apartment.GetInstance(_Entity, isNew);}
        }
		/// <summary>
		/// A non-bool key such as a Guid selects this overload and is forwarded unchanged as
		/// primaryKey.
		/// </summary>
		public static CDA_VIMIS_LAB_NSU GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_LAB_NSU)BaseObject.GetInstance(_Entity, primaryKey);}
            else
                {return (CDA_VIMIS_LAB_NSU)apartment.GetInstance(_Entity, primaryKey);}
        }

            /// <summary>
            /// Each StepString mirrors a constant by value and must be renamed with it.
            /// </summary>
            public static readonly StepString siaCdaVimisLabNsuID = new StepString("CdaVimisLabNsuID");
    
    public static readonly StepString sipCdaVimisPlannedLabStudy = new StepString("CdaVimisPlannedLabStudy");
    
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    }
}
