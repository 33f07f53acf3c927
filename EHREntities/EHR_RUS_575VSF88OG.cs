/*
 * Declares a serializable entity with a GUID key and a string code, each exposed as a typed field
 * from the inherited Fields collection. Every attribute name is a constant used twice, by its
 * accessor and by its StepString, so both refer to the same stored attribute. The static
 * GetInstance methods pass _Entity either to BaseObject or to a supplied Apartment and cast what
 * comes back.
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
	public class EHR_RUS_575VSF88OG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus575vsf88ogID = "EhrRus575vsf88ogID";
		/// <summary>
		/// This names the code attribute. GetMkbFilter in EHR_RUS_5GHJ6NA301 shows how a StepString
		/// over such a name becomes the left side of a Criterion.
		/// </summary>
		public const string aCodeEHR = "CodeEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_575VSF88OG";
		public const string _Entity = "EHR.EHR_RUS_575VSF88OG";
		#endregion

		#region Constructors
		public EHR_RUS_575VSF88OG() : base(_Entity)
		{
		}

		protected EHR_RUS_575VSF88OG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_575VSF88OG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_575VSF88OG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_575VSF88OG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_575VSF88OG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus575vsf88ogID
		{
			get { return (GuidField)Fields[aEhrRus575vsf88ogID]; }
		}

		public StringField CodeEHR
		{
			// Returns the field object itself, not its text, so callers read or set the value
			// through the StringField. A field of another type stored under this name makes the
			// cast throw.
			get { return (StringField)Fields[aCodeEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_575VSF88OG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_575VSF88OG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_575VSF88OG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_575VSF88OG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_575VSF88OG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_575VSF88OG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus575vsf88ogID = new StepString(aEhrRus575vsf88ogID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		#endregion
	}
}
