/*
 * Defines a data-object class on top of EHRDataObject with three stored attributes: a Guid key, an
 * integer and a string. Each one is read through a typed accessor that looks it up in the
 * inherited Fields collection by its name constant. Callers get instances from the static
 * GetInstance overloads, which go to the Apartment they are given or, when it is null, to
 * BaseObject. The KernelGetObject overrides let the base produce objects of this exact class, and
 * the StepString statics wrap the same name constants.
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
	public class EHR_RUS_GVTG3U5D4K : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Public const strings are copied into calling assemblies at compile time, so renaming one
		/// of these attributes also means rebuilding those callers.
		/// </summary>
		public const string aEhrRusGvtg3u5d4kID = "EhrRusGvtg3u5d4kID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_GVTG3U5D4K";
		/// <summary>
		/// The same string goes to the base constructor and to both GetInstance lookups, so
		/// creation and lookup stay tied to one entity name only while they share this constant.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_GVTG3U5D4K";
		#endregion

		#region Constructors
		public EHR_RUS_GVTG3U5D4K() : base(_Entity)
		{
		}

		protected EHR_RUS_GVTG3U5D4K(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_GVTG3U5D4K(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_GVTG3U5D4K(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return a new object of this class. This one passes the base's
		/// description, apartment and key arguments through, and the other reuses the current
		/// DataName, so objects the base builds come back typed rather than as a plain BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_GVTG3U5D4K(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_GVTG3U5D4K(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGvtg3u5d4kID
		{
			// The cast throws InvalidCastException if the collection holds a different field type
			// under this name.
			get { return (GuidField)Fields[aEhrRusGvtg3u5d4kID]; }
		}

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
		public static EHR_RUS_GVTG3U5D4K GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments binds here with isNew true, because the other
			// overload has no default for primaryKey. A bool argument also binds here and is never
			// treated as a key.
			return apartment == null ? (EHR_RUS_GVTG3U5D4K)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GVTG3U5D4K)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GVTG3U5D4K GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key of any non-bool type, such as a Guid, is boxed to object and binds to this
			// overload. The result is cast, so a lookup that yields an object of another class
			// throws InvalidCastException.
			return apartment == null ? (EHR_RUS_GVTG3U5D4K)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GVTG3U5D4K)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGvtg3u5d4kID = new StepString(aEhrRusGvtg3u5d4kID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
