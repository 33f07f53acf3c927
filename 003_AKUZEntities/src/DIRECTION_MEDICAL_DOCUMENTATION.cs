/*
 * Defines a FILE-derived entity for medical documentation attached to a referral, with two
 * settable references, HospitalizationReferral and EvvevikHospitalizationReferral, both stored as
 * values in the inherited Fields collection. Static GetInstance overloads obtain an instance
 * either by an isNew flag or by primary key. Each overload goes through BaseObject or a supplied
 * Apartment, keyed by _Entity. The KernelGetObject overrides return this subclass, so objects
 * created by the base machinery keep their derived type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Entities;

namespace AKUZ.Entities
{
		[Serializable]
		public class DIRECTION_MEDICAL_DOCUMENTATION : FILE
		{
				#region Misc

				public const string ObjectDescription = "Медицинская документация для направления";

				#endregion

				#region Constructors

				/// <summary>
				/// This literal duplicates _Entity; the two must stay equal or instances built here
				/// and by GetInstance would name different entities.
				/// </summary>
				public DIRECTION_MEDICAL_DOCUMENTATION() : base("AKUZ.DIRECTION_MEDICAL_DOCUMENTATION") { }

				protected DIRECTION_MEDICAL_DOCUMENTATION(string DataName) : base(DataName) { }

				#endregion

				#region Generic region

				protected DIRECTION_MEDICAL_DOCUMENTATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
				/// <summary>
				/// Passes serialized data straight to FILE and adds nothing of its own, since this
				/// class keeps its values in Fields rather than in its own members.
				/// </summary>
				protected DIRECTION_MEDICAL_DOCUMENTATION(SerializationInfo info, StreamingContext context) : base(info, context) { }
				protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				{
						return new DIRECTION_MEDICAL_DOCUMENTATION(od, apartment, pkValue);
				}
				protected override PriteTra.Common.BaseObject KernelGetObject()
				{
						return new DIRECTION_MEDICAL_DOCUMENTATION(DataName);
				}

				#endregion

				#region Properties

				public const string _Entity = "AKUZ.DIRECTION_MEDICAL_DOCUMENTATION";
				public	const string pHospitalizationReferral = "HospitalizationReferral";
				public HOSPITALIZATION_REFERRAL HospitalizationReferral
				{
						// Both referral properties read the field's Value and cast it. An unset
						// (null) value comes back as null, while a value of another type throws
						// InvalidCastException.
						get { return (HOSPITALIZATION_REFERRAL)Fields[pHospitalizationReferral].Value; }
						set { Fields[pHospitalizationReferral].Value = value; }
				}
				public static readonly StepString sipHospitalizationReferral = new StepString("HospitalizationReferral");

				/// <summary>
				/// The two referral fields have distinct names, so a document can hold a link of
				/// each kind at once. Nothing in this class requires either one to be set.
				/// </summary>
				public	const string pEvvevikHospitalizationReferral = "EvvevikHospitalizationReferral";
				public EVVEVIK_HOSPITALIZATION_REFERRAL EvvevikHospitalizationReferral
				{
						get { return (EVVEVIK_HOSPITALIZATION_REFERRAL)Fields[pEvvevikHospitalizationReferral].Value; }
						set { Fields[pEvvevikHospitalizationReferral].Value = value; }
				}
				public static readonly StepString sipEvvevikHospitalizationReferral = new StepString("EvvevikHospitalizationReferral");

				#endregion	

				/// <summary>
				/// A null apartment sends the request to the static BaseObject factory; otherwise
				/// the given apartment resolves it, both by _Entity.
				/// </summary>
				public static DIRECTION_MEDICAL_DOCUMENTATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
				{
						if (apartment == null)
								return (DIRECTION_MEDICAL_DOCUMENTATION)BaseObject.GetInstance(_Entity, isNew);
						else
								return (DIRECTION_MEDICAL_DOCUMENTATION)apartment.GetInstance(_Entity, isNew);
				}

			  /// <summary>
			  /// The key is passed through unchanged. The cast to this type throws
			  /// InvalidCastException if the factory returns an object of another class.
			  /// </summary>
			  public static DIRECTION_MEDICAL_DOCUMENTATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
				{
						if (apartment == null)
								return (DIRECTION_MEDICAL_DOCUMENTATION)BaseObject.GetInstance(_Entity, primaryKey);
						else
								return (DIRECTION_MEDICAL_DOCUMENTATION)apartment.GetInstance(_Entity, primaryKey);
				}
		}
}
