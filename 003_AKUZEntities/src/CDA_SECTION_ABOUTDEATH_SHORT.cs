/*
 * Defines a shorter serializable death-cause section object with an ID, four referenced objects
 * and a child list of CDA_SECTION_CHILD_ABOUTDEATH_SHORT items, all reached by key through the
 * inherited Fields collection. Construction, the factory overrides and the two GetInstance
 * overloads follow the same pattern as the other section entities. For validation,
 * GetRequiredAttributes adds the child entity's required attributes and the children's DiseaseType
 * path, which InternalValidate then reads. InternalValidate checks the children whatever the base
 * returned: the list must not be empty, must hold one main disease-or-state item, and must not
 * repeat that item or the mother-condition type.
 */
namespace AKUZ.Entities {
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Collections;

    /// <summary>
    /// Serializable, together with the protected SerializationInfo constructor below, so a runtime
    /// formatter can restore instances.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_ABOUTDEATH_SHORT : AKUZDataObject {

        #region Constructors

        /// <summary>
        /// Uses _Entity, the same name both GetInstance overloads pass to the lookup.
        /// </summary>
        public CDA_SECTION_ABOUTDEATH_SHORT()
            : base(_Entity) {
        }

        /// <summary>
        /// Used by KernelGetObject() to build an instance carrying the current DataName.
        /// </summary>
        protected CDA_SECTION_ABOUTDEATH_SHORT(string DataName)
            : base(DataName) {
        }

