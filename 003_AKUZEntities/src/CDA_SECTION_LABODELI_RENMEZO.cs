/*
 * Defines a record type with a newborn count, a birth term, a blood-loss volume, a GUID
 * identifier, two object references and a child list of newborn records, each read through the
 * inherited Fields indexer by its attribute-name constant. Static StepString paths are built from
 * the same names. The only rule this class enforces is on the newborn child list: an empty list is
 * an error, and a non-empty one is handed to the inherited Validate. The scalar fields and
 * references are neither listed as required nor checked here.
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
	/// Имя объекта: CDA_SECTION_LABODELI_RENMEZO
	/// Описание объекта: Беременность и роды
	/// 
	/// Варианты использования: 
	/// CDA_SECTION_LABODELI_RENMEZO instance = CDA_SECTION_LABODELI_RENMEZO.GetInstance()
	/// BaseObject instance = PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_LABODELI_RENMEZO._Entity)
	/// 
	/// </summary>	
	#endregion
	[Serializable ]
	public class CDA_SECTION_LABODELI_RENMEZO : AKUZDataObject    {
		#region <Public constants>
		/// <summary>
		/// Количество родившихся 
		/// </summary>
		public const string aNewBornCount = "NewBornCount";
		/// <summary>
		/// Срок при родоразрешении, недель 
		/// </summary>
		public const string aChildBirthTerm = "ChildBirthTerm";
		/// <summary>
		/// Объем кровопотери во время родов, мл 
		/// </summary>
		public const string aBloodLossVolume = "BloodLossVolume";
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public const string aCdaSectionLabodeliRenmezoID = "CdaSectionLabodeliRenmezoID";
		/// <summary>
		/// Names of the reference and child-list attributes; each keys the Fields indexer in a
		/// property below and also builds a StepString path.
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
		public const string cCdaNewbornAkeneos = "CdaNewbornAkeneos";

		/// <summary>
		/// Описание класса
		/// </summary>
		public const string ObjectDescription = "Беременность и роды";
		/// <summary>
		/// Алиас класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LABODELI_RENMEZO";
		#endregion
		#region <Constructors>
		/// <summary>
		/// The literal repeats the value of _Entity, so changing one without the other makes this
		/// constructor and the GetInstance factories use different aliases.
		/// </summary>
		public CDA_SECTION_LABODELI_RENMEZO()
			: base("AKUZ.CDA_SECTION_LABODELI_RENMEZO")
		{
		}

		/// <summary>
		/// Lets KernelGetObject and subclasses create an instance under a data name other than the
		/// default alias.
		/// </summary>
		protected CDA_SECTION_LABODELI_RENMEZO(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для удаленных объектов
		/// </summary>
		protected CDA_SECTION_LABODELI_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; all state is restored by the base constructor.
		/// </summary>
		protected CDA_SECTION_LABODELI_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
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
			return new CDA_SECTION_LABODELI_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this object's DataName rather than the literal alias, so an instance created
		/// under another name produces new instances under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LABODELI_RENMEZO(this.DataName);
		}
		#endregion
		#region <Properties>
		/// <summary>
		/// Количество родившихся 
		/// </summary>
		public IntField NewBornCount
		{
			get
			{
				// The cast throws InvalidCastException if the field stored under this name is not
				// an IntField.
				return (IntField)this.Fields[aNewBornCount];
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
		/// Объем кровопотери во время родов, мл 
		/// </summary>
		public IntField BloodLossVolume
		{
			get
			{
				return (IntField)this.Fields[aBloodLossVolume];
			}
		}
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public GuidField CdaSectionLabodeliRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionLabodeliRenmezoID];
			}
		}

		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get
			{
				// Neither reference is checked by InternalValidate here; a null value simply means
				// nothing is linked.
				return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
			}
			set
			{
				Fields[pEhrRus5p7qt9v2nb].Value = value;
			}
		}

		public AKUZ.Entities.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
		{
			get
			{
				return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value;
			}
			set
			{
				Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value;
			}
		}

		/// <summary>
		/// This is the only collection this class validates; see InternalValidate.
		/// </summary>
		public ChildList CdaNewbornAkeneos
		{
			get
			{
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
		public static CDA_SECTION_LABODELI_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_SECTION_LABODELI_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_LABODELI_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same dispatch as above, but passes a primary key in place of the isNew flag.
		/// </summary>
		public static CDA_SECTION_LABODELI_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_SECTION_LABODELI_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_LABODELI_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion

		#region <Data members>
		/// <summary>
		/// Each path wraps one attribute name for use as an error key or a required-attribute
		/// entry.
		/// </summary>
		public static readonly StepString siaNewBornCount = new StepString(CDA_SECTION_LABODELI_RENMEZO.aNewBornCount);
		public static readonly StepString siaChildBirthTerm = new StepString(CDA_SECTION_LABODELI_RENMEZO.aChildBirthTerm);
		public static readonly StepString siaBloodLossVolume = new StepString(CDA_SECTION_LABODELI_RENMEZO.aBloodLossVolume);
		public static readonly StepString siaCdaSectionLabodeliRenmezoID = new StepString(CDA_SECTION_LABODELI_RENMEZO.aCdaSectionLabodeliRenmezoID);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(CDA_SECTION_LABODELI_RENMEZO.pEhrRus5p7qt9v2nb);
		public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString(CDA_SECTION_LABODELI_RENMEZO.pCdaMatherinityHospDischargeEpicrisisRenmezo);
		public static readonly StepString sicCdaNewbornAkeneos = new StepString(CDA_SECTION_LABODELI_RENMEZO.cCdaNewbornAkeneos);
		#endregion

		#region <Required attributes>

		#region <Reflection interface>

		/// <summary>
		/// For a ValidationContext only the child path is extended, with the required attributes of
		/// CDA_NEWBORN_RENMEZO; no scalar or reference path is added, and other contexts get the
		/// base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection l_RequiredAttributes = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				l_RequiredAttributes.GetCollection(sicCdaNewbornAkeneos).Add(BaseObject.GetRequiredAttributes(CDA_NEWBORN_RENMEZO._Entity, context));
			}

			return l_RequiredAttributes;
		}
		#endregion
		#region <Validation>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection l_ErrorCollection = base.InternalValidate(context);
		
			// Example: with no newborn records, sicCdaNewbornAkeneos gets the required-field
			// message and no child validation runs. With two records, no error is added here and
			// the inherited Validate handles the list.
			if (CdaNewbornAkeneos.Count == 0)
				l_ErrorCollection[this, sicCdaNewbornAkeneos] = "Обязательное поле";
			else
				Validate(context, sicCdaNewbornAkeneos, l_ErrorCollection);
		
			return l_ErrorCollection;
		}
		#endregion
		#endregion
	}
}
