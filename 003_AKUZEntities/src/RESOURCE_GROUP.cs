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
	/// Интерфейсный класс для объекта "Группа ресурсов".
	/// </summary>	
	[Serializable]
	public class RESOURCE_GROUP : AKUZDataObject
	{
	    /// <summary>
	    /// The identifier here is a GUID field, unlike the integer ResourceID of RESOURCE.
	    /// </summary>
	    public const string aResourceGroupID = "ResourceGroupID";                     // Ид
	    public const string aResourceGroupName = "ResourceGroupName";                 // Наименование
	    /// <summary>
	    /// This is the owning medical organisation; a group is tied to a single LpuMain.
	    /// </summary>
	    public const string pLpuMain = "LpuMain";                                     // Медицинская организация
	    public const string cResourceGroupLinks = "ResourceGroupLinks";               // Связи групп ресурсов с ресурсами
	    /// <summary>
	    /// Division links are separate RESOURCE_GROUP_DIVISION_LINK objects whose ResourceGroup
	    /// refers back to a group. This lets one group serve several divisions.
	    /// </summary>
	    public const string cResourceGroupDivisionLinks = "ResourceGroupDivisionLinks"; // Связи групп ресурсов с отделениями

	    /// <summary>
	    /// Представление объекта.
	    /// </summary>
	    public const string ObjectDescription = "Группа ресурсов";

	    /// <summary>
	    /// Указатель на экземпляр класса.
	    /// </summary>
        public const string _Entity = "AKUZ.RESOURCE_GROUP";

	    /// <summary>
		/// Конструктор для создания нового объекта.
		/// </summary>
		public RESOURCE_GROUP() : base("AKUZ.RESOURCE_GROUP")
		{
		}

		/// <summary>
		/// Конструктор для создания интерфейсного класса на основе его источника.
		/// </summary>
		protected RESOURCE_GROUP(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта по первичному ключу.
		/// </summary>
		protected RESOURCE_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта, сериализованного ранее.
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации.</param>
		protected RESOURCE_GROUP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Фабричный метод, переопределить при наследовании.
		/// </summary>
	    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	    {
	        // The base class calls these factory hooks. They return RESOURCE_GROUP, so both new
	        // and keyed objects keep this type.
	        return new RESOURCE_GROUP(od, apartment, pkValue);
	    }

	    protected override BaseObject KernelGetObject()
	    {
	        return new RESOURCE_GROUP(DataName);
	    }

		/// <summary>
		/// Ид
		/// </summary>
		public GuidField ResourceGroupID
		{ 
			get { return Fields[aResourceGroupID] as GuidField; } 
		}

		/// <summary>
		/// Наименование
		/// </summary>
		public StringField ResourceGroupName
		{ 
			get { return Fields[aResourceGroupName] as StringField; } 
		}

		/// <summary>
		/// Медицинская организация
		/// </summary>
		public LPU_MAIN LpuMain
		{ 
			// The parent is read as an object reference; the cast passes null through when the
			// field holds none. Assigning replaces the reference.
			get { return (LPU_MAIN) Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Связи групп ресурсов с ресурсами
		/// </summary>
		public ChildList ResourceGroupLinks
		{
			get { return Fields[cResourceGroupLinks] as ChildList; } 
		}

		/// <summary>
		/// Связи групп ресурсов с отделениями
		/// </summary>
		public ChildList ResourceGroupDivisionLinks
		{
			get { return Fields[cResourceGroupDivisionLinks] as ChildList; } 
		}

	    /// <summary>
		/// Получить объект из кэша по типу или создать новый объект.
		/// </summary>
		public static new RESOURCE_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used. Otherwise the lookup is
			// scoped to the given apartment, and the result is cast to this type.
			if (apartment == null)
				return (RESOURCE_GROUP) GetInstance(_Entity, isNew);
			else
				return (RESOURCE_GROUP) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект из кэша по первичному ключу или создать новый объект.
		/// </summary>
		public new static RESOURCE_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (RESOURCE_GROUP) GetInstance(_Entity, primaryKey);
			else
				return (RESOURCE_GROUP) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Attributes

		/// <summary>
		/// Путь к атрибуту "Ид".
		/// </summary>
		public static readonly StepString siaResourceGroupID = new StepString(aResourceGroupID);

		/// <summary>
		/// Путь к атрибуту "Наименование".
		/// </summary>
		public static readonly StepString siaResourceGroupName = new StepString(aResourceGroupName);

		#endregion

		#region Parents

		/// <summary>
		/// Путь к атрибуту "Медицинская организация".
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);

		#endregion

		#region Children

		/// <summary>
		/// Путь к коллекции "Связи групп ресурсов с ресурсами".
		/// </summary>
		public static readonly StepString sicResourceGroupLinks = new StepString(cResourceGroupLinks);

		/// <summary>
		/// Путь к коллекции "Связи групп ресурсов с отделениями".
		/// </summary>
		public static readonly StepString sicResourceGroupDivisionLinks = new StepString(cResourceGroupDivisionLinks);

		#endregion

	}
}