        /// <summary>
        /// Reached from the three-argument KernelGetObject with its arguments unchanged.
        /// </summary>
        protected CDA_SECTION_ABOUTDEATH_SHORT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
            
        }

		/// <summary>
		/// Deserialization constructor that forwards the stored state to the base.
		/// </summary>
		protected CDA_SECTION_ABOUTDEATH_SHORT(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
			: base (info, context)
		{
		}

        #endregion

        #region Object Description

        /// <summary>
        /// Display title of the entity, kept as a public constant.
        /// </summary>
        public const string ObjectDescription = "Характеристика причины смерти ";

        #endregion

        #region VCContext

        /// <summary>
        /// Factory hook override, so objects built for a description, apartment and key are of this
        /// class.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(
            PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_SECTION_ABOUTDEATH_SHORT(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory variant that keeps this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_SECTION_ABOUTDEATH_SHORT(DataName);
        }

        #endregion

        #region Fields
        #region Field Constansts

        //Константы в описании полей объекта
        public static readonly StepString siaCdaSectionAboutdeathShortID = new StepString(aCdaSectionAboutdeathShortID);
        /// <summary>
        /// StepString wrappers of the name constants, used as error keys and path steps; the consts
        /// are compile-time values, so declaration order does not matter here.
        /// </summary>
        public static readonly StepString sipEhrRusPjmm362tub = new StepString(pEhrRusPjmm362tub);
        public static readonly StepString sipEhrRusFpun0ljg39 = new StepString(pEhrRusFpun0ljg39);
        public static readonly StepString sipEhrRus1u0mkkmbn1 = new StepString(pEhrRus1u0mkkmbn1);
        public static readonly StepString sipCdaDeathSertificate = new StepString(pCdaDeathSertificate);
        public static readonly StepString sicCdaSectionChildAboutdeathShorts = new StepString(cCdaSectionChildAboutdeathShorts);

        /// <summary>
        /// Keys into Fields: the ID is read as a field object, the p-names through Value, and the
        /// c-name as a child list.
        /// </summary>
        public const string aCdaSectionAboutdeathShortID = "CdaSectionAboutdeathShortID";
        public const string pEhrRusPjmm362tub = "EhrRusPjmm362tub";
        public const string pEhrRusFpun0ljg39 = "EhrRusFpun0ljg39";
        public const string pEhrRus1u0mkkmbn1 = "EhrRus1u0mkkmbn1";
        public const string pCdaDeathSertificate = "CdaDeathSertificate";
        public const string cCdaSectionChildAboutdeathShorts = "CdaSectionChildAboutdeathShorts";

        #endregion
        #region Fields Properties


        /// <summary>
        /// Returns the GuidField object itself; its Value holds the ID.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionAboutdeathShortID {
            get { return  (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionAboutdeathShortID]; }
        }

        /// <summary>
        /// Reference properties cast Value; null stays null, and an object of another type throws
        /// on the cast.
        /// </summary>
        public EHR.Entities.EHR_RUS_PJMM362TUB EhrRusPjmm362tub {
            get { return (EHR.Entities.EHR_RUS_PJMM362TUB)Fields[pEhrRusPjmm362tub].Value; }
            set { Fields[pEhrRusPjmm362tub].Value = value; }
        }

        public EHR.Entities.EHR_RUS_FPUN0LJG39 EhrRusFpun0ljg39 {
            get { return (EHR.Entities.EHR_RUS_FPUN0LJG39)Fields[pEhrRusFpun0ljg39].Value; }
            set { Fields[pEhrRusFpun0ljg39].Value = value; }
        }

        public EHR.Entities.EHR_RUS_1U0MKKMBN1 EhrRus1u0mkkmbn1 {
            get { return (EHR.Entities.EHR_RUS_1U0MKKMBN1)Fields[pEhrRus1u0mkkmbn1].Value; }
            set { Fields[pEhrRus1u0mkkmbn1].Value = value; }
        }

        public CDA_DEATH_SERTIFICATE CdaDeathSertificate {
            get { return (CDA_DEATH_SERTIFICATE)Fields[pCdaDeathSertificate].Value; }
            set { Fields[pCdaDeathSertificate].Value = value; }
        }

        /// <summary>
        /// Children checked by InternalValidate; each element is cast to
        /// CDA_SECTION_CHILD_ABOUTDEATH_SHORT.
        /// </summary>
        public ChildList CdaSectionChildAboutdeathShorts {
            get { return (ChildList)Fields[cCdaSectionChildAboutdeathShorts]; }
        }

        #endregion
        #endregion

        #region Instance

        /// <summary>
        /// Create instance CDA_SECTION_ABOUTDEATH_SHORT object
        /// </summary>
        /// <param name="isNew">if true create new object; 
        /// else get created in the apartment</param>
        /// <param name="apartment">searching apartment</param>
        /// <returns>new instance of CDA_SECTION_ABOUTDEATH_SHORT</returns>
        public static CDA_SECTION_ABOUTDEATH_SHORT GetInstance(
            bool isNew = true, Apartment apartment = null) {
            // A null apartment selects the static BaseObject lookup; otherwise the request goes to
            // the given apartment.
            if (apartment == null) {
                return (CDA_SECTION_ABOUTDEATH_SHORT)BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_SECTION_ABOUTDEATH_SHORT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Finds object by pkValue in apartment
        /// </summary>
        /// <param name="primaryKey">the primary key</param>
        /// <param name="apartment">searching apartment</param>
        /// <returns>Instance of CDA_SECTION_ABOUTDEATH_SHORT or null 
        /// if instance is not found</returns>
        public static CDA_SECTION_ABOUTDEATH_SHORT GetInstance(
            object primaryKey, Apartment apartment = null) {
            // Same routing keyed by primary key; a null result passes through the cast.
            if (apartment == null) {
                return (CDA_SECTION_ABOUTDEATH_SHORT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_SECTION_ABOUTDEATH_SHORT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Indexers


        #endregion

        /// <summary>
        /// Entity name shared by the constructors, GetInstance and other entities.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_ABOUTDEATH_SHORT";

        #region Коллекция атрибутов, доступная для нового объекта.

        /// <summary>
        /// Adds paths only for a ValidationContext; any other context gets the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                PathsCollection collection = result.GetCollection(sicCdaSectionChildAboutdeathShorts);
                collection.Add(GetRequiredAttributes(CDA_SECTION_CHILD_ABOUTDEATH_SHORT._Entity, context));
                // Adds the DiseaseType path of the children explicitly, because InternalValidate
                // reads item.DiseaseType on every child.
                result.Add(new Path(sicCdaSectionChildAboutdeathShorts, CDA_SECTION_CHILD_ABOUTDEATH_SHORT.sichDiseaseType));
            }
            return result;
        }

        #endregion

        #region Validate

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // Unlike the full section, this check does not wait for the base result to be free of
            // errors.
            if (CdaSectionChildAboutdeathShorts.Count == 0) {
                result[this, sicCdaSectionChildAboutdeathShorts] = "Основные заболевания/патологические состояния не были добавлены.";
            } else {
                // diseaseTypes receives every item's type, but it is looked up only for the
                // mother-condition type.
                List<int> diseaseTypes = new List<int>();
                bool hasMainDiseaseOrState = false;

                foreach (CDA_SECTION_CHILD_ABOUTDEATH_SHORT item in CdaSectionChildAboutdeathShorts) {
                    // A second main item writes its message and breaks. hasMainDiseaseOrState is
                    // already true, so Validate is still called after the loop.
                    if (item.DiseaseType.Value == ((int)CDADeathDiseaseType.maindiseaseorstate)) {
                        if (hasMainDiseaseOrState) {
                            result[this, sicCdaSectionChildAboutdeathShorts] = "Секция уже содержит основной тип заболевания/патологического состояния.";
                            break;
                        } else {
                            hasMainDiseaseOrState = true;
                        }
                    } else if (item.DiseaseType.Value == ((int)CDADeathDiseaseType.maindiseaseormothercondition)) {
                        if (diseaseTypes.Contains(item.DiseaseType.Value)) {
                            result[this, sicCdaSectionChildAboutdeathShorts] = "Секция уже содержит основное заболевание или патологическое состояние матери, оказавшее неблагоприятное влияние на плод или ребенка.";
                            break;
                        }
                    }
                    // Types other than the two checked ones are recorded but never cause a
                    // message.
                    diseaseTypes.Add(item.DiseaseType.Value);
                }
                // If the loop broke on a repeated mother condition before any main item, this
                // message is also written under the same key.
                if (!hasMainDiseaseOrState) {
                    result[this, sicCdaSectionChildAboutdeathShorts] = "Секция должна содержать основной тип заболевания/патологических состояния.";
                } else {
                    // Calls Validate for the child-list path, adding into the same result.
                    Validate(context, sicCdaSectionChildAboutdeathShorts, result);
                }
            }

            return result;
        }

        #endregion

    }

}
