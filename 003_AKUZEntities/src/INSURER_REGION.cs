/// <summary>
/// <para>Класс 'AKUZ.INSURER_REGION'</para>
/// <para>Регион Страхователя</para>
/// </summary>

using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using STOR.Entities;
using FIAS.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Region node of a tree: ParentID points up, Children holds subordinates, and LeftIndex,
	/// RightIndex and TreeLevel keep a separate numeric placement used for list selection.
	/// </summary>
	[Serializable]
	public class INSURER_REGION : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// The key is a StringField, not a Guid as in the other entities here, so
		/// GetInstance(primaryKey) gets it as text.
		/// </summary>
		public const string aInsurerRegionID = "InsurerRegionID"; // Ключ
		public const string aName = "Name"; // Наименование
		/// <summary>
		/// This class never writes these three numbers. The ParentID setter only assigns
		/// Fields[pParentID].Value, so after a node is moved they hold whatever was last stored.
		/// </summary>
		public const string aLeftIndex = "LeftIndex"; // Left индекс для выборки списком
		public const string aRightIndex = "RightIndex"; // Right индекс для выборки списком
		public const string aTreeLevel = "TreeLevel"; // Level in tree
		/// <summary>
		/// Refers to the same class, so every level is an INSURER_REGION, and the property returns
		/// the parent object, not its key.
		/// </summary>
		public const string pParentID = "ParentID"; // Родитель
		public const string pRegion = "Region"; // Регион
		public const string cChildren = "Children"; // Соподчиненные

		#endregion

		#region Описание Entity-класса

		/// <summary>
		/// Описание Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string ObjectDescription = "Регион Страхователя";

		/// <summary>
		/// Внутреннее имя Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string _Entity = "AKUZ.INSURER_REGION";
		
		#endregion

		#region Создание

		public INSURER_REGION() : base(_Entity) { }
		protected INSURER_REGION(string DataName) : base(DataName) { }
		protected INSURER_REGION(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) { }
		protected INSURER_REGION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) { }

		/// <summary>
		/// Keeps objects built by the base as INSURER_REGION, which the casts in GetInstance
		/// require.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new INSURER_REGION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new INSURER_REGION(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Ключ [aInsurerRegionID 'InsurerRegionID']
		/// </summary>
		public StringField InsurerRegionID { get { return (StringField)Fields[aInsurerRegionID]; } }

		/// <summary>
		/// Наименование [aName 'Name']
		/// </summary>
		public StringField Name { get { return (StringField)Fields[aName]; } }

		/// <summary>
		/// Left индекс для выборки списком [aLeftIndex 'LeftIndex']
		/// </summary>
		public IntField LeftIndex { get { return (IntField)Fields[aLeftIndex]; } }

		/// <summary>
		/// Right индекс для выборки списком [aRightIndex 'RightIndex']
		/// </summary>
		public IntField RightIndex { get { return (IntField)Fields[aRightIndex]; } }

		/// <summary>
		/// Level in tree [aTreeLevel 'TreeLevel']
		/// </summary>
		public IntField TreeLevel { get { return (IntField)Fields[aTreeLevel]; } }

		/// <summary>
		/// Родитель [pParentID 'ParentID']
		/// </summary>
		public INSURER_REGION ParentID { get { return (INSURER_REGION)Fields[pParentID].Value; } set { Fields[pParentID].Value = value; } }

		/// <summary>
		/// Регион [pRegion 'Region']
		/// </summary>
		public REGION Region { get { return (REGION)Fields[pRegion].Value; } set { Fields[pRegion].Value = value; } }

		/// <summary>
		/// Соподчиненные [cChildren 'Children']
		/// </summary>
		public ChildList Children { get { return (ChildList)Fields[cChildren]; } }

		#endregion

		#region Статические методы

		/// <summary>
		/// Получить экземпляр INSURER_REGION через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="isNew">Определяет, создается ли новый объект (true), или получается существующий из БД (false).</param>
		/// <returns>Экземпляр объекта</returns>
		public static INSURER_REGION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments lands here and creates a new region; a null apartment means
			// the global BaseObject.GetInstance.
			if (apartment == null)
			{
			return (INSURER_REGION)PriteTra.Common.BaseObject.GetInstance(INSURER_REGION._Entity, isNew);
			}
			else
			{
			return (INSURER_REGION)apartment.GetInstance(INSURER_REGION._Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр INSURER_REGION через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для существующего объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static INSURER_REGION GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
			return (INSURER_REGION)PriteTra.Common.BaseObject.GetInstance(INSURER_REGION._Entity, primaryKey);
			}
			else
			{
			return (INSURER_REGION)apartment.GetInstance(INSURER_REGION._Entity, primaryKey);
			}
		}

		#endregion

		#region Статические переменные для GetFilter()

			/// <summary>
			/// Each name must hold the value of the matching field-name constant above.
			/// </summary>
			public static readonly StepString siaInsurerRegionID = new StepString("InsurerRegionID");
			public static readonly StepString siaName = new StepString("Name");
			public static readonly StepString siaLeftIndex = new StepString("LeftIndex");
			public static readonly StepString siaRightIndex = new StepString("RightIndex");
			public static readonly StepString siaTreeLevel = new StepString("TreeLevel");
			public static readonly StepString sipParentID = new StepString("ParentID");
			public static readonly StepString sipRegion = new StepString("Region");
			public static readonly StepString sicChildren = new StepString("Children");

		#endregion

	}
}
