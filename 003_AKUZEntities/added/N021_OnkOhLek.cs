/*
 * Maps the AKUZ.N021_OnkOhLek entity, which carries an integer ID_TOhLek and a Guid key. The two
 * properties return the field objects from the inherited Fields collection. GetInstance routes
 * creation or loading through BaseObject or the given Apartment, and the StepString statics wrap
 * the attribute names for path expressions.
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
	public class N021_OnkOhLek : AKUZDataObject
	{
		#region Attributes names
		public const string aID_TOhLek = "ID_TOhLek";
		public const string aN021OnkohlekID = "N021OnkohlekID";
		#endregion

		#region Object description
		public const string ObjectDescription = "N021_OnkOhLek";
		public const string _Entity = "AKUZ.N021_OnkOhLek";
		#endregion

		#region Constructors
		public N021_OnkOhLek() : base(_Entity)
		{
		}

		protected N021_OnkOhLek(string DataName) : base(DataName)
		{
		}

		protected N021_OnkOhLek(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected N021_OnkOhLek(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns an N021_OnkOhLek built from a description, apartment and key, or from DataName,
		/// so these hooks keep the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N021_OnkOhLek(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new N021_OnkOhLek(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The IntField is returned as stored, and a field of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public IntField ID_TOhLek
		{
			get { return (IntField)Fields[aID_TOhLek]; }
		}
		public GuidField N021OnkohlekID
		{
			get { return (GuidField)Fields[aN021OnkohlekID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The null check on apartment selects the source, and the cast to N021_OnkOhLek throws if
		/// the entity returned is of another type.
		/// </summary>
		public static N021_OnkOhLek GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (N021_OnkOhLek)BaseObject.GetInstance(_Entity, isNew) : (N021_OnkOhLek)apartment.GetInstance(_Entity, isNew);
		}

		public static N021_OnkOhLek GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (N021_OnkOhLek)BaseObject.GetInstance(_Entity, primaryKey) : (N021_OnkOhLek)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Path steps for N021OnkohlekID and ID_TOhLek, built from the name constants.
		/// </summary>
		public static readonly StepString siaN021OnkohlekID = new StepString(aN021OnkohlekID);
		public static readonly StepString siaID_TOhLek = new StepString(aID_TOhLek);
		#endregion
	}
}
