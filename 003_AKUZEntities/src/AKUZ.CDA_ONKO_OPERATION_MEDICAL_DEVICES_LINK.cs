using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	#region CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK

	/// <summary>
	/// Объект предметной области "Используемые устройства и импланты".
	/// </summary>
	[Serializable]
	public class CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK : AKUZDataObject
	{
		#region Constructor

		/// <summary>
		/// Конструктор вновь создаваемого объекта.
		/// </summary>
		public CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK(): base("AKUZ.CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK")
		{
		}

		/// <summary>
		/// Конструктор объекта с именем DataObject, определяемым во время выполнения.
		/// </summary>
		/// <param name="DataName">имя создаваемого объекта.</param>
		protected CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта с заданным описанием, областью видимости и значением первичного ключа.
		/// </summary>
		/// <param name="od">Описание создаваемого объекта.</param>
		/// <param name="apartment">Область видимости значений объектов.</param>
		/// <param name="pkValue">Значение первичного ключа создаваемого объекта.</param>
		protected CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор сериализованного объекта.
		/// </summary>
		/// <param name="info">Данные о сериализации.</param>
		/// <param name="context">Информация о передаче сериализованного потока.</param>
		protected CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK(SerializationInfo info, StreamingContext context): base(info, context)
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
			// Factory hook. Objects loaded by description and key become this class rather than
			// the AKUZDataObject base.
			return new CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод создает объект из объявленного класса, его предка (при необходимости).
		/// </summary>
		/// <returns>Объект класса.</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Factory hook for runtime-named objects; the current DataName is kept.
			return new CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK(DataName);
		}
		#endregion // KernelGetObject

		#region Attribute

		/// <summary>
		/// The key of the Fields lookup. It has the same text as
		/// siaCdaOnkoOperationMedicalDevicesLinkID, and both must be renamed together.
		/// </summary>
		public const string aCdaOnkoOperationMedicalDevicesLinkID = "CdaOnkoOperationMedicalDevicesLinkID";

		public GuidField CdaOnkoOperationMedicalDevicesLinkID
		{ 	
			get 
			{ 
				// Throws InvalidCastException if the field registered under this name is not a
				// GuidField.
				return (GuidField)Fields[aCdaOnkoOperationMedicalDevicesLinkID]; 
			} 
		}
		#endregion // Attribute

		#region Property
		#region pEhrRus9pdrcq63tv

		/// <summary>
		/// Адрес встроенного обходного пути: EHR_RUS_9PDRCQ63TV.<br />
		/// <br />
		/// Используемые медицинские устройства
		/// </summary>
		public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";

		/// <summary>
		/// Путь: EHR_RUS_9PDRCQ63TV.<br />
		/// <br />
		/// Используемые медицинские устройства
		/// </summary>
		public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
		{ 	
			get 
			{ 
				// The device reference is typed to EHR.Entities.EHR_RUS_9PDRCQ63TV. Null reads as
				// null; any other type throws on read.
				return ((EHR.Entities.EHR_RUS_9PDRCQ63TV)(Fields[pEhrRus9pdrcq63tv].Value)); 
			}
			set 
			{ 
				// Assignment is not type-checked, so errors surface on the next read.
				Fields[pEhrRus9pdrcq63tv].Value = value; 
			}
		}
		#endregion pEhrRus9pdrcq63tv		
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
				// The operation this record is attached to. No required-attribute or validation
				// rule is declared in this class, so a record may hold only one of the two
				// references. The text here equals sipCdaOnkoSurOperation.
				return ((CDA_ONKO_SUR_OPERATION)(Fields[pCdaOnkoSurOperation].Value)); 
			}
			set 
			{ 
				Fields[pCdaOnkoSurOperation].Value = value; 
			}
		}
		#endregion pCdaOnkoSurOperation		
		#endregion // Property

		#region Static

		/// <summary>
		/// Имя сущности прикладной области.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK";


		/// <summary>
		/// Имя объекта предметной области.
		/// </summary>
		public const string ObjectDescription = "Используемые устройства и импланты";

		/// <summary>
		/// Метод получения экземпляра объекта предметной области.
		/// </summary>
		/// <param name="isNew">Булевый флаг, определяющий необходимость создания нового объекта. Если true - метод всегда создаст новый объект, а если false - то метод попытается сначала найти в глобальной области видимости, а если не удастся - то создаст новый объект.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			{
				// A null apartment means the global scope; otherwise creation and lookup stay in
				// the given apartment. With isNew false, an existing object may be returned.
				if (apartment == null) return (CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew );
				else return (CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Метод получения экземпляра объекта предметной области c заданным первичным ключом.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа получаемого объекта.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			{
				// Looks up by primary key. The cast throws if _Entity resolves to another class.
				if (apartment == null) return (CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				else return (CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion // Static

		#region StepString

		/// <summary>
		/// Шаг пути: CdaOnkoOperationMedicalDevicesLinkID.
		/// </summary>
		public static readonly StepString siaCdaOnkoOperationMedicalDevicesLinkID = new StepString("CdaOnkoOperationMedicalDevicesLinkID");

		/// <summary>
		/// Шаг пути: EhrRus9pdrcq63tv.
		/// </summary>
		public static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");

		/// <summary>
		/// Шаг пути: CdaOnkoSurOperation.
		/// </summary>
		public static readonly StepString sipCdaOnkoSurOperation = new StepString("CdaOnkoSurOperation");
		#endregion // StepString
	}
	#endregion //CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK
}
