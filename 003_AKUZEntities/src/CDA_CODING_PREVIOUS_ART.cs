/*
 * Describes one previous-attempt record as a data object: a Guid key, a year, a complications
 * flag, three linked reference objects, a parent section and two child lists. All values live in
 * the inherited Fields store, keyed by the string constants below. Typed properties cast those
 * entries for callers. GetInstance builds or loads instances by the _Entity name. The paths that
 * GetRequiredAttributes adds under a ValidationContext are the same ones InternalValidate checks:
 * the outcome link, the complications flag and both child lists.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	///  Кодирование предыдущих попыток ВРТ
	/// </summary>
	[Serializable]
	public class CDA_CODING_PREVIOUS_ART : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The "a" constants are the object's own attributes, the "p" constants
		/// are links read through .Value, and the "c" constants are child collections returned as
		/// ChildList.
		/// </summary>
		public const String aCdaCodingPreviousArtID = "CdaCodingPreviousArtID";
		public const String aYearAttemp = "YearAttemp";
		public const String aComplicationsART = "ComplicationsART";

		public const String pCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";
		public const String pEhrRusQ7HAOAUM15 = "EhrRusQ7HAOAUM15";
		public const String pEhrRusGmp07bs916 = "EhrRusGmp07bs916";
		public const String pEhrRusHvp675 = "EhrRusHvp675";
		
		public const String cCdaComplicationsArtMkbs = "CdaComplicationsArtMkbs";
		public const String cCdaComplicationsArtOnkos = "CdaComplicationsArtOnkos";
		
        /// <summary>
        /// StepString wraps each key so it can serve as a path in a PathsCollection and as the
        /// error key in a ValidateErrorsCollection.
        /// </summary>
        public static readonly StepString siaCdaCodingPreviousArtID = new StepString(aCdaCodingPreviousArtID);
        public static readonly StepString siaYearAttemp = new StepString(aYearAttemp);
        public static readonly StepString siaComplicationsART = new StepString(aComplicationsART);
        
        public static readonly StepString sipCdaSectionUseAssistRepTech = new StepString(pCdaSectionUseAssistRepTech);
        public static readonly StepString sipEhrRusQ7HAOAUM15 = new StepString(pEhrRusQ7HAOAUM15);
        public static readonly StepString sipEhrRusGmp07bs916 = new StepString(pEhrRusGmp07bs916);
        public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
        
        public static readonly StepString sicCdaComplicationsArtMkbs = new StepString(cCdaComplicationsArtMkbs);
        public static readonly StepString sicCdaComplicationsArtOnkos = new StepString(cCdaComplicationsArtOnkos);

		public const String ObjectDescription = "Кодирование предыдущих попыток ВРТ";
		/// <summary>
		/// Must match the literal passed by the public constructor, since GetInstance looks objects
		/// up by this name.
		/// </summary>
		public const String _Entity = "AKUZ.CDA_CODING_PREVIOUS_ART";

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		public CDA_CODING_PREVIOUS_ART() : base("AKUZ.CDA_CODING_PREVIOUS_ART")
		{
		}

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		protected CDA_CODING_PREVIOUS_ART(String DataName) : base(DataName)
		{
		}

		
		/// <summary>
		///  Конструктор объекта из необходимых параметров
		/// </summary>
		protected CDA_CODING_PREVIOUS_ART(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		
		/// <summary>
		/// Конструктор объекта для сериализации
		/// </summary>
		protected CDA_CODING_PREVIOUS_ART(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
			
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_CODING_PREVIOUS_ART(od, apartment, pkValue);
		}

		
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CODING_PREVIOUS_ART(DataName);
		}

        
		#region Полы класса

		/// <summary>
		///  Кодирование предыдущей попытки ВРТ
		/// </summary>
		public GuidField CdaCodingPreviousArtID
		{
			// The cast throws InvalidCastException if the entry stored under this key is not a
			// GuidField.
			get { return ((GuidField)(Fields[aCdaCodingPreviousArtID])); }
		}


		/// <summary>
		///  Год
		/// </summary>
		public IntField YearAttemp
		{
			get { return ((IntField)(Fields[aYearAttemp])); }
		}


		/// <summary>
		/// Наличие осложнений ВРТ
		/// </summary>
		public BoolField ComplicationsART
		{
			get { return ((BoolField)(Fields[aComplicationsART])); }
		}
		

		#endregion
		#region Полы родительских связей
		/// <summary>
		///  Кодирование использования ассистированных репродуктивных технологий
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
		{
			// Unlike the own-attribute properties, which return the field object, link properties
			// read and write the field's Value, so callers get the linked object itself.
			get { return (AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH)(Fields[pCdaSectionUseAssistRepTech].Value); }
			set { Fields[pCdaSectionUseAssistRepTech].Value = value; }
		}
		

		/// <summary>
		/// Обратная попытка ВРТ
		/// </summary>
		public EHR.Entities.EHR_RUS_Q7HAOAUM15 EhrRusQ7HAOAUM15
		{
			get { return (EHR.Entities.EHR_RUS_Q7HAOAUM15)(Fields[pEhrRusQ7HAOAUM15].Value); }
			set { Fields[pEhrRusQ7HAOAUM15].Value = value; }
		}
		

		/// <summary>
		/// Многоплодная беременность при данной попытке ВРТ
		/// </summary>
		public EHR.Entities.EHR_RUS_GMP07BS916 EhrRusGmp07bs916
		{
			get { return (EHR.Entities.EHR_RUS_GMP07BS916)(Fields[pEhrRusGmp07bs916].Value); }
			set { Fields[pEhrRusGmp07bs916].Value = value; }
		}
		

		/// <summary>
		/// Исход предыдущей попытки ВРТ
		/// </summary>
		public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
		{
			get { return (EHR.Entities.EHR_RUS_HVP675)(Fields[pEhrRusHvp675].Value); }
			set { Fields[pEhrRusHvp675].Value = value; }
		}
		
		#endregion
		#region Коллекции класса

		/// <summary>
		/// Код МКБ
		/// </summary>
		public ChildList CdaComplicationsArtMkbs
		{
			// The ChildList is the field entry itself, and its Count decides in InternalValidate
			// whether the children are validated.
			get { return (ChildList)(Fields[cCdaComplicationsArtMkbs]); }
		}


		/// <summary>
		/// Код онкологического заболевания
		/// </summary>
		public ChildList CdaComplicationsArtOnkos
		{
			get { return (ChildList)(Fields[cCdaComplicationsArtOnkos]); }
		}
	
		#endregion
		#region Получение корректного объекта
		
		
		/// <summary>
		///  Получение нового объекта
		/// </summary>
		public static CDA_CODING_PREVIOUS_ART GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// With no apartment the lookup goes through the static BaseObject.GetInstance;
			// otherwise the given apartment resolves it. A call with no arguments binds to this
			// overload, and a bare bool argument also lands here, not on the primary-key overload.
			if (apartment == null)
				return ((CDA_CODING_PREVIOUS_ART)BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_CODING_PREVIOUS_ART)apartment.GetInstance(_Entity, isNew));
		}

		
		/// <summary>
		///  Получение объекта по первичному ключу
		/// </summary>
		public static CDA_CODING_PREVIOUS_ART GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A Guid or other key binds here, because the isNew overload only takes a bool first
			// argument.
			if (apartment == null)
				return ((CDA_CODING_PREVIOUS_ART)BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_CODING_PREVIOUS_ART)apartment.GetInstance(_Entity, primaryKey));
		}
		
		#endregion
		#region Редактирование

		/// <summary>
		///  Заполнение контекста проверки прав, с учетом роли пользователя и используемых объектов (для изменения существующих атрибутов)
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base set is taken first, and this class's paths are appended to it.
			var checkFields = base.GetRequiredAttributes(context);

			// Any other context gets the base paths back unchanged.
			if (context is ValidationContext)
			{
				checkFields.Add(sipEhrRusHvp675);
				checkFields.Add(siaComplicationsART);

				// The child entity's own required paths are added under the collection's path, so
				// each list element's fields are requested too.
				checkFields.GetCollection(sicCdaComplicationsArtMkbs).Add(GetRequiredAttributes("AKUZ.CDA_COMPLICATIONS_ART_MKB", context));
				checkFields.GetCollection(sicCdaComplicationsArtOnkos).Add(GetRequiredAttributes("AKUZ.CDA_COMPLICATIONS_ART_ONKO", context));
			}

			return (checkFields);
		}

		/// <summary>
		///  Внутренний метод проверки правильности заполнения полей объекта
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are kept, and this method only adds entries keyed by (this, path) with
			// the text "Обязательное поле".
			var res = base.InternalValidate(context);
			if (this.EhrRusHvp675 == null) res[this, sipEhrRusHvp675] = "Обязательное поле";
			if (this.ComplicationsART == null) res[this, siaComplicationsART] = "Обязательное поле";

			// An empty list produces no Validate call, so zero children is never an error here.
			if (this.CdaComplicationsArtMkbs.Count > 0)
				Validate(context, sicCdaComplicationsArtMkbs, res);

			if (this.CdaComplicationsArtOnkos.Count > 0)
				Validate(context, sicCdaComplicationsArtOnkos, res);

			return (res);
		}
		
		#endregion
	}
}
