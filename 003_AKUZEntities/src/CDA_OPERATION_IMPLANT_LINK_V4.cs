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
	/// One row per implant or device used in a CDA_SUR_OPERATION_V4 record. It holds only its key
	/// and two links, each read and written as a value of the field collection.
	/// </summary>
	[Serializable]
	public class CDA_OPERATION_IMPLANT_LINK_V4: AKUZDataObject
	{
#region Data Constants
		// имена полей
        public const string aCdaOperationImplantLinkID = "CdaOperationImplantLinkID";
        /// <summary>
        /// These constants are the keys used in Fields lookups. The StepString literals at the end
        /// of the class repeat them, so both must change together.
        /// </summary>
        public const string pCdaSurOperationV4 = "CdaSurOperationV4";
        public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";

        /// <summary>
		/// Наименование объектов класса (в единственном числе): <c>Наименование</c>
		/// </summary>
        public const string ObjectDescription = "Использованные импланты и устройства";
		/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OPERATION_IMPLANT_LINK_V4";
#endregion
#region Constructors
			/// <summary>
			/// Конструктор для создания объекта без контекста
			/// </summary>
		public CDA_OPERATION_IMPLANT_LINK_V4 () : base("AKUZ.CDA_OPERATION_IMPLANT_LINK_V4") {}
		/// <summary>
		/// Used only by KernelGetObject() to create a blank object that carries the same data name.
		/// </summary>
		protected CDA_OPERATION_IMPLANT_LINK_V4(string DataName):base(DataName) {}
			/// <summary>
			/// Основной конструктор
			/// </summary>
		protected CDA_OPERATION_IMPLANT_LINK_V4(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Для поддержки сериализации
		/// </summary>
		protected CDA_OPERATION_IMPLANT_LINK_V4(SerializationInfo info, StreamingContext context) : base(info, context) {}

		
  #endregion  Constructors
#region Properties
////////////////////////////// PROPERTIES FOR FIELDS //////////////////////

        public GuidField CdaOperationImplantLinkID {
			get {
                return (GuidField)this.Fields[aCdaOperationImplantLinkID];
			}

		}
        /// <summary>
        /// The getter casts the stored value. An unset link gives null, and a value of another
        /// entity type throws InvalidCastException.
        /// </summary>
        public AKUZ.Entities.CDA_SUR_OPERATION_V4 CdaSurOperationV4
        {
			get
			{
				
					return ((AKUZ.Entities.CDA_SUR_OPERATION_V4)(this.Fields[pCdaSurOperationV4].Value));

			}
			set
			{
					this.Fields[pCdaSurOperationV4].Value = value;
			}
		}
        public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
        {
            get
            {
                    return ((EHR.Entities.EHR_RUS_9PDRCQ63TV)(this.Fields[pEhrRus9pdrcq63tv].Value));
            }
            set
            {
                    this.Fields[pEhrRus9pdrcq63tv].Value = value;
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
			return new CDA_OPERATION_IMPLANT_LINK_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// Each factory override returns this concrete type. A subclass that does not override both
		/// receives instances of this class.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_OPERATION_IMPLANT_LINK_V4(this.DataName);
		}
#endregion
#region  Static Methods
		/// <summary>
		/// Возвращает объект по умолчанию
		/// </summary>
		/// <param name="isNew">Создавать новый объект ( если в контексте существует объект, его состояние изменится на 'новый' )</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OPERATION_IMPLANT_LINK_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global lookup. Otherwise the object comes from the given
			// context, so two contexts can hold separate copies under one entity name.
			if (apartment == null)
			{
                return (CDA_OPERATION_IMPLANT_LINK_V4)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (CDA_OPERATION_IMPLANT_LINK_V4)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Возвращает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OPERATION_IMPLANT_LINK_V4 GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_OPERATION_IMPLANT_LINK_V4)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OPERATION_IMPLANT_LINK_V4)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
#endregion
#endregion
#region StepInformation
        /// <summary>
        /// These must match the field name constants exactly.
        /// </summary>
        public static readonly StepString siaCdaOperationImplantLinkID = new StepString("CdaOperationImplantLinkID");
        public static readonly StepString sipCdaSurOperationV4 = new StepString("CdaSurOperationV4");
        public static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");
#endregion

	}
}
