/*
 * Defines the serializable MKBO classifier entity: a code, a name, LeftIndex, RightIndex and
 * TreeLevel tree fields, a ParentID reference to another MKBO and a Children list. There is no
 * logic beyond field access. Every property reads its field from the inherited Fields collection
 * by the name held in a constant. The static GetInstance overloads create or load instances
 * through BaseObject or a given Apartment.
 */
using System;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using VCLib.Common;
using STOR.Entities;
using FIAS.Entities;
using AKUZ.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class MKBO: AKUZDataObject
	{

    #region Информация о бизнес объекте
		/// <summary>
		/// Keys into Fields; a, p and c prefixes mark a typed field, a referenced object and a
		/// child list, and each must match the name Fields holds.
		/// </summary>
		public const string aMkboID = "MkboID"; 
		public const string aMCBOCode = "MCBOCode"; 
		public const string aName = "Name"; 
		public const string aLeftIndex = "LeftIndex"; 
		public const string aRightIndex = "RightIndex"; 
		public const string aTreeLevel = "TreeLevel"; 
		public const string pParentID = "ParentID"; 
		public const string cChildren = "Children";
		public const string ObjectDescription = "Классификатор МКБО"; 
		/// <summary>
		/// Entity name passed by both GetInstance overloads; it must stay equal to the literal in
		/// the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.MKBO"; 

    #endregion

		#region Вспомогательные параметры

		/// <summary>
		/// StepString forms of the field names for query conditions and return attribute lists.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMkboID = new PriteTra.Expression.StepString(aMkboID); 
		public static readonly PriteTra.Expression.StepString siaMCBOCode = new PriteTra.Expression.StepString(aMCBOCode); 
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName); 
		public static readonly PriteTra.Expression.StepString siaLeftIndex = new PriteTra.Expression.StepString(aLeftIndex); 
		public static readonly PriteTra.Expression.StepString siaRightIndex = new PriteTra.Expression.StepString(aRightIndex); 
		public static readonly PriteTra.Expression.StepString siaTreeLevel = new PriteTra.Expression.StepString(aTreeLevel); 
		public static readonly PriteTra.Expression.StepString sipParentID = new PriteTra.Expression.StepString(pParentID); 
		public static readonly PriteTra.Expression.StepString sicChildren = new PriteTra.Expression.StepString(cChildren);

		#endregion

    #region Конструкторы

    public MKBO()
      : base("AKUZ.MKBO"){}

    protected MKBO(string DataName)
      : base(DataName){}

    protected MKBO(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue){}

    protected MKBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context){}

		/// <summary>
		/// Factory hook override that builds an MKBO for a given description, apartment and key, so
		/// base code calling it gets this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MKBO(od, apartment, pkValue);
		}

		/// <summary>
		/// Keyless variant that reuses this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MKBO(base.DataName);
		}

		#endregion

    #region Объявление полей

		#region Свойства класса MKBO

		/// <summary>
		/// Получить идентификатор записи
		/// </summary>
		public GuidField MkboID
		{
			get
			{
				// Returns the Guid field object, not its value; the cast throws
				// InvalidCastException if the named field is of another type.
				return (GuidField)this.Fields[MKBO.aMkboID];
			}
		}

		/// <summary>
		/// Получить Код
		/// </summary>
		public StringField MCBOCode
		{
			get
			{
				// Code field, separate from MKB's MCBCode; nothing in this class derives a value
				// from it.
				return (StringField)this.Fields[MKBO.aMCBOCode];
			}
		}

		/// <summary>
		/// Получить Наименование
		/// </summary>
		public StringField Name
		{
			get
			{
				return (StringField)this.Fields[MKBO.aName];
			}
		}

		/// <summary>
		/// Получить нижний уровень вложенности дерева
		/// </summary>
		public IntField LeftIndex
		{
			get
			{
				// Tree position fields; this class only exposes them, so any values come from
				// elsewhere through Fields.
				return (IntField)this.Fields[MKBO.aLeftIndex];
			}
		}

		/// <summary>
		/// Получить верхний уровень вложенности дерева
		/// </summary>
		public IntField RightIndex
		{
			get
			{
				return (IntField)this.Fields[MKBO.aRightIndex];
			}
		}

		/// <summary>
		/// Получить уровень дерева
		/// </summary>
		public IntField TreeLevel
		{
			get
			{
				return (IntField)this.Fields[MKBO.aTreeLevel];
			}
		}

		#endregion
		#region Свойства класса MKBO

		/// <summary>
		/// Получить или задать Ссылка на объект 'Предок'
		/// </summary>
		public MKBO ParentID
		{
			get
			{
				// Parent reference read through the field's Value; a null Value comes back as
				// null, as for a record with no parent set.
				return (MKBO)this.Fields[MKBO.pParentID].Value;
			}
			set
			{
				// Assignment writes the parent reference into the entity's field.
				this.Fields[MKBO.pParentID].Value = value;
			}
		}
		#endregion
		#region Свойства класса MKBO

		/// <summary>
		/// Получить список дочерних объектов
		/// </summary>
		public ChildList Children
		{
			get
			{
				// Returns the ChildList field itself; the cast throws if the named field has
				// another type.
				return (ChildList)this.Fields[MKBO.cChildren];
			}
		}

		#endregion

		#endregion

		#region Статические методы

		public static new MKBO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses BaseObject when no apartment is given, otherwise the apartment, passing isNew
			// unchanged; the cast throws on a type mismatch.
			if (apartment == null)
				return (MKBO) BaseObject.GetInstance(_Entity, isNew);

			return (MKBO) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр MKBO
		/// </summary>
		public static new MKBO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key through the same BaseObject-or-apartment choice.
			if (apartment == null)
				return (MKBO)BaseObject.GetInstance(_Entity, primaryKey);

			return (MKBO)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

  }

}
