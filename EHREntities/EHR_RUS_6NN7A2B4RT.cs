/*
 * Maps one EHR record type with a Guid key, an integer IdEHR and a string NameEHR onto the
 * PriteTra field model. Each typed property looks up its field in the inherited Fields collection
 * by one of the name constants, so those constants are the only link between this class and the
 * stored attributes. Callers get instances through the static GetInstance overloads, which pass
 * _Entity to an Apartment or to BaseObject. The base class makes further instances through the two
 * KernelGetObject overrides.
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
	public class EHR_RUS_6NN7A2B4RT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus6nn7a2b4rtID = "EhrRus6nn7a2b4rtID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_6NN7A2B4RT";
		public const string _Entity = "EHR.EHR_RUS_6NN7A2B4RT";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new object to _Entity, the same name GetInstance passes, so direct construction
		/// and the factory route use one entity name.
		/// </summary>
		public EHR_RUS_6NN7A2B4RT() : base(_Entity)
		{
		}

		protected EHR_RUS_6NN7A2B4RT(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_6NN7A2B4RT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_6NN7A2B4RT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_6NN7A2B4RT(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a new object of this exact type with this instance's DataName rather than
		/// _Entity, so an object made through this override keeps the name the current one was
		/// built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_6NN7A2B4RT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus6nn7a2b4rtID
		{
			get { return (GuidField)Fields[aEhrRus6nn7a2b4rtID]; }
		}

		/// <summary>
		/// The cast is checked at run time: if the field stored under IdEHR is not an IntField,
		/// this getter throws InvalidCastException.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument binds to this overload, so a primary key must never be passed as a bare
		/// bool. With no apartment the request goes to the static BaseObject.GetInstance.
		/// </summary>
		public static EHR_RUS_6NN7A2B4RT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6NN7A2B4RT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_6NN7A2B4RT)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_6NN7A2B4RT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6NN7A2B4RT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_6NN7A2B4RT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus6nn7a2b4rtID = new StepString(aEhrRus6nn7a2b4rtID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
