/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_678SCCSDLC",
 * exposing a single Guid ID field. The static GetInstance overloads get instances from a given
 * Apartment or from BaseObject. The KernelGetObject overrides make objects the base creates come
 * out as this type.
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
	public class EHR_RUS_678SCCSDLC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus678sccsdlcID = "EhrRus678sccsdlcID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_678SCCSDLC";
		public const string _Entity = "EHR.EHR_RUS_678SCCSDLC";
		#endregion

		#region Constructors
		/// <summary>
		/// Always passes _Entity, so objects built with this constructor are bound to
		/// "EHR.EHR_RUS_678SCCSDLC".
		/// </summary>
		public EHR_RUS_678SCCSDLC() : base(_Entity)
		{
		}

		protected EHR_RUS_678SCCSDLC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_678SCCSDLC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_678SCCSDLC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_678SCCSDLC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_678SCCSDLC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus678sccsdlcID
		{
			// The cast throws InvalidCastException if the field stored under this key is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRus678sccsdlcID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_678SCCSDLC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_678SCCSDLC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_678SCCSDLC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_678SCCSDLC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload instead, so a bool key has to be passed
			// as object to land here.
			return apartment == null ? (EHR_RUS_678SCCSDLC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_678SCCSDLC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus678sccsdlcID = new StepString(aEhrRus678sccsdlcID);
		#endregion
	}
}
