using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	// Статья: Обслуживаемые СП населенные пункты
	// Тип статьи: Зарегистрированный (с полноценной сквозной идентификацией)
	// Версия транслятора: PriteTra.Expression (версия 3.93.3)
	// Тег: 224A6B22-3465-43f1-A25B-6C975B844A61

	/// <summary>
	/// AKUZ.FRMO_serviceLocality (Обслуживаемые СП населенные пункты)
	/// 
	/// REFERENCES:
	/// 
	/// AKUZ
	///     FRMO_mo_depart Связка обособленных подразделений
	/// 	<see cref="AKUZ.Entities.FRMO_mo_depart"/>
	///     FRMO_mobileDepartAddress Населенные пункты мобильного подразделения
	/// 	<see cref="AKUZ.Entities.FRMO_mobileDepartAddress"/>
	/// </summary>
	[Serializable]
	public class FRMO_serviceLocality : AKUZDataObject
	{
		/// <summary>
		/// serviceLocalityId is a plain string stored next to the GUID key FrmoServiceLocalityID.
		/// Only the GUID is typed as GuidField.
		/// </summary>
		public const string aserviceLocalityId = "serviceLocalityId";
		public const string aFrmoServiceLocalityID = "FrmoServiceLocalityID";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		/// <summary>
		/// Despite its l prefix, this key is read through .Value just like the p references.
		/// </summary>
		public const string llocalityAddress = "localityAddress";

		public const string ObjectDescription = "Обслуживаемые СП населенные пункты";
		public const string _Entity = "AKUZ.FRMO_serviceLocality";
		public FRMO_serviceLocality() : base("AKUZ.FRMO_serviceLocality") { }
		protected FRMO_serviceLocality(string DataName) : base(DataName) { }
		protected FRMO_serviceLocality(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected FRMO_serviceLocality(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base class creates instances through these overrides, so each must return
		/// FRMO_serviceLocality.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRMO_serviceLocality(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRMO_serviceLocality(DataName); }

		#region "Поля данной статьи:"
        /// <summary>
        /// Атрибут: id пункта
        /// </summary>
        public StringField serviceLocalityId
		{
			get { return (StringField)Fields[aserviceLocalityId]; }
		}
        /// <summary>
        /// Атрибут: Id
        /// </summary>
        public GuidField FrmoServiceLocalityID
		{
			get { return (GuidField)Fields[aFrmoServiceLocalityID]; }
		}
        /// <summary>
        /// Свойство: serviceLocalityId
        /// Путь до свойства: "serviceLocalityId"
        /// </summary>
        public static readonly StepString siaserviceLocalityId = new StepString("serviceLocalityId");
        /// <summary>
        /// Свойство: FrmoServiceLocalityID
        /// Путь до свойства: "FrmoServiceLocalityID"
        /// </summary>
        public static readonly StepString siaFrmoServiceLocalityID = new StepString("FrmoServiceLocalityID");
        public static readonly StepString sipFrmoMoDepart = new StepString("FrmoMoDepart");
        /// <summary>
        /// This path is what validation reports against, so it must keep matching the
        /// localityAddress key.
        /// </summary>
        public static readonly StepString sillocalityAddress = new StepString("localityAddress");
        #endregion

		#region "Вспомогательные методы для обращения к ассоциированным статьям:"
        public FRMO_mo_depart FrmoMoDepart
        {
            get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
            set { Fields[pFrmoMoDepart].Value = value; }
        }
        public FRMO_mobileDepartAddress localityAddress
        {
            get { return (FRMO_mobileDepartAddress)Fields[llocalityAddress].Value; }
            set { Fields[llocalityAddress].Value = value; }
        }

		#endregion

		#region "Фабричные методы:"
		/// <summary>
		/// Создает экземпляр новой статьи
		/// </summary>
		/// <param name="isNew">Устанавливает флаг создания новой статьи</param>
		/// <param name="apartment">Область данных, в которой содается новая статья</param>
		/// <example>
		/// Для создания статьи применительно к текущей области данных: 
		/// <code>FRMO_serviceLocality FRMO_serviceLocality = FRMO_serviceLocality.GetInstance();</code>
		/// Для создания статьи применительно к другой области данных:
		/// <code>FRMO_serviceLocality FRMO_serviceLocality = FRMO_serviceLocality.GetInstance(true, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_serviceLocality GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the current data area is used. Otherwise the given apartment
			// creates the instance.
			return apartment == null ? 
			  (FRMO_serviceLocality)BaseObject.GetInstance(_Entity, isNew) : 
			  (FRMO_serviceLocality)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр существующей статьи
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа статьи</param>
		/// <param name="apartment">Область данных, в которой содается новая статья</param>
		/// <example>
		/// Для создания применительно к текущей области данных: 
		/// <code>FRMO_serviceLocality FRMO_serviceLocality = FRMO_serviceLocality.GetInstance(123<i>primarykey</i>);</code>
		/// Для создания применительно к другой области данных:
		/// <code>FRMO_serviceLocality FRMO_serviceLocality = FRMO_serviceLocality.GetInstance(123<i>primarykey</i>, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_serviceLocality GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? 
			  (FRMO_serviceLocality)BaseObject.GetInstance(_Entity, primaryKey) : 
			  (FRMO_serviceLocality)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

        /// <summary>
        /// Only localityAddress is marked required, and only for a ValidationContext.
        /// InternalValidate checks the same path.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributeCollection = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                requiredAttributeCollection.Add(sillocalityAddress);
            }
            return requiredAttributeCollection;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are kept. A null context skips the check and returns only the base
            // result.
            ValidateErrorsCollection result = base.InternalValidate(context);
            if (context != null)
            {
                // Null means no locality address is linked, and that blocks validation.
                if (localityAddress == null)
                    result[this, sillocalityAddress] = "Обязательное поле";
            }
            return result;
        }
	}
}
