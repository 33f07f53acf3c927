/*
 * Defines a record type with an outcome date, three integer terms or counts, a GUID identifier,
 * four object references and a child list of newborn records, each read through the inherited
 * Fields indexer by its attribute-name constant. Static StepString paths built from the same names
 * are used both as required-attribute entries and as error keys. InternalValidate runs four
 * independent checks: at least one of two document references must be set, two groups of three
 * values are each all-or-nothing, and the newborn list is validated only when it has entries.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using EHR.Entities;

#region <Using section>


#endregion

namespace AKUZ.Entities
{
	#region <Class RussianNamespace>

	/// <summary>
	/// 
	/// Имя объекта: CDA_SECTION_LABODELI_CONSULT_RENMEZO
	/// Описание объекта: Беременность и роды
	/// 
	/// Варианты использования: 
	/// CDA_SECTION_LABODELI_CONSULT_RENMEZO instance = CDA_SECTION_LABODELI_CONSULT_RENMEZO.GetInstance()
	/// BaseObject instance = PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_LABODELI_CONSULT_RENMEZO._Entity)
	/// 
	/// </summary>	
	#endregion
	[Serializable ]
	public class CDA_SECTION_LABODELI_CONSULT_RENMEZO : AKUZDataObject    {
		#region <Public constants>
		/// <summary>
		/// Name of the outcome-date attribute; it is validated in one group with EhrRusHvp675 and
		/// PregnancyInterruptTerm.
		/// </summary>
		public const string aDatePregnancyOutcome = "DatePregnancyOutcome";
		/// <summary>
		/// Срок при прерывании беременности, недель 
		/// </summary>
		public const string aPregnancyInterruptTerm = "PregnancyInterruptTerm";
		/// <summary>
		/// Количество родившихся 
		/// </summary>
		public const string aNewbornCount = "NewbornCount";
		/// <summary>
		/// Срок при родоразрешении, недель 
		/// </summary>
		public const string aChildBirthTerm = "ChildBirthTerm";
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public const string aCdaSectionLabodeliConsultRenmezoID = "CdaSectionLabodeliConsultRenmezoID";
		/// <summary>
		/// Names of the reference and child-list attributes; each keys the Fields indexer in a
		/// property below and also builds a StepString path.
		/// </summary>
		public const string pEhrRusHvp675 = "EhrRusHvp675";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
		public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
		public const string cCdaNewbornAkeneos = "CdaNewbornAkeneos";

		/// <summary>
		/// Описание класса
		/// </summary>
		public const string ObjectDescription = "Беременность и роды";
		/// <summary>
		/// Алиас класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LABODELI_CONSULT_RENMEZO";
		#endregion
		#region <Constructors>
		/// <summary>
		/// The literal repeats the value of _Entity, so changing one without the other makes this
		/// constructor and the GetInstance factories use different aliases.
		/// </summary>
		public CDA_SECTION_LABODELI_CONSULT_RENMEZO()
			: base("AKUZ.CDA_SECTION_LABODELI_CONSULT_RENMEZO")
		{
		}

		/// <summary>
		/// Lets KernelGetObject and subclasses create an instance under a data name other than the
		/// default alias.
		/// </summary>
		protected CDA_SECTION_LABODELI_CONSULT_RENMEZO(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для удаленных объектов
		/// </summary>
		protected CDA_SECTION_LABODELI_CONSULT_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; all state is restored by the base constructor.
		/// </summary>
		protected CDA_SECTION_LABODELI_CONSULT_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region <KernelGetObject>

		/// <summary>
		/// Hook the base class uses to build this concrete type for a given description, apartment
		/// and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LABODELI_CONSULT_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this object's DataName rather than the literal alias, so an instance created
		/// under another name produces new instances under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LABODELI_CONSULT_RENMEZO(this.DataName);
		}
		#endregion
		#region <Properties>
		/// <summary>
		/// Read as a DateTimeField; validation here only looks at whether it is null.
		/// </summary>
		public DateTimeField DatePregnancyOutcome
		{
			get
			{
				return (DateTimeField)this.Fields[aDatePregnancyOutcome];
			}
		}
		/// <summary>
		/// Срок при прерывании беременности, недель 
		/// </summary>
		public IntField PregnancyInterruptTerm
		{
			get
			{
				return (IntField)this.Fields[aPregnancyInterruptTerm];
			}
		}
		/// <summary>
		/// Количество родившихся 
		/// </summary>
		public IntField NewbornCount
		{
			get
			{
				return (IntField)this.Fields[aNewbornCount];
			}
		}
		/// <summary>
		/// Срок при родоразрешении, недель 
		/// </summary>
		public IntField ChildBirthTerm
		{
			get
			{
				return (IntField)this.Fields[aChildBirthTerm];
			}
		}
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public GuidField CdaSectionLabodeliConsultRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionLabodeliConsultRenmezoID];
			}
		}

		public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
		{
			get
			{
				// A non-null value makes DatePregnancyOutcome and PregnancyInterruptTerm
				// mandatory.
				return (EHR_RUS_HVP675)Fields[pEhrRusHvp675].Value;
			}
			set
			{
				Fields[pEhrRusHvp675].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get
			{
				// A non-null value makes ChildBirthTerm and NewbornCount mandatory.
				return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
			}
			set
			{
				Fields[pEhrRus5p7qt9v2nb].Value = value;
			}
		}

		public AKUZ.Entities.CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo
		{
			get
			{
				// Together with CdaHospitalDischargeEpicrisisRenmezo this forms the either-or
				// document link that InternalValidate checks first; setting either one is enough.
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value;
			}
			set
			{
				Fields[pCdaConsultationProtocolRenmezo].Value = value;
			}
		}

		public AKUZ.Entities.CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
		{
			get
			{
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value;
			}
			set
			{
				Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value;
			}
		}

		public ChildList CdaNewbornAkeneos
		{
			get
			{
				// The newborn records; an empty list is accepted by this class.
				return (ChildList)this.Fields[cCdaNewbornAkeneos];
			}
		}
		#endregion
		#region <Entity methods>
		/// <summary>
		/// Without an apartment the request goes to the static BaseObject factory, otherwise to the
		/// given apartment; isNew is forwarded unchanged, and the cast throws if the factory
		/// returns another type.
		/// </summary>
		public static CDA_SECTION_LABODELI_CONSULT_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_SECTION_LABODELI_CONSULT_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_LABODELI_CONSULT_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same dispatch as above, but passes a primary key in place of the isNew flag.
		/// </summary>
		public static CDA_SECTION_LABODELI_CONSULT_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_SECTION_LABODELI_CONSULT_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_LABODELI_CONSULT_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion

		#region <Data members>
		/// <summary>
		/// Each path wraps one attribute name and serves as the key under which errors are stored
		/// and as a required-attribute entry.
		/// </summary>
		public static readonly StepString siaDatePregnancyOutcome = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.aDatePregnancyOutcome);
		public static readonly StepString siaPregnancyInterruptTerm = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.aPregnancyInterruptTerm);
		public static readonly StepString siaNewbornCount = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.aNewbornCount);
		public static readonly StepString siaChildBirthTerm = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.aChildBirthTerm);
		public static readonly StepString siaCdaSectionLabodeliConsultRenmezoID = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.aCdaSectionLabodeliConsultRenmezoID);
		public static readonly StepString sipEhrRusHvp675 = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.pEhrRusHvp675);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.pEhrRus5p7qt9v2nb);
		public static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.pCdaConsultationProtocolRenmezo);
		public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.pCdaHospitalDischargeEpicrisisRenmezo);
		public static readonly StepString sicCdaNewbornAkeneos = new StepString(CDA_SECTION_LABODELI_CONSULT_RENMEZO.cCdaNewbornAkeneos);
		#endregion

		#region <Required attributes>

		#region <Reflection interface>

		/// <summary>
		/// For a ValidationContext this adds every scalar and reference path except the identifier,
		/// although InternalValidate requires most of them only conditionally; other contexts get
		/// the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection l_RequiredAttributes = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				l_RequiredAttributes.Add(sipCdaConsultationProtocolRenmezo);
				l_RequiredAttributes.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
				l_RequiredAttributes.Add(sipEhrRusHvp675);
				l_RequiredAttributes.Add(siaDatePregnancyOutcome);
				l_RequiredAttributes.Add(siaPregnancyInterruptTerm);
				l_RequiredAttributes.Add(sipEhrRus5p7qt9v2nb);
				l_RequiredAttributes.Add(siaChildBirthTerm);
				l_RequiredAttributes.Add(siaNewbornCount);
				// Adds the required attributes of CDA_NEWBORN_RENMEZO for the same context to the
				// collection of the newborn-list path.
				l_RequiredAttributes.GetCollection(sicCdaNewbornAkeneos).Add(BaseObject.GetRequiredAttributes(CDA_NEWBORN_RENMEZO._Entity, context));
			}

			return l_RequiredAttributes;
		}
		#endregion
		#region <Validation>
		/// <summary>
		/// Each check below adds its own errors independently, so a single call can report the
		/// missing document link and both field groups together.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection l_ErrorCollection = base.InternalValidate(context);
		
			// The error fires only when both references are null, and it is always stored under
			// the discharge-epicrisis path, never under the consultation-protocol path.
			if (CdaConsultationProtocolRenmezo == null
				&& CdaHospitalDischargeEpicrisisRenmezo == null
				)
			{
				l_ErrorCollection[this, sipCdaHospitalDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
			}
		
			// First all-or-nothing group. Example: DatePregnancyOutcome set while EhrRusHvp675 and
			// PregnancyInterruptTerm are null gives two errors, under sipEhrRusHvp675 and
			// siaPregnancyInterruptTerm.
			if (EhrRusHvp675 != null
				|| !((ObjectField_)DatePregnancyOutcome).IsNull
				|| !((ObjectField_)PregnancyInterruptTerm).IsNull
				)
			{
				if (EhrRusHvp675 == null)
					l_ErrorCollection[this, sipEhrRusHvp675] = "Обязательное поле";
				if (((ObjectField_)DatePregnancyOutcome).IsNull)
					l_ErrorCollection[this, siaDatePregnancyOutcome] = "Обязательное поле";
				if (((ObjectField_)PregnancyInterruptTerm).IsNull)
					l_ErrorCollection[this, siaPregnancyInterruptTerm] = "Обязательное поле";
			}
		
			// Second all-or-nothing group, same pattern. NewbornCount is only checked for
			// presence; it is not compared with the number of entries in CdaNewbornAkeneos.
			if (EhrRus5p7qt9v2nb != null
				|| !((ObjectField_)ChildBirthTerm).IsNull
				|| !((ObjectField_)NewbornCount).IsNull
				)
			{
				if (EhrRus5p7qt9v2nb == null)
					l_ErrorCollection[this, sipEhrRus5p7qt9v2nb] = "Обязательное поле";
				if (((ObjectField_)ChildBirthTerm).IsNull)
					l_ErrorCollection[this, siaChildBirthTerm] = "Обязательное поле";
				if (((ObjectField_)NewbornCount).IsNull)
					l_ErrorCollection[this, siaNewbornCount] = "Обязательное поле";
			}
		
			// Child records are passed to the inherited Validate only when present; an empty list
			// adds no error.
			if (CdaNewbornAkeneos.Count > 0)
			{
				Validate(context, sicCdaNewbornAkeneos, l_ErrorCollection);
			}
		
			return l_ErrorCollection;
		}
		#endregion
		#endregion
	}
}
