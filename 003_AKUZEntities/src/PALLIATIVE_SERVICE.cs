/*
 * Defines the service catalogue entity: a GUID key, a code string and a name string, each read
 * through Fields by its constant attribute name. The constructors hand the entity name or
 * framework data to AKUZDataObject. The KernelGetObject overrides let the base create instances of
 * this exact type. The static GetInstance overloads create an instance or load one by key, through
 * the given apartment or, when none is given, through BaseObject. Each field also has a StepString
 * for building query paths.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
namespace AKUZ.Entities
{
    [Serializable()]
   public partial class PALLIATIVE_SERVICE: AKUZDataObject
   {
		#region Схема объекта PALLIATIVE_SERVICE        
		/// <summary>
		/// Первичный ключ "Медицинские услуги"
		/// </summary>
		public const String aPalliativeServiceID = "PalliativeServiceID";
		/// <summary>
		/// Код услуги
		/// </summary>
		public const String aCode = "Code";
		/// <summary>
		/// Наименование
		/// </summary>
		public const String aName = "Name";
		
		#region константы для значений перечислений
		
		#endregion
		
		#endregion
		
		/// <summary>
		/// The same string as _Entity, so instances made here and instances found by lookup share
		/// one entity name.
		/// </summary>
		public PALLIATIVE_SERVICE() : base("AKUZ.PALLIATIVE_SERVICE") {}
		
	    protected PALLIATIVE_SERVICE(string DataName) : base(DataName){}

		/// <summary>
		/// Framework constructor for an instance tied to a description, an apartment and a primary
		/// key.
		/// </summary>
		protected PALLIATIVE_SERVICE(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PALLIATIVE_SERVICE (SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            return new PALLIATIVE_SERVICE(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new PALLIATIVE_SERVICE(this.DataName);
		}
		
		/// <summary>
		/// A null apartment routes through the static BaseObject.GetInstance, and otherwise the
		/// apartment's own GetInstance creates the object.
		/// </summary>
		public new static PALLIATIVE_SERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_SERVICE) BaseObject.GetInstance(PALLIATIVE_SERVICE._Entity, isNew);
			else
				return (PALLIATIVE_SERVICE) apartment.GetInstance(PALLIATIVE_SERVICE._Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the other overload, so a key is only taken through this
		/// parameter when it is not a bool.
		/// </summary>
		public new static PALLIATIVE_SERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_SERVICE) BaseObject.GetInstance(PALLIATIVE_SERVICE._Entity, primaryKey);
			else
				return (PALLIATIVE_SERVICE)apartment.GetInstance(PALLIATIVE_SERVICE._Entity, primaryKey);
		}

        #region Описание полей
		/// <summary>
		/// Первичный ключ "Медицинские услуги"
		/// </summary>
		public GuidField PalliativeServiceID
		{
			// The getters return the field objects and not their values, so callers read and write
			// through .Value and can test IsNull.
			get { return (GuidField)this.Fields[aPalliativeServiceID]; }
		}

		public static readonly StepString siaPalliativeServiceID = new PriteTra.Expression.StepString("PalliativeServiceID");

		/// <summary>
		/// Код услуги
		/// </summary>
		public StringField Code
		{
			get { return (StringField)this.Fields[aCode]; }
		}

		/// <summary>
		/// These StepStrings must spell the attribute names exactly, because query criteria resolve
		/// fields by these strings.
		/// </summary>
		public static readonly StepString siaCode = new PriteTra.Expression.StepString("Code");

		/// <summary>
		/// Наименование
		/// </summary>
		public StringField Name
		{
			get { return (StringField)this.Fields[aName]; }
		}

		public static readonly StepString siaName = new PriteTra.Expression.StepString("Name");

		#endregion

		/// <summary>
		/// Описание объекта
		/// </summary>  
		public const string ObjectDescription = "Медицинские услуги";

		#region Название сущности для построения запросов

		//Сущность
		public const string _Entity = "AKUZ.PALLIATIVE_SERVICE";

		#endregion
    }
}
