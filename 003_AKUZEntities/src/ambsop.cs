/*
 * Maps one AKUZ.AMBSOP record onto typed accessors. Each property looks up a slot in the inherited
 * Fields collection by a string constant and casts it, so the constants, properties and step
 * strings must stay in step with each other. Instances come from the static GetInstance overloads,
 * which hand the request either to BaseObject or to a given Apartment. The framework makes further
 * objects through the KernelGetObject overrides. AmbRee links the record to an AMBREE object
 * through the value held in its field, not through the field object itself.
 */
using System;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using STOR.Entities;
using SELSARIA.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class AMBSOP :  AKUZDataObject
	{
		/// <summary>
		/// Names prefixed a are read as typed field objects, while pAmbRee is read through the
		/// field's Value as a linked object. Renaming a constant changes the key used both by its
		/// property and by the matching step string at the end of the class.
		/// </summary>
		public const string aAmbSopID = "AmbSopID";
		public const string aSECTN = "SECTN";
		public const string aWA = "WA";
		public const string aTAPNUM = "TAPNUM";
		public const string aMKB = "MKB";
		public const string aHAR = "HAR";
		public const string aDSPST = "DSPST";
		public const string aDSPOUT = "DSPOUT";
		public const string aTYPEHOSP = "TYPEHOSP";
		public const string aREABIL = "REABIL";
		public const string pAmbRee = "AmbRee";
		public const string ObjectDescription = "Сопутствующие заболевания";
		public const string _Entity = "AKUZ.AMBSOP";

		public AMBSOP() : base(_Entity)
		{}

		/// <summary>
		/// Lets a caller or the KernelGetObject override pass a data name other than _Entity.
		/// </summary>
		protected AMBSOP(string DataName) : base(DataName)
		{}

		protected AMBSOP(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		protected AMBSOP(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AMBSOP(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a blank object with this instance's DataName, not _Entity, so an object created
		/// under another data name passes that name on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new AMBSOP(DataName);
		}

		public GuidField AmbSopID 
		{
			get 
			{
				return (GuidField)Fields[aAmbSopID];
			}			
		}				

		public IntField SECTN 
		{
			get 
			{
				return (IntField)Fields[aSECTN];
			}			
		}				

		public IntField WA 
		{
			get 
			{
				return (IntField)Fields[aWA];
			}			
		}				

		public IntField TAPNUM 
		{
			get 
			{
				return (IntField)Fields[aTAPNUM];
			}			
		}				

		public StringField MKB 
		{
			get 
			{
				return (StringField)Fields[aMKB];
			}			
		}				

		public IntField HAR 
		{
			get 
			{
				return (IntField)Fields[aHAR];
			}			
		}				

		public IntField DSPST 
		{
			get 
			{
				return (IntField)Fields[aDSPST];
			}			
		}				

		public IntField DSPOUT 
		{
			get 
			{
				return (IntField)Fields[aDSPOUT];
			}			
		}				

		public IntField TYPEHOSP 
		{
			get 
			{
				return (IntField)Fields[aTYPEHOSP];
			}			
		}				

		public IntField REABIL 
		{
			get 
			{
				return (IntField)Fields[aREABIL];
			}			
		}				

		/// <summary>
		/// The getter casts the stored Value explicitly. A null value comes back as null, but a
		/// value of any other type throws InvalidCastException. The setter stores the given AMBREE
		/// as it is.
		/// </summary>
		public AMBREE AmbRee
		{
			get 
			{
				return (AMBREE)Fields[pAmbRee].Value;
			}

			set 
			{
				Fields[pAmbRee].Value = value;
			}
		}				

		/// <summary>
		/// A call with no arguments resolves to this overload, because primaryKey has no default.
		/// The as cast returns null, rather than throwing, when the object produced is not an
		/// AMBSOP.
		/// </summary>
		public static AMBSOP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return BaseObject.GetInstance(_Entity, isNew) as AMBSOP;
			return apartment.GetInstance(_Entity, isNew) as AMBSOP;
		}

		/// <summary>
		/// A key passed as a bool-typed expression binds to the isNew overload instead, because the
		/// exact bool match wins overload resolution.
		/// </summary>
		public static AMBSOP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return BaseObject.GetInstance(_Entity, primaryKey) as AMBSOP; 
			return apartment.GetInstance(_Entity, primaryKey) as AMBSOP;
		
		}

		/// <summary>
		/// These are path steps built from the field names, such as siaIsTaked in NORRIRIA_REESTR's
		/// required attributes. They are created once per type.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaAmbSopID = new PriteTra.Expression.StepString(aAmbSopID);
		public static readonly PriteTra.Expression.StepString siaSECTN = new PriteTra.Expression.StepString(aSECTN);
		public static readonly PriteTra.Expression.StepString siaWA = new PriteTra.Expression.StepString(aWA);
		public static readonly PriteTra.Expression.StepString siaTAPNUM = new PriteTra.Expression.StepString(aTAPNUM);
		public static readonly PriteTra.Expression.StepString siaMKB = new PriteTra.Expression.StepString(aMKB);
		public static readonly PriteTra.Expression.StepString siaHAR = new PriteTra.Expression.StepString(aHAR);
		public static readonly PriteTra.Expression.StepString siaDSPST = new PriteTra.Expression.StepString(aDSPST);
		public static readonly PriteTra.Expression.StepString siaDSPOUT = new PriteTra.Expression.StepString(aDSPOUT);
		public static readonly PriteTra.Expression.StepString siaTYPEHOSP = new PriteTra.Expression.StepString(aTYPEHOSP);
		public static readonly PriteTra.Expression.StepString siaREABIL = new PriteTra.Expression.StepString(aREABIL);
		public static readonly PriteTra.Expression.StepString sipAmbRee = new PriteTra.Expression.StepString(pAmbRee);

	}
}
