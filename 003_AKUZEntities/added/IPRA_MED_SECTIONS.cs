/*
 * Gives typed access to the AKUZ.IPRA_MED_SECTIONS entity on top of AKUZDataObject. Every property
 * looks up the inherited Fields collection by one of the name constants declared at the top.
 * Scalars are returned as field objects, and the IpraMain and GroupType links are read or assigned
 * through the slot's Value. The static GetInstance pair obtains instances either from a given
 * Apartment or from BaseObject. KernelGetObject is the hook the base uses to construct this class.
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
	public class IPRA_MED_SECTIONS : AKUZDataObject
	{
		#region Attributes names
		public const string aIpraMedSectionsID = "IpraMedSectionsID";
		public const string pIpraMain = "IpraMain";
		/// <summary>
		/// The p prefix marks a link to another entity, reached through Fields[...].Value. The a
		/// prefix marks a scalar whose field object is returned directly.
		/// </summary>
		public const string pGroupType = "GroupType";
		public const string aNeed = "Need";
		public const string aPeriodFrom = "PeriodFrom";
		public const string aPeriodTo = "PeriodTo";
		public const string aExecutor = "Executor";
		/// <summary>
		/// PeriodToClass is a StringField kept apart from the PeriodTo date. Writing one does not
		/// change the other.
		/// </summary>
		public const string aPeriodToClass = "PeriodToClass";
		public const string aIdFromFile = "IdFromFile";
		#endregion

		#region Object description
		public const string ObjectDescription = "IPRA_MED_SECTIONS";
		public const string _Entity = "AKUZ.IPRA_MED_SECTIONS";
		#endregion

		#region Constructors
		public IPRA_MED_SECTIONS() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() so that the new object carries the same DataName as the object
		/// that created it.
		/// </summary>
		protected IPRA_MED_SECTIONS(string DataName) : base(DataName)
		{
		}

		protected IPRA_MED_SECTIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected IPRA_MED_SECTIONS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning a new IPRA_MED_SECTIONS here, rather than a BaseObject, is what lets the base
		/// produce instances of this class for a description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_MED_SECTIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_MED_SECTIONS(DataName);
		}
		#endregion

		#region Fields
		public GuidField IpraMedSectionsID
		{
			get { return (GuidField)Fields[aIpraMedSectionsID]; }
		}

		public IPRA_MAIN IpraMain
		{
			get { return (IPRA_MAIN)Fields[pIpraMain].Value; }
			set { Fields[pIpraMain].Value = value; }
		}

		public IPRA_DIC_REHAB_EVENT_TYPE GroupType
		{
			// The cast throws InvalidCastException if the slot holds anything other than an
			// IPRA_DIC_REHAB_EVENT_TYPE. The setter accepts any object.
			get { return (IPRA_DIC_REHAB_EVENT_TYPE)Fields[pGroupType].Value; }
			set { Fields[pGroupType].Value = value; }
		}

		public BoolField Need
		{
			get { return (BoolField)Fields[aNeed]; }
		}

		/// <summary>
		/// PeriodFrom and PeriodTo are independent fields; this class does not check that the start
		/// falls before the end.
		/// </summary>
		public DateTimeField PeriodFrom
		{
			get { return (DateTimeField)Fields[aPeriodFrom]; }
		}

		public DateTimeField PeriodTo
		{
			get { return (DateTimeField)Fields[aPeriodTo]; }
		}

		public StringField Executor
		{
			get { return (StringField)Fields[aExecutor]; }
		}

		public StringField PeriodToClass
		{
			get { return (StringField)Fields[aPeriodToClass]; }
		}

		public StringField IdFromFile
		{
			get { return (StringField)Fields[aIdFromFile]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static IPRA_MED_SECTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_MED_SECTIONS)BaseObject.GetInstance(_Entity, isNew) : (IPRA_MED_SECTIONS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// To land here, a key has to be passed as a non-bool value, because a bool argument binds
		/// to the isNew overload. With a null apartment, the static BaseObject.GetInstance does the
		/// lookup.
		/// </summary>
		public static IPRA_MED_SECTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_MED_SECTIONS)BaseObject.GetInstance(_Entity, primaryKey) : (IPRA_MED_SECTIONS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These static StepString instances are created once per type from the same strings the
		/// property lookups use, so the two stay in step.
		/// </summary>
		public static readonly StepString siaIpraMedSectionsID = new StepString(aIpraMedSectionsID);
		public static readonly StepString sipIpraMain = new StepString(pIpraMain);
		public static readonly StepString sipGroupType = new StepString(pGroupType);
		public static readonly StepString siaNeed = new StepString(aNeed);
		public static readonly StepString siaPeriodFrom = new StepString(aPeriodFrom);
		public static readonly StepString siaPeriodTo = new StepString(aPeriodTo);
		public static readonly StepString siaExecutor = new StepString(aExecutor);
		public static readonly StepString siaPeriodToClass = new StepString(aPeriodToClass);
		public static readonly StepString siaIdFromFile = new StepString(aIdFromFile);
		#endregion
	}
}
