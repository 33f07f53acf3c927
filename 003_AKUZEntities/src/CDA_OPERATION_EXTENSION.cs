/*
 * Defines a serializable data object whose state lives entirely in the inherited Fields
 * collection, keyed by the string constants at the top of the class. Each link property casts the
 * Value of its field to the linked entity type when read and stores the value as given when set.
 * The StepString fields below repeat the same names, so a rename must change the constant, the
 * StepString and the field in the object description together. Callers obtain instances through
 * the static GetInstance overloads, which use the Apartment passed in or, when it is null, the
 * static BaseObject.GetInstance. The KernelGetObject overrides always construct this exact class.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Xml.XPath;
using System.Xml.Xsl;
using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// The class declares no instance fields, and its SerializationInfo constructor hands
	/// everything to the base, so all serialized state is whatever the base keeps in Fields.
	/// </summary>
	[Serializable]
	public class CDA_OPERATION_EXTENSION: AKUZDataObject
	{
#region Data Constants
		// имена полей
        public const string aCdaOperationExtensionID = "CdaOperationExtensionID";
        /// <summary>
        /// The p prefix marks fields holding links to other entities, while the a prefix above
        /// marks the plain key field.
        /// </summary>
        public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
        public const string pCdaOperation = "CdaOperation";
        public const string pCdaOperationRenmezo = "CdaOperationRenmezo";
        public const string pCdaProcedureRenmezo = "CdaProcedureRenmezo";

        /// <summary>
		/// Наименование объектов класса (в единственном числе): <c>Наименование</c>
		/// </summary>
        public const string ObjectDescription = "Уточнение операции: использование устройств и имплантов";
		/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OPERATION_EXTENSION";
#endregion
#region Constructors
			/// <summary>
			/// Конструктор для создания объекта без контекста
			/// </summary>
		public CDA_OPERATION_EXTENSION () : base("AKUZ.CDA_OPERATION_EXTENSION") {}
		/// <summary>
		/// Used by the parameterless KernelGetObject to make an empty object that carries the same
		/// DataName as the current one.
		/// </summary>
		protected CDA_OPERATION_EXTENSION(string DataName):base(DataName) {}
			/// <summary>
			/// Основной конструктор
			/// </summary>
		protected CDA_OPERATION_EXTENSION(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Для поддержки сериализации
		/// </summary>
		protected CDA_OPERATION_EXTENSION(SerializationInfo info, StreamingContext context) : base(info, context) {}

		
  #endregion  Constructors
#region Properties
////////////////////////////// PROPERTIES FOR FIELDS //////////////////////

        public GuidField CdaOperationExtensionID {
			get {
                // Returns the field object itself rather than its value, and there is no setter.
                // If the field registered under this name is not a GuidField, the cast throws
                // InvalidCastException.
                return (GuidField)this.Fields[aCdaOperationExtensionID];
			}

		}
        public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
        {
            get
            {
                    // A null Value casts to null, so an unset link reads as null. A Value of
                    // another type throws InvalidCastException here, not in the setter.
                    return ((EHR.Entities.EHR_RUS_9PDRCQ63TV)(this.Fields[pEhrRus9pdrcq63tv].Value));
            }
            set
            {
                    // No type check is made on write, so any object, or null, is stored as given,
                    // and a wrong type only surfaces on the next read.
                    this.Fields[pEhrRus9pdrcq63tv].Value = value;
            }
        }

        public AKUZ.Entities.CDA_OPERATION CdaOperation
		{
			get
			{
					return ((AKUZ.Entities.CDA_OPERATION)(this.Fields[pCdaOperation].Value));
			}
			set
			{
					this.Fields[pCdaOperation].Value = value;
			}
		}

        public AKUZ.Entities.CDA_OPERATION_RENMEZO CdaOperationRenmezo
		{
			get
			{
					return ((AKUZ.Entities.CDA_OPERATION_RENMEZO)(this.Fields[pCdaOperationRenmezo].Value));
			}
			set
			{
					this.Fields[pCdaOperationRenmezo].Value = value;
			}
		}

        public AKUZ.Entities.CDA_PROCEDURE_RENMEZO CdaProcedureRenmezo
		{
			get
			{
					return ((AKUZ.Entities.CDA_PROCEDURE_RENMEZO)(this.Fields[pCdaProcedureRenmezo].Value));
			}
			set
			{
					this.Fields[pCdaProcedureRenmezo].Value = value;
			}
		}

#endregion
#region Methods
////////////////////////////// METHODS FOR FIELDS //////////////////////
#region KernelGetObject
		/// <summary>
		/// Основной метод доступа к данным объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Контекст объекта</param> 
		/// <param name="pkValue">Первичный ключ объекта</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// Builds the concrete type from the description, context and key it is handed, so
			// anything using this override gets this class rather than the base.
			return new CDA_OPERATION_EXTENSION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Passing this.DataName keeps the entity name of the current object instead of the
			// _Entity constant the public constructor uses.
			return new CDA_OPERATION_EXTENSION(this.DataName);
		}
#endregion
#region  Static Methods
		/// <summary>
		/// Возвращает объект по умолчанию
		/// </summary>
		/// <param name="isNew">Создавать новый объект ( если в контексте существует объект, его состояние изменится на 'новый' )</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OPERATION_EXTENSION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject lookup by _Entity.
			// GetInstance(false) binds to this overload rather than the primary-key one, because
			// bool is an exact match and beats the conversion to Object.
			if (apartment == null)
			{
                return (CDA_OPERATION_EXTENSION)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (CDA_OPERATION_EXTENSION)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Возвращает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OPERATION_EXTENSION GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// Same null-apartment split as above, keyed by primary key. The cast to this type
			// throws if the returned object is of a different class.
			if (apartment == null)
			{
				return (CDA_OPERATION_EXTENSION)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OPERATION_EXTENSION)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
#endregion
#endregion
#region StepInformation
        /// <summary>
        /// The sia prefix pairs with the a constants and sip with the p constants; each string must
        /// equal its constant.
        /// </summary>
        public static readonly StepString siaCdaOperationExtensionID = new StepString("CdaOperationExtensionID");
        public static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");
        public static readonly StepString sipCdaOperation = new StepString("CdaOperation");
        public static readonly StepString sipCdaOperationRenmezo = new StepString("CdaOperationRenmezo");
        public static readonly StepString sipCdaProcedureRenmezo = new StepString("CdaProcedureRenmezo");
#endregion

	}
}
