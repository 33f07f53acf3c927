using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
	// Статья: Связка медицинские услуги, оказываемые подразделением
	// Тип статьи: Зарегистрированный (с полноценной сквозной идентификацией)
	// Версия транслятора: PriteTra.Expression (версия 3.93.3)
	// Тег: 495B3E77-0F57-4c57-A223-D56E655B2F59

	/// <summary>
	/// AKUZ.FRMO_service (Связка медицинские услуги, оказываемые подразделением)
	/// 
	/// REFERENCES:
	/// 
	/// AKUZ
	///     FRMO_mo_depart Связка обособленных подразделений
	/// 	<see cref="AKUZ.Entities.FRMO_mo_depart"/>
	///     FRMO_servicesInfo Справочник услуг
	/// 	<see cref="AKUZ.Entities.FRMO_servicesInfo"/>
	///     FRMO_room Врачебный кабинет
	/// 	<see cref="AKUZ.Entities.FRMO_room"/>
	///     FRMO_departLab Адреса оснований, указываемые в СЛД/СПЛД
	/// 	<see cref="AKUZ.Entities.FRMO_departLab"/>
	///     FRMO_hospitalSubdivision Подразделения, оказывающие стационарную медпомощь
	/// 	<see cref="AKUZ.Entities.FRMO_hospitalSubdivision"/>
	///     FRMR_person_card Карточки допуска к отдельным видам работ и других организационно-распорядительных документов
	/// 	<see cref="AKUZ.Entities.FRMR_person_card"/>
	/// EHR
	///     EHR_RUS_B3VF35HG9R Справочник Услуг
	/// 	<see cref="EHR.Entities.EHR_RUS_B3VF35HG9R"/>
	/// </summary>
	[Serializable]
	public class FRMO_service : AKUZDataObject
	{
		/// <summary>
		/// The only attribute is the GUID key. Every other constant keys a reference, and each
		/// reference is read and written through .Value.
		/// </summary>
		public const string aFrmoServiceID = "FrmoServiceID";
		public const string pservices = "services";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string pFrmoServicesInfo = "FrmoServicesInfo";
		public const string pFrmoRoom = "FrmoRoom";
		public const string pFrmoDepartLab = "FrmoDepartLab";
		public const string pFrmoHospitalSubdivision = "FrmoHospitalSubdivision";
		public const string pFrmrPersonCard = "FrmrPersonCard";

		public const string ObjectDescription = "Связка медицинские услуги, оказываемые подразделением";
		public const string _Entity = "AKUZ.FRMO_service";
		/// <summary>
		/// The public constructor binds the entity name, and that name must equal _Entity.
		/// </summary>
		public FRMO_service() : base("AKUZ.FRMO_service") { }
		protected FRMO_service(string DataName) : base(DataName) { }
		protected FRMO_service(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization calls this constructor. Without it, a serialized instance cannot be
		/// restored.
		/// </summary>
		protected FRMO_service(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base class creates instances through these overrides, so each must return
		/// FRMO_service.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRMO_service(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRMO_service(DataName); }

		#region "Поля данной статьи:"
        /// <summary>
        /// Атрибут: Id
        /// </summary>
        public GuidField FrmoServiceID
		{
			get { return (GuidField)Fields[aFrmoServiceID]; }
		}
        /// <summary>
        /// Свойство: FrmoServiceID
        /// Путь до свойства: "FrmoServiceID"
        /// </summary>
        public static readonly StepString siaFrmoServiceID = new StepString("FrmoServiceID");
        public static readonly StepString sipservices = new StepString("services");
        public static readonly StepString sipFrmoMoDepart = new StepString("FrmoMoDepart");
        public static readonly StepString sipFrmoServicesInfo = new StepString("FrmoServicesInfo");
        public static readonly StepString sipFrmoRoom = new StepString("FrmoRoom");
        public static readonly StepString sipFrmoDepartLab = new StepString("FrmoDepartLab");
        public static readonly StepString sipFrmoHospitalSubdivision = new StepString("FrmoHospitalSubdivision");
        public static readonly StepString sipFrmrPersonCard = new StepString("FrmrPersonCard");
		#endregion

		#region "Вспомогательные методы для обращения к ассоциированным статьям:"
        /// <summary>
        /// Cast to EHR_RUS_B3VF35HG9R on read. A stored value of another type throws
        /// InvalidCastException.
        /// </summary>
        public EHR_RUS_B3VF35HG9R services
        {
			get { return (EHR_RUS_B3VF35HG9R)Fields[pservices].Value; }
			set { Fields[pservices].Value = value; }
        }
        /// <summary>
        /// A record can point at any of these owners. This class overrides neither validation
        /// method, so only the base class rules decide whether a record with none of them set can
        /// be saved.
        /// </summary>
        public FRMO_mo_depart FrmoMoDepart
        {
            get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
            set { Fields[pFrmoMoDepart].Value = value; }
        }
        public FRMO_servicesInfo FrmoServicesInfo
        {
            get { return (FRMO_servicesInfo)Fields[pFrmoServicesInfo].Value; }
            set { Fields[pFrmoServicesInfo].Value = value; }
        }
        public FRMO_room FrmoRoom
        {
            get { return (FRMO_room)Fields[pFrmoRoom].Value; }
            set { Fields[pFrmoRoom].Value = value; }
        }
        public FRMO_departLab FrmoDepartLab
        {
            get { return (FRMO_departLab)Fields[pFrmoDepartLab].Value; }
            set { Fields[pFrmoDepartLab].Value = value; }
        }
        public FRMO_hospitalSubdivision FrmoHospitalSubdivision
        {
            get { return (FRMO_hospitalSubdivision)Fields[pFrmoHospitalSubdivision].Value; }
            set { Fields[pFrmoHospitalSubdivision].Value = value; }
        }
        public FRMR_person_card FrmrPersonCard
        {
            get { return (FRMR_person_card)Fields[pFrmrPersonCard].Value; }
            set { Fields[pFrmrPersonCard].Value = value; }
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
		/// <code>FRMO_service FRMO_service = FRMO_service.GetInstance();</code>
		/// Для создания статьи применительно к другой области данных:
		/// <code>FRMO_service FRMO_service = FRMO_service.GetInstance(true, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_service GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the current data area is used. isNew defaults to true, so a
			// bare call creates a new record.
			return apartment == null ? 
			  (FRMO_service)BaseObject.GetInstance(_Entity, isNew) : 
			  (FRMO_service)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр существующей статьи
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа статьи</param>
		/// <param name="apartment">Область данных, в которой содается новая статья</param>
		/// <example>
		/// Для создания применительно к текущей области данных: 
		/// <code>FRMO_service FRMO_service = FRMO_service.GetInstance(123<i>primarykey</i>);</code>
		/// Для создания применительно к другой области данных:
		/// <code>FRMO_service FRMO_service = FRMO_service.GetInstance(123<i>primarykey</i>, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_service GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an existing record by primary key in the current data area or in the given
			// one.
			return apartment == null ? 
			  (FRMO_service)BaseObject.GetInstance(_Entity, primaryKey) : 
			  (FRMO_service)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
