/*
 * Holds one record that ties a CDA_RESLAB_GROUP_ELEMENT_V4 to a device, made of a GUID key, a
 * DeviceDescription text and a pointer to that element. CDA_RESLAB_GROUP_ELEMENT_V4 exposes a
 * ChildList named CdaReslabElementDeviceLinkV4s, matching this type's name. Properties read their
 * entries from the inherited Fields collection by the name constants, and the GetInstance
 * overloads and KernelGetObject overrides produce instances of this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связь лабораторного показателя с использованным оборудованием
	/// </summary>
	[Serializable]
	public class CDA_RESLAB_ELEMENT_DEVICE_LINK_V4 : AKUZDataObject
	{
		#region Constants

		// Имена Полей

		public const string aCdaReslabElementDeviceLinkV4ID = "CdaReslabElementDeviceLinkV4ID"; // тип - GuidField
		/// <summary>
		/// The device is recorded only as this text; the class has no pointer to a device object.
		/// </summary>
		public const string aDeviceDescription = "DeviceDescription"; // тип - StringField

		// Имена Указателей

		public const string pCdaReslabGroupElementV4 = "CdaReslabGroupElementV4";

		// Прочее

		public const string ObjectDescription = "Связь лабораторного показателя с использованным оборудованием";
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_RESLAB_ELEMENT_DEVICE_LINK_V4";

		#endregion Constants

		#region Constructors
	
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		public CDA_RESLAB_ELEMENT_DEVICE_LINK_V4() : base (_Entity)
		{
		}

		/// <summary>
		/// Создание объекта заданного типа
		/// </summary>
		protected CDA_RESLAB_ELEMENT_DEVICE_LINK_V4(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Создание объекта по первичному ключу
		/// </summary>
		protected CDA_RESLAB_ELEMENT_DEVICE_LINK_V4(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Десериализация объекта
		/// </summary>
		protected CDA_RESLAB_ELEMENT_DEVICE_LINK_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

		#endregion Constructors

		#region Helper methods

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_RESLAB_ELEMENT_DEVICE_LINK_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates an empty object of this type under this object's DataName, which may differ from
		/// _Entity when built through the protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESLAB_ELEMENT_DEVICE_LINK_V4(this.DataName);
		}

		#endregion Helper methods

		#region Поля

		public GuidField CdaReslabElementDeviceLinkV4ID
		{
			get { return (GuidField)Fields[aCdaReslabElementDeviceLinkV4ID]; }
		}

		public StringField DeviceDescription
		{
			get { return (StringField)Fields[aDeviceDescription]; }
		}

		#endregion Поля

		#region Указатели

		public CDA_RESLAB_GROUP_ELEMENT_V4 CdaReslabGroupElementV4
		{
			get { return (CDA_RESLAB_GROUP_ELEMENT_V4)Fields[pCdaReslabGroupElementV4].Value; }
			// Stores the element in the pointer entry's Value; the getter casts it back, giving
			// null when Value is null.
			set { Fields[pCdaReslabGroupElementV4].Value = value; }
		}

		#endregion Указатели

		#region Get instance

		public static CDA_RESLAB_ELEMENT_DEVICE_LINK_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Example: GetInstance(false, apt) calls apt.GetInstance(_Entity, false), while
			// GetInstance() calls the inherited GetInstance(_Entity, true).
			return (apartment == null) ? (CDA_RESLAB_ELEMENT_DEVICE_LINK_V4)GetInstance(_Entity, isNew) : (CDA_RESLAB_ELEMENT_DEVICE_LINK_V4)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_RESLAB_ELEMENT_DEVICE_LINK_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_RESLAB_ELEMENT_DEVICE_LINK_V4)GetInstance(_Entity, primaryKey) : (CDA_RESLAB_ELEMENT_DEVICE_LINK_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Get instance

		#region Сопоставления полей

		public static readonly StepString siaCdaReslabElementDeviceLinkV4ID = new StepString(aCdaReslabElementDeviceLinkV4ID);
		public static readonly StepString siaDeviceDescription = new StepString(aDeviceDescription);

		#endregion Сопоставления полей

		#region Сопоставления полей связанных объектов

		#endregion Сопоставления полей связанных объектов

		#region Сопоставления связанных объектов

		/// <summary>
		/// Built once at type initialization from pCdaReslabGroupElementV4, the same constant the
		/// pointer property reads.
		/// </summary>
		public static readonly StepString sipCdaReslabGroupElementV4 = new StepString(pCdaReslabGroupElementV4);

		#endregion Сопоставления связанных объектов

	}
}
