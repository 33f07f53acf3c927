/*
 * Defines a record for data exchange with an external system. ObjectEntity and ObjectId name the
 * object concerned, GettingDate stamps the record, SendingStatus and ErrorDescription hold the
 * outcome, and Integration chooses between import and integration. Typed properties read fields by
 * string constant, and GetInstance picks the global factory or an Apartment. Initialize gives each
 * new record a failed-send status and the local clock time.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PHARM.Entities;
using VMP.Entities;
using STOR.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using SELSARIA.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class M_LINE_DATA : AKUZDataObject
	{
		#region Аттрибуты полей (AttrName)
		public const string aMLineDataID = "MLineDataID";
		/// <summary>
		/// ObjectId and ObjectEntity together identify the referenced object as a GUID plus an
		/// entity-name string. Since there is no typed parent link, nothing here checks that the
		/// pair resolves.
		/// </summary>
		public const string aObjectId = "ObjectId";
		public const string aGettingDate = "GettingDate";
		public const string aObjectEntity = "ObjectEntity";
		public const string aErrorDescription = "ErrorDescription";
		#endregion // Аттрибуты полей

		#region Выборочные поля (ChoiceName)
		public const string chSendingStatus = "SendingStatus";
		public const string chIntegration = "Integration";
		#endregion // Выборочные поля

		#region Ссылки на родительские объекты
		// Нет ссылок на родительские объекты
		#endregion // Ссылки на родительские объекты

		#region Информация о объекте
		// Описание объекта, используется при генерации документации
		public new const string ObjectDescription = "Данные для взаимодействия с М-ЛАЙН";
		// Имя сущности
		public new const string _Entity = "AKUZ.M_LINE_DATA";
		#endregion // Информация о объекте

		#region Выборочные значения полей поля
		/// <summary>
		/// In the outcome codes, 0 means sent successfully and 1 means not sent successfully.
		/// Initialize starts each new record at 1, so a record reads as failed until something sets
		/// 0.
		/// </summary>
		public static class _SendingStatus
		{
			public const Int32 _0 = 0; // Успешно отправлена
			public const Int32 _1 = 1; // Неуспешно отправлена
		}
		/// <summary>
		/// In the mode codes, 0 uses import and 1 uses integration. Initialize gives this choice no
		/// default.
		/// </summary>
		public static class _Integration
		{
			public const Int32 _0 = 0; // Использовать импорт
			public const Int32 _1 = 1; // Использовать интеграцию
		}
		#endregion // Выборочные значения полей
		#region Конструкторы
		// Основной конструктор для создания экземляра дочернего объекта ("AKUZ.M_LINE_DATA")
		public M_LINE_DATA() : base("AKUZ.M_LINE_DATA") { }

		// Дополнительный конструктор, для создания объекта заранее определенного наследника
		protected M_LINE_DATA(string DataName) : base(DataName) { }
		#endregion // Конструкторы

		#region Конструкторы для серилизации объекта
		protected M_LINE_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected M_LINE_DATA(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion // Конструкторы для серилизации объекта

		#region Методы для создания объектов
		/// <summary>
		/// These hooks return a new M_LINE_DATA, either from the description, apartment and key or
		/// from the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new M_LINE_DATA(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new M_LINE_DATA(base.DataName); }
		#endregion // Методы для создания объектов

		#region Поля
		public GuidField MLineDataID { get { return (GuidField)Fields[aMLineDataID]; } }
		public GuidField ObjectId { get { return (GuidField)Fields[aObjectId]; } }
		public DateTimeField GettingDate { get { return (DateTimeField)Fields[aGettingDate]; } }
		public StringField ObjectEntity { get { return (StringField)Fields[aObjectEntity]; } }
		public StringField ErrorDescription { get { return (StringField)Fields[aErrorDescription]; } }
		public static readonly StepString siaMLineDataID = new StepString("MLineDataID");
		public static readonly StepString siaObjectId = new StepString("ObjectId");
		public static readonly StepString siaGettingDate = new StepString("GettingDate");
		public static readonly StepString siaObjectEntity = new StepString("ObjectEntity");
		public static readonly StepString siaErrorDescription = new StepString("ErrorDescription");
		#endregion // Поля

		#region Выборочные поля
		public ChoiceField SendingStatus { get { return (ChoiceField)Fields[chSendingStatus]; } }
		public static readonly StepString sichSendingStatus = new StepString("SendingStatus");

		public ChoiceField Integration { get { return (ChoiceField)Fields[chIntegration]; } }
		public static readonly StepString sichIntegration = new StepString("Integration");
		#endregion //Выборочные поля

		#region Ссылки на объекты-владельцы (родительские элементы иерархии)
		// Нет ссылок на объекты-владельцы
	
		#endregion // Ссылки на объекты-владельцы (родительские элементы иерархии)

		#region Ссылки на дочерние объекты
		// Нет плоских дочерних объектов
		#endregion // Ссылки на дочерние объекты

		#region Методы
		public static M_LINE_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance; otherwise the Apartment creates
			// or finds the record.
			if (apartment == null)
				return (M_LINE_DATA)BaseObject.GetInstance(_Entity, isNew);
			else
				return (M_LINE_DATA)apartment.GetInstance(_Entity, isNew);
		}

		public static M_LINE_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (M_LINE_DATA)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (M_LINE_DATA)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// The defaults are set before base.Initialize, so any value the base later writes to these
		/// fields wins.
		/// </summary>
		protected override void Initialize()
		{
			// The record starts as not sent successfully, which is code 1, not 0.
			SendingStatus.Value = _SendingStatus._1;
			// This takes DateTime.Now, the local machine clock, whereas PATIENT_MONITORING_PROGRAM
			// uses LocalConfiguration.GetDateTime().
			GettingDate.Value = DateTime.Now;
			base.Initialize();
		}
		#endregion // Методы
	}
}
