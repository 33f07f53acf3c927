using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	#region CDA_ONKO_OPERATION_EQUIPMENT_LINK

	/// <summary>
	/// Объект предметной области "Используемая аппаратура".
	/// </summary>
	[Serializable]
	public class CDA_ONKO_OPERATION_EQUIPMENT_LINK : AKUZDataObject
	{
		#region Constructor

		/// <summary>
		/// Конструктор вновь создаваемого объекта.
		/// </summary>
		public CDA_ONKO_OPERATION_EQUIPMENT_LINK(): base("AKUZ.CDA_ONKO_OPERATION_EQUIPMENT_LINK")
		{
		}

		/// <summary>
		/// Конструктор объекта с именем DataObject, определяемым во время выполнения.
		/// </summary>
		/// <param name="DataName">имя создаваемого объекта.</param>
		protected CDA_ONKO_OPERATION_EQUIPMENT_LINK(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта с заданным описанием, областью видимости и значением первичного ключа.
		/// </summary>
		/// <param name="od">Описание создаваемого объекта.</param>
		/// <param name="apartment">Область видимости значений объектов.</param>
		/// <param name="pkValue">Значение первичного ключа создаваемого объекта.</param>
		protected CDA_ONKO_OPERATION_EQUIPMENT_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор сериализованного объекта.
		/// </summary>
		/// <param name="info">Данные о сериализации.</param>
		/// <param name="context">Информация о передаче сериализованного потока.</param>
		protected CDA_ONKO_OPERATION_EQUIPMENT_LINK(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		#endregion //Constructor
		#region KernelGetObject

		/// <summary>
		/// Метод создает объект из объявленного класса, его предка (при необходимости).
		/// </summary>
		/// <param name="od">Описание создаваемого объекта.</param>
		/// <param name="apartment">Область видимости значений объектов.</param>
		/// <param name="pkValue">Значение первичного ключа создаваемого объекта.</param>
		/// <returns>Объект класса.</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Factory hook. Loaded objects of this link entity are created as this class, not as
			// the AKUZDataObject base.
			return new CDA_ONKO_OPERATION_EQUIPMENT_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод создает объект из объявленного класса, его предка (при необходимости).
		/// </summary>
		/// <returns>Объект класса.</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Factory hook for runtime-named objects. DataName is carried over instead of the
			// fixed entity name.
			return new CDA_ONKO_OPERATION_EQUIPMENT_LINK(DataName);
		}
		#endregion // KernelGetObject

		#region Attribute

		/// <summary>
		/// Fields is indexed by this string, and it matches the text of
		/// siaCdaOnkoOperationEquipmentLinkID. Both must change together.
		/// </summary>
		public const string aCdaOnkoOperationEquipmentLinkID = "CdaOnkoOperationEquipmentLinkID";

		public GuidField CdaOnkoOperationEquipmentLinkID
		{ 	
			get 
			{ 
				// The cast throws InvalidCastException if the registered field is not a GuidField.
				// There is no setter, so the key is changed through the field object.
				return (GuidField)Fields[aCdaOnkoOperationEquipmentLinkID]; 
			} 
		}
		#endregion // Attribute

		#region Property
		#region pEhrRusUdggtnamt9

		/// <summary>
		/// Адрес встроенного обходного пути: EHR_RUS_UDGGTNAMT9.<br />
		/// <br />
		/// Используемое оборудование
		/// </summary>
		public const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9";

		/// <summary>
		/// Путь: EHR_RUS_UDGGTNAMT9.<br />
		/// <br />
		/// Используемое оборудование
		/// </summary>
		public EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9
		{ 	
			get 
			{ 
				// The referenced entity is in EHR.Entities. An unset reference reads as null; a
				// value of another type throws here, not on assignment.
				return ((EHR.Entities.EHR_RUS_UDGGTNAMT9)(Fields[pEhrRusUdggtnamt9].Value)); 
			}
			set 
			{ 
				Fields[pEhrRusUdggtnamt9].Value = value; 
			}
		}
		#endregion pEhrRusUdggtnamt9		
		#region pCdaOnkoSurOperation

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_ONKO_SUR_OPERATION.<br />
		/// <br />
		/// Хирургическое лечение. Операция.
		/// </summary>
		public const string pCdaOnkoSurOperation = "CdaOnkoSurOperation";

		/// <summary>
		/// Путь: CDA_ONKO_SUR_OPERATION.<br />
		/// <br />
		/// Хирургическое лечение. Операция.
		/// </summary>
		public CDA_ONKO_SUR_OPERATION CdaOnkoSurOperation
		{ 	
			get 
			{ 
				// The owning operation. This class declares no required attributes or validation,
				// so neither reference is enforced here. pCdaOnkoSurOperation and
				// sipCdaOnkoSurOperation hold the same text and must stay equal.
				return ((CDA_ONKO_SUR_OPERATION)(Fields[pCdaOnkoSurOperation].Value)); 
			}
			set 
			{ 
				// Stored without a type check.
				Fields[pCdaOnkoSurOperation].Value = value; 
			}
		}
		#endregion pCdaOnkoSurOperation		
		#endregion // Property

		#region Static

		/// <summary>
		/// Имя сущности прикладной области.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_OPERATION_EQUIPMENT_LINK";


		/// <summary>
		/// Имя объекта предметной области.
		/// </summary>
		public const string ObjectDescription = "Используемая аппаратура";

		/// <summary>
		/// Метод получения экземпляра объекта предметной области.
		/// </summary>
		/// <param name="isNew">Булевый флаг, определяющий необходимость создания нового объекта. Если true - метод всегда создаст новый объект, а если false - то метод попытается сначала найти в глобальной области видимости, а если не удастся - то создаст новый объект.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_OPERATION_EQUIPMENT_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			{
				// A null apartment falls back to the global scope. With isNew false, an existing
				// object may be returned.
				if (apartment == null) return (CDA_ONKO_OPERATION_EQUIPMENT_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew );
				else return (CDA_ONKO_OPERATION_EQUIPMENT_LINK)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Метод получения экземпляра объекта предметной области c заданным первичным ключом.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа получаемого объекта.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_OPERATION_EQUIPMENT_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			{
				// Lookup by primary key, in the given apartment or globally when apartment is
				// null.
				if (apartment == null) return (CDA_ONKO_OPERATION_EQUIPMENT_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				else return (CDA_ONKO_OPERATION_EQUIPMENT_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion // Static

		#region StepString

		/// <summary>
		/// Шаг пути: CdaOnkoOperationEquipmentLinkID.
		/// </summary>
		public static readonly StepString siaCdaOnkoOperationEquipmentLinkID = new StepString("CdaOnkoOperationEquipmentLinkID");

		/// <summary>
		/// Шаг пути: EhrRusUdggtnamt9.
		/// </summary>
		public static readonly StepString sipEhrRusUdggtnamt9 = new StepString("EhrRusUdggtnamt9");

		/// <summary>
		/// Шаг пути: CdaOnkoSurOperation.
		/// </summary>
		public static readonly StepString sipCdaOnkoSurOperation = new StepString("CdaOnkoSurOperation");
		#endregion // StepString
	}
	#endregion //CDA_ONKO_OPERATION_EQUIPMENT_LINK
}
