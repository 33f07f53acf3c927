//Сформировано DataObjectGenerator для WinForms 01.10.2018 13:27:29
//
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	// Наименование объекта: Информация о состоянии пациента на конец периода
	[Serializable]
	public class CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD
		: AKUZDataObject
	{
		/// <summary>
		/// Record identifier, a single parent document link, and the child list of per-period state
		/// records. Unlike the other sections, there is no retrospective-data link here.
		/// </summary>
		public const string aCdaOnkoSectionDispansaryObservationPeriodID = "CdaOnkoSectionDispansaryObservationPeriodID";
		public const string pCdaOnkoDispanserisationInit = "CdaOnkoDispanserisationInit";
		public const string cCdaOnkoDispansaryObservationPeriods = "CdaOnkoDispansaryObservationPeriods";

		///<summary>
		/// Классовая константа Наименование объекта
		/// <para>Информация о состоянии пациента на конец периода</para>
		///</summary>
		public const string ObjectDescription = "Информация о состоянии пациента на конец периода";
		///<summary>
		/// Классовая константа Наименование сущности БД, к которой вязан объект
		/// <para>AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD</para>
		///</summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD";

		/// <summary>
		/// Binds the instance to the entity name. The literal must stay equal to _Entity.
		/// </summary>
		public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD()
			: base("AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD")
		{
		}
		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD(string DataName)
			: base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory hooks that let the base build objects of this concrete type, keyed or blank
		/// under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD(DataName);
		}

		// СВОЙСТВА CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD
		// GuidField 
		public GuidField CdaOnkoSectionDispansaryObservationPeriodID { get { return (GuidField)Fields[aCdaOnkoSectionDispansaryObservationPeriodID];}}

		// СВЯЗи CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD
		public CDA_ONKO_DISPANSERISATION_INIT CdaOnkoDispanserisationInit { get { return (CDA_ONKO_DISPANSERISATION_INIT) Fields[pCdaOnkoDispanserisationInit].Value; } set { Fields[pCdaOnkoDispanserisationInit].Value = value;}}
		/// <summary>
		/// Elements of this list are cast to CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD when
		/// InternalValidate walks it.
		/// </summary>
		public ChildList CdaOnkoDispansaryObservationPeriods { get { return (ChildList) Fields[cCdaOnkoDispansaryObservationPeriods];}}

		/// <summary>
		/// No apartment routes to BaseObject.GetInstance, otherwise to the apartment's own. The
		/// cast throws on an object of another type and passes null through.
		/// </summary>
		public static CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD) BaseObject.GetInstance(_Entity, isNew) :
			                           (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Lookup by primaryKey with the same routing. A bool argument binds to the overload above
		/// instead.
		/// </summary>
		public static CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD) BaseObject.GetInstance(_Entity, primaryKey) :
			                           (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Path steps that mirror the constants above. They key required attributes and errors.
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionDispansaryObservationPeriodID = new StepString("CdaOnkoSectionDispansaryObservationPeriodID");
		public static readonly StepString sipCdaOnkoDispanserisationInit = new StepString("CdaOnkoDispanserisationInit");
		public static readonly StepString sicCdaOnkoDispansaryObservationPeriods = new StepString("CdaOnkoDispansaryObservationPeriods");

		/// <summary>
		/// Extends the base collection. For a ValidationContext, only the child requirements are
		/// nested under the list step; the init link is not added as required.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				paths.GetCollection(sicCdaOnkoDispansaryObservationPeriods).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD._Entity, context));
			}
			return paths;
		}

		/// <summary>
		/// No document-link rule applies here, so a period section with no init link passes this
		/// method's own checks.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// An empty list gives "Обязательное поле" on the list step. A non-empty one goes to
			// Validate with that step and errs.
			if (CdaOnkoDispansaryObservationPeriods.Count == 0)
			{
				errs[this, sicCdaOnkoDispansaryObservationPeriods] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaOnkoDispansaryObservationPeriods, errs);
			}
			// Runs whether or not the else branch ran. Every child's Validate result is merged
			// into errs, and an empty list adds nothing.
			foreach (AKUZ.Entities.CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD element in CdaOnkoDispansaryObservationPeriods)
			{
				errs.Join(element.Validate(context));
			}
			return errs;
		}
	}
}
