/*
 * Maps one social status entry onto typed properties: a string code and name, an integer
 * TFomsCode, an Actual flag and a reference to an EHR entity. Properties reach the fields through
 * the name constants, and GetInstance creates or loads entries globally or inside an Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SOCIAL_STATUS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Storage names keying Fields[...] and the StepStrings; the text must equal the stored
		/// attribute names.
		/// </summary>
		public const string aSocialStatusID = "SocialStatusID";
		public const string pEhrRusElvovex468 = "EhrRusElvovex468";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aTFomsCode = "TFomsCode";
		public const string aActual = "Actual";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable caption. _Entity is the data name used by the public constructor and by
		/// GetInstance.
		/// </summary>
		public const string ObjectDescription = "Социальный статус";
		public const string _Entity = "AKUZ.SOCIAL_STATUS";
		#endregion

		#region Constructors
		public SOCIAL_STATUS() : base(_Entity)
		{
		}

		protected SOCIAL_STATUS(string DataName) : base(DataName)
		{
		}

		protected SOCIAL_STATUS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SOCIAL_STATUS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override returning SOCIAL_STATUS, so the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SOCIAL_STATUS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SOCIAL_STATUS(DataName);
		}
		#endregion

		#region Fields
		public GuidField SocialStatusID
		{
			get { return (GuidField)Fields[aSocialStatusID]; }
		}

		/// <summary>
		/// Reference to an EHR entity. The name is used as it stands and must match the stored
		/// attribute.
		/// </summary>
		public EHR.Entities.EHR_RUS_ELVOVEX468 EhrRusElvovex468
		{
			get { return (EHR.Entities.EHR_RUS_ELVOVEX468)Fields[pEhrRusElvovex468].Value; }
			set { Fields[pEhrRusElvovex468].Value = value; }
		}

		/// <summary>
		/// Code is a string while TFomsCode is an IntField. They are kept apart, and neither is
		/// converted into the other here.
		/// </summary>
		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public IntField TFomsCode
		{
			get { return (IntField)Fields[aTFomsCode]; }
		}

		/// <summary>
		/// A BoolField with no default set in this class. Queries can filter on it through
		/// siaActual.
		/// </summary>
		public BoolField Actual
		{
			get { return (BoolField)Fields[aActual]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses the global kernel when apartment is null, otherwise the Apartment. The cast throws
		/// InvalidCastException on another type.
		/// </summary>
		public static SOCIAL_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SOCIAL_STATUS)BaseObject.GetInstance(_Entity, isNew) : (SOCIAL_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		public static SOCIAL_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SOCIAL_STATUS)BaseObject.GetInstance(_Entity, primaryKey) : (SOCIAL_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Path steps, for example siaActual inside a Criterion to pick entries by the flag, as
		/// SNILS.GetSnils does with its number.
		/// </summary>
		public static readonly StepString siaSocialStatusID = new StepString(aSocialStatusID);
		public static readonly StepString sipEhrRusElvovex468 = new StepString(pEhrRusElvovex468);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaTFomsCode = new StepString(aTFomsCode);
		public static readonly StepString siaActual = new StepString(aActual);
		#endregion
	}
}
