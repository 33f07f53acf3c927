/*
 * Defines the instrumental research entity AKUZ.DEPARTINFO_PROC_RESINFO, built like the
 * consultation class: typed properties over the inherited Fields collection, StepString paths for
 * the attribute names, KernelGetObject factories, and GetInstance routing through an Apartment or
 * BaseObject. It holds four references and four child lists. Initialize fills EhrRusRl682 from the
 * first EHR.EHR_RUS_RL682 row whose code is AUTHOR. Validation requires ProcResinfoDgns and
 * DepartinfoProcResinfoDevs to be non-empty, checks ProcResinfoS1MBEGI1T7Links only when it has
 * entries, and leaves ProcSectionsMedservices unchecked.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// Инструментальное исследование
	/// </summary>
	[Serializable]
	public class DEPARTINFO_PROC_RESINFO : AKUZDataObject
	{
        #region Поля
		/// <summary>
		/// These paths mirror the constants below; the c-prefixed ones are the keys under which
		/// GetRequiredAttributes nests child requirements and InternalValidate records list errors.
		/// </summary>
		public static readonly StepString siaDepartinfoProcResinfoID = new StepString(aDepartinfoProcResinfoID);
		public static readonly StepString siaInstrResearchDate = new StepString(aInstrResearchDate);
		public static readonly StepString siaOriginalDocId = new StepString(aOriginalDocId);
		public static readonly StepString siaOriginalDocExtension = new StepString(aOriginalDocExtension);
		public static readonly StepString siaInstrumentalResearch = new StepString(aInstrumentalResearch);
		public static readonly StepString siaConclusion = new StepString(aConclusion);
		public static readonly StepString siaMedServicesCount = new StepString(aMedServicesCount);
		public static readonly StepString sipCdaDepartinfoProcResinfo = new StepString(pCdaDepartinfoProcResinfo);
		public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sicDepartinfoProcResinfoDevs = new StepString(cDepartinfoProcResinfoDevs);
		public static readonly StepString sicProcResinfoS1MBEGI1T7Links = new StepString(cProcResinfoS1MBEGI1T7Links);
		public static readonly StepString sicProcSectionsMedservices = new StepString(cProcSectionsMedservices);
		public static readonly StepString sicProcResinfoDgns = new StepString(cProcResinfoDgns);
		/// <summary>
		/// Conclusion, MedServicesCount, EhrRusRl682, Post and ProcSectionsMedservices are the same
		/// strings as in the consultation class, but each class looks them up in its own Fields.
		/// </summary>
		public const string aDepartinfoProcResinfoID = "DepartinfoProcResinfoID";
		public const string aInstrResearchDate = "InstrResearchDate";
		public const string aOriginalDocId = "OriginalDocId";
		public const string aOriginalDocExtension = "OriginalDocExtension";
		public const string aInstrumentalResearch = "InstrumentalResearch";
		public const string aConclusion = "Conclusion";
		public const string aMedServicesCount = "MedServicesCount";
		public const string pCdaDepartinfoProcResinfo = "CdaDepartinfoProcResinfo";
		public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
		public const string pEhrRusRl682 = "EhrRusRl682";
		public const string pPost = "Post";
		public const string cDepartinfoProcResinfoDevs = "DepartinfoProcResinfoDevs";
		public const string cProcResinfoS1MBEGI1T7Links = "ProcResinfoS1MBEGI1T7Links";
		public const string cProcSectionsMedservices = "ProcSectionsMedservices";
		public const string cProcResinfoDgns = "ProcResinfoDgns";
		public const string ObjectDescription = "Инструментальное исследование";
		public const string _Entity = "AKUZ.DEPARTINFO_PROC_RESINFO";
        #endregion

        #region Инициализация
		public DEPARTINFO_PROC_RESINFO() : base(_Entity) { }

		/// <summary>
		/// KernelGetObject() uses this so a new instance keeps the current DataName.
		/// </summary>
		protected DEPARTINFO_PROC_RESINFO(String DataName) : base(DataName) { }

		protected DEPARTINFO_PROC_RESINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected DEPARTINFO_PROC_RESINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The framework calls this to build an instance bound to a description, an apartment and a
		/// primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_PROC_RESINFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DEPARTINFO_PROC_RESINFO(DataName);
		}
        #endregion

        #region Свойства
		public GuidField DepartinfoProcResinfoID
		{
			get { return (GuidField)Fields[aDepartinfoProcResinfoID]; }
		}
		public DateTimeField InstrResearchDate
		{
			get { return (DateTimeField)Fields[aInstrResearchDate]; }
		}
		public StringField OriginalDocId
		{
			get { return (StringField)Fields[aOriginalDocId]; }
		}
		public StringField OriginalDocExtension
		{
			get { return (StringField)Fields[aOriginalDocExtension]; }
		}
		public StringField InstrumentalResearch
		{
			get { return (StringField)Fields[aInstrumentalResearch]; }
		}
		public StringField Conclusion
		{
			get { return (StringField)Fields[aConclusion]; }
		}
		public IntField MedServicesCount
		{
			get { return (IntField)Fields[aMedServicesCount]; }
		}
		/// <summary>
		/// Each reference getter casts the field's Value, so an unset reference reads as null and a
		/// stored object of another type throws InvalidCastException.
		/// </summary>
		public CDA_DEPARTINFO_PROC_RESINFO CdaDepartinfoProcResinfo
		{
			get { return (CDA_DEPARTINFO_PROC_RESINFO)Fields[pCdaDepartinfoProcResinfo].Value; }
			set { Fields[pCdaDepartinfoProcResinfo].Value = value; }
		}
		public EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
		{
			get { return (EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
			set { Fields[pEhrRusQbreemvdru].Value = value; }
		}
		public EHR_RUS_RL682 EhrRusRl682
		{
			get { return (EHR_RUS_RL682)Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// Child lists are returned as the field objects themselves, so additions and removals act
		/// on this object's collections.
		/// </summary>
		public ChildList DepartinfoProcResinfoDevs
		{
			get { return (ChildList)Fields[cDepartinfoProcResinfoDevs]; }
		}
		public ChildList ProcResinfoS1MBEGI1T7Links
		{
			get { return (ChildList)Fields[cProcResinfoS1MBEGI1T7Links]; }
		}
		public ChildList ProcSectionsMedservices
		{
			get { return (ChildList)Fields[cProcSectionsMedservices]; }
		}
		public ChildList ProcResinfoDgns
		{
			get { return (ChildList)Fields[cProcResinfoDgns]; }
		}
        #endregion

        #region Получение экземпляра
		/// <summary>
		/// With no apartment the call goes to BaseObject, otherwise to that apartment, and the
		/// result is cast to this type.
		/// </summary>
		public static DEPARTINFO_PROC_RESINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESINFO)BaseObject.GetInstance(_Entity, isNew);
			return (DEPARTINFO_PROC_RESINFO)apartment.GetInstance(_Entity, isNew);
		}
		public static DEPARTINFO_PROC_RESINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESINFO)BaseObject.GetInstance(_Entity, primaryKey);
			return (DEPARTINFO_PROC_RESINFO)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion

        #region Инициализация связанных полей
		protected override void Initialize()
		{
		
			// The base runs before the lookup, so a match found below overwrites any EhrRusRl682
			// value the base left.
			base.Initialize();
			// Every Initialize call runs this query for at most one EHR.EHR_RUS_RL682 row whose
			// CodeEHR is AUTHOR; with no match Count is 0 and the reference stays as it was.
			Query query_EhrRusRl682= new Query("EHR.EHR_RUS_RL682");
            query_EhrRusRl682.Condition = new Criterion(EHR_RUS_RL682.siaCodeEHR, new ConstOperand("AUTHOR"));
			query_EhrRusRl682.Top = 1;
			QueryResult qr_EhrRusRl682 = query_EhrRusRl682.Run();
			if (qr_EhrRusRl682.Count > 0)
			{
			// The as-cast gives null for a row of another type, and then no assignment happens.
			EHR_RUS_RL682 data_EhrRusRl682 = qr_EhrRusRl682[0] as EHR_RUS_RL682;
			if (data_EhrRusRl682 !=null)
			{
				EhrRusRl682 = data_EhrRusRl682;
			}
			}
		}
        #endregion

        #region Валидация
		/// <summary>
		/// Only a ValidationContext gets the child requirements. The device, link and diagnosis
		/// entity names are nested under their list paths, and ProcSectionsMedservices gets none.
		/// Each literal must match the _Entity of the class it names, as
		/// AKUZ.DEPARTINFO_PROC_RESINFO_DEV does.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			var validationContext = context as ValidationContext;
			if (validationContext != null)
			{
				paths.GetCollection(sicDepartinfoProcResinfoDevs).Add(GetRequiredAttributes("AKUZ.DEPARTINFO_PROC_RESINFO_DEV", context));
				paths.GetCollection(sicProcResinfoS1MBEGI1T7Links).Add(GetRequiredAttributes("AKUZ.PROC_RESINFO_S1MBEGI1T7_LINK", context));
				paths.GetCollection(sicProcResinfoDgns).Add(GetRequiredAttributes("AKUZ.PROC_RESINFO_DGN", context));
			}
			return paths;
		}
		/// <summary>
		///  === Поле: DepartinfoProcResinfoID ===
		///  === Поле: InstrResearchDate ===
		///  === Поле: OriginalDocId ===
		///  === Поле: OriginalDocExtension ===
		///  === Поле: InstrumentalResearch ===
		///  === Поле: Conclusion ===
		///  === Поле: MedServicesCount ===
		///  === Поле: CdaDepartinfoProcResinfo === SmartProperty
		///  === Поле: EhrRusQbreemvdru === SmartProperty
		///  === Поле: EhrRusRl682 === SmartProperty
		///  === Поле: Post === SmartProperty
		///  === Поле: DepartinfoProcResinfoDevs === NMChild
		///  === Поле: ProcResinfoS1MBEGI1T7Links === NMChild
		///  === Поле: ProcSectionsMedservices === NMChild
		///  === Поле: ProcResinfoDgns === NMChild
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, then each list check adds to the same collection, so one
			// call can report several problems. With no diagnoses and no devices, two entries are
			// written, one under each list path, and neither list is passed to Validate.
			ValidateErrorsCollection ves = base.InternalValidate(context);
			// The message says the Диагнозы section is required.
			if(ProcResinfoDgns.Count == 0)
			    ves[this, sicProcResinfoDgns] = "Cекция \"Диагнозы\" обязательна к заполнению";
			else
				Validate(context, sicProcResinfoDgns, ves);
			// Devices are mandatory too, reported with the generic message Обязательное поле
			// (required field).
			if(DepartinfoProcResinfoDevs.Count == 0)
			    ves[this, sicDepartinfoProcResinfoDevs] = "Обязательное поле";
			else
				Validate(context, sicDepartinfoProcResinfoDevs, ves);
			// The link list is optional: when it is empty there is no error and Validate is
			// skipped.
			if(ProcResinfoS1MBEGI1T7Links.Count > 0)
				Validate(context, sicProcResinfoS1MBEGI1T7Links, ves);
				
			return ves;
		}
        #endregion
	}
}
