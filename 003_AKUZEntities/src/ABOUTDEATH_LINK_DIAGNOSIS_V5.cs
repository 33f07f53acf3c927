/*
 * Describes a stored record that links an about-death section (CdaSectionAboutdeath) to diagnosis
 * references, an operation reference, process start date and time, and a DeathPurpose choice. Each
 * typed property reads or writes an entry of the inherited Fields collection, using the name held
 * in the matching string constant. The StepString twins of those names are the path steps used by
 * validation. Instances come from the static GetInstance overloads, through BaseObject or through
 * a given Apartment. Validation lists both diagnosis references as required paths, and
 * InternalValidate then accepts the record when at least one of them is set.
 */
namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	
	
	[Serializable]
	public class ABOUTDEATH_LINK_DIAGNOSIS_V5 : AKUZDataObject
	{
		/// <summary>
		/// These names are the keys into Fields. As the getters below show, an "a" name returns a
		/// typed field object, "ch" returns a ChoiceField, and "p" returns the referenced object's
		/// Value.
		/// </summary>
		public const string aAboutdeathLinkDiagnosisV5ID = "AboutdeathLinkDiagnosisV5ID";
		public const string aDateProcessStart = "DateProcessStart";
		public const string aCauseIsMissing = "CauseIsMissing";
		public const string aTimeProcessStart = "TimeProcessStart";
		public const string aOperationName = "OperationName";
		public const string aOperationDate = "OperationDate";
		public const string chDeathPurpose = "DeathPurpose";
		public const string pEhrRusV2LJ680EAR = "EhrRusV2LJ680EAR";
		public const string pCdaSectionAboutdeath = "CdaSectionAboutdeath";
		public const string pEhrRusPn8k8vmpd5 = "EhrRusPn8k8vmpd5";
		public const string pOperation = "Operation";
	
		public const string ObjectDescription = "Связка сведений о смерти с диагнозами (редакция 5)";
		
		/// <summary>
		/// This entity name is passed to the base constructor and to both GetInstance overloads to
		/// select this entity.
		/// </summary>
		public const string _Entity = "AKUZ.ABOUTDEATH_LINK_DIAGNOSIS_V5";
		
        /// <summary>
        /// These path steps are built from the same names as the string constants, so each pair
        /// must stay spelled the same. GetRequiredAttributes adds two of them to its list.
        /// </summary>
        public static readonly StepString siaAboutdeathLinkDiagnosisV5ID = new StepString("AboutdeathLinkDiagnosisV5ID");
        public static readonly StepString siaDateProcessStart = new StepString("DateProcessStart");
        public static readonly StepString siaCauseIsMissing = new StepString("CauseIsMissing");
        public static readonly StepString siaTimeProcessStart = new StepString("TimeProcessStart");
        public static readonly StepString siaOperationName = new StepString("OperationName");
        public static readonly StepString siaOperationDate = new StepString("OperationDate");
		public static readonly StepString sichDeathPurpose = new StepString("DeathPurpose");
		public static readonly StepString sipEhrRusV2LJ680EAR = new StepString("EhrRusV2LJ680EAR");
		public static readonly StepString sipCdaSectionAboutdeath = new StepString("CdaSectionAboutdeath");
		public static readonly StepString sipEhrRusPn8k8vmpd5 = new StepString("EhrRusPn8k8vmpd5");
		public static readonly StepString sipOperation = new StepString("Operation");

		/// <summary>
		/// These are the integer values declared for the DeathPurpose choice. Nothing in this class
		/// reads them.
		/// </summary>
		public static class _DeathPurpose
		{
			public const int _4030 = 4030;
			public const int _4035 = 4035;
			public const int _4040 = 4040;
			public const int _4045 = 4045;
			public const int _4050 = 4050;
		}
	
		/// <summary>
		/// The public constructor fixes the entity name. The protected overloads pass through a
		/// caller's entity name, a description, apartment and key triple, or serialization data.
		/// </summary>
		public ABOUTDEATH_LINK_DIAGNOSIS_V5()
			: base("AKUZ.ABOUTDEATH_LINK_DIAGNOSIS_V5")
		{
		}
		
		protected ABOUTDEATH_LINK_DIAGNOSIS_V5(String DataName) : 
				base(DataName)
		{
		}
		
		protected ABOUTDEATH_LINK_DIAGNOSIS_V5(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected ABOUTDEATH_LINK_DIAGNOSIS_V5(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// This factory hook returns a new instance of this concrete type from the same
		/// description, apartment and key, so the base receives this type rather than its own.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new ABOUTDEATH_LINK_DIAGNOSIS_V5(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new ABOUTDEATH_LINK_DIAGNOSIS_V5(this.DataName);
		}
		
		/// <summary>
		/// Returns the field object itself rather than its value, so callers read or set the GUID
		/// through the returned GuidField.
		/// </summary>
		public GuidField AboutdeathLinkDiagnosisV5ID
		{
			get
			{
				return ((GuidField)(this.Fields[aAboutdeathLinkDiagnosisV5ID]));
			}
		}
		
		public DateTimeField DateProcessStart
		{
			get
			{
				return ((DateTimeField)(this.Fields[aDateProcessStart]));
			}
		}
		
		public BoolField CauseIsMissing
		{
			get
			{
				return ((BoolField)(this.Fields[aCauseIsMissing]));
			}
		}
		
		public DateTimeField TimeProcessStart
		{
			get
			{
				return ((DateTimeField)(this.Fields[aTimeProcessStart]));
			}
		}
		
		public StringField OperationName
		{
			get
			{
				return ((StringField)(this.Fields[aOperationName]));
			}
		}
		
		public DateTimeField OperationDate
		{
			get
			{
				return ((DateTimeField)(this.Fields[aOperationDate]));
			}
		}

		public ChoiceField DeathPurpose
		{
			get
			{
				return ((ChoiceField)this.Fields[chDeathPurpose]);
			}
		}
		
		/// <summary>
		/// <para>МКБ (внеш.прич.)</para>
		/// </summary>
		public EHR.Entities.EHR_RUS_V2LJ680EAR EhrRusV2LJ680EAR
		{
			get
			{
				// Reference properties cast the stored Value to the declared type.
				// InternalValidate treats a null result as an unset reference.
				return ((EHR.Entities.EHR_RUS_V2LJ680EAR)(this.Fields[pEhrRusV2LJ680EAR].Value));
			}
			set
			{
				this.Fields[pEhrRusV2LJ680EAR].Value = value;
			}
		}
		
		/// <summary>
		/// <para>Справка о смерти</para>
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_ABOUTDEATH_V5 CdaSectionAboutdeath
		{
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_ABOUTDEATH_V5)(this.Fields[pCdaSectionAboutdeath].Value));
			}
			set
			{
				this.Fields[pCdaSectionAboutdeath].Value = value;
			}
		}
		
		/// <summary>
		/// <para>МКБ (том 3)</para>
		/// </summary>
		public EHR.Entities.EHR_RUS_PN8K8VMPD5 EhrRusPn8k8vmpd5
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_PN8K8VMPD5)(this.Fields[pEhrRusPn8k8vmpd5].Value));
			}
			set
			{
				this.Fields[pEhrRusPn8k8vmpd5].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_5P7QT9V2NB Operation
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_5P7QT9V2NB)(this.Fields[pOperation].Value));
			}
			set
			{
				this.Fields[pOperation].Value = value;
			}
		}

		/// <summary>
		/// With no apartment, the lookup goes through BaseObject.GetInstance; otherwise it goes
		/// through the given apartment. Both are keyed by _Entity, and the result is cast to this
		/// type.
		/// </summary>
		public static AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return ((AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			else
				return ((AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5)(apartment.GetInstance(_Entity, isNew)));
		}
		
		/// <summary>
		/// Uses the same routing as the overload above, but passes a primary key to look up instead
		/// of the isNew flag.
		/// </summary>
		public static AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5 GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			else
				return ((AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5)(apartment.GetInstance(_Entity, primaryKey)));
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection list = base.GetRequiredAttributes(context);

			// Only a ValidationContext adds the two diagnosis references; every other context gets
			// the base list unchanged.
			if (context is PriteTra.ValidationContext)
			{
				list.Add(sipEhrRusPn8k8vmpd5);
				list.Add(sipEhrRusV2LJ680EAR);
			}

			return list;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var validateErrors = base.InternalValidate(context);

			// This is an either-or rule. With EhrRusPn8k8vmpd5 set and EhrRusV2LJ680EAR null, no
			// error is added. Only when both are null is the same message placed on both fields,
			// so each one is flagged.
			if (EhrRusPn8k8vmpd5 == null && EhrRusV2LJ680EAR == null)
			{
				validateErrors[this, pEhrRusPn8k8vmpd5] = "Одно из следующих полей должно быть заполнено: МКБ (том 3) или МКБ (внеш.прич.)";
				validateErrors[this, pEhrRusV2LJ680EAR] = "Одно из следующих полей должно быть заполнено: МКБ (том 3) или МКБ (внеш.прич.)";
			}

		return validateErrors;
		}
	}
}
