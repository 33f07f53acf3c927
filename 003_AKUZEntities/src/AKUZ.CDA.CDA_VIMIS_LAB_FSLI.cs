/*
 * Declares a persisted entity holding a Guid key, a reference to CDA_VIMIS_PLANNED_LAB_STUDY and a
 * reference to EHR_RUS_TTN3RJ4BCG, stored in the inherited Fields collection by the names in the
 * constants. The key property returns the GuidField, and the references are cast from and written
 * to the field Value. GetInstance creates or loads instances through an apartment or the
 * BaseObject registry. CDA_VIMIS_LAB_NSU uses the same reference name, CdaVimisPlannedLabStudy,
 * toward the same type.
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
    /// Has no state outside Fields, so serialization and copying rely on the base class.
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_LAB_FSLI : AKUZDataObject
    {
        
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        public const string aCdaVimisLabFsliID = "CdaVimisLabFsliID";
        
        /// <summary>
        /// Имя ManyToOne связи с "ПРО назначаемых лабораторных исследованиях" по полю CdaVimisPlannedLabStudy
        /// </summary>
        public const string pCdaVimisPlannedLabStudy = "CdaVimisPlannedLabStudy";
        
        /// <summary>
        /// Имя ManyToOne связи с "PHRecomLabFSLI - ФСЛИ (Федеральный Стандарт Лабораторных Исследований)." по полю EhrRusTtn3rj4bcg
        /// </summary>
        public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
        /// <summary>
        /// Answer subclass description
        /// </summary>
        public const string ObjectDescription = "Планируемое лабораторное исследования по ФСЛИ";
        /// <summary>
        /// Entity name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_LAB_FSLI";
        /// <summary>
        /// The literal must equal _Entity, because GetInstance resolves this type by _Entity.
        /// </summary>
        public CDA_VIMIS_LAB_FSLI() : base("AKUZ.CDA_VIMIS_LAB_FSLI")
        {
        }
        
        protected CDA_VIMIS_LAB_FSLI(string DataName) : base(DataName)
        {
        }
        
        protected CDA_VIMIS_LAB_FSLI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_VIMIS_LAB_FSLI(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns CDA_VIMIS_LAB_FSLI so that casts to this class succeed on instances built by
            // the base.
            return new CDA_VIMIS_LAB_FSLI(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName for the new object.
            return new CDA_VIMIS_LAB_FSLI(DataName);
        }

		        #region CDA_VIMIS_LAB_FSLI Fields
		
        /// <summary>
        /// CdaVimisLabFsliID (Primary Key)
        /// </summary>
        public GuidField CdaVimisLabFsliID
        {
            get
            {
                // Hands out the stored GuidField; the key is changed through that field, since the
                // property has no setter.
                return (GuidField)Fields[aCdaVimisLabFsliID];
            }
        }

        /// <summary>
        /// CdaVimisPlannedLabStudy (ManyToOne Reference)
        /// </summary>
        public CDA_VIMIS_PLANNED_LAB_STUDY CdaVimisPlannedLabStudy
        {
            get
            {
                // A Value of any type other than CDA_VIMIS_PLANNED_LAB_STUDY makes this cast throw
                // InvalidCastException.
                return (CDA_VIMIS_PLANNED_LAB_STUDY)Fields[pCdaVimisPlannedLabStudy].Value;
            }
            set
            {
                Fields[pCdaVimisPlannedLabStudy].Value = value;
            }
        }

        /// <summary>
        /// EhrRusTtn3rj4bcg (ManyToOne Reference)
        /// </summary>
        public EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
        {
            get
            {
                return (EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value;
            }
            set
            {
                Fields[pEhrRusTtn3rj4bcg].Value = value;
            }
        }
		#endregion


        /// <summary>
        /// The no-argument call lands here with isNew true; a null apartment means the BaseObject
        /// registry is used.
        /// </summary>
        public static CDA_VIMIS_LAB_FSLI GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_LAB_FSLI)BaseObject.GetInstance(_Entity, isNew);}
            else
                {return (CDA_VIMIS_LAB_FSLI)apartment.GetInstance(_Entity, isNew);}
        }
		/// <summary>
		/// Taken for any non-bool key, such as a Guid; a bool key must be cast to object to reach
		/// it.
		/// </summary>
		public static CDA_VIMIS_LAB_FSLI GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_LAB_FSLI)BaseObject.GetInstance(_Entity, primaryKey);}
            else
                {return (CDA_VIMIS_LAB_FSLI)apartment.GetInstance(_Entity, primaryKey);}
        }

            /// <summary>
            /// Text identical to the matching constants; keep them in step.
            /// </summary>
            public static readonly StepString siaCdaVimisLabFsliID = new StepString("CdaVimisLabFsliID");
    
    public static readonly StepString sipCdaVimisPlannedLabStudy = new StepString("CdaVimisPlannedLabStudy");
    
    public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString("EhrRusTtn3rj4bcg");
    }
}
