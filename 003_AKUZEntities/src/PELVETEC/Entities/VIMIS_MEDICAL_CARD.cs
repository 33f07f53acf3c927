/*
 * Defines the persisted entity for one patient medical card entry: a number, a creation date, an
 * identifier, and references to the outpatient card, the documentation type, the owning section,
 * and blood group and Rh values. The values are held in the inherited Fields collection under the
 * name constants below. Instances come from GetInstance routed to BaseObject or to a given
 * Apartment, and KernelGetObject lets the framework build this type. Validation requires the
 * outpatient card's CardLpu to carry an EhrRusMdr308 reference, and GetRequiredAttributes lists
 * the two CardLpu paths that this check reads.
 */
using PriteTra.Common;
using System;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using EHR.Entities;
using PriteTra;
namespace AKUZ.Entities
{
    [Serializable]
    public class VIMIS_MEDICAL_CARD : AKUZDataObject
    {
        #region Static
        public const string aNumber = "Number";
        public const string aMedicalCardCreationDate = "MedicalCardCreationDate";
        public const string aVimisMedicalCardID = "VimisMedicalCardID";

        /// <summary>
        /// Parent-reference keys; BloodType and RhFactor both point at EHR_RUS_GRP472 entries and
        /// differ only by these field names.
        /// </summary>
        public const string pAmbulanceCard = "AmbulanceCard";
        public const string pEhrRusJsktctr6ke = "EhrRusJsktctr6ke";
        public const string pVimisSectionMedicalCard = "VimisSectionMedicalCard";
        public const string pBloodType = "BloodType";
        public const string pRhFactor = "RhFactor";


        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaMedicalCardCreationDate = new StepString(aMedicalCardCreationDate);
        public static readonly StepString siaVimisMedicalCardID = new StepString(aVimisMedicalCardID);

        /// <summary>
        /// Steps built from the keys above; sipAmbulanceCard starts both required paths and keys
        /// the validation error.
        /// </summary>
        public static readonly StepString
            sipAmbulanceCard = new StepString(pAmbulanceCard);
        public static readonly StepString
            sipEhrRusJsktctr6ke = new StepString(pEhrRusJsktctr6ke);
        public static readonly StepString
            sipVimisSectionMedicalCard = new StepString(pVimisSectionMedicalCard);
        public static readonly StepString
            sipBloodType = new StepString(pBloodType);
        public static readonly StepString
            sipRhFactor = new StepString(pRhFactor);
        #endregion
        #region Description
        public const string ObjectDescription = "Информация о медицинской карте пациента";
        /// <summary>
        /// Type name used by the base constructor and both GetInstance overloads; the factories
        /// cast whatever is registered under it to this class.
        /// </summary>
        public const string _Entity = "AKUZ.VIMIS_MEDICAL_CARD";
        #endregion
        #region Cons
        public VIMIS_MEDICAL_CARD()
            : base(_Entity)
        {
        }

        protected VIMIS_MEDICAL_CARD(string DataName)
            : base(DataName)
        {
        }

        protected VIMIS_MEDICAL_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected VIMIS_MEDICAL_CARD(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion



        #region Get  Instance
        /// <summary>
        /// A null apartment uses the static BaseObject factory, otherwise the apartment; isNew is
        /// passed through and the result is cast to this type.
        /// </summary>
        public static VIMIS_MEDICAL_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_MEDICAL_CARD)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VIMIS_MEDICAL_CARD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing instance by primary key with the same routing.
        /// </summary>
        public static VIMIS_MEDICAL_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_MEDICAL_CARD)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VIMIS_MEDICAL_CARD)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Create  ChildItemFields
        // PELVETEC.VIMIS_MEDICAL_CARD
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            // Framework hook that creates this concrete type when an object is materialized from a
            // description, apartment and key.
            return new VIMIS_MEDICAL_CARD(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new VIMIS_MEDICAL_CARD(DataName);

        }
        #endregion
        #region Properties

        // PELVETEC.VIMIS_MEDICAL_CARD
        #region Attribute properties
        ///<summary>
        /// Номер карты
        ///</summary>
        public StringField Number
        {
            get
            {
                // Attribute getters return the field objects themselves, with no setters; the card
                // number is kept as a StringField, not a numeric field.
                return (StringField)Fields[aNumber];
            }
        }

        ///<summary>
        /// Дата и время создания карты
        ///</summary>
        public DateTimeField MedicalCardCreationDate
        {
            get
            {
                return (DateTimeField)Fields[aMedicalCardCreationDate];
            }
        }

        ///<summary>
        /// Идентификатор
        ///</summary>
        public GuidField VimisMedicalCardID
        {
            get
            {
                return (GuidField)Fields[aVimisMedicalCardID];
            }
        }

        #endregion

        #region Parent properties

        /// <summary>
        /// Карта амбулаторного пациента
        /// </summary>
        public AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                // Reference properties cast the stored Value; reading returns the linked entity
                // and assigning replaces the link.
                return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value;
            }
            set
            {
                Fields[pAmbulanceCard].Value = value;
            }
        }
        /// <summary>
        /// Тип медицинской документации
        /// </summary>
        public EHR.Entities.EHR_RUS_JSKTCTR6KE EhrRusJsktctr6ke
        {
            get
            {
                return (EHR.Entities.EHR_RUS_JSKTCTR6KE)Fields[pEhrRusJsktctr6ke].Value;
            }
            set
            {
                Fields[pEhrRusJsktctr6ke].Value = value;
            }
        }
        /// <summary>
        /// 7. Данные о медицинских картах пациента
        /// </summary>
        public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
        {
            get
            {
                return (VIMIS_SECTION_MEDICAL_CARD)Fields[pVimisSectionMedicalCard].Value;
            }
            set
            {
                Fields[pVimisSectionMedicalCard].Value = value;
            }
        }
        /// <summary>
        /// Группа крови
        /// </summary>
        public EHR.Entities.EHR_RUS_GRP472 BloodType
        {
            get
            {
                // Blood group and Rh factor share the same reference type, so the compiler does
                // not catch a value put into the wrong one of the two; only the field name tells
                // them apart.
                return (EHR.Entities.EHR_RUS_GRP472)Fields[pBloodType].Value;
            }
            set
            {
                Fields[pBloodType].Value = value;
            }
        }
        /// <summary>
        /// Резус-принадлежность крови
        /// </summary>
        public EHR.Entities.EHR_RUS_GRP472 RhFactor
        {
            get
            {
                return (EHR.Entities.EHR_RUS_GRP472)Fields[pRhFactor].Value;
            }
            set
            {
                Fields[pRhFactor].Value = value;
            }
        }
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Only a ValidationContext adds paths: the EhrRusMdr308 link and the Name of the
        /// outpatient card's CardLpu, which are the two values InternalValidate reads.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                attributes.Add(new Path(sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308));
                attributes.Add(new Path(sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            }
            return attributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection Errors = base.InternalValidate(context);

            // A card without an AmbulanceCard skips the check. Otherwise a missing EhrRusMdr308 on
            // its CardLpu files an error under the AmbulanceCard step, with the CardLpu's Name in
            // the message.
            if (AmbulanceCard != null && AmbulanceCard.CardLpu.EhrRusMdr308 == null)
            {
                Errors[this, sipAmbulanceCard] = String.Format("У ЛПУ ({0}) не заполнен справочник \"Справочник МО РФ (EHR_RUS_MDR308)\"", AmbulanceCard.CardLpu.Name.Value);
            }

            return Errors;
        }

        #endregion
    }
}
