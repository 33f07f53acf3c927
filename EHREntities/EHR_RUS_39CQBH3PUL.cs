/*
 * Declares the entity EHR.EHR_RUS_39CQBH3PUL with a Guid identifier and a string NameEHR; its
 * description text is the Russian word for a tag followed by a colon. Properties fetch both
 * attributes from the inherited Fields collection by their name constants. Static GetInstance
 * overloads return a new instance or one by primary key, via the given Apartment or BaseObject.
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
	public class EHR_RUS_39CQBH3PUL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus39cqbh3pulID = "EhrRus39cqbh3pulID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Тег:";
		public const string _Entity = "EHR.EHR_RUS_39CQBH3PUL";
		#endregion

		#region Constructors
		public EHR_RUS_39CQBH3PUL() : base(_Entity)
		{
		}

		protected EHR_RUS_39CQBH3PUL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_39CQBH3PUL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. With no fields of its own, the class forwards the stored
		/// data to the base unchanged.
		/// </summary>
		protected EHR_RUS_39CQBH3PUL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_39CQBH3PUL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_39CQBH3PUL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus39cqbh3pulID
		{
			get { return (GuidField)Fields[aEhrRus39cqbh3pulID]; }
		}

		public StringField NameEHR
		{
			// Cast of the NameEHR entry; a null entry stays null, and another field type throws
			// InvalidCastException.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_39CQBH3PUL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Omitting both arguments means a new object from BaseObject; passing an apartment
			// routes the same request through it.
			return apartment == null ? (EHR_RUS_39CQBH3PUL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_39CQBH3PUL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_39CQBH3PUL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_39CQBH3PUL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_39CQBH3PUL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus39cqbh3pulID = new StepString(aEhrRus39cqbh3pulID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
