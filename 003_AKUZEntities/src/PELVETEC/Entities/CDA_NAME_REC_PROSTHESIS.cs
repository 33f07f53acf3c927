/*
 * Models a stored record for a recommended prosthesis: a Guid key, a string executor field, a
 * boolean recommendation mark and links to two other entity objects. All of these live in the
 * inherited Fields collection under string names. Typed properties cast the entries found there.
 * The static GetInstance methods get instances from a session or from the static BaseObject
 * factory, and the KernelGetObject overrides let the base create more objects of this class.
 * StepString statics give the same names as expression paths.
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
	/// Наименование рекомендованного протеза
	/// </summary>
	[Serializable]
	public class CDA_NAME_REC_PROSTHESIS : AKUZDataObject 
	{
		#region Конструкторы и методы получения экземпляра класса

		#region Ключевой атрибут

		/// <summary>
		/// Lookup name for the key field. siaCdaNameRecProsthesisID repeats it as a separate
		/// literal, so both must change together.
		/// </summary>
		public const string aCdaNameRecProsthesisID = "CdaNameRecProsthesisID";

		/// <summary>
		/// Неизменяемый идентификатор записи таблицы CDA_NAME_REC_PROSTHESIS
		/// Первичный ключ, автоинкремент
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaNameRecProsthesisID
		{
			// Returns the GuidField object rather than a Guid. The cast throws
			// InvalidCastException if the entry under this name has another field type.
			get {return (PriteTra.Common.Fields.GuidField)Fields[aCdaNameRecProsthesisID];}
		}

		#endregion Ключевой атрибут

		/// <summary>
		/// Lookup name for the executor field, mirrored by the literal in siaRecExecutor.
		/// </summary>
		public const string aRecExecutor = "RecExecutor";
		/// <summary>
		/// Исполнитель
		/// </summary>
		public PriteTra.Common.Fields.StringField RecExecutor
		{
			// Gives the StringField itself, so callers read or assign the text through the field
			// object. A different field type under "RecExecutor" makes the cast throw.
			get {return (PriteTra.Common.Fields.StringField)Fields[aRecExecutor];}
		}
		public const string aRecMark = "RecMark";
		/// <summary>
		/// Рекомендован
		/// </summary>
		public PriteTra.Common.Fields.BoolField RecMark
		{
			// Gives the BoolField for the recommendation mark. As with the other attributes, the
			// property has no setter, and the value is changed through the returned field.
			get {return (PriteTra.Common.Fields.BoolField)Fields[aRecMark];}
		}

		#region Ссылка CdaSectionDocumentInformation "Сведения о документе"

		public const string pCdaSectionDocumentInformation = "CdaSectionDocumentInformation";
		/// <summary>
		/// карточка класса CDA_SECTION_DOCUMENT_INFORMATION
		/// </summary>
		public CDA_SECTION_DOCUMENT_INFORMATION CdaSectionDocumentInformation 
		{
			// The linked section object travels through the field's Value in both directions. The
			// getter's cast throws if Value holds something of another type.
			get { return (CDA_SECTION_DOCUMENT_INFORMATION)Fields[pCdaSectionDocumentInformation].Value; }
			set { Fields[pCdaSectionDocumentInformation].Value = value; }
		}


		#endregion Ссылка CdaSectionDocumentInformation (Сведения о документе)

		#region Ссылка EhrRus9pdrcq63tv "Виды работ, при выполнении которых использовался реабилитационный продукт "

		public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
		/// <summary>
		/// карточка класса EHR_RUS_9PDRCQ63TV
		/// </summary>
		public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv 
		{
			// Same Value-based access for the second link. The type name is used exactly as
			// declared in the EHR.Entities namespace.
			get { return (EHR.Entities.EHR_RUS_9PDRCQ63TV)Fields[pEhrRus9pdrcq63tv].Value; }
			set { Fields[pEhrRus9pdrcq63tv].Value = value; }
		}


		#endregion Ссылка EhrRus9pdrcq63tv (

		public const string ObjectDescription = "Наименование рекомендованного протеза";
		public const string _Entity = "AKUZ.CDA_NAME_REC_PROSTHESIS";

		/// <summary>
		/// Only this public constructor fixes the data name to _Entity. The protected string
		/// overload keeps whatever name the caller passes.
		/// </summary>
		public CDA_NAME_REC_PROSTHESIS() : base(_Entity) {}

		protected CDA_NAME_REC_PROSTHESIS (string DataName):	base(DataName) { }

		protected CDA_NAME_REC_PROSTHESIS(IObjectDescription od, Apartment apartment, object  pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Forwards the deserialization arguments to the base constructor of the same shape.
		/// </summary>
		protected CDA_NAME_REC_PROSTHESIS(SerializationInfo info, StreamingContext context)	: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object  pkValue) 
		{
			// Called by the base class when it needs an object bound to a description, a session
			// and a key value; every argument goes straight to the matching constructor.
			return new CDA_NAME_REC_PROSTHESIS(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{  
			// Creates a sibling object that keeps this instance's DataName instead of resetting it
			// to _Entity.
			return new CDA_NAME_REC_PROSTHESIS(this.DataName); 
		}

		/// <summary>
		/// Получить или создать экземпляр класса
		/// </summary>
		/// <param name="isNew">Признак нового</param> 
		/// <param name="apartment">Сеанс работы с БД</param> 
		/// <returns>Экземпляр класса</returns>
		public static CDA_NAME_REC_PROSTHESIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the static BaseObject factory is used; otherwise the given
			// session supplies the object. Calls with no arguments or with a literal bool resolve
			// to this overload.
			return apartment == null ? (CDA_NAME_REC_PROSTHESIS)BaseObject.GetInstance(_Entity, isNew) : (CDA_NAME_REC_PROSTHESIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить существующий экземпляр класса по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Сеанс работы с БД</param> 
		/// <returns>Экземпляр класса</returns>
		public static CDA_NAME_REC_PROSTHESIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for every non-bool argument, such as a Guid key. A failed cast throws if the
			// factory hands back a different entity type.
			return apartment == null ? (CDA_NAME_REC_PROSTHESIS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_NAME_REC_PROSTHESIS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Конструкторы и методы получения экземпляра класса

		#region Степы - пути к атрибутам и ссылкам

		/// <summary>
		/// Each of these five steps repeats an attribute or link name as a literal. Keep them equal
		/// to the a- and p- constants above when renaming.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaNameRecProsthesisID = new PriteTra.Expression.StepString("CdaNameRecProsthesisID");
		public static readonly PriteTra.Expression.StepString siaRecExecutor = new PriteTra.Expression.StepString("RecExecutor");
		public static readonly PriteTra.Expression.StepString siaRecMark = new PriteTra.Expression.StepString("RecMark");
		public static readonly PriteTra.Expression.StepString sipCdaSectionDocumentInformation = new PriteTra.Expression.StepString("CdaSectionDocumentInformation");
		public static readonly PriteTra.Expression.StepString sipEhrRus9pdrcq63tv = new PriteTra.Expression.StepString("EhrRus9pdrcq63tv");
		#endregion Степы - пути к атрибутам и ссылкам
	}
}
