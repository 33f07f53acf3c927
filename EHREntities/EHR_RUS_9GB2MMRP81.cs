/*
 * Wraps the entity EHR.EHR_RUS_9GB2MMRP81 as an EHRDataObject subclass with a single Guid
 * identifier. The property casts the Fields entry found under the name constant. GetInstance gets
 * objects from BaseObject, or from a passed Apartment, and casts them to this class. The
 * KernelGetObject overrides create objects of this class, and a StepString keeps the attribute
 * name for expressions.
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
	/// <summary>
	/// Serializable; deserialization goes through the protected SerializationInfo constructor,
	/// which forwards to the base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_9GB2MMRP81 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The key shared by the identifier property and its StepString.
		/// </summary>
		public const string aEhrRus9gb2mmrp81ID = "EhrRus9gb2mmrp81ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_9GB2MMRP81";
		/// <summary>
		/// Used as the entity name in the base constructor and in every lookup.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_9GB2MMRP81";
		#endregion

		#region Constructors
		public EHR_RUS_9GB2MMRP81() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets the parameterless KernelGetObject create a new object that keeps the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_9GB2MMRP81(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9GB2MMRP81(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9GB2MMRP81(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Constructs this concrete class so the GetInstance casts are valid.
			return new EHR_RUS_9GB2MMRP81(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9GB2MMRP81(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9gb2mmrp81ID
		{
			// Throws InvalidCastException when the Fields entry is not a GuidField.
			get { return (GuidField)Fields[aEhrRus9gb2mmrp81ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9GB2MMRP81 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes the call to BaseObject, and any other value routes it to
			// that Apartment; isNew is forwarded.
			return apartment == null ? (EHR_RUS_9GB2MMRP81)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9GB2MMRP81)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9GB2MMRP81 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key variant; the cast throws if another class is returned.
			return apartment == null ? (EHR_RUS_9GB2MMRP81)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9GB2MMRP81)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the constant at type load, so it always names the same key as the property.
		/// </summary>
		public static readonly StepString siaEhrRus9gb2mmrp81ID = new StepString(aEhrRus9gb2mmrp81ID);
		#endregion
	}
}
