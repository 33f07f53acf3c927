/*
 * Defines the data object "AKUZ.FRMO_educationType", which sits between FRMO_eo_depart and
 * FRMO_educationSpec. It refers up to a department through FrmoEoDepart and to an EHR.Entities
 * type through educationType, and it exposes the ChildList FrmoEducationSpecs. Properties read
 * their fields from the base by name, and GetInstance chooses BaseObject or an Apartment as the
 * source.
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
	public class FRMO_educationType : AKUZDataObject
	{
		#region Attributes names
		public const string aFrmoEducationTypeID = "FrmoEducationTypeID";
		public const string pFrmoEoDepart = "FrmoEoDepart";
		public const string peducationType = "educationType";
		/// <summary>
		/// The c prefix marks a child list, whose property returns the ChildList field itself
		/// rather than a Value.
		/// </summary>
		public const string cFrmoEducationSpecs = "FrmoEducationSpecs";
		#endregion

		#region Object description
		public const string ObjectDescription = "ФРМО: вид образования отделения образовательной организации";
		public const string _Entity = "AKUZ.FRMO_educationType";
		#endregion

		#region Constructors
		public FRMO_educationType() : base(_Entity)
		{
		}

		protected FRMO_educationType(string DataName) : base(DataName)
		{
		}

		protected FRMO_educationType(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_educationType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_educationType(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_educationType(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoEducationTypeID
		{
			get { return (GuidField)Fields[aFrmoEducationTypeID]; }
		}

		public FRMO_eo_depart FrmoEoDepart
		{
			get { return (FRMO_eo_depart)Fields[pFrmoEoDepart].Value; }
			set { Fields[pFrmoEoDepart].Value = value; }
		}

		/// <summary>
		/// This property is named in lower case like its constant peducationType, and the step
		/// sipeducationType is built from the same string.
		/// </summary>
		public EHR.Entities.EHR_RUS_3NGT4IJ7V9 educationType
		{
			get { return (EHR.Entities.EHR_RUS_3NGT4IJ7V9)Fields[peducationType].Value; }
			set { Fields[peducationType].Value = value; }
		}

		public ChildList FrmoEducationSpecs
		{
			// Unlike the references, this property has no setter: the list is reached only as the
			// field object.
			get { return (ChildList)Fields[cFrmoEducationSpecs]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static FRMO_educationType GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() without arguments binds here with isNew true, and passing an apartment
			// routes the call to apartment.GetInstance.
			return apartment == null ? (FRMO_educationType)BaseObject.GetInstance(_Entity, isNew) : (FRMO_educationType)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_educationType GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_educationType)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_educationType)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaFrmoEducationTypeID = new StepString(aFrmoEducationTypeID);
		public static readonly StepString sipFrmoEoDepart = new StepString(pFrmoEoDepart);
		public static readonly StepString sipeducationType = new StepString(peducationType);
		/// <summary>
		/// This is the step for the child list; like the other steps it carries only the name
		/// string.
		/// </summary>
		public static readonly StepString sicFrmoEducationSpecs = new StepString(cFrmoEducationSpecs);
		#endregion
	}
}
