/*
 * Wrapper for entity EHR.EHR_RUS_80822SCS9L with a Guid key, an integer IdEHR and a string
 * NameEHR. Each attribute is read from the inherited Fields collection by its name constant.
 * Creation and lookup run through the KernelGetObject hooks and the two GetInstance overloads,
 * which use an Apartment when given and BaseObject otherwise.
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
	public class EHR_RUS_80822SCS9L : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Name constants are public const, so code in other assemblies holds a copy of the value
		/// until it is rebuilt.
		/// </summary>
		public const string aEhrRus80822scs9lID = "EhrRus80822scs9lID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_80822SCS9L";
		public const string _Entity = "EHR.EHR_RUS_80822SCS9L";
		#endregion

		#region Constructors
		public EHR_RUS_80822SCS9L() : base(_Entity)
		{
		}

		protected EHR_RUS_80822SCS9L(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_80822SCS9L(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] class; it only forwards info and
		/// context to the base, as the class adds no fields.
		/// </summary>
		protected EHR_RUS_80822SCS9L(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Framework hook that returns this subclass for a given description, apartment and
			// key, which keeps the GetInstance casts valid.
			return new EHR_RUS_80822SCS9L(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_80822SCS9L(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus80822scs9lID
		{
			get { return (GuidField)Fields[aEhrRus80822scs9lID]; }
		}

		public IntField IdEHR
		{
			// The cast throws if the field under this name is not an IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_80822SCS9L GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The ternary chooses the lookup source: BaseObject when apartment is null, otherwise
			// the apartment.
			return apartment == null ? (EHR_RUS_80822SCS9L)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_80822SCS9L)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_80822SCS9L GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument goes to the isNew overload instead, since an exact bool match beats
			// conversion to object.
			return apartment == null ? (EHR_RUS_80822SCS9L)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_80822SCS9L)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus80822scs9lID = new StepString(aEhrRus80822scs9lID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Static readonly, so each identifier is built once, when the class is first initialised.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
