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
	/// Содержит информацию по кодированию используемых материалов
	/// </summary>
	[Serializable]
	public class CDA_USING_MATERIAL_CODING : AKUZDataObject
	{
		#region Поля

		/// <summary>
		/// Имя поля CdaUsingMaterialCodingID.
		/// </summary>
		public const string aCdaUsingMaterialCodingID = "CdaUsingMaterialCodingID";
		/// <summary>
		/// Имя поля CdaSectionNondrug.
		/// </summary>
		public const string pCdaSectionNondrug = "CdaSectionNondrug";
		/// <summary>
		/// Имя поля EhrRusZ00005.
		/// </summary>
		public const string pEhrRusZ00005 = "EhrRusZ00005";


		#endregion
		#region Описание полей
		#endregion

		#region Описание объекта

		/// <summary>
		/// Описание для объекта Кодирование используемого материала.
		/// </summary>
		public const string ObjectDescription = "Кодирование используемого материала";

		#endregion

		#region Имя сущности

		/// <summary>
		/// Имя сущности CDA_USING_MATERIAL_CODING
		/// </summary>
		public const string _Entity = "AKUZ.CDA_USING_MATERIAL_CODING";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки.
		/// </summary>
		public CDA_USING_MATERIAL_CODING() : base("AKUZ.CDA_USING_MATERIAL_CODING") {}

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки, задает DataName - имя фактического типа объекта.
		/// </summary>
		/// <param name="DataName">Имя типа объекта.</param>
		protected CDA_USING_MATERIAL_CODING(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор для загрузки данных из БД.
		/// </summary>
		protected CDA_USING_MATERIAL_CODING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Each [Serializable] entity needs its own serialization constructor, because the base one
		/// is not inherited. This one only forwards to it.
		/// </summary>
		protected CDA_USING_MATERIAL_CODING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		#endregion
		#region Абстрактные методы

		/// <summary>
		/// Factory for loading by primary key. Overriding it makes the base type create
		/// CDA_USING_MATERIAL_CODING rather than a plain data object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_USING_MATERIAL_CODING(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps DataName, so a subtype created through the protected constructor survives cloning
		/// as an empty instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_USING_MATERIAL_CODING(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Версия объекта 'CDA_USING_MATERIAL_CODING'.
		/// </summary>
		public GuidField CdaUsingMaterialCodingID
{ get { return (GuidField) this.Fields[CDA_USING_MATERIAL_CODING.aCdaUsingMaterialCodingID]; } }


		/// <summary>
		/// Ссылка на объект 'CDA_SECTION_NONDRUG'.
		/// </summary>
		public CDA_SECTION_NONDRUG CdaSectionNondrug
		{
			// The cast yields null when the link is empty and throws if the field holds an object
			// of another type.
			get { return (CDA_SECTION_NONDRUG) this.Fields[pCdaSectionNondrug].Value; }
			set { this.Fields[pCdaSectionNondrug].Value = value; }
		}

		/// <summary>
		/// Ссылка на версию объекта этой таблицы 'EHR_RUS_Z00005'.
		/// </summary>
		public EHR.Entities.EHR_RUS_Z00005 EhrRusZ00005
		{
			get { return (EHR.Entities.EHR_RUS_Z00005) this.Fields[pEhrRusZ00005].Value; }
			set { this.Fields[pEhrRusZ00005].Value = value; }
		}

		#endregion

		#region Методы

		#region GetObject

		/// <summary>
		/// Uses the apartment when one is given, otherwise BaseObject's shared factory. The flag
		/// isNew goes through unchanged.
		/// </summary>
		public static CDA_USING_MATERIAL_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_USING_MATERIAL_CODING) BaseObject.GetInstance(_Entity, isNew) : (CDA_USING_MATERIAL_CODING) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Primary-key lookup with the same apartment routing. A key of another entity type makes
		/// the cast throw.
		/// </summary>
		public static CDA_USING_MATERIAL_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_USING_MATERIAL_CODING) BaseObject.GetInstance(_Entity, primaryKey) : (CDA_USING_MATERIAL_CODING) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region GetRequiredAttributes

		#endregion

		#endregion
#region ISteps
		/// <summary>
		/// Step names must match the field constants character for character. This class adds no
		/// required attributes or checks of its own, so these steps are only available for callers
		/// building paths.
		/// </summary>
		public static readonly StepString siaCdaUsingMaterialCodingID = new StepString("CdaUsingMaterialCodingID");
		public static readonly StepString sipCdaSectionNondrug = new StepString("CdaSectionNondrug");
		public static readonly StepString sipEhrRusZ00005 = new StepString("EhrRusZ00005");
#endregion
	}
}
