/*
 * Defines the vital-signs section entity: a data object that links to one manipulation protocol
 * and owns a list of vital records, both reached through Fields by the string constants.
 * GetInstance gets instances from the global factory or a given apartment. Validation registers
 * the child type's required attributes under the list path and rejects the section when the list
 * is empty.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	/// <summary>
	/// Витальные параметры
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VITAL : AKUZDataObject
	{
	  #region Константы полей
		public const string aCdaSectionVitalID = "CdaSectionVitalID";

		/// <summary>
		/// Keys the single linked protocol object; the c constant below keys the child list.
		/// </summary>
		public const string pCdaMedicalManipulationProtocol = "CdaMedicalManipulationProtocol";

		public const string cCdaVitalss = "CdaVitalss";
		#endregion
		/// <summary>
		/// Наименование отображения
		/// </summary>
		public const string ObjectDescription = "Витальные параметры";
		
		#region Имена типов

		/// <summary>
		/// Entity name used by both GetInstance overloads; it matches the name in the public
		/// constructor's base call.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_VITAL";

		#endregion

	  #region Конструкторы
		/// <summary>
		/// Создает новый объект ВИТАЛЬНЫЕ ПАРАМЕТРЫ
		/// </summary>
		public CDA_SECTION_VITAL() : base ("AKUZ.CDA_SECTION_VITAL") { }


		protected CDA_SECTION_VITAL(string DataName) : base(DataName) { }

		protected CDA_SECTION_VITAL(IObjectDescription od, Apartment apartment, object pkValue) :	base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for the Serializable class, forwarding to the base.
		/// </summary>
		protected CDA_SECTION_VITAL(SerializationInfo info, StreamingContext context) : base(info, context) { }
					  
		/// <summary>
		/// Overridden so that framework-created objects built from a description, apartment and key
		/// are of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
				return new CDA_SECTION_VITAL(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITAL((DataName));
		}
	  #endregion

	  #region Свойства-поля
		/// <summary>
		///  Поле для закрытия по ID
		/// </summary>
		public GuidField CdaSectionVitalID
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionVitalID]);
			}
		}

		/// <summary>
		///  Документ протокола медицинского манипуляции
		/// </summary>
		public CDA_MEDICAL_MANIPULATION_PROTOCOL CdaMedicalManipulationProtocol
		{
			get
			{
				// Yields null when no protocol is linked.
				return (CDA_MEDICAL_MANIPULATION_PROTOCOL)(Fields[pCdaMedicalManipulationProtocol].Value);
			}
			set
			{
				Fields[pCdaMedicalManipulationProtocol].Value = (BaseObject)value;
			}
		}

		/// <summary>
		/// Витальные параметры
		/// </summary>
		public ChildList CdaVitalss
		{
			get
			{
				return (ChildList)(Fields[cCdaVitalss]);
			}
		}
		#endregion

	  #region Методы

		#region Методы получения экземпляра объекта

		/// <summary>
		/// Создает новый экземпляр объекта.
		/// </summary>
		/// <param name="isNew">Признак, что экземпляр является новым</param>
		/// <returns>Новый экземпляр объекта</returns>
		public static CDA_SECTION_VITAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global factory supplies the object; otherwise the apartment
			// does.
			if (apartment == null)
				return (CDA_SECTION_VITAL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITAL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр объекта.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_VITAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITAL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITAL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion


		#region Методы установки обязательности полей для валидации

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			// Child attributes are registered only when the context is a ValidationContext,
			// including its subclasses.
			if (context is ValidationContext)
			{
				pc.GetCollection(sicCdaVitalss).Add(GetRequiredAttributes("AKUZ.CDA_VITALS", context));
			}
			return pc;
		}
	  
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// At least one vital record is mandatory. An empty list records "Обязательное поле"
			// against the list path and skips child validation; otherwise each child is validated
			// into the same errors.
			if (CdaVitalss.Count < 1)
			{errors[this, sicCdaVitalss] = "Обязательное поле";}
			else
			{Validate(context, sicCdaVitalss, errors);}

			return errors;

		}
		#endregion


	  #endregion


	  #region Пути выражений для всех атрибутов документа
		/// <summary>
		/// Single-step paths built from the constants, used as error keys and in required-attribute
		/// collections.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalID = new StepString(aCdaSectionVitalID);
		public static readonly StepString sipCdaMedicalManipulationProtocol = new StepString(pCdaMedicalManipulationProtocol);
		public static readonly StepString sicCdaVitalss = new StepString(cCdaVitalss);
   	  #endregion


	}
}
