using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using FIAS.Entities;

namespace AKUZ.Entities
{
#region Entity AKUZ.PALLIATIVE_VK_POST
	/// <summary>Наименование паспорта объекта:
	/// Член врачебной комиссии
	/// </summary>
	[Serializable]
	public partial class PALLIATIVE_VK_POST : AKUZDataObject
	{
		/// <summary>Указывает на имя логического объекта (Entity)</summary>
		public const string _Entity = "AKUZ.PALLIATIVE_VK_POST";


		/// <summary>
		/// Конструктор, создает экземпляр класса из полей БД
		/// </summary>
		public PALLIATIVE_VK_POST()
			: base("AKUZ.PALLIATIVE_VK_POST")
		{
		}

		/// <summary>
		/// Конструктор, создает экземпляр класса из полей Паспорта объекта
		/// </summary>
		protected PALLIATIVE_VK_POST(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PALLIATIVE_VK_POST(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PALLIATIVE_VK_POST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
}

		/// <summary>
		/// Защищенный конструктор, позволяет задать параметры доступа к объекту
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			// Returns the concrete type so that framework-made objects pass the casts in
			// GetInstance.
			return new PALLIATIVE_VK_POST(od, apartment, pkValue);
		}

		/// <summary>
		/// Защищенный конструктор, используется для создания экземпляра класса нужного типа
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes on DataName, so the new object keeps this object's entity name.
			return new PALLIATIVE_VK_POST(DataName);
		}


		// INCLUDES FIELDS
		/// <summary>Указывает на атрибут: PalliativeVkPostID</summary>
		public const string aPalliativeVkPostID = "PalliativeVkPostID";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public GuidField PalliativeVkPostID
		{
			// The constant must match the attribute name in the object description; the cast
			// throws InvalidCastException if the attribute is not a Guid field.
			get { return (GuidField)Fields[aPalliativeVkPostID]; }
		}

			// INCLUDES REFERENCES
		/// <summary>Указывает на связь: Post</summary>
		public const string pPost = "Post";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public POST Post
		{
			// A null field Value gives a null POST, since a cast of null to a class type yields
			// null.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}


		/// <summary>Указывает на связь: PalliativeRecipe</summary>
		public const string pPalliativeRecipe = "PalliativeRecipe";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public PALLIATIVE_RECIPE PalliativeRecipe
		{
			// Connects this commission member to a PALLIATIVE_RECIPE. A stored object of any other
			// type makes the cast throw.
			get { return (PALLIATIVE_RECIPE)Fields[pPalliativeRecipe].Value; }
			set { Fields[pPalliativeRecipe].Value = value; }
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static PALLIATIVE_VK_POST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment selects the default lookup; otherwise the lookup goes through the
			// apartment given.
			if (apartment == null)
				return (PALLIATIVE_VK_POST)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_VK_POST)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="isNew">Создавать ли новый экземпляр или получить существующий из сессии</param>
		public static PALLIATIVE_VK_POST GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Called with no arguments this asks for a new instance. A bool argument always binds
			// here and never to the object-key overload.
			if (apartment == null)
				return (PALLIATIVE_VK_POST)GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_VK_POST)apartment.GetInstance(_Entity, isNew);
		}


		#region Description
		/// <summary>
		/// Паспорт объекта: "Член врачебной комиссии"
		/// </summary>
		public const string ObjectDescription = "Член врачебной комиссии";
		#endregion
	}
#endregion

#region Steps

	partial class PALLIATIVE_VK_POST
	{
		/// <summary>
		/// Содержит атрибут: PalliativeVkPostID
		/// </summary>
		public static readonly StepString siaPalliativeVkPostID =
					new StepString("PalliativeVkPostID");
		/// <summary>
		/// Содержит связь: Post
		/// </summary>
		public static readonly StepString sipPost =
					new StepString("Post");
		/// <summary>
		/// Содержит связь: PalliativeRecipe
		/// </summary>
		public static readonly StepString sipPalliativeRecipe =
					new StepString("PalliativeRecipe");


	}
#endregion
}
