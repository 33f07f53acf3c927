using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Интерфейсный класс для объекта "Связи отделений с группами ресурсов".
	/// </summary>	
	[Serializable]
	public class RESOURCE_GROUP_DIVISION_LINK : AKUZDataObject
	{
	    /// <summary>
	    /// Each link joins exactly one division to one resource group. Several links together give
	    /// a many-to-many relation between them.
	    /// </summary>
	    public const string aResourceGroupDivisionLinkID = "ResourceGroupDivisionLinkID";// Ид
	    public const string pDivision = "Division";                                   // Подразделение
	    /// <summary>
	    /// This is the reference back to the group whose division links include this object.
	    /// </summary>
	    public const string pResourceGroup = "ResourceGroup";                         // Группа ресурсов

	    /// <summary>
	    /// Представление объекта.
	    /// </summary>
	    public const string ObjectDescription = "Связь отделений с группами ресурсов";

	    /// <summary>
	    /// Указатель на экземпляр класса.
	    /// </summary>
        public const string _Entity = "AKUZ.RESOURCE_GROUP_DIVISION_LINK";

	    /// <summary>
		/// Конструктор для создания нового объекта.
		/// </summary>
		public RESOURCE_GROUP_DIVISION_LINK() : base("AKUZ.RESOURCE_GROUP_DIVISION_LINK")
		{
		}

		/// <summary>
		/// Конструктор для создания интерфейсного класса на основе его источника.
		/// </summary>
		protected RESOURCE_GROUP_DIVISION_LINK(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта по первичному ключу.
		/// </summary>
		protected RESOURCE_GROUP_DIVISION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта, сериализованного ранее.
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации.</param>
		protected RESOURCE_GROUP_DIVISION_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Фабричный метод, переопределить при наследовании.
		/// </summary>
	    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	    {
	        // The base class calls these factory hooks. They return this exact type, so new and
	        // keyed links are created consistently.
	        return new RESOURCE_GROUP_DIVISION_LINK(od, apartment, pkValue);
	    }

	    protected override BaseObject KernelGetObject()
	    {
	        return new RESOURCE_GROUP_DIVISION_LINK(DataName);
	    }

		/// <summary>
		/// Ид
		/// </summary>
		public GuidField ResourceGroupDivisionLinkID
		{ 
			get { return Fields[aResourceGroupDivisionLinkID] as GuidField; } 
		}

		/// <summary>
		/// Подразделение
		/// </summary>
		public DIVISION Division
		{ 
			get { return (DIVISION) Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}

		/// <summary>
		/// Группа ресурсов
		/// </summary>
		public RESOURCE_GROUP ResourceGroup
		{ 
			// Both parent properties cast Value directly, so a link holding no reference for one
			// of its ends returns null here.
			get { return (RESOURCE_GROUP) Fields[pResourceGroup].Value; }
			set { Fields[pResourceGroup].Value = value; }
		}

	    /// <summary>
		/// Получить объект из кэша по типу или создать новый объект.
		/// </summary>
		public static new RESOURCE_GROUP_DIVISION_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used. Otherwise the lookup is
			// scoped to the given apartment, and the result is cast to this type.
			if (apartment == null)
				return (RESOURCE_GROUP_DIVISION_LINK) GetInstance(_Entity, isNew);
			else
				return (RESOURCE_GROUP_DIVISION_LINK) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект из кэша по первичному ключу или создать новый объект.
		/// </summary>
		public new static RESOURCE_GROUP_DIVISION_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (RESOURCE_GROUP_DIVISION_LINK) GetInstance(_Entity, primaryKey);
			else
				return (RESOURCE_GROUP_DIVISION_LINK) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Attributes

		/// <summary>
		/// Путь к атрибуту "Ид".
		/// </summary>
		public static readonly StepString siaResourceGroupDivisionLinkID = new StepString(aResourceGroupDivisionLinkID);

		#endregion

		#region Parents

		/// <summary>
		/// Путь к атрибуту "Подразделение".
		/// </summary>
		public static readonly StepString sipDivision = new StepString(pDivision);

		/// <summary>
		/// Путь к атрибуту "Группа ресурсов".
		/// </summary>
		public static readonly StepString sipResourceGroup = new StepString(pResourceGroup);

		#endregion

	}
}
