using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	#region CDA_ONKO_OPERATION_COMPLICATION_LINK

	/// <summary>
	/// Объект предметной области "Данные об осложнениях при операции".
	/// </summary>
	[Serializable]
	public class CDA_ONKO_OPERATION_COMPLICATION_LINK : AKUZDataObject
	{
		#region Constructor

		/// <summary>
		/// Конструктор вновь создаваемого объекта.
		/// </summary>
		public CDA_ONKO_OPERATION_COMPLICATION_LINK(): base("AKUZ.CDA_ONKO_OPERATION_COMPLICATION_LINK")
		{
		}

		/// <summary>
		/// Конструктор объекта с именем DataObject, определяемым во время выполнения.
		/// </summary>
		/// <param name="DataName">имя создаваемого объекта.</param>
		protected CDA_ONKO_OPERATION_COMPLICATION_LINK(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта с заданным описанием, областью видимости и значением первичного ключа.
		/// </summary>
		/// <param name="od">Описание создаваемого объекта.</param>
		/// <param name="apartment">Область видимости значений объектов.</param>
		/// <param name="pkValue">Значение первичного ключа создаваемого объекта.</param>
		protected CDA_ONKO_OPERATION_COMPLICATION_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор сериализованного объекта.
		/// </summary>
		/// <param name="info">Данные о сериализации.</param>
		/// <param name="context">Информация о передаче сериализованного потока.</param>
		protected CDA_ONKO_OPERATION_COMPLICATION_LINK(SerializationInfo info, StreamingContext context): base(info, context)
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
			// Factory hook. Objects of this link entity loaded by description and key are created
			// as this class rather than as the AKUZDataObject base.
			return new CDA_ONKO_OPERATION_COMPLICATION_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод создает объект из объявленного класса, его предка (при необходимости).
		/// </summary>
		/// <returns>Объект класса.</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Factory hook for runtime-named objects; the current DataName is kept.
			return new CDA_ONKO_OPERATION_COMPLICATION_LINK(DataName);
		}
		#endregion // KernelGetObject

		#region Attribute

		/// <summary>
		/// Fields is indexed by this string, and it must match the text of
		/// siaCdaOnkoOperationComplicationLinkID. Renaming one without the other splits property
		/// access from path-based access.
		/// </summary>
		public const string aCdaOnkoOperationComplicationLinkID = "CdaOnkoOperationComplicationLinkID";

		public GuidField CdaOnkoOperationComplicationLinkID
		{ 	
			get 
			{ 
				// Throws InvalidCastException if the field registered under this name is not a
				// GuidField.
				return (GuidField)Fields[aCdaOnkoOperationComplicationLinkID]; 
			} 
		}
		#endregion // Attribute

		#region Property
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
				// The operation this link belongs to. This class adds no required-attribute or
				// validation rules, so either reference may be null as far as this class is
				// concerned.
				return ((CDA_ONKO_SUR_OPERATION)(Fields[pCdaOnkoSurOperation].Value)); 
			}
			set 
			{ 
				// The setter does no type check; a wrong type fails only on the next read.
				Fields[pCdaOnkoSurOperation].Value = value; 
			}
		}
		#endregion pCdaOnkoSurOperation		
		#region pEhrRusNk0439

		/// <summary>
		/// Адрес встроенного обходного пути: EHR_RUS_NK0439.<br />
		/// <br />
		/// Осложнения при операции
		/// </summary>
		public const string pEhrRusNk0439 = "EhrRusNk0439";

		/// <summary>
		/// Путь: EHR_RUS_NK0439.<br />
		/// <br />
		/// Осложнения при операции
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0439 EhrRusNk0439
		{ 	
			get 
			{ 
				// The referenced entity lives in EHR.Entities, outside this namespace. A null
				// value passes through the cast as null.
				return ((EHR.Entities.EHR_RUS_NK0439)(Fields[pEhrRusNk0439].Value)); 
			}
			set 
			{ 
				Fields[pEhrRusNk0439].Value = value; 
			}
		}
		#endregion pEhrRusNk0439		
		#endregion // Property

		#region Static

		/// <summary>
		/// Имя сущности прикладной области.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_OPERATION_COMPLICATION_LINK";


		/// <summary>
		/// Имя объекта предметной области.
		/// </summary>
		public const string ObjectDescription = "Данные об осложнениях при операции";

		/// <summary>
		/// Метод получения экземпляра объекта предметной области.
		/// </summary>
		/// <param name="isNew">Булевый флаг, определяющий необходимость создания нового объекта. Если true - метод всегда создаст новый объект, а если false - то метод попытается сначала найти в глобальной области видимости, а если не удастся - то создаст новый объект.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_OPERATION_COMPLICATION_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			{
				// A null apartment means the global scope. The cast throws if _Entity maps to
				// another class.
				if (apartment == null) return (CDA_ONKO_OPERATION_COMPLICATION_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew );
				else return (CDA_ONKO_OPERATION_COMPLICATION_LINK)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Метод получения экземпляра объекта предметной области c заданным первичным ключом.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа получаемого объекта.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_OPERATION_COMPLICATION_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			{
				// Looks up by primary key, in the given apartment or globally.
				if (apartment == null) return (CDA_ONKO_OPERATION_COMPLICATION_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				else return (CDA_ONKO_OPERATION_COMPLICATION_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion // Static

		#region StepString

		/// <summary>
		/// Шаг пути: CdaOnkoOperationComplicationLinkID.
		/// </summary>
		public static readonly StepString siaCdaOnkoOperationComplicationLinkID = new StepString("CdaOnkoOperationComplicationLinkID");

		/// <summary>
		/// Шаг пути: CdaOnkoSurOperation.
		/// </summary>
		public static readonly StepString sipCdaOnkoSurOperation = new StepString("CdaOnkoSurOperation");

		/// <summary>
		/// Шаг пути: EhrRusNk0439.
		/// </summary>
		public static readonly StepString sipEhrRusNk0439 = new StepString("EhrRusNk0439");
		#endregion // StepString
	}
	#endregion //CDA_ONKO_OPERATION_COMPLICATION_LINK
}
