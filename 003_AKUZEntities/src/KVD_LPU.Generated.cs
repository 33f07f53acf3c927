using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Учреждение
	/// </summary>
	[Serializable]
	public class KVD_LPU : DICTIONARY_BASE
	{
		/// <summary>
		/// KVD_LPU, Строка адреса
		/// </summary>
		public static readonly StepString siaAddressString = new StepString("AddressString");

		/// <summary>
		/// KVD_LPU, Код ЛПУ
		/// </summary>
		public static readonly StepString siaLpuCode = new StepString("LpuCode");

		/// <summary>
		/// KVD_LPU, Категория ЛПУ
		/// </summary>
		public static readonly StepString sipLpuCategory = new StepString("LpuCategory");

		/// <summary>
		/// KVD_LPU, Учреждение
		/// </summary>
		public static readonly StepString sipLpu = new StepString("Lpu");
		#region Имена полей
		public const string aAddressString = "AddressString";
		public const string aLpuCode = "LpuCode";
		public const string pLpuCategory = "LpuCategory";
		/// <summary>
		/// pLpu holds "Lpu", which is the field name looked up by the Lpu property, not the entity
		/// name.
		/// </summary>
		public const string pLpu = "Lpu";
		public const string ObjectDescription = "Учреждение";
		/// <summary>
		/// Must match the literal in the parameterless constructor, since lookups use only _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_LPU";
		#endregion

		public KVD_LPU() : 
			base("AKUZ.KVD_LPU")		{}
		protected KVD_LPU(string DataName) : 
			base(DataName) {}
		protected KVD_LPU(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_LPU(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_LPU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_LPU(DataName);
		}

		#region Свойства
		/// <summary>
		/// Строка адреса
		/// </summary>
		public StringField AddressString
		{
			// Returns the field object rather than its text, so the value is read or changed
			// through the StringField.
			get { return (StringField)this.Fields[aAddressString]; }
		}
		/// <summary>
		/// Код ЛПУ
		/// </summary>
		public StringField LpuCode
		{
			get { return (StringField)this.Fields[aLpuCode]; }
		}
		/// <summary>
		/// Категория ЛПУ
		/// </summary>
		public LPU_CATEGORY LpuCategory
		{
			// Gives null when no category is set, and throws InvalidCastException if the field
			// holds another type.
			get { return (LPU_CATEGORY)this.Fields[pLpuCategory].Value; }
			set { this.Fields[pLpuCategory].Value = value; }
		}
		/// <summary>
		/// Учреждение
		/// </summary>
		public LPU_MAIN Lpu
		{
			// Links to an LPU_MAIN record; the setter stores the object in the field's Value
			// without any check.
			get { return (LPU_MAIN)this.Fields[pLpu].Value; }
			set { this.Fields[pLpu].Value = value; }
		}
		#endregion

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_LPU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// No arguments selects this overload with isNew true; with apartment null the static
			// BaseObject lookup is used instead of the Apartment's.
			return apartment == null ? (KVD_LPU)BaseObject.GetInstance(_Entity, isNew) : (KVD_LPU)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_LPU GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key passed as object reaches this overload, and the result is cast to KVD_LPU.
			return apartment == null ? (KVD_LPU)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_LPU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
