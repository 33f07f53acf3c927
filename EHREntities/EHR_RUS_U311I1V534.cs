/*
 * Maps an entity with a Guid key field, an integer field and a string field onto the inherited
 * Fields collection, keyed by the name constants. Static GetInstance calls either create a new
 * object or load one by primary key, through the global BaseObject factory or a given Apartment.
 * The protected constructors and the KernelGetObject overrides are how the base class builds
 * instances of this type.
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
	public class EHR_RUS_U311I1V534 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// These strings must match the names under which the base registers the fields; the
		/// properties below look them up by these exact keys.
		/// </summary>
		public const string aEhrRusU311i1v534ID = "EhrRusU311i1v534ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "План проведения консилиума (по справочнику EHR.EHR_RUS_U311I1V534) [EHR.Entities.EHR_RUS_U311I1V534]";
		public const string _Entity = "EHR.EHR_RUS_U311I1V534";
		#endregion

		#region Constructors
		public EHR_RUS_U311I1V534() : base(_Entity)
		{
		}

		protected EHR_RUS_U311I1V534(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_U311I1V534(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_U311I1V534(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The override returns this class, so objects rebuilt from a description, an apartment and
		/// a key keep their typed accessors.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_U311I1V534(od, apartment, pkValue);
		}

		/// <summary>
		/// Copies only the current DataName into the new instance; no field values are passed.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_U311I1V534(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusU311i1v534ID
		{
			get { return (GuidField)Fields[aEhrRusU311i1v534ID]; }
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
		/// <summary>
		/// Calling GetInstance() with no arguments binds here with isNew true; a bool argument
		/// always picks this overload over the primary-key one.
		/// </summary>
		public static EHR_RUS_U311I1V534 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_U311I1V534)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_U311I1V534)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed on untouched as object; choosing the apartment over the global factory
		/// follows the same null test as above.
		/// </summary>
		public static EHR_RUS_U311I1V534 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_U311I1V534)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_U311I1V534)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusU311i1v534ID = new StepString(aEhrRusU311i1v534ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
