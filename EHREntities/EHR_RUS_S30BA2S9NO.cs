/*
 * Wraps the "EHR.EHR_RUS_S30BA2S9NO" record, a Guid key with an integer and a name string, in
 * typed properties over the inherited Fields collection. The static GetInstance overloads create
 * or load instances in an Apartment or through BaseObject, and the base class constructs them by
 * calling the KernelGetObject overrides.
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
	public class EHR_RUS_S30BA2S9NO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusS30ba2s9noID = "EhrRusS30ba2s9noID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Here the caption equals the class name, while _Entity adds the "EHR." prefix that the
		/// constructor and GetInstance pass on.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_S30BA2S9NO";
		public const string _Entity = "EHR.EHR_RUS_S30BA2S9NO";
		#endregion

		#region Constructors
		public EHR_RUS_S30BA2S9NO() : base(_Entity)
		{
		}

		protected EHR_RUS_S30BA2S9NO(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_S30BA2S9NO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_S30BA2S9NO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base class create an instance of this exact type for a given description,
			// Apartment and key, using the protected constructor above.
			return new EHR_RUS_S30BA2S9NO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_S30BA2S9NO(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusS30ba2s9noID
		{
			get { return (GuidField)Fields[aEhrRusS30ba2s9noID]; }
		}

		public IntField IdEHR
		{
			// Looked up anew in Fields on every access, so the property holds no copy and always
			// reflects the collection's current entry.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_S30BA2S9NO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S30BA2S9NO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_S30BA2S9NO)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_S30BA2S9NO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S30BA2S9NO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_S30BA2S9NO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusS30ba2s9noID = new StepString(aEhrRusS30ba2s9noID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
