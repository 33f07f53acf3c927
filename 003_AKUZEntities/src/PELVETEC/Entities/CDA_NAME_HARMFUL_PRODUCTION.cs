/*
 * Models one stored record type of the AKUZ entity model: a Guid key plus links to two other
 * entity objects, all kept in the inherited Fields collection and reached by string names. The
 * typed properties are thin casts over Fields entries. The two static GetInstance methods get an
 * instance either from a session or from the static BaseObject factory. The KernelGetObject
 * overrides let the base class create further objects of this same type. The StepString statics
 * repeat the same names as paths for expressions.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Common;
using PriteTra.DataAccess;
using PriteTra.Processes;

namespace AKUZ.Entities
{
	/// <summary>
	/// Наименование вредных и (или) опасных производственных факторов, видов работ
	/// </summary>
	[Serializable]
	public class CDA_NAME_HARMFUL_PRODUCTION : AKUZDataObject 
	{
		#region Конструкторы и методы получения экземпляра класса

		#region Ключевой атрибут

		/// <summary>
		/// Name under which the Guid key field is looked up in Fields.
		/// siaCdaNameHarmfulProductionID repeats this text as its own literal instead of using the
		/// constant, so a rename has to change both.
		/// </summary>
		public const string aCdaNameHarmfulProductionID = "CdaNameHarmfulProductionID";

		/// <summary>
		/// Неизменяемый идентификатор записи таблицы CDA_NAME_HARMFUL_PRODUCTION
		/// Первичный ключ, автоинкремент
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaNameHarmfulProductionID
		{
			// Read-only. It returns the field object itself, not its value, and the cast throws
			// InvalidCastException if the entry stored under this name is not a GuidField.
			get {return (PriteTra.Common.Fields.GuidField)Fields[aCdaNameHarmfulProductionID];}
		}

		#endregion Ключевой атрибут


		#region Ссылка EhrRusPrf26 "Вредные и (или) опасные производственные факторы"

		public const string pEhrRusPrf26 = "EhrRusPrf26";
		/// <summary>
		/// карточка класса EHR_RUS_PRF26
		/// </summary>
		public EHR.Entities.EHR_RUS_PRF26 EhrRusPrf26 
		{
			// Reads and writes the linked object through the field's Value. The getter's cast
			// throws if Value holds an object of another type.
			get { return (EHR.Entities.EHR_RUS_PRF26)Fields[pEhrRusPrf26].Value; }
			set { Fields[pEhrRusPrf26].Value = value; }
		}


		#endregion Ссылка EhrRusPrf26 (

		#region Ссылка CdaSectionMedicalReportDocinfo "Сведения о документе"

		public const string pCdaSectionMedicalReportDocinfo = "CdaSectionMedicalReportDocinfo";
		/// <summary>
		/// карточка класса CDA_SECTION_MEDICAL_REPORT_DOCINFO
		/// </summary>
		public CDA_SECTION_MEDICAL_REPORT_DOCINFO CdaSectionMedicalReportDocinfo 
		{
			get { return (CDA_SECTION_MEDICAL_REPORT_DOCINFO)Fields[pCdaSectionMedicalReportDocinfo].Value; }
			set { Fields[pCdaSectionMedicalReportDocinfo].Value = value; }
		}


		#endregion Ссылка CdaSectionMedicalReportDocinfo (Сведения о документе)

		public const string ObjectDescription = "Наименование вредных и (или) опасных производственных факторов, видов работ";
		public const string _Entity = "AKUZ.CDA_NAME_HARMFUL_PRODUCTION";

		/// <summary>
		/// Public creation always uses _Entity as the data name. The protected string constructor
		/// lets KernelGetObject pass on whatever DataName the current instance carries.
		/// </summary>
		public CDA_NAME_HARMFUL_PRODUCTION() : base(_Entity) {}

		protected CDA_NAME_HARMFUL_PRODUCTION (string DataName):	base(DataName) { }

		protected CDA_NAME_HARMFUL_PRODUCTION(IObjectDescription od, Apartment apartment, object  pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Passes the SerializationInfo and StreamingContext on, unchanged, to the base constructor
		/// of the same shape.
		/// </summary>
		protected CDA_NAME_HARMFUL_PRODUCTION(SerializationInfo info, StreamingContext context)	: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object  pkValue) 
		{
			return new CDA_NAME_HARMFUL_PRODUCTION(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{  
			// Builds a new object of this class with this instance's DataName, which can differ
			// from _Entity when a derived class supplied another name.
			return new CDA_NAME_HARMFUL_PRODUCTION(this.DataName); 
		}

		/// <summary>
		/// Получить или создать экземпляр класса
		/// </summary>
		/// <param name="isNew">Признак нового</param> 
		/// <param name="apartment">Сеанс работы с БД</param> 
		/// <returns>Экземпляр класса</returns>
		public static CDA_NAME_HARMFUL_PRODUCTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject factory; otherwise the
			// session creates or returns the instance. The cast throws if the factory returns
			// another type. GetInstance() and GetInstance(false) both bind here, not to the key
			// overload.
			return apartment == null ? (CDA_NAME_HARMFUL_PRODUCTION)BaseObject.GetInstance(_Entity, isNew) : (CDA_NAME_HARMFUL_PRODUCTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить существующий экземпляр класса по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Сеанс работы с БД</param> 
		/// <returns>Экземпляр класса</returns>
		public static CDA_NAME_HARMFUL_PRODUCTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any argument that is not a bool binds here, for example a Guid key, because the
			// other overload needs a bool. A bool already boxed as object also lands here and is
			// then passed as a key.
			return apartment == null ? (CDA_NAME_HARMFUL_PRODUCTION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_NAME_HARMFUL_PRODUCTION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Конструкторы и методы получения экземпляра класса

		#region Степы - пути к атрибутам и ссылкам

		public static readonly PriteTra.Expression.StepString siaCdaNameHarmfulProductionID = new PriteTra.Expression.StepString("CdaNameHarmfulProductionID");
		public static readonly PriteTra.Expression.StepString sipEhrRusPrf26 = new PriteTra.Expression.StepString("EhrRusPrf26");
		public static readonly PriteTra.Expression.StepString sipCdaSectionMedicalReportDocinfo = new PriteTra.Expression.StepString("CdaSectionMedicalReportDocinfo");
		#endregion Степы - пути к атрибутам и ссылкам
	}
}
