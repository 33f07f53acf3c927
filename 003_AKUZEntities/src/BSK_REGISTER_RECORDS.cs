/*
 * Defines a register-record entity whose values live in the base class's name-keyed Fields
 * collection. Each string constant is the key for one field, and each typed property casts or
 * unwraps the entry stored under that key. Each StepString repeats the same name so that Path
 * expressions for queries and validation can refer to the field. The framework builds instances
 * through the KernelGetObject overrides, and callers obtain them through the static GetInstance
 * overloads, either from the global factory or from a given Apartment.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[System.Serializable()]
	public partial class BSK_REGISTER_RECORDS : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public const string aBskRegisterRecordsID = "BskRegisterRecordsID";
		/// <summary>
		/// Дата начала выполнения мероприятия 1
		/// </summary>
		public const string aDateBegin = "DateBegin";
		/// <summary>
		/// Дата начала выполнения мероприятия 2
		/// </summary>
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// Диагноз
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Код по мкб
		/// </summary>
		public const string aMkb = "Mkb";
		/// <summary>
		/// Расчетный срок родов
		/// </summary>
		public const string aEstimatedDDate = "EstimatedDDate";
		/// <summary>
		/// Дата беременности 22-23 недели
		/// </summary>
		public const string aDRegistrationDate = "DRegistrationDate";
		/// <summary>
		/// Федеральный или региональный
		/// </summary>
		public const string aFederal = "Federal";
		/// <summary>
		/// Дата закрытия
		/// </summary>
		public const string aCloseDate = "CloseDate";
		/// <summary>
		/// Дата создания
		/// </summary>
		public const string aCreateDate = "CreateDate";
		/// <summary>
		/// Дата последнего изменения
		/// </summary>
		public const string aLastEditDateTime = "LastEditDateTime";
		/// <summary>
		/// Сопутствующий мкб
		/// </summary>
		public const string aConcomitantMkb = "ConcomitantMkb";
		/// <summary>
		/// Сопутствующее заболевание
		/// </summary>
		public const string aConcomitantDisease = "ConcomitantDisease";
		/// <summary>
		/// Причина исключения
		/// </summary>
		public const string chExclusionReason = "ExclusionReason";
		/// <summary>
		/// место выполнения
		/// </summary>
		public const string chPlace = "Place";
		/// <summary>
		/// патиент
		/// </summary>
		public const string pPatient = "Patient";
		/// <summary>
		/// Обслуживание
		/// </summary>
		public const string pMedicalService = "MedicalService";
		/// <summary>
		/// ЛПУ
		/// </summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// ЛПУ
		/// </summary>
		public const string pLpuMainTo = "LpuMainTo";
		/// <summary>
		/// Пользователь(кто ввел)
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// ID в регистре
		/// </summary>
		public const string pBskRegisterRecords = "BskRegisterRecords";
		/// <summary>
		/// Льготы
		/// </summary>
		public const string pBenefits = "Benefits";
		/// <summary>
		/// МНН
		/// </summary>
		public const string cBskRegisterLinkMnns = "BskRegisterLinkMnns";
		/// <summary>
		/// Осложнение
		/// </summary>
		public const string cBskRegisterComplicationLinks = "BskRegisterComplicationLinks";

		/// <summary>
		/// Запись в БСК регистре
		/// </summary>
		public new const string ObjectDescription = "Запись в БСК регистре";

		/// <summary>
		/// Members take the implicit values 0 to 3 in declaration order, so inserting or reordering
		/// members changes any number that was stored or compared elsewhere.
		/// </summary>
		public enum ChangeType
		{
			Add,
			Registration,
			Close,
			View
		};

		/// <summary>
		/// Entity name passed to the public constructor and to every GetInstance call; it ties each
		/// instance created here to the same entity description.
		/// </summary>
		public const string _Entity = "AKUZ.BSK_REGISTER_RECORDS";

		/// <summary>
		/// The public constructor binds the object to _Entity. The protected overloads let the
		/// framework supply a different data name, an existing description with apartment and key,
		/// or serialization data.
		/// </summary>
		public BSK_REGISTER_RECORDS()
			: base(_Entity)
		{
		}

		protected BSK_REGISTER_RECORDS(string DataName)
			: base(DataName)
		{
		}

		protected BSK_REGISTER_RECORDS(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			:
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Passes the serialization data straight to the base, because this class declares no
		/// instance state of its own beyond what Fields holds.
		/// </summary>
		protected BSK_REGISTER_RECORDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory hooks for the base class: both return this exact type, so objects the framework
		/// materializes can be cast to BSK_REGISTER_RECORDS as GetInstance does. The parameterless
		/// hook keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new BSK_REGISTER_RECORDS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new BSK_REGISTER_RECORDS(DataName);
		}

		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public PriteTra.Common.Fields.GuidField BskRegisterRecordsID
		{
			// Scalar properties return the field object itself rather than its value, so callers
			// read or set .Value and test .IsNull; if the stored field has another type, the cast
			// throws InvalidCastException when the property is read.
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aBskRegisterRecordsID]; }
		}
		/// <summary>
		/// Дата начала выполнения мероприятия 1
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateBegin
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDateBegin]; }
		}
		/// <summary>
		/// Дата начала выполнения мероприятия 2
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateEnd
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDateEnd]; }
		}
		/// <summary>
		/// Диагноз
		/// </summary>
		public PriteTra.Common.Fields.StringField Diagnosis
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aDiagnosis]; }
		}
		/// <summary>
		/// Код по мкб
		/// </summary>
		public PriteTra.Common.Fields.StringField Mkb
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aMkb]; }
		}
		/// <summary>
		/// Расчетный срок родов
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField EstimatedDDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aEstimatedDDate]; }
		}
		/// <summary>
		/// Дата беременности 22-23 недели
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DRegistrationDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDRegistrationDate]; }
		}
		/// <summary>
		/// Дата закрытия
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField CloseDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aCloseDate]; }
		}
		/// <summary>
		/// Дата создания
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField CreateDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aCreateDate]; }
		}
		/// <summary>
		/// Дата последнего изменения
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField LastEditDateTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aLastEditDateTime]; }
		}
		/// <summary>
		/// Сопутствующий мкб
		/// </summary>
		public PriteTra.Common.Fields.StringField ConcomitantMkb
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aConcomitantMkb]; }
		}
		/// <summary>
		/// Сопутствующее заболевание
		/// </summary>
		public PriteTra.Common.Fields.StringField ConcomitantDisease
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aConcomitantDisease]; }
		}
		/// <summary>
		/// Причина исключения
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ExclusionReason
		{
			// ChoiceField whose codes are the constants in _ExclusionReason; Initialize sets it to
			// 0.
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chExclusionReason]; }
		}
		/// <summary>
		/// место выполнения
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Place
		{
			// Codes are listed in _Place; InternalValidate takes a separate branch when the value
			// is _Place._1.
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chPlace]; }
		}
		/// <summary>
		/// патиент
		/// </summary>
		public PATIENT Patient
		{
			// Reference properties unwrap Fields[...].Value and cast it, so an empty reference
			// reads as null; the setter stores the object in the same field.
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		/// <summary>
		/// Обслуживание
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		/// <summary>
		/// ЛПУ
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		/// <summary>
		/// ЛПУ
		/// </summary>
		public LPU_MAIN LpuMainTo
		{
			get { return (LPU_MAIN)Fields[pLpuMainTo].Value; }
			set { Fields[pLpuMainTo].Value = value; }
		}
		/// <summary>
		/// Пользователь(кто ввел)
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// Льготы
		/// </summary>
		public BENEFITS Benefits
		{
			get { return (BENEFITS)Fields[pBenefits].Value; }
			set { Fields[pBenefits].Value = value; }
		}
		/// <summary>
		/// МНН
		/// </summary>
		public ChildList BskRegisterLinkMnns
		{
			// Child collections return the field itself cast to ChildList, which validation counts
			// and iterates directly.
			get { return (ChildList)Fields[cBskRegisterLinkMnns]; }
		}
		/// <summary>
		/// Осложнение
		/// </summary>
		public ChildList BskRegisterComplicationLinks
		{
			get { return (ChildList)Fields[cBskRegisterComplicationLinks]; }
		}

		/// <summary>
		/// Path names that mirror the string constants one for one, used with Path in queries and
		/// required-attribute lists; each text must equal its constant's text, or the path points
		/// to a different field.
		/// </summary>
		public static readonly StepString siaBskRegisterRecordsID = new StepString("BskRegisterRecordsID");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString siaMkb = new StepString("Mkb");
		public static readonly StepString siaEstimatedDDate = new StepString("EstimatedDDate");
		public static readonly StepString siaDRegistrationDate = new StepString("DRegistrationDate");
		public static readonly StepString siaFederal = new StepString("Federal");
		public static readonly StepString siaCloseDate = new StepString("CloseDate");
		public static readonly StepString siaCreateDate = new StepString("CreateDate");
		public static readonly StepString siaLastEditDateTime = new StepString("LastEditDateTime");
		public static readonly StepString siaConcomitantMkb = new StepString("ConcomitantMkb");
		public static readonly StepString siaConcomitantDisease = new StepString("ConcomitantDisease");
		public static readonly StepString sichExclusionReason = new StepString("ExclusionReason");
		public static readonly StepString sichPlace = new StepString("Place");
		public static readonly StepString sipPatient = new StepString("Patient");
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipLpuMainTo = new StepString("LpuMainTo");
		public static readonly StepString sipPost = new StepString("Post");
		/// <summary>
		/// This reference has no typed property here; InternalValidate reads it through
		/// GetAttribute.
		/// </summary>
		public static readonly StepString sipBskRegisterRecords = new StepString("BskRegisterRecords");
		public static readonly StepString sipBenefits = new StepString("Benefits");
		public static readonly StepString sicBskRegisterLinkMnns = new StepString("BskRegisterLinkMnns");
		public static readonly StepString sicBskRegisterComplicationLinks = new StepString("BskRegisterComplicationLinks");

		/// <summary>
		/// Причина исключения
		/// </summary>
		public static partial class _ExclusionReason
		{
			/// <summary>
			/// Initialize sets the code to 0, and the new-record check in InternalValidate ignores
			/// other records whose code is _4.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		/// <summary>
		/// место выполнения
		/// </summary>
		public static partial class _Place
		{
			/// <summary>
			/// _1 makes InternalValidate compare this record's dates with the parent record reached
			/// through BskRegisterRecords.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
		}

		/// <summary>
		/// With no apartment the object comes from the global BaseObject factory, otherwise from
		/// that apartment; isNew is passed through unchanged.
		/// </summary>
		public static BSK_REGISTER_RECORDS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (BSK_REGISTER_RECORDS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (BSK_REGISTER_RECORDS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key instead of creating a new object. A bool argument binds to the
		/// isNew overload because it matches exactly, so any other key type, such as a Guid,
		/// reaches this one.
		/// </summary>
		public static BSK_REGISTER_RECORDS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (BSK_REGISTER_RECORDS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (BSK_REGISTER_RECORDS)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
