/*
 * Gives typed access to the framework entity "EHR.EHR_RUS_NHMRQT1UKU", with a Guid identifier and
 * an int IdEHR. Each property casts a named entry of the inherited Fields collection. The static
 * GetInstance overloads look the entity key up through an Apartment, or through BaseObject if none
 * is given. KernelGetObject supplies new instances of this same class to the framework.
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
	public class EHR_RUS_NHMRQT1UKU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNhmrqt1ukuID = "EhrRusNhmrqt1ukuID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_NHMRQT1UKU";
		public const string _Entity = "EHR.EHR_RUS_NHMRQT1UKU";
		#endregion

		#region Constructors
		/// <summary>
		/// Direct construction binds to _Entity, just as the GetInstance overloads do.
		/// </summary>
		public EHR_RUS_NHMRQT1UKU() : base(_Entity)
		{
		}

		protected EHR_RUS_NHMRQT1UKU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NHMRQT1UKU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The deserialization constructor passes the serialized state straight to the base class.
		/// This class adds no state of its own.
		/// </summary>
		protected EHR_RUS_NHMRQT1UKU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NHMRQT1UKU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NHMRQT1UKU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNhmrqt1ukuID
		{
			get { return (GuidField)Fields[aEhrRusNhmrqt1ukuID]; }
		}

		/// <summary>
		/// IdEHR is independent of the Guid attribute above. This class does not derive one from
		/// the other.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NHMRQT1UKU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NHMRQT1UKU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NHMRQT1UKU)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is typed as object and forwarded unchanged. Its expected runtime type is set
		/// outside this class.
		/// </summary>
		public static EHR_RUS_NHMRQT1UKU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NHMRQT1UKU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NHMRQT1UKU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNhmrqt1ukuID = new StepString(aEhrRusNhmrqt1ukuID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
