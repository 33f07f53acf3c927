/*
 * Maps an entity with a Guid key, an integer field and a string field onto the inherited Fields
 * collection, using the name constants as keys. Static GetInstance calls create new objects or
 * fetch them by key, using the BaseObject factory or a supplied Apartment. The base class builds
 * instances of this type through the KernelGetObject overrides.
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
	public class EHR_RUS_UFV619E3SU : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Shared by the field properties and the StepString declarations, so the two always use
		/// the same key.
		/// </summary>
		public const string aEhrRusUfv619e3suID = "EhrRusUfv619e3suID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Li для LinkDocs";
		public const string _Entity = "EHR.EHR_RUS_UFV619E3SU";
		#endregion

		#region Constructors
		public EHR_RUS_UFV619E3SU() : base(_Entity)
		{
		}

		protected EHR_RUS_UFV619E3SU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_UFV619E3SU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_UFV619E3SU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Keeps the concrete type when the base creates an object from a description, an apartment
		/// and a key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_UFV619E3SU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UFV619E3SU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUfv619e3suID
		{
			get { return (GuidField)Fields[aEhrRusUfv619e3suID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			// The cast throws InvalidCastException if the field registered under this name is not
			// a StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UFV619E3SU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bool argument binds to this overload; an object key binds to the next one.
			return apartment == null ? (EHR_RUS_UFV619E3SU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UFV619E3SU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_UFV619E3SU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UFV619E3SU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UFV619E3SU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusUfv619e3suID = new StepString(aEhrRusUfv619e3suID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
