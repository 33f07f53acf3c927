using System;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Содержит информацию по методам и средствам диагностики и лечения
	/// </summary>
	[Serializable]
	public class CDA_USING_EQUIPMENT : AKUZDataObject
	{
		#region Поля

		/// <summary>
		/// Имя поля CdaUsingEquipmentID.
		/// </summary>
		public const string aCdaUsingEquipmentID = "CdaUsingEquipmentID";
		/// <summary>
		/// Имя поля CdaSurgicalInterventions.
		/// </summary>
		public const string pCdaSurgicalInterventions = "CdaSurgicalInterventions";
		/// <summary>
		/// Имя поля EhrRusUdggtnamt9.
		/// </summary>
		public const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9";
		/// <summary>
		/// Имя поля CdaSurgeryPregnancy.
		/// </summary>
		public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";


		#endregion
		#region Описание полей
		#endregion

		#region Описание объекта

		/// <summary>
		/// Описание для объекта Использование аппаратуры.
		/// </summary>
		public const string ObjectDescription = "Использование аппаратуры";

		#endregion

		#region Имя сущности

		/// <summary>
		/// Имя сущности CDA_USING_EQUIPMENT
		/// </summary>
		public const string _Entity = "AKUZ.CDA_USING_EQUIPMENT";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки.
		/// </summary>
		public CDA_USING_EQUIPMENT() : base("AKUZ.CDA_USING_EQUIPMENT") {}

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки, задает DataName - имя фактического типа объекта.
		/// </summary>
		/// <param name="DataName">Имя типа объекта.</param>
		protected CDA_USING_EQUIPMENT(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор для загрузки данных из БД.
		/// </summary>
		protected CDA_USING_EQUIPMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Rebuilds the object from serialized state through the base constructor of the same
		/// signature. Constructors are not inherited, so each [Serializable] entity declares its
		/// own.
		/// </summary>
		protected CDA_USING_EQUIPMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		#endregion
		#region Абстрактные методы

		/// <summary>
		/// Factory through which the base type loads a stored object by primary key. It must return
		/// this exact type, or loaded objects lose the equipment-specific properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_USING_EQUIPMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates an empty instance under the current DataName, so a derived type name set through
		/// the protected constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_USING_EQUIPMENT(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Версия объекта 'CDA_USING_EQUIPMENT'.
		/// </summary>
		public GuidField CdaUsingEquipmentID
{ get { return (GuidField) this.Fields[CDA_USING_EQUIPMENT.aCdaUsingEquipmentID]; } }


		/// <summary>
		/// Ссылка на объект 'CDA_SURGICAL_INTERVENTIONS'.
		/// </summary>
		public CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions
		{
			// The reference field holds the linked object itself in Value. A null Value comes back
			// as null, and an object of another type makes the cast throw.
			get { return (CDA_SURGICAL_INTERVENTIONS) this.Fields[pCdaSurgicalInterventions].Value; }
			set { this.Fields[pCdaSurgicalInterventions].Value = value; }
		}

		/// <summary>
		/// Ссылка на версию объекта этой таблицы 'EHR_RUS_UDGGTNAMT9'.
		/// </summary>
		public EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9
		{
			get { return (EHR.Entities.EHR_RUS_UDGGTNAMT9) this.Fields[pEhrRusUdggtnamt9].Value; }
			set { this.Fields[pEhrRusUdggtnamt9].Value = value; }
		}

		/// <summary>
		/// Ссылка на версию объекта этой таблицы 'CDA_SURGERY_PREGNANCY'.
		/// </summary>
		public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
		{
			get { return (CDA_SURGERY_PREGNANCY) this.Fields[pCdaSurgeryPregnancy].Value; }
			set { this.Fields[pCdaSurgeryPregnancy].Value = value; }
		}

		#endregion

		#region Методы

		#region GetObject

		/// <summary>
		/// Without an apartment the object comes from BaseObject's shared factory, otherwise from
		/// the given apartment. isNew is passed through unchanged.
		/// </summary>
		public static CDA_USING_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_USING_EQUIPMENT) BaseObject.GetInstance(_Entity, isNew) : (CDA_USING_EQUIPMENT) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same routing by apartment, but the object is looked up by primary key. The cast throws
		/// if the key belongs to a different entity type.
		/// </summary>
		public static CDA_USING_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_USING_EQUIPMENT) BaseObject.GetInstance(_Entity, primaryKey) : (CDA_USING_EQUIPMENT) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region GetRequiredAttributes

		#endregion

		#endregion
#region ISteps
		/// <summary>
		/// Each step string must equal the matching field-name constant above. Paths built from
		/// these steps are used for required attributes and validation errors.
		/// </summary>
		public static readonly StepString siaCdaUsingEquipmentID = new StepString("CdaUsingEquipmentID");
		public static readonly StepString sipCdaSurgicalInterventions = new StepString("CdaSurgicalInterventions");
		public static readonly StepString sipEhrRusUdggtnamt9 = new StepString("EhrRusUdggtnamt9");
		public static readonly StepString sipCdaSurgeryPregnancy = new StepString("CdaSurgeryPregnancy");
#endregion
	}
}
