using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Respiratory section of a medical examination. There is no InternalValidate override, so only
	/// the base rules apply on save. This class makes neither its fields nor the examination link
	/// required. Its ObjectDescription matches the autopsy respiratory section, so only _Entity
	/// tells the two apart.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESPIRATORY_SYSTEM : AKUZDataObject
	{
		#region Универсальные ресурсные строки
		/// <summary>
		/// Органы дыхания
		/// </summary>
		public const string aRespiratorySystem = "RespiratorySystem";
		/// <summary>
		/// Идентификатор секции описания обследований конкретного органа или системы органов
		/// </summary>
		public const string aCdaSectionRespiratorySystemID = "CdaSectionRespiratorySystemID";
		#endregion
		
		#region Имена указателей
		/// <summary>
		/// CDA_SECTION_EXAMINATION_MEDICAL
		/// </summary>
		public const string pCdaSectionExaminationMedical    = "CdaSectionExaminationMedical";
		#endregion
		
		#region Имена объекта и его описание
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Органы дыхания";
		/// <summary>
		/// Имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RESPIRATORY_SYSTEM";
		#endregion
		
		#region Конструкторы
		public CDA_SECTION_RESPIRATORY_SYSTEM() : base(_Entity) { }
		
		/// <summary>
		/// Конструктор-наследник
		/// </summary>
		/// <param name="DataName">Имя объекта (таблицы)</param>
		protected CDA_SECTION_RESPIRATORY_SYSTEM(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для существующего объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_RESPIRATORY_SYSTEM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		protected CDA_SECTION_RESPIRATORY_SYSTEM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Получить объект с заданными параметрами описания, квартиры и значения первичного ключа
		/// </summary>
		/// <param name="od">Описание</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Возвращает объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESPIRATORY_SYSTEM(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получить новый объект текущего класса
		/// </summary>
		/// <returns>Возвращает экземпляр объекта</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// This always creates this exact class with the current DataName. A subclass needs its
			// own override to keep its type.
			return new CDA_SECTION_RESPIRATORY_SYSTEM(DataName);
		}
		#endregion
		
		#region Поля локальные
		/// <summary>
		/// Органы дыхания
		/// </summary>
		public StringField RespiratorySystem
		{
			// The cast throws InvalidCastException if the attribute is defined with a field type
			// other than StringField.
			get { return (StringField)this.Fields[aRespiratorySystem]; }
		}
		/// <summary>
		/// Идентификатор секции описания обследований конкретного органа или системы органов
		/// </summary>
		public GuidField CdaSectionRespiratorySystemID
		{
			// The identifier field is only exposed here; nothing in this class assigns it.
			get { return (GuidField)this.Fields[aCdaSectionRespiratorySystemID]; }
		}
		
		/// <summary>
		/// Секция проведённого обследования
		/// </summary>
		public CDA_SECTION_EXAMINATION_MEDICAL CdaSectionExaminationMedical
		{
			// A null Value casts to null, so an unset examination link reads as null. The setter
			// stores any value, null included.
			get { return (CDA_SECTION_EXAMINATION_MEDICAL)this.Fields[pCdaSectionExaminationMedical].Value; }
			set { this.Fields[pCdaSectionExaminationMedical].Value = value; }
		}
		#endregion
		
		#region Методы
		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="isNew">Создается новый объект. В приложении не используется</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESPIRATORY_SYSTEM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the shared BaseObject factory, otherwise the given apartment.
			// The cast fails if the factory returns another type.
			if (apartment == null)
				return (CDA_SECTION_RESPIRATORY_SYSTEM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_RESPIRATORY_SYSTEM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESPIRATORY_SYSTEM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Reached only when the argument is not a bool. A boolean key needs a cast to object.
			if (apartment == null)
				return (CDA_SECTION_RESPIRATORY_SYSTEM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_RESPIRATORY_SYSTEM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Стандартные имена
		/// <summary>
		/// Имя атрибута Органы дыхания
		/// </summary>
		public static readonly StepString  siaRespiratorySystem = new StepString(aRespiratorySystem);
		/// <summary>
		/// Имя атрибута Идентификатор секции описания обследований конкретного органа или системы органов
		/// </summary>
		public static readonly StepString  siaCdaSectionRespiratorySystemID = new StepString(aCdaSectionRespiratorySystemID);
		/// <summary>
		/// Имя указателя CdaSectionExaminationMedical
		/// </summary>
		public static readonly StepString  sipCdaSectionExaminationMedical = new StepString(pCdaSectionExaminationMedical);
		#endregion
	}
}
