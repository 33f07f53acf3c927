/*
 * Links a C_MNN object to two text attributes, Mkb and Diagnosis, under a Guid key, storing
 * everything in the base class's Fields collection. The C_MNN reference is read by casting its
 * entry's Value and written by assigning that Value. The texts are returned as StringField
 * wrappers. Objects come from GetInstance, either from BaseObject or from a given Apartment.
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

namespace PHARM.Entities
{
	[Serializable]
	public class MNN_MKB_LINK : VCLibDataObject
	{
		#region Attributes names
		public const string aMnnMkbLinkID = "MnnMkbLinkID";
		public const string pCMnn = "CMnn";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription here is just the class name, not a descriptive caption like those of
		/// the other classes.
		/// </summary>
		public const string ObjectDescription = "MNN_MKB_LINK";
		public const string _Entity = "PHARM.MNN_MKB_LINK";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public MNN_MKB_LINK() : base(_Entity)
		{
		}

		protected MNN_MKB_LINK(string DataName) : base(DataName)
		{
		}

		protected MNN_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MNN_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MNN_MKB_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MNN_MKB_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField MnnMkbLinkID
		{
			get { return (GuidField)Fields[aMnnMkbLinkID]; }
		}

		/// <summary>
		/// INDICATIONS also holds a C_MNN under the same CMnn key name; the two are separate
		/// entries in separate objects.
		/// </summary>
		public C_MNN CMnn
		{
			get { return (C_MNN)Fields[pCMnn].Value; }
			set { Fields[pCMnn].Value = value; }
		}

		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}

		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MNN_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MNN_MKB_LINK)BaseObject.GetInstance(_Entity, isNew) : (MNN_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed on untyped, so a value of the wrong type is not caught in this method.
		/// </summary>
		public static MNN_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MNN_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (MNN_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMnnMkbLinkID = new StepString(aMnnMkbLinkID);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString siaMkb = new StepString(aMkb);
		/// <summary>
		/// Created once from the attribute constants, so each matches its property's key.
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		#endregion
	}
}
