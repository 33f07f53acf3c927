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
	///  Кодирование предыдущих беременностей
	/// </summary>
	[Serializable]
	public class CDA_CODING_PREVIOUS_PREGNANCIES : AKUZDataObject
	{
		/// <summary>
		/// Own attribute names used as keys into Fields. Each must match the attribute name in this
		/// entity's description.
		/// </summary>
		public const String aCdaCodingPreviousPregnanciesID = "CdaCodingPreviousPregnanciesID";
		public const String aYearEndPregn = "YearEndPregn";
		public const String aLinkPregnVRT = "LinkPregnVRT";

		/// <summary>
		/// Reference links: the parent section and the outcome record. This class lists neither as
		/// required.
		/// </summary>
		public const String pCdaSectionObstetricanamnRenmezo = "CdaSectionObstetricanamnRenmezo";
		public const String pEhrRusHvp675 = "EhrRusHvp675";
		
		/// <summary>
		/// Child list name. It is also the path under which child required attributes and errors
		/// are grouped.
		/// </summary>
		public const String cCdaObstetricPaths = "CdaObstetricPaths";
		
        public static readonly StepString siaCdaCodingPreviousPregnanciesID = new StepString(aCdaCodingPreviousPregnanciesID);
        public static readonly StepString siaYearEndPregn = new StepString(aYearEndPregn);
        public static readonly StepString siaLinkPregnVRT = new StepString(aLinkPregnVRT);
        
        public static readonly StepString sipCdaSectionObstetricanamnRenmezo = new StepString(pCdaSectionObstetricanamnRenmezo);
        public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
        
        public static readonly StepString sicCdaObstetricPaths = new StepString(cCdaObstetricPaths);

		public const String ObjectDescription = "Кодирование предыдущих беременностей";
		/// <summary>
		/// Must stay equal to the literal in the public constructor, because GetInstance looks the
		/// entity up by this value.
		/// </summary>
		public const String _Entity = "AKUZ.CDA_CODING_PREVIOUS_PREGNANCIES";

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		public CDA_CODING_PREVIOUS_PREGNANCIES() : base("AKUZ.CDA_CODING_PREVIOUS_PREGNANCIES")
		{
		}

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		protected CDA_CODING_PREVIOUS_PREGNANCIES(String DataName) : base(DataName)
		{
		}

		
		/// <summary>
		///  Конструктор объекта из необходимых параметров
		/// </summary>
		protected CDA_CODING_PREVIOUS_PREGNANCIES(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		
		/// <summary>
		/// Конструктор объекта для сериализации
		/// </summary>
		protected CDA_CODING_PREVIOUS_PREGNANCIES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
			
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_CODING_PREVIOUS_PREGNANCIES(od, apartment, pkValue);
		}

		
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passing DataName keeps the current entity name on the new instance instead of
			// resetting it to _Entity.
			return new CDA_CODING_PREVIOUS_PREGNANCIES(DataName);
		}

        
		#region Полы класса

		/// <summary>
		///  Кодирование предыдущей беременности
		/// </summary>
		public GuidField CdaCodingPreviousPregnanciesID
		{
			get { return ((GuidField)(Fields[aCdaCodingPreviousPregnanciesID])); }
		}


		/// <summary>
		///  Дата исхода данной беременности
		/// </summary>
		public DateTimeField YearEndPregn
		{
			get { return ((DateTimeField)(Fields[aYearEndPregn])); }
		}


		/// <summary>
		///  Связь с родоразрешением
		/// </summary>
		public BoolField LinkPregnVRT
		{
			get { return ((BoolField)(Fields[aLinkPregnVRT])); }
		}
		

		#endregion
		#region Полы родительских связей
		/// <summary>
		///  Кодирование документа [Анамнестическая часть Эпикриза по акушерскому случаю]
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_OBSTETRIC_HISTORY CdaSectionObstetricanamnRenmezo
		{
			// An explicit cast: a linked object of another type throws InvalidCastException, and
			// null returns null.
			get { return (AKUZ.Entities.CDA_SECTION_OBSTETRIC_HISTORY)(Fields[pCdaSectionObstetricanamnRenmezo].Value); }
			set { Fields[pCdaSectionObstetricanamnRenmezo].Value = value; }
		}
		

		/// <summary>
		/// Вид исхода беременности
		/// </summary>
		public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
		{
			get { return (EHR.Entities.EHR_RUS_HVP675)(Fields[pEhrRusHvp675].Value); }
			set { Fields[pEhrRusHvp675].Value = value; }
		}
		
		#endregion
		#region Коллекции класса

		/// <summary>
		/// Кодирование пути родоразрешения
		/// </summary>
		public ChildList CdaObstetricPaths
		{
			get { return (ChildList)(Fields[cCdaObstetricPaths]); }
		}
	
		#endregion
		#region Получение корректного объекта
		
		
		/// <summary>
		///  Получение нового объекта
		/// </summary>
		public static CDA_CODING_PREVIOUS_PREGNANCIES GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A call with no arguments resolves here and creates a new object. With no apartment
			// the object comes from BaseObject; otherwise it comes from the given apartment.
			if (apartment == null)
				return ((CDA_CODING_PREVIOUS_PREGNANCIES)BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_CODING_PREVIOUS_PREGNANCIES)apartment.GetInstance(_Entity, isNew));
		}

		
		/// <summary>
		///  Получение объекта по первичному ключу
		/// </summary>
		public static CDA_CODING_PREVIOUS_PREGNANCIES GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_CODING_PREVIOUS_PREGNANCIES)BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_CODING_PREVIOUS_PREGNANCIES)apartment.GetInstance(_Entity, primaryKey));
		}
		
		#endregion
		#region Редактирование

		/// <summary>
		///  Заполнение контекста проверки прав, с учетом роли пользователя и используемых объектов (для изменения существующих атрибутов)
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var checkFields = base.GetRequiredAttributes(context);

			// Only the child list gets extra paths, and only during validation. No own field of
			// this class is added as required.
			if (context is ValidationContext)
			{
				// The string must match the child entity's name, since the child's required
				// attributes are gathered by that name.
				checkFields.GetCollection(sicCdaObstetricPaths).Add(GetRequiredAttributes("AKUZ.CDA_OBSTETRIC_PATH", context));
			}

			return (checkFields);
		}

		/// <summary>
		///  Внутренний метод проверки правильности заполнения полей объекта
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);

			// An empty child list is skipped and raises no error. Only entries that are present
			// are validated.
			if (this.CdaObstetricPaths.Count > 0)
				Validate(context, sicCdaObstetricPaths, res);

			return (res);
		}
		
		#endregion
	}
}
