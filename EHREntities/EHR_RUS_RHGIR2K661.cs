/*
 * Maps the entity EHR.EHR_RUS_RHGIR2K661, described as a reference to a lookup value for the
 * location of an intracerebral hematoma, to a class with only a Guid key. GetInstance returns a
 * new or stored object through BaseObject or a given apartment; the KernelGetObject overrides make
 * the base class build this exact type, which the casts in GetInstance require.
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
	public class EHR_RUS_RHGIR2K661 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusRhgir2k661ID = "EhrRusRhgir2k661ID";
		#endregion

		#region Object description
		/// <summary>
		/// Description only; the class stores no lookup value itself, just the key.
		/// </summary>
		public const string ObjectDescription = "Reference to a lookup value 'Локализация внутримозговой гематомы'";
		public const string _Entity = "EHR.EHR_RUS_RHGIR2K661";
		#endregion

		#region Constructors
		public EHR_RUS_RHGIR2K661() : base(_Entity)
		{
		}

		/// <summary>
		/// Entity-name constructor that KernelGetObject() uses with the current DataName.
		/// </summary>
		protected EHR_RUS_RHGIR2K661(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_RHGIR2K661(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; the base restores all state from info.
		/// </summary>
		protected EHR_RUS_RHGIR2K661(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_RHGIR2K661(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_RHGIR2K661(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusRhgir2k661ID
		{
			// The field is fetched by name and cast; another field type under that name throws.
			get { return (GuidField)Fields[aEhrRusRhgir2k661ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_RHGIR2K661 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RHGIR2K661)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_RHGIR2K661)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Goes through the apartment's lookup when one is given, otherwise through BaseObject; the
		/// result is cast to this type.
		/// </summary>
		public static EHR_RUS_RHGIR2K661 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RHGIR2K661)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_RHGIR2K661)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Same name text as the key constant.
		/// </summary>
		public static readonly StepString siaEhrRusRhgir2k661ID = new StepString(aEhrRusRhgir2k661ID);
		#endregion
	}
}
