/*
 * Defines a serializable data object for a death-cause section. Its fields are reached by string
 * key through the inherited Fields collection, and typed properties expose dates, trauma text, an
 * ID, several referenced objects and a child list of diagnosis links. Objects come from the static
 * GetInstance overloads, which go either to BaseObject or to a given Apartment, while the
 * KernelGetObject overrides let the base build this concrete type. During validation,
 * GetRequiredAttributes nests the child entity's required attributes under the child-list path.
 * InternalValidate then checks the children only if the base found no errors: the list must be
 * non-empty, contain exactly one leading cause and repeat no other purpose.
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
    public class CDA_SECTION_ABOUTDEATH : AKUZDataObject {

        #region Constructors

        /// <summary>
        /// Uses _Entity, the same entity name that both GetInstance overloads pass to the lookup.
        /// </summary>
        public CDA_SECTION_ABOUTDEATH()
            : base(_Entity) {
        }

        /// <summary>
        /// Takes an explicit data name instead of _Entity; KernelGetObject() calls it with the
        /// current object's DataName, so the new instance carries that name.
        /// </summary>
        protected CDA_SECTION_ABOUTDEATH(string DataName)
            : base(DataName) {
        }

        /// <summary>
        /// Reached from the three-argument KernelGetObject, which forwards its arguments here
        /// unchanged.
        /// </summary>
        protected CDA_SECTION_ABOUTDEATH(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
            
        }

		/// <summary>
		/// Deserialization constructor that hands the stored state straight to the base.
		/// </summary>
		protected CDA_SECTION_ABOUTDEATH(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
			: base (info, context)
		{
		}

        #endregion

        #region Object Description

        /// <summary>
        /// Human-readable title of the entity, kept as a public constant.
        /// </summary>
        public const string ObjectDescription = "Характеристика причины смерти";

        #endregion

        #region VCContext

        /// <summary>
        /// Override of the base factory hook, so objects built through it for a description,
        /// apartment and key are of this class rather than the base type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(
            PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_SECTION_ABOUTDEATH(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory variant that builds a new instance with this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_SECTION_ABOUTDEATH(DataName);
        }

        #endregion

        #region Fields
        #region Field Constansts

        //Константы в описании полей объекта
        public static readonly StepString siaDeathDateAccident = new StepString(aDeathDateAccident);
        /// <summary>
        /// StepString wrappers of the name constants, used as keys for error entries and as path
        /// steps. Because the strings are compile-time consts, these static initializers can use
        /// them even though they are declared further down.
        /// </summary>
        public static readonly StepString siaTraumaInfo = new StepString(aTraumaInfo);
        public static readonly StepString siaTimeDateAccident = new StepString(aTimeDateAccident);
        public static readonly StepString siaCdaSectionAboutdeathID = new StepString(aCdaSectionAboutdeathID);
        public static readonly StepString sipEhrRusPjmm362tub = new StepString(pEhrRusPjmm362tub);
        public static readonly StepString sipEhrRusFpun0ljg39 = new StepString(pEhrRusFpun0ljg39);
        public static readonly StepString sipEhrRus1u0mkkmbn1 = new StepString(pEhrRus1u0mkkmbn1);
        public static readonly StepString sipEhrRus1h6tq33ohc = new StepString(pEhrRus1h6tq33ohc);
        public static readonly StepString sipEhrRusM0O0U0OFMK = new StepString(pEhrRusM0O0U0OFMK);
        public static readonly StepString sipCdaDeathSertificate = new StepString(pCdaDeathSertificate);
        public static readonly StepString sicAboutdeathLinkDiagnosiss = new StepString(cAboutdeathLinkDiagnosiss);

        /// <summary>
        /// Field names used as keys into Fields. The a-names are read as typed field objects, the
        /// p-names as referenced objects through Value, and the c-name as a child list.
        /// </summary>
        public const string aDeathDateAccident = "DeathDateAccident";
        public const string aTraumaInfo = "TraumaInfo";
        public const string aTimeDateAccident = "TimeDateAccident";
        public const string aCdaSectionAboutdeathID = "CdaSectionAboutdeathID";
        public const string pEhrRusPjmm362tub = "EhrRusPjmm362tub";
        public const string pEhrRusFpun0ljg39 = "EhrRusFpun0ljg39";
        public const string pEhrRus1u0mkkmbn1 = "EhrRus1u0mkkmbn1";
        public const string pEhrRus1h6tq33ohc = "EhrRus1h6tq33ohc";
        public const string pEhrRusM0O0U0OFMK = "EhrRusM0O0U0OFMK";
        public const string pCdaDeathSertificate = "CdaDeathSertificate";
        public const string cAboutdeathLinkDiagnosiss = "AboutdeathLinkDiagnosiss";

        #endregion
        #region Fields Properties


        /// <summary>
        /// Returns the field object itself, not its value, so callers read or set Value on it; the
        /// direct cast throws InvalidCastException if the stored field has another type.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DeathDateAccident {
            get { return  (PriteTra.Common.Fields.DateTimeField)Fields[aDeathDateAccident]; }
        }

        public PriteTra.Common.Fields.StringField TraumaInfo {
            get { return  (PriteTra.Common.Fields.StringField)Fields[aTraumaInfo]; }
        }

        public PriteTra.Common.Fields.DateTimeField TimeDateAccident {
            get { return  (PriteTra.Common.Fields.DateTimeField)Fields[aTimeDateAccident]; }
        }

        public PriteTra.Common.Fields.GuidField CdaSectionAboutdeathID {
            get { return  (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionAboutdeathID]; }
        }

        /// <summary>
        /// Reference properties unwrap Value and cast it. A null Value comes back as null, while an
        /// object of another type throws on the cast.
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

        public EHR.Entities.EHR_RUS_1H6TQ33OHC EhrRus1h6tq33ohc {
            get { return (EHR.Entities.EHR_RUS_1H6TQ33OHC)Fields[pEhrRus1h6tq33ohc].Value; }
            set { Fields[pEhrRus1h6tq33ohc].Value = value; }
        }

        public EHR.Entities.EHR_RUS_M0O0U0OFMK EhrRusM0O0U0OFMK {
            get { return (EHR.Entities.EHR_RUS_M0O0U0OFMK)Fields[pEhrRusM0O0U0OFMK].Value; }
            set { Fields[pEhrRusM0O0U0OFMK].Value = value; }
        }

        public CDA_DEATH_SERTIFICATE CdaDeathSertificate {
            get { return (CDA_DEATH_SERTIFICATE)Fields[pCdaDeathSertificate].Value; }
            set { Fields[pCdaDeathSertificate].Value = value; }
        }

        /// <summary>
        /// Child list of diagnosis links; InternalValidate iterates it and casts every element to
        /// ABOUTDEATH_LINK_DIAGNOSIS.
        /// </summary>
        public ChildList AboutdeathLinkDiagnosiss {
            get { return (ChildList)Fields[cAboutdeathLinkDiagnosiss]; }
        }

        #endregion
        #endregion

        #region Instance

        /// <summary>
        /// Create instance CDA_SECTION_ABOUTDEATH object
        /// </summary>
        /// <param name="isNew">if true create new object; 
        /// else get created in the apartment</param>
        /// <param name="apartment">searching apartment</param>
        /// <returns>new instance of CDA_SECTION_ABOUTDEATH</returns>
        public static CDA_SECTION_ABOUTDEATH GetInstance(
            bool isNew = true, Apartment apartment = null) {
            // Without an apartment the static BaseObject lookup is used; otherwise the request
            // goes to the given apartment.
            if (apartment == null) {
                return (CDA_SECTION_ABOUTDEATH)BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_SECTION_ABOUTDEATH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Finds object by pkValue in apartment
        /// </summary>
        /// <param name="primaryKey">the primary key</param>
        /// <param name="apartment">searching apartment</param>
        /// <returns>Instance of CDA_SECTION_ABOUTDEATH or null 
        /// if instance is not found</returns>
        public static CDA_SECTION_ABOUTDEATH GetInstance(
            object primaryKey, Apartment apartment = null) {
            // Same routing as the isNew overload but keyed by primary key; a null result passes
            // through the cast unchanged.
            if (apartment == null) {
                return (CDA_SECTION_ABOUTDEATH)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_SECTION_ABOUTDEATH)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Indexers


        #endregion

        /// <summary>
        /// Entity name shared by the public constructor, both GetInstance overloads, and other
        /// entities that refer to this type by name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_ABOUTDEATH";

        #region Коллекция атрибутов, доступная для нового объекта.

        /// <summary>
        /// Extends the base set only when the context is a ValidationContext, so any other context
        /// gets the base paths as they are.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                // Nests the required attributes of the link entity under the child-list path, so
                // each child is loaded with what its own entity requires for validation.
                PathsCollection collection = result.GetCollection(sicAboutdeathLinkDiagnosiss);
                collection.Add(GetRequiredAttributes(ABOUTDEATH_LINK_DIAGNOSIS._Entity, context));
            }
            return result;
        }

        #endregion

        #region Validate

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // The child checks run only when the base produced no errors; otherwise the base
            // errors are returned without them.
            if(result.Count == 0) {
                if(AboutdeathLinkDiagnosiss.Count == 0) {
                    result[this, sicAboutdeathLinkDiagnosiss] = "Основные заболевания/патологические состояния не были добавлены.";
                } else {
                    // deathPurposes collects every purpose seen so far, including the leading
                    // cause, but only non-leading values are looked up in it.
                    List<int> deathPurposes = new List<int>();
                    bool hasLeadingPurpose = false;
                    bool hasDuplicates = false;

                    foreach(ABOUTDEATH_LINK_DIAGNOSIS item in AboutdeathLinkDiagnosiss) {
                        // A second leading cause writes its message and stops the loop.
                        // hasDuplicates stays false, so the checks after the loop still run, and
                        // with hasLeadingPurpose true they call Validate as well.
                        if (item.DeathPurpose.Value == ((int)DeathPurpose.LeadingCause)) {
                            if (hasLeadingPurpose) {
                                result[this, sicAboutdeathLinkDiagnosiss] = "Секция уже содержит болезнь или состояние, приведшее к смерти.";
                                break;
                            } else {
                                hasLeadingPurpose = true;
                            }
                        } else if (deathPurposes.Contains(item.DeathPurpose.Value)) {
                            result[this, sicAboutdeathLinkDiagnosiss] = string.Format("Секция уже содержит {0}.", ((PriteTra.Common.Fields.ObjectField_)item.DeathPurpose).ToString(null, null));
                            hasDuplicates = true;
                            break;
                        }
                        deathPurposes.Add(item.DeathPurpose.Value);
                    }

                    // Only a repeated non-leading purpose skips these final checks.
                    if (!hasDuplicates) {
                        // Reached when no item had the leading cause, for example with purposes A,
                        // B.
                        if (!hasLeadingPurpose) {
                            result[this, sicAboutdeathLinkDiagnosiss] = "Секция должна содержать болезнь или состояние, приведшее к смерти.";
                        } else {
                            // Calls Validate for the child-list path, adding into the same result
                            // collection.
                            Validate(context, sicAboutdeathLinkDiagnosiss, result);
                        }
                    }
                }
            }

            // Holds the base errors plus any messages written under the child-list key.
            return result;
        }

        #endregion

    }

}
