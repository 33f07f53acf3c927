/*
 * Minimal typed view of a full-address record with a single Guid attribute, AOGUID, which is read
 * from the shared Fields store through its name constant. Objects are built through the
 * constructors or through GetInstance with an optional Apartment. The KernelGetObject overrides
 * let the base class create more FullADDR objects.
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

namespace FIAS.Entities
{
	/// <summary>
	/// Полный адрес ФИАС (адресный объект с его родителями): the target of the AKUZ address links (ADDRESS.Addrobj, ADDRESS.FullADDR2, PATIENT_RRP_ADDRESSFIAS ...).
	/// Only the attributes that the callers use; AOGUID is the key.
	/// </summary>
	[Serializable]
	public class FullADDR : VCLibDataObject
	{
		#region Attributes names
		public const string aAOGUID = "AOGUID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Полный адрес ФИАС (адресный объект с его родителями)";
		public const string _Entity = "FIAS.FullADDR";
		#endregion

		#region Constructors
		public FullADDR() : base(_Entity)
		{
		}

		protected FullADDR(string DataName) : base(DataName)
		{
		}

		protected FullADDR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FullADDR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FullADDR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FullADDR(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws InvalidCastException if Fields holds AOGUID as some type other than
		/// GuidField.
		/// </summary>
		public GuidField AOGUID
		{
			get { return (GuidField)Fields[aAOGUID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments resolves to this overload and passes isNew true. A null
		/// apartment routes the call to BaseObject.GetInstance.
		/// </summary>
		public static FullADDR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FullADDR)BaseObject.GetInstance(_Entity, isNew) : (FullADDR)apartment.GetInstance(_Entity, isNew);
		}

		public static FullADDR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FullADDR)BaseObject.GetInstance(_Entity, primaryKey) : (FullADDR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// No StepString in this class carries [ObjectPropertyKey]; siaAOGUID is a plain
		/// declaration.
		/// </summary>
		public static readonly StepString siaAOGUID = new StepString(aAOGUID);
		#endregion
	}
}
