/*
 * Wraps the EHR.EHR_RUS_CGPG5IQVT0 entity as a typed, serializable object with a Guid key and an
 * integer IdEHR attribute. The two name constants key the getters into the inherited Fields
 * collection and seed the static step strings, so each string alone ties a property to its stored
 * attribute. Objects are created by the public constructor or by KernelGetObject for base code, or
 * fetched through GetInstance from BaseObject or an Apartment.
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
	/// The federal reference book EHR_RUS_CGPG5IQVT0 (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_CGPG5IQVT0 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCgpg5iqvt0ID = "EhrRusCgpg5iqvt0ID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_CGPG5IQVT0";
		public const string _Entity = "EHR.EHR_RUS_CGPG5IQVT0";
		#endregion

		#region Constructors
		public EHR_RUS_CGPG5IQVT0() : base(_Entity)
		{
		}

		protected EHR_RUS_CGPG5IQVT0(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CGPG5IQVT0(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CGPG5IQVT0(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CGPG5IQVT0(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CGPG5IQVT0(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCgpg5iqvt0ID
		{
			get { return (GuidField)Fields[aEhrRusCgpg5iqvt0ID]; }
		}

		/// <summary>
		/// Returns the IntField object itself, not its value, and casts it on every access. If
		/// another field type is stored under IdEHR, the cast throws InvalidCastException.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CGPG5IQVT0 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so a bare GetInstance() call, or one that names only the
			// apartment, asks for a new object.
			return apartment == null ? (EHR_RUS_CGPG5IQVT0)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CGPG5IQVT0)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CGPG5IQVT0 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CGPG5IQVT0)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CGPG5IQVT0)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCgpg5iqvt0ID = new StepString(aEhrRusCgpg5iqvt0ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
