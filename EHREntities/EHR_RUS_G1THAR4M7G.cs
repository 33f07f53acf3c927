/*
 * Declares the serializable EHR_RUS_G1THAR4M7G entity as an EHRDataObject subclass with one Guid
 * attribute. The _Entity name is shared by the public constructor and both GetInstance overloads,
 * which consult BaseObject or an Apartment and cast the result. The KernelGetObject overrides give
 * base-class code objects of this exact type.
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
	public class EHR_RUS_G1THAR4M7G : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// One string serves as the Fields key in EhrRusG1thar4m7gID and as the text of
		/// siaEhrRusG1thar4m7gID, so changing it moves both.
		/// </summary>
		public const string aEhrRusG1thar4m7gID = "EhrRusG1thar4m7gID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_G1THAR4M7G";
		public const string _Entity = "EHR.EHR_RUS_G1THAR4M7G";
		#endregion

		#region Constructors
		public EHR_RUS_G1THAR4M7G() : base(_Entity)
		{
		}

		protected EHR_RUS_G1THAR4M7G(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_G1THAR4M7G(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_G1THAR4M7G(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Goes through the protected description, apartment and key constructor, so the base
			// receives an EHR_RUS_G1THAR4M7G built from the given values.
			return new EHR_RUS_G1THAR4M7G(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_G1THAR4M7G(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusG1thar4m7gID
		{
			get { return (GuidField)Fields[aEhrRusG1thar4m7gID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_G1THAR4M7G GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_G1THAR4M7G)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_G1THAR4M7G)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_G1THAR4M7G GetInstance(object primaryKey, Apartment apartment = null)
		{
			// With a non-null apartment the key goes to apartment.GetInstance; otherwise it goes
			// to BaseObject. Either way, a result of another type makes the cast throw
			// InvalidCastException.
			return apartment == null ? (EHR_RUS_G1THAR4M7G)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_G1THAR4M7G)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusG1thar4m7gID = new StepString(aEhrRusG1thar4m7gID);
		#endregion
	}
}
