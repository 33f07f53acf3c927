using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
		/// <summary>
		/// Связка аллергологичеикого анамнеза и аллергена
		/// </summary>
	[Serializable]
	public class PREGNANT_ANAMNESIS_ALLERGEN_LINK : AKUZDataObject
	{
		#region Имена полей
				/// <summary>
		/// ID связки
		/// </summary>
		public const string aPregnantAnamnesisAllergenLinkID = "PregnantAnamnesisAllergenLinkID";	
				/// <summary>
		/// Беременность+Ребенок
		/// </summary>
		public const string pPregnantAllergicAnamnesis = "PregnantAllergicAnamnesis";	
				/// <summary>
		/// Аллерген
		/// </summary>
		public const string pDirectoryOfAllergens = "DirectoryOfAllergens";
				/// <summary>
		/// Описание объекта
		/// </summary>
		new public const string ObjectDescription = "Связка аллергологичеикого анамнеза и аллергена";
				/// <summary>
		/// Имя объекта
		/// </summary>
		new public const string _Entity = "AKUZ.PREGNANT_ANAMNESIS_ALLERGEN_LINK";
		
		#endregion

		#region Конструкторы
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public PREGNANT_ANAMNESIS_ALLERGEN_LINK()
			: base(_Entity)
		{
		
		}
		
		/// <summary>
		/// Конструктор копирования
		/// </summary>
		protected PREGNANT_ANAMNESIS_ALLERGEN_LINK(string DataName)
			: base(DataName)
		{
		
		}
		
		/// <summary>
		/// Used by KernelGetObject to bind the object to its description, apartment and primary
		/// key. The body only forwards to the base.
		/// </summary>
		protected PREGNANT_ANAMNESIS_ALLERGEN_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The runtime reaches it by reflection when restoring a
		/// serialized link, so it must stay even with no direct callers.
		/// </summary>
		protected PREGNANT_ANAMNESIS_ALLERGEN_LINK(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		
		}
		
		/// <summary>
		/// Возвращает объект сущности. Используется для получения единственного экземпляра объекта из последовательности объектов OBJECT_US
		/// </summary>
		/// <param name="od">Описание объекта, по которому создается БЕ-объект</param>
		/// <param name="apartment">Раздел, в зоне видимости которого находится БЕ-объект</param>
		/// <param name="pkValue">Значения ПК</param>
		/// <returns>Возвращает объект сущности</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns this concrete type, which the casts in both GetInstance overloads expect.
			return new PREGNANT_ANAMNESIS_ALLERGEN_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает локальный экземпляр сущности
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PREGNANT_ANAMNESIS_ALLERGEN_LINK(DataName);
		}
		
		#endregion
		
		#region Поля объекта

		/// <summary>
		/// ID связки
		/// </summary>
		public GuidField PregnantAnamnesisAllergenLinkID {
			get { return (GuidField)Fields[aPregnantAnamnesisAllergenLinkID]; }
		}
					/// <summary>
		/// Беременность+Ребенок
		/// </summary>
		public PREGNANT_ALLERGIC_ANAMNESIS PregnantAllergicAnamnesis {
			// Holds a whole linked PREGNANT_ALLERGIC_ANAMNESIS object, not a key. The getter casts
			// the stored field value to that type.
			get { return (PREGNANT_ALLERGIC_ANAMNESIS)Fields[pPregnantAllergicAnamnesis].Value; }
			set { Fields[pPregnantAllergicAnamnesis].Value = value; }
		}
					/// <summary>
		/// Аллерген
		/// </summary>
		public DIRECTORY_OF_ALLERGENS DirectoryOfAllergens {
			get { return (DIRECTORY_OF_ALLERGENS)Fields[pDirectoryOfAllergens].Value; }
			set { Fields[pDirectoryOfAllergens].Value = value; }
		}
					
		#endregion
		
		#region Объекты прикладных типов
		
		/// <summary>
		/// isNew is passed through unchanged. With no apartment the global BaseObject registry is
		/// used; otherwise the object is created in that apartment's scope.
		/// </summary>
		public static PREGNANT_ANAMNESIS_ALLERGEN_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_ANAMNESIS_ALLERGEN_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);			
			} else {
				return (PREGNANT_ANAMNESIS_ALLERGEN_LINK)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Looks up an existing link by primary key, in the given apartment or globally when
		/// apartment is null. The cast throws if another type comes back.
		/// </summary>
		public static PREGNANT_ANAMNESIS_ALLERGEN_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_ANAMNESIS_ALLERGEN_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (PREGNANT_ANAMNESIS_ALLERGEN_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
		
		#region Шаги для выражений
				/// <summary>
		/// ID связки
		/// </summary>
		public static readonly StepString siaPregnantAnamnesisAllergenLinkID = new StepString("PregnantAnamnesisAllergenLinkID");		
				/// <summary>
		/// Беременность+Ребенок
		/// </summary>
		public static readonly StepString sipPregnantAllergicAnamnesis = new StepString("PregnantAllergicAnamnesis");		
				/// <summary>
		/// Аллерген
		/// </summary>
		public static readonly StepString sipDirectoryOfAllergens = new StepString("DirectoryOfAllergens");			
		#endregion
	}
}
