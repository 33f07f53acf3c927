/*
 * Defines a stored reference record with a Guid key, a two-character Code and a Name of up to 200
 * characters. It also owns a child collection named MilkProductss. The scalar values and the child
 * list all live in the inherited Fields collection, under the constants on the class. Records are
 * created or loaded through the static GetInstance methods, which defer to BaseObject or a
 * supplied Apartment.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Справочник типов продуктов молочного питания
	/// </summary>
	[Attributes.ObjectDescription("Справочник типов продуктов молочного питания")]
	[Serializable]
	public class MILK : AKUZDataObject
	{
		/// <summary>
		/// Имя системной колонки - MilkID
		/// </summary>
		[AttributeDescription("MilkID", DB.DBGuid, Length=0)]
		public const string aMilkID = "MilkID";
		/// <summary>
		/// Имя системной колонки - Code
		/// </summary>
		[AttributeDescription("Code", DB.DBString, Length=2)]
		public const string aCode = "Code";
		/// <summary>
		/// Имя системной колонки - Name
		/// </summary>
		[AttributeDescription("Name", DB.DBString, Length=200)]
		public const string aName = "Name";
		/// <summary>
		/// Имя подчиненного класса - MilkProductss
		/// </summary>
		public const string cMilkProductss = "MilkProductss";
		/// <summary>
		/// Описание класса - Справочник типов продуктов молочного питания
		/// </summary>
		public const string ObjectDescription = "Справочник типов продуктов молочного питания";
		/// <summary>
		/// Имя сущности - AKUZ.MILK
		/// </summary>
		public const string _Entity = "AKUZ.MILK";
		/// <summary>
		/// Ties a bare instance to _Entity.
		/// </summary>
		public MILK() : base(_Entity)
		{
		}

		/// <summary>
		/// Accepts another data name, for subclasses and the KernelGetObject factory.
		/// </summary>
		protected MILK(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used when the framework builds a record for a description, apartment and key.
		/// </summary>
		protected MILK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Forwarding constructor for deserializing this [Serializable] class.
        /// </summary>
        protected MILK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #region Функции работы
        /// <summary>
        /// Factory hook returning this class for a given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new MILK(od, apartment, pkValue);
		}
		/// <summary>
		/// Fresh instance with the same DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MILK(DataName);
		} 
        #endregion
		#region Поля
		/// <summary>
		/// Системная колонка - MilkID
		/// </summary>
		[DesField(aMilkID)]
        public static readonly StepString siaMilkID = new StepString(aMilkID);
        public GuidField MilkID => (GuidField)Fields[aMilkID];

		/// <summary>
		/// Системная колонка - Code
		/// </summary>
		[DesField(aCode)]
        public static readonly StepString siaCode = new StepString(aCode);
        /// <summary>
        /// Code is limited to two characters by its attribute.
        /// </summary>
        public StringField Code => (StringField)Fields[aCode];

		/// <summary>
		/// Системная колонка - Name
		/// </summary>
		[DesField(aName)]
        public static readonly StepString siaName = new StepString(aName);
        public StringField Name => (StringField)Fields[aName];

		/// <summary>
		/// Подчиненный класс - MilkProductss
		/// </summary>
		[DesField(cMilkProductss)]
		public static readonly StepString sicMilkProductss = new StepString(cMilkProductss);
		/// <summary>
		/// Unlike the reference properties elsewhere, this returns the Fields entry itself cast to
		/// ChildList, not its Value. There is no setter, so the children are changed only through
		/// the returned object.
		/// </summary>
		public ChildList MilkProductss
		{
			get
			{
				return (ChildList) this.Fields[cMilkProductss];
			}
		}

		#endregion

		#region Дополнительные свойства и методы

		/// <summary>
		/// With no apartment, the call goes to BaseObject.GetInstance; otherwise it goes to the
		/// apartment's GetInstance. isNew is forwarded.
		/// </summary>
		public static MILK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    return apartment == null ? (MILK)BaseObject.GetInstance(_Entity, isNew) : (MILK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Primary-key lookup with the same routing and a direct cast.
		/// </summary>
		public static MILK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            return apartment == null ? (MILK)BaseObject.GetInstance(_Entity, primaryKey) : (MILK)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
