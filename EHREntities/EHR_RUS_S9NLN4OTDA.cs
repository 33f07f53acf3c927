/*
 * Maps the entity "EHR.EHR_RUS_S9NLN4OTDA" onto a typed object with a Guid key and a string
 * NameEHR, both read from the inherited Fields collection. Static GetInstance picks the global
 * BaseObject lookup or an Apartment's own. The KernelGetObject overrides let the base produce
 * instances of this class.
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
	public class EHR_RUS_S9NLN4OTDA : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusS9nln4otdaID = "EhrRusS9nln4otdaID";
		/// <summary>
		/// NameEHR also appears as an attribute name in sibling entities. The constant is declared
		/// per class, so this class has its own copy.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Here the label is just the class name, unlike the descriptive text some sibling classes
		/// carry.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_S9NLN4OTDA";
		public const string _Entity = "EHR.EHR_RUS_S9NLN4OTDA";
		#endregion

		#region Constructors
		public EHR_RUS_S9NLN4OTDA() : base(_Entity)
		{
		}

		/// <summary>
		/// The parameterless KernelGetObject calls this to create a sibling that reuses the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_S9NLN4OTDA(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_S9NLN4OTDA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_S9NLN4OTDA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_S9NLN4OTDA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_S9NLN4OTDA(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusS9nln4otdaID
		{
			get { return (GuidField)Fields[aEhrRusS9nln4otdaID]; }
		}

		public StringField NameEHR
		{
			// Returns the field object, not its string. Read or assign through the field. A null
			// entry casts to null.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_S9NLN4OTDA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S9NLN4OTDA)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_S9NLN4OTDA)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_S9NLN4OTDA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as the isNew overload: a null apartment means the static BaseObject
			// lookup, otherwise the given apartment's.
			return apartment == null ? (EHR_RUS_S9NLN4OTDA)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_S9NLN4OTDA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusS9nln4otdaID = new StepString(aEhrRusS9nln4otdaID);
		/// <summary>
		/// Static readonly, so it is created once per type. It carries the same name as the
		/// property key.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
