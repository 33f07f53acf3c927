using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Специальность направителя
	/// </summary>
	[Serializable]
	public class KVD_DETECTION_SPEC : AKUZDataObject
	{
		/// <summary>
		/// KVD_DETECTION_SPEC, KvdDetectionSpecID
		/// </summary>
		public static readonly StepString siaKvdDetectionSpecID = new StepString("KvdDetectionSpecID");

		/// <summary>
		/// KVD_DETECTION_SPEC, Code
		/// </summary>
		public static readonly StepString siaCode = new StepString("Code");

		/// <summary>
		/// KVD_DETECTION_SPEC, Name
		/// </summary>
		public static readonly StepString siaName = new StepString("Name");
		#region Имена полей
		public const string aKvdDetectionSpecID = "KvdDetectionSpecID";
		public const string aCode = "Code";
		/// <summary>
		/// Each a-prefixed constant must equal the field name in Fields, because the properties
		/// below index by it.
		/// </summary>
		public const string aName = "Name";
		public const string ObjectDescription = "Специальность направителя";
		/// <summary>
		/// Must match the literal passed by the parameterless constructor, since GetInstance looks
		/// up only by _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_DETECTION_SPEC";
		#endregion

		public KVD_DETECTION_SPEC() : 
			base("AKUZ.KVD_DETECTION_SPEC")		{}
		protected KVD_DETECTION_SPEC(string DataName) : 
			base(DataName) {}
		protected KVD_DETECTION_SPEC(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_DETECTION_SPEC(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_DETECTION_SPEC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_DETECTION_SPEC(DataName);
		}

		#region Свойства
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField KvdDetectionSpecID
		{
			// Returns the field object itself rather than its value, so there is no setter, and
			// callers read or change the key through the GuidField.
			get { return (GuidField)this.Fields[aKvdDetectionSpecID]; }
		}
		/// <summary>
		/// Код
		/// </summary>
		public StringField Code
		{
			// The cast throws InvalidCastException if the field registered under "Code" is not a
			// StringField.
			get { return (StringField)this.Fields[aCode]; }
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField Name
		{
			get { return (StringField)this.Fields[aName]; }
		}
		#endregion

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_DETECTION_SPEC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments lands here with isNew true; a Guid or other key passed as
			// object selects the primary-key overload.
			return apartment == null ? (KVD_DETECTION_SPEC)BaseObject.GetInstance(_Entity, isNew) : (KVD_DETECTION_SPEC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_DETECTION_SPEC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// With apartment null the static BaseObject lookup is used; otherwise the Apartment's
			// own GetInstance is used, with the same key.
			return apartment == null ? (KVD_DETECTION_SPEC)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_DETECTION_SPEC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
