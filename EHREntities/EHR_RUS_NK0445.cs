/*
 * Defines the entity "EHR.EHR_RUS_NK0445" as an EHRDataObject subclass with a Guid field and a
 * string field, NameEHR. Instances are created or resolved through GetInstance, and the base calls
 * the KernelGetObject overrides to construct this class. All values are held in the inherited
 * Fields collection and read through the typed accessors.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_NK0445 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNk0445ID = "EhrRusNk0445ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "НСИ";
		public const string _Entity = "EHR.EHR_RUS_NK0445";
		#endregion

		#region Constructors
		public EHR_RUS_NK0445() : base(_Entity)
		{
		}

		protected EHR_RUS_NK0445(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the three-argument KernelGetObject override, which forwards its description,
		/// apartment and key unchanged to the base.
		/// </summary>
		protected EHR_RUS_NK0445(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the constructor signature that .NET serialization calls when it restores an
		/// ISerializable object. It only forwards to the base, because this class declares no
		/// instance state of its own.
		/// </summary>
		protected EHR_RUS_NK0445(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NK0445(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NK0445(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNk0445ID
		{
			get { return (GuidField)Fields[aEhrRusNk0445ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NK0445 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NK0445)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NK0445)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NK0445 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NK0445)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NK0445)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNk0445ID = new StepString(aEhrRusNk0445ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
