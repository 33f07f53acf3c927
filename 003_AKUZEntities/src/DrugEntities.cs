/*
 * Defines four persistent entity classes on the PriteTra object model: an MNN drug catalogue, a
 * release-form subtype of DRUG_FORM, a regional drug catalogue, and a patient's drug demand with
 * per-month quantities. Every class follows one pattern. String constants name the stored
 * attributes, and typed properties look those names up in the Fields collection. StepString
 * statics repeat the same names for building expressions. Static GetInstance methods create or
 * load an instance under the class's _Entity name, either through the static base factory or
 * inside a given Apartment. Only MNN_REGIONAL and PATIENT_DRUG_DEMAND set defaults in Initialize,
 * and only PATIENT_DRUG_DEMAND adds required paths and validation rules.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Drawing;

namespace AKUZ.Entities
{
	/// <summary>
	/// Справочник лекарств по МНН
	/// </summary>
	[Serializable()]
	public class MNN : AKUZDataObject
	{
		#region Attributes Names
		/// <summary>
		/// Each property below indexes Fields by one of these exact strings. The StepString fields
		/// at the end of the class repeat the same words as separate literals rather than reusing
		/// these constants, so renaming an attribute means changing both places.
		/// </summary>
		public const string aCode	= "Code";
		public const string aName	= "Name";
		public const string aNameLat	= "NameLat";
		public const string aBenefitCode	= "BenefitCode";
		public const string aDateAdd	= "DateAdd";
		public const string aDateRemove	= "DateRemove";
		public const string aDateAddSN	= "DateAddSN";
		public const string aDateRemoveSN	= "DateRemoveSN";
		#endregion
		#region Properties Names
		#endregion
		#region Child Lists Names
		#endregion
		#region Specific Names
		/// <summary>
		/// ObjectDescription repeats the summary text; nothing in this class reads it.
		/// </summary>
		public const string ObjectDescription = "Справочник лекарств по МНН";
		/// <summary>
		/// _Entity is passed both to the public constructor and to every GetInstance call, so it is
		/// the single name binding this class to its stored entity.
		/// </summary>
		public const string _Entity = "AKUZ.MNN";
		#endregion

		#region .ctors
		/// <summary>
		/// The public constructor always binds to _Entity. The protected overloads let a caller
		/// supply another entity name, an object description with apartment and key, or
		/// serialization data, each forwarded unchanged to the base.
		/// </summary>
		public MNN() : base(_Entity)
		{
		}
		protected MNN(string DataName) : base(DataName)
		{
		}
		protected MNN(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor; it forwards the SerializationInfo and context straight to
		/// the base and restores nothing itself.
		/// </summary>
		protected MNN(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Both KernelGetObject overrides construct an MNN rather than a base object, so any caller
		/// of these hooks receives this derived type with its typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new MNN(od, apartment, pkValue);
		}
		/// <summary>
		/// The parameterless overload reuses this object's DataName rather than _Entity, so a copy
		/// keeps whatever entity name the current instance was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MNN(DataName);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Код
		/// </summary>
		public IntField Code
		{ 
			// The explicit cast requires the stored field to be an IntField; if the description
			// declares another field type, the cast throws InvalidCastException.
			get{ return (IntField)Fields[aCode];}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField Name
		{ 
			get{ return (StringField)Fields[aName];}
		}
		/// <summary>
		/// Наименование латинское
		/// </summary>
		public StringField NameLat
		{ 
			get{ return (StringField)Fields[aNameLat];}
		}
		/// <summary>
		/// Код льготы
		/// </summary>
		public IntField BenefitCode
		{ 
			get{ return (IntField)Fields[aBenefitCode];}
		}
		/// <summary>
		/// Дата вкл.
		/// </summary>
		public DateTimeField DateAdd
		{ 
			// DateAdd/DateRemove and DateAddSN/DateRemoveSN are two independent date pairs; no
			// code in this class relates or checks them against each other.
			get{ return (DateTimeField)Fields[aDateAdd];}
		}
		/// <summary>
		/// Дата искл.
		/// </summary>
		public DateTimeField DateRemove
		{ 
			get{ return (DateTimeField)Fields[aDateRemove];}
		}
		/// <summary>
		/// Дата вкл. - начало снабжения лек. ср-вами.
		/// </summary>
		public DateTimeField DateAddSN
		{ 
			get{ return (DateTimeField)Fields[aDateAddSN];}
		}
		/// <summary>
		/// Дата искл. - старница снабжения лек. ср-вами
		/// </summary>
		public DateTimeField DateRemoveSN
		{ 
			get{ return (DateTimeField)Fields[aDateRemoveSN];}
		}
		#endregion

		#region References
		#endregion

		#region Child Lists
		#endregion

		#region Specific
		/// <summary>
		/// With no apartment, the static base factory creates the object by _Entity name; otherwise
		/// the apartment's own GetInstance is used. isNew is passed through unchanged in both
		/// cases.
		/// </summary>
		public static MNN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MNN)MNN.GetInstance(MNN._Entity, isNew);
			else
				return (MNN)apartment.GetInstance(MNN._Entity, isNew);
		}
		/// <summary>
		/// Same routing as the overload above, but the object is looked up by primary key. The
		/// result is cast to MNN, which throws if the name resolves to an object of another type.
		/// </summary>
		public static MNN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MNN)MNN.GetInstance(MNN._Entity, primaryKey);
			else
				return (MNN)apartment.GetInstance(MNN._Entity, primaryKey);
		}
		#endregion

		#region Expressions

		/// <summary>
		/// Expression step names for the attributes above, spelled as their own literals. They must
		/// stay equal to the aXxx constants for expressions and field lookups to refer to the same
		/// attribute.
		/// </summary>
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaNameLat = new StepString("NameLat");
		public static readonly StepString siaBenefitCode = new StepString("BenefitCode");
		public static readonly StepString siaDateAdd = new StepString("DateAdd");
		public static readonly StepString siaDateRemove = new StepString("DateRemove");
		public static readonly StepString siaDateAddSN = new StepString("DateAddSN");
		public static readonly StepString siaDateRemoveSN = new StepString("DateRemoveSN");
		#endregion
		#region Временная обратная совместимость
		#endregion


	}
	/// <summary>
	/// Subtype of DRUG_FORM that declares no attributes, references or child lists of its own. It
	/// only registers under its own _Entity name and makes the factory hooks return MNN_FORMS.
	/// </summary>
	[Serializable()]
	public class MNN_FORMS : DRUG_FORM
	{
		#region Attributes Names
		#endregion
		#region Properties Names
		#endregion
		#region Child Lists Names
		#endregion
		#region Specific Names
		public const string ObjectDescription = "Формы выпуска для справочника МНН";
		public const string _Entity = "AKUZ.MNN_FORMS";
		#endregion

		#region .ctors
		/// <summary>
		/// Constructors mirror those of MNN and forward every argument to the DRUG_FORM base.
		/// </summary>
		public MNN_FORMS() : base(_Entity)
		{
		}
		protected MNN_FORMS(string DataName) : base(DataName)
		{
		}
		protected MNN_FORMS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		protected MNN_FORMS(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Returns MNN_FORMS from both hooks so objects built through them keep this subtype rather
		/// than DRUG_FORM.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new MNN_FORMS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new MNN_FORMS(DataName);
		}
		#endregion

		#region Properties
		#endregion

		#region References
		#endregion

		#region Child Lists
		#endregion

		#region Specific
		/// <summary>
		/// Routes through the apartment when one is given and through the static base factory
		/// otherwise; the cast throws if the created object is not an MNN_FORMS.
		/// </summary>
		public static MNN_FORMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MNN_FORMS)MNN_FORMS.GetInstance(MNN_FORMS._Entity, isNew);
			else
				return (MNN_FORMS)apartment.GetInstance(MNN_FORMS._Entity, isNew);
		}
		public static MNN_FORMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MNN_FORMS)MNN_FORMS.GetInstance(MNN_FORMS._Entity, primaryKey);
			else
				return (MNN_FORMS)apartment.GetInstance(MNN_FORMS._Entity, primaryKey);
		}
		#endregion

		#region Commands
		/// <summary>
		/// Empty body with no call to the base method, so for every context and request type this
		/// class puts no commands into collection.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
		#endregion

		#region Expressions

		#endregion
		#region Временная обратная совместимость
		#endregion
	}

	/// <summary>
	/// Справочник лекарственных средств для региональников и беременных
	/// </summary>
	[Serializable()]
	public class MNN_REGIONAL : AKUZDataObject
	{
		#region Attributes Names
		/// <summary>
		/// Plain attributes use the 'a' prefix. The choice field ClassifierChoice uses 'ch', and
		/// its step string below is named sichClassifierChoice to match.
		/// </summary>
		public const string aMnnRegionalID = "MnnRegionalID";
		public const string aCode = "Code";
		public const string aNameRus = "NameRus";
		public const string aNameLat = "NameLat";
		public const string aMedicationForm = "MedicationForm";
		public const string aIsMI = "IsMI";
		public const string chClassifierChoice = "ClassifierChoice";
		#endregion
		#region Properties Names
		#endregion
		#region Child Lists Names
		#endregion
		#region Specific Names
		public const string ObjectDescription = "Справочник лекарственных средств для региональников и беременных";
		public const string _Entity = "AKUZ.MNN_REGIONAL";
		#endregion

		#region .ctors
		/// <summary>
		/// Constructors follow the same pattern as MNN, binding the public one to this class's
		/// _Entity.
		/// </summary>
		public MNN_REGIONAL() : base(_Entity)
		{
		}
		protected MNN_REGIONAL(string DataName) : base(DataName)
		{
		}
		protected MNN_REGIONAL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		protected MNN_REGIONAL(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Both hooks return MNN_REGIONAL so the derived type and its properties survive object
		/// creation through them.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new MNN_REGIONAL(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new MNN_REGIONAL(DataName);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Индентификатор справочника
		/// </summary>
		public GuidField MnnRegionalID
		{ 
			get{ return (GuidField)Fields[aMnnRegionalID];}
		}
		/// <summary>
		/// код
		/// </summary>
		public DecimalField Code
		{ 
			// Code here is a DecimalField, unlike the IntField Code in MNN, so values from the two
			// catalogues are not directly interchangeable.
			get{ return (DecimalField)Fields[aCode];}
		}
		/// <summary>
		/// Название на русском
		/// </summary>
		public StringField NameRus
		{ 
			get{ return (StringField)Fields[aNameRus];}
		}
		/// <summary>
		/// Название на латынском 
		/// </summary>
		public StringField NameLat
		{ 
			get{ return (StringField)Fields[aNameLat];}
		}
		/// <summary>
		/// Лекарственнач форма
		/// </summary>
		public StringField MedicationForm
		{ 
			get{ return (StringField)Fields[aMedicationForm];}
		}
		/// <summary>
		/// Признак мед. изделия
		/// </summary>
		public BoolField IsMI
		{ 
			get{ return (BoolField)Fields[aIsMI];}
		}
		/// <summary>
		/// Классификатор
		/// </summary>
		public ChoiceField ClassifierChoice
		{ 
			// ChoiceField holding one of the integer values listed in _ClassifierChoice below.
			get{ return (ChoiceField)Fields[chClassifierChoice];}
		}
		#endregion

		#region References
		#endregion

		#region Child Lists
		#endregion

		#region Specific
		/// <summary>
		/// Apartment-or-static routing identical to the other entities; the explicit cast throws if
		/// the name maps to another type.
		/// </summary>
		public static MNN_REGIONAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MNN_REGIONAL)MNN_REGIONAL.GetInstance(MNN_REGIONAL._Entity, isNew);
			else
				return (MNN_REGIONAL)apartment.GetInstance(MNN_REGIONAL._Entity, isNew);
		}
		public static MNN_REGIONAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MNN_REGIONAL)MNN_REGIONAL.GetInstance(MNN_REGIONAL._Entity, primaryKey);
			else
				return (MNN_REGIONAL)apartment.GetInstance(MNN_REGIONAL._Entity, primaryKey);
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Calls the base first so its defaults are applied, then sets IsMI to false; no other
		/// field of this class is given a default here.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			IsMI.Value = false;
		}
		#endregion

		#region Expressions

		public static readonly StepString siaMnnRegionalID = new StepString("MnnRegionalID");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaNameRus = new StepString("NameRus");
		public static readonly StepString siaNameLat = new StepString("NameLat");
		public static readonly StepString siaMedicationForm = new StepString("MedicationForm");
		public static readonly StepString siaIsMI = new StepString("IsMI");
		public static readonly StepString sichClassifierChoice = new StepString("ClassifierChoice");
		#endregion
		#region Choice Values
		/// <summary>
		/// The two allowed integer values of ClassifierChoice, named only by their numbers 0 and 1.
		/// </summary>
		public static class _ClassifierChoice
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion
		#region Временная обратная совместимость
		#endregion
	}
	/// <summary>
	/// Потребность пациента в препарате
	/// </summary>
	[Serializable()]
	public class PATIENT_DRUG_DEMAND : AKUZDataObject
	{
		#region Attributes Names
		/// <summary>
		/// Attribute keys for Fields. Mont1 through Mont12 hold the per-month amounts that
		/// InternalValidate totals and compares against RequestQuantity.
		/// </summary>
		public const string aPatientDrugDemandID	= "PatientDrugDemandID";
		public const string aDemandOnPeriod	= "DemandOnPeriod";
		public const string aComment	= "Comment";
		public const string aMKB	= "MKB";
		public const string aDiagnosis	= "Diagnosis";
		public const string aMont1	= "Mont1";
		public const string aMont2	= "Mont2";
		public const string aMont3	= "Mont3";
		public const string aMont4	= "Mont4";
		public const string aMont5	= "Mont5";
		public const string aMont6	= "Mont6";
		public const string aMont7	= "Mont7";
		public const string aMont8	= "Mont8";
		public const string aMont9	= "Mont9";
		public const string aMont10	= "Mont10";
		public const string aMont11	= "Mont11";
		public const string aMont12	= "Mont12";
		public const string aSigna	= "Signa";
		public const string aRequestQuantity	= "RequestQuantity";
		#endregion
		#region Properties Names
		/// <summary>
		/// 'p' constants name reference properties, whose related objects are kept in the field's
		/// Value rather than in a typed field wrapper.
		/// </summary>
		public const string pPatient = "Patient";
		public const string pPharmacyDrugDemand = "PharmacyDrugDemand";
		public const string pBenefits = "Benefits";
		public const string pPost = "Post";
		public const string pDrugKekResultMedicaments = "DrugKekResultMedicaments";
		#endregion
		#region Child Lists Names
		/// <summary>
		/// Key of the child-list field exposed by DoctorPatientDrugDemandItemss.
		/// </summary>
		public const string cDoctorPatientDrugDemandItemss = "DoctorPatientDrugDemandItemss";
		#endregion
		#region Specific Names
		public const string ObjectDescription = "Потребность пациента в препарате";
		public const string _Entity = "AKUZ.PATIENT_DRUG_DEMAND";
		#endregion

		#region .ctors
		/// <summary>
		/// Constructors forward to AKUZDataObject exactly as in the other entities, with the public
		/// one bound to _Entity.
		/// </summary>
		public PATIENT_DRUG_DEMAND() : base(_Entity)
		{
		}
		protected PATIENT_DRUG_DEMAND(string DataName) : base(DataName)
		{
		}
		protected PATIENT_DRUG_DEMAND(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		protected PATIENT_DRUG_DEMAND(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Both hooks return PATIENT_DRUG_DEMAND so objects created through them keep the
		/// validation overrides below.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new PATIENT_DRUG_DEMAND(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_DRUG_DEMAND(DataName);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Уникальный идентификатор 
		/// </summary>
		public GuidField PatientDrugDemandID
		{ 
			get{ return (GuidField)Fields[aPatientDrugDemandID];}
		}
		/// <summary>
		/// Количество по потребности
		/// </summary>
		public DecimalField DemandOnPeriod
		{ 
			get{ return (DecimalField)Fields[aDemandOnPeriod];}
		}
		/// <summary>
		/// Комментарий
		/// </summary>
		public StringField Comment
		{ 
			get{ return (StringField)Fields[aComment];}
		}
		/// <summary>
		/// МКБ-10
		/// </summary>
		public StringField MKB
		{ 
			get{ return (StringField)Fields[aMKB];}
		}
		/// <summary>
		/// Диагноз
		/// </summary>
		public StringField Diagnosis
		{ 
			get{ return (StringField)Fields[aDiagnosis];}
		}
		/// <summary>
		/// Потребность на январь
		/// </summary>
		public DecimalField Mont1
		{ 
			get{ return (DecimalField)Fields[aMont1];}
		}
		/// <summary>
		/// Потребность на февраль
		/// </summary>
		public DecimalField Mont2
		{ 
			get{ return (DecimalField)Fields[aMont2];}
		}
		/// <summary>
		/// Потребность на март
		/// </summary>
		public DecimalField Mont3
		{ 
			get{ return (DecimalField)Fields[aMont3];}
		}
		/// <summary>
		/// Потребность на апрель
		/// </summary>
		public DecimalField Mont4
		{ 
			get{ return (DecimalField)Fields[aMont4];}
		}
		/// <summary>
		/// Потребность на май
		/// </summary>
		public DecimalField Mont5
		{ 
			get{ return (DecimalField)Fields[aMont5];}
		}
		/// <summary>
		/// Потребность на июнь
		/// </summary>
		public DecimalField Mont6
		{ 
			get{ return (DecimalField)Fields[aMont6];}
		}
		/// <summary>
		/// Потребность на июль
		/// </summary>
		public DecimalField Mont7
		{ 
			get{ return (DecimalField)Fields[aMont7];}
		}
		/// <summary>
		/// Потребность на август
		/// </summary>
		public DecimalField Mont8
		{ 
			get{ return (DecimalField)Fields[aMont8];}
		}
		/// <summary>
		/// Потребность на сентябрь
		/// </summary>
		public DecimalField Mont9
		{ 
			get{ return (DecimalField)Fields[aMont9];}
		}
		/// <summary>
		/// Потребность на октябрь
		/// </summary>
		public DecimalField Mont10
		{ 
			get{ return (DecimalField)Fields[aMont10];}
		}
		/// <summary>
		/// Потребность на ноябрь
		/// </summary>
		public DecimalField Mont11
		{ 
			get{ return (DecimalField)Fields[aMont11];}
		}
		/// <summary>
		/// Потребность на декабрь
		/// </summary>
		public DecimalField Mont12
		{ 
			get{ return (DecimalField)Fields[aMont12];}
		}
		/// <summary>
		/// Дозировка
		/// </summary>
		public StringField Signa
		{ 
			get{ return (StringField)Fields[aSigna];}
		}
		/// <summary>
		/// Заявленное количество
		/// </summary>
		public DecimalField RequestQuantity
		{ 
			get{ return (DecimalField)Fields[aRequestQuantity];}
		}
		#endregion

		#region References
		/// <summary>
		/// The getter casts Fields[pPatient].Value to PATIENT and the setter stores the object as
		/// given. A null Value reads back as null, while a Value of another type makes the cast
		/// throw.
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		public PHARMACY_DRUG_DEMAND PharmacyDrugDemand
		{
			get { return (PHARMACY_DRUG_DEMAND)Fields[pPharmacyDrugDemand].Value; }
			set { Fields[pPharmacyDrugDemand].Value = value; }
		}
		public BENEFITS Benefits
		{
			get { return (BENEFITS)Fields[pBenefits].Value; }
			set { Fields[pBenefits].Value = value; }
		}
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public DRUG_KEK_RESULT_MEDICAMENTS DrugKekResultMedicaments
		{
			get { return (DRUG_KEK_RESULT_MEDICAMENTS)Fields[pDrugKekResultMedicaments].Value; }
			set { Fields[pDrugKekResultMedicaments].Value = value; }
		}
		#endregion

		#region Child Lists
		/// <summary>
		/// Returns the field object itself cast to ChildList, not its Value, unlike the reference
		/// properties above.
		/// </summary>
		public ChildList DoctorPatientDrugDemandItemss
		{
			get { return (ChildList)Fields[cDoctorPatientDrugDemandItemss]; }
		}
		#endregion

		#region Specific
		/// <summary>
		/// Apartment-or-static routing identical to the other entities; the cast throws if the name
		/// resolves to another type.
		/// </summary>
		public static PATIENT_DRUG_DEMAND GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_DRUG_DEMAND)PATIENT_DRUG_DEMAND.GetInstance(PATIENT_DRUG_DEMAND._Entity, isNew);
			else
				return (PATIENT_DRUG_DEMAND)apartment.GetInstance(PATIENT_DRUG_DEMAND._Entity, isNew);
		}
		public static PATIENT_DRUG_DEMAND GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_DRUG_DEMAND)PATIENT_DRUG_DEMAND.GetInstance(PATIENT_DRUG_DEMAND._Entity, primaryKey);
			else
				return (PATIENT_DRUG_DEMAND)apartment.GetInstance(PATIENT_DRUG_DEMAND._Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Sets both totals and all twelve months to zero after base initialization. For a new
		/// record the month sum in InternalValidate therefore starts at 0, and RequestQuantity
		/// starts at 0, which fails the greater-than-zero check until it is filled in.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			this.DemandOnPeriod.Value = decimal.Zero;
			this.RequestQuantity.Value = decimal.Zero;

			this.Mont1.Value = decimal.Zero;
			this.Mont2.Value = decimal.Zero;
			this.Mont3.Value = decimal.Zero;
			this.Mont4.Value = decimal.Zero;
			this.Mont5.Value = decimal.Zero;
			this.Mont6.Value = decimal.Zero;
			this.Mont7.Value = decimal.Zero;
			this.Mont8.Value = decimal.Zero;
			this.Mont9.Value = decimal.Zero;
			this.Mont10.Value = decimal.Zero;
			this.Mont11.Value = decimal.Zero;
			this.Mont12.Value = decimal.Zero;
		}

		/// <summary>
		/// Takes the base required paths and adds to them only when the context is a
		/// ValidationContext; in any other context the base collection is returned as is. The added
		/// paths come from PHARMACY_DRUG_DEMAND's step strings for the requested quantity and the
		/// twelve months, not from this class's own.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection retVal = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				retVal.Add(new PathsCollection {
						PHARMACY_DRUG_DEMAND.siaRequestQuantity,
						PHARMACY_DRUG_DEMAND.siaMont1,
						PHARMACY_DRUG_DEMAND.siaMont2,
						PHARMACY_DRUG_DEMAND.siaMont3,
						PHARMACY_DRUG_DEMAND.siaMont4,
						PHARMACY_DRUG_DEMAND.siaMont5,
						PHARMACY_DRUG_DEMAND.siaMont6,
						PHARMACY_DRUG_DEMAND.siaMont7,
						PHARMACY_DRUG_DEMAND.siaMont8,
						PHARMACY_DRUG_DEMAND.siaMont9,
						PHARMACY_DRUG_DEMAND.siaMont10,
						PHARMACY_DRUG_DEMAND.siaMont11,
						PHARMACY_DRUG_DEMAND.siaMont12 });
			}
			return retVal;
		}

		/// <summary>
		/// Adds at most one error, keyed on RequestQuantity, to the base validation result. The
		/// first check is that a quantity is present and positive; only then are the months
		/// compared with it, using a looser rule for Samara than for other regions.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection retVal = base.InternalValidate(context);

			// A null or non-positive quantity stops here, so the month sum is not checked. For
			// example, RequestQuantity 0 yields only the greater-than-zero message, whatever the
			// months contain.
			if (this.RequestQuantity.IsNull || this.RequestQuantity.Value <= 0)
				retVal[this, siaRequestQuantity] = "Заявленное количество должно быть больше нуля";
			else
			{
				// Adds all twelve monthly values. Initialize sets each to zero, so months left
				// unfilled on a new record contribute nothing to the total.
				decimal monthSum = this.Mont1.Value + this.Mont2.Value + this.Mont3.Value +
								 this.Mont4.Value + this.Mont5.Value + this.Mont6.Value +
								 this.Mont7.Value + this.Mont8.Value + this.Mont9.Value +
								 this.Mont10.Value + this.Mont11.Value + this.Mont12.Value;

                // In Samara the months may total less than the request but not more. With
                // RequestQuantity 12, month sums of 10 and 12 pass, while 13 sets the excess
                // message.
                if (LocalConfiguration.LpuSettings.Region == AllRegion.Samara)
                {
                    if (monthSum > this.RequestQuantity.Value)
                        retVal[this, siaRequestQuantity] = "Сумма по месяцам превышает заявленное количество";
                }
                else
                {
                    // In every other region the total must match exactly. With RequestQuantity 12,
                    // month sums of 10 and 13 both set the mismatch message, and only 12 passes.
                    if (monthSum != this.RequestQuantity.Value)
                        retVal[this, siaRequestQuantity] = "Сумма по месяцам не сходится с суммой всего";
                }
			}

			return retVal;
		}


		#region Expressions

		/// <summary>
		/// Step strings for expressions. The sia ones name attributes, the sip ones references and
		/// the sic one the child list, each repeating its name as a separate literal.
		/// </summary>
		public static readonly StepString siaPatientDrugDemandID = new StepString("PatientDrugDemandID");
		public static readonly StepString siaDemandOnPeriod = new StepString("DemandOnPeriod");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString siaMKB = new StepString("MKB");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString siaMont1 = new StepString("Mont1");
		public static readonly StepString siaMont2 = new StepString("Mont2");
		public static readonly StepString siaMont3 = new StepString("Mont3");
		public static readonly StepString siaMont4 = new StepString("Mont4");
		public static readonly StepString siaMont5 = new StepString("Mont5");
		public static readonly StepString siaMont6 = new StepString("Mont6");
		public static readonly StepString siaMont7 = new StepString("Mont7");
		public static readonly StepString siaMont8 = new StepString("Mont8");
		public static readonly StepString siaMont9 = new StepString("Mont9");
		public static readonly StepString siaMont10 = new StepString("Mont10");
		public static readonly StepString siaMont11 = new StepString("Mont11");
		public static readonly StepString siaMont12 = new StepString("Mont12");
		public static readonly StepString siaSigna = new StepString("Signa");
		public static readonly StepString siaRequestQuantity = new StepString("RequestQuantity");
		public static readonly StepString sipPatient = new StepString("Patient");
		public static readonly StepString sipPharmacyDrugDemand = new StepString("PharmacyDrugDemand");
		public static readonly StepString sipBenefits = new StepString("Benefits");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipDrugKekResultMedicaments = new StepString("DrugKekResultMedicaments");
		public static readonly StepString sicDoctorPatientDrugDemandItemss = new StepString("DoctorPatientDrugDemandItemss");
		#endregion
		#region Временная обратная совместимость
		#endregion
	}
}
