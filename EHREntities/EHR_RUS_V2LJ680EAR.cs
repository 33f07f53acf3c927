/*
 * Typed wrapper over the entity "EHR.EHR_RUS_V2LJ680EAR", with a Guid identifier and two string
 * attributes, CodeEHR and NameEHR. The properties look up the typed field objects in Fields by
 * their name constants. The constructors and KernelGetObject overrides create instances around the
 * entity name or a given description. The static GetInstance pair obtains instances from
 * BaseObject or an Apartment and casts them.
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
	public class EHR_RUS_V2LJ680EAR : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusV2lj680earID = "EhrRusV2lj680earID";
		/// <summary>
		/// Key for the code attribute; the string must equal the attribute name in the description,
		/// or Fields will not find the attribute.
		/// </summary>
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на объект Целевой диагноз";
		public const string _Entity = "EHR.EHR_RUS_V2LJ680EAR";
		#endregion

		#region Constructors
		public EHR_RUS_V2LJ680EAR() : base(_Entity)
		{
		}

		protected EHR_RUS_V2LJ680EAR(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_V2LJ680EAR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_V2LJ680EAR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Passes all three arguments unchanged to the protected constructor.
			return new EHR_RUS_V2LJ680EAR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_V2LJ680EAR(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusV2lj680earID
		{
			get { return (GuidField)Fields[aEhrRusV2lj680earID]; }
		}

		public StringField CodeEHR
		{
			// String field distinct from the Guid key; the primary-key overload of GetInstance
			// does not search by it.
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_V2LJ680EAR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A literal bool argument always binds to this overload, not to the primary-key one.
			return apartment == null ? (EHR_RUS_V2LJ680EAR)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_V2LJ680EAR)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_V2LJ680EAR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_V2LJ680EAR)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_V2LJ680EAR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One static identifier for each attribute name, in the same order as the constants.
		/// </summary>
		public static readonly StepString siaEhrRusV2lj680earID = new StepString(aEhrRusV2lj680earID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
