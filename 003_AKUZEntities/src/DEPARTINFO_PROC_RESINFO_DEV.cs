/*
 * Defines the equipment or device entity AKUZ.DEPARTINFO_PROC_RESINFO_DEV, with an identifier,
 * three string fields and a DepartinfoProcResinfo reference to a research object. Its properties
 * read the inherited Fields collection by constant name, and instances come from KernelGetObject
 * and the GetInstance overloads, which use the given Apartment or fall back to BaseObject. It adds
 * no Initialize or validation logic. The research class requires at least one of these objects in
 * its DepartinfoProcResinfoDevs list.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Оборудование или устройство
	/// </summary>
	[Serializable]
	public class DEPARTINFO_PROC_RESINFO_DEV : AKUZDataObject
	{
        #region Поля
		public static readonly StepString siaDepartinfoProcResinfoDevID = new StepString(aDepartinfoProcResinfoDevID);
		public static readonly StepString siaEquipmentId = new StepString(aEquipmentId);
		public static readonly StepString siaEquipmentExtension = new StepString(aEquipmentExtension);
		public static readonly StepString siaEquipmentName = new StepString(aEquipmentName);
		public static readonly StepString sipDepartinfoProcResinfo = new StepString(pDepartinfoProcResinfo);
		public const string aDepartinfoProcResinfoDevID = "DepartinfoProcResinfoDevID";
		public const string aEquipmentId = "EquipmentId";
		public const string aEquipmentExtension = "EquipmentExtension";
		public const string aEquipmentName = "EquipmentName";
		public const string pDepartinfoProcResinfo = "DepartinfoProcResinfo";
		public const string ObjectDescription = "Оборудование или устройство";
		/// <summary>
		/// The research class's GetRequiredAttributes repeats this name as a literal, so the two
		/// must change together.
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_PROC_RESINFO_DEV";
        #endregion

        #region Инициализация
		public DEPARTINFO_PROC_RESINFO_DEV() : base(_Entity) { }

		protected DEPARTINFO_PROC_RESINFO_DEV(String DataName) : base(DataName) { }

		protected DEPARTINFO_PROC_RESINFO_DEV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected DEPARTINFO_PROC_RESINFO_DEV(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_PROC_RESINFO_DEV(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DEPARTINFO_PROC_RESINFO_DEV(DataName);
		}
        #endregion

        #region Свойства
		public GuidField DepartinfoProcResinfoDevID
		{
			get { return (GuidField)Fields[aDepartinfoProcResinfoDevID]; }
		}
		public StringField EquipmentId
		{
			get { return (StringField)Fields[aEquipmentId]; }
		}
		public StringField EquipmentExtension
		{
			get { return (StringField)Fields[aEquipmentExtension]; }
		}
		public StringField EquipmentName
		{
			get { return (StringField)Fields[aEquipmentName]; }
		}
		/// <summary>
		/// The reference is kept in the field's Value and cast on read, so it is null when unset
		/// and throws InvalidCastException for an object of another type.
		/// </summary>
		public DEPARTINFO_PROC_RESINFO DepartinfoProcResinfo
		{
			get { return (DEPARTINFO_PROC_RESINFO)Fields[pDepartinfoProcResinfo].Value; }
			set { Fields[pDepartinfoProcResinfo].Value = value; }
		}
        #endregion

        #region Получение экземпляра
		public static DEPARTINFO_PROC_RESINFO_DEV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESINFO_DEV)BaseObject.GetInstance(_Entity, isNew);
			return (DEPARTINFO_PROC_RESINFO_DEV)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key through the same routing; a result of another type makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public static DEPARTINFO_PROC_RESINFO_DEV GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESINFO_DEV)BaseObject.GetInstance(_Entity, primaryKey);
			return (DEPARTINFO_PROC_RESINFO_DEV)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion
	}
}
