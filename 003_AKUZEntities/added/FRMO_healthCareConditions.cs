/*
 * Defines a serializable entity with two references and no scalar fields besides its Guid field.
 * One reference points to a FRMO_mo_depart and the other to an EHR.Entities.EHR_RUS_C42001 object.
 * Both are stored as field Values under their string keys, and the getters cast them back.
 * Instances are created or looked up through GetInstance, which passes _Entity either to
 * BaseObject or to a supplied Apartment. The KernelGetObject overrides keep objects built by the
 * base class typed as FRMO_healthCareConditions.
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
	public class FRMO_healthCareConditions : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Only the ID key names a field that is returned as a field object. The two p keys hold
		/// object references.
		/// </summary>
		public const string aFrmoHealthCareConditionsID = "FrmoHealthCareConditionsID";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string pEhrRusC42001 = "EhrRusC42001";
		#endregion

		#region Object description
		public const string ObjectDescription = "Условия оказания медицинской помощи";
		public const string _Entity = "AKUZ.FRMO_healthCareConditions";
		#endregion

		#region Constructors
		public FRMO_healthCareConditions() : base(_Entity)
		{
		}

		protected FRMO_healthCareConditions(string DataName) : base(DataName)
		{
		}

		protected FRMO_healthCareConditions(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_healthCareConditions(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds the typed instance from the description, apartment and key it is given, through
		/// the protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_healthCareConditions(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_healthCareConditions(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoHealthCareConditionsID
		{
			get { return (GuidField)Fields[aFrmoHealthCareConditionsID]; }
		}

		public FRMO_mo_depart FrmoMoDepart
		{
			get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
			set { Fields[pFrmoMoDepart].Value = value; }
		}

		/// <summary>
		/// The type is written with its full namespace because no using directive in this file
		/// imports EHR.Entities. A stored object of any other class makes the getter throw on the
		/// cast.
		/// </summary>
		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
			set { Fields[pEhrRusC42001].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With a null apartment the static BaseObject.GetInstance is used, otherwise the
		/// apartment's own GetInstance; isNew passes through as given.
		/// </summary>
		public static FRMO_healthCareConditions GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_healthCareConditions)BaseObject.GetInstance(_Entity, isNew) : (FRMO_healthCareConditions)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Uses the same routing as the overload above, but by primary key.
		/// </summary>
		public static FRMO_healthCareConditions GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_healthCareConditions)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_healthCareConditions)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the key constant it is named after.
		/// </summary>
		public static readonly StepString siaFrmoHealthCareConditionsID = new StepString(aFrmoHealthCareConditionsID);
		public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart);
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		#endregion
	}
}
