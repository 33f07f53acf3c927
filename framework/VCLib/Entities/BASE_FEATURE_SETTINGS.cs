/*
 * Maps the entity "VCLib.BASE_FEATURE_SETTINGS" to a class whose only attribute is its Guid key,
 * read through BaseFeatureSettingsID from the base Fields. The protected constructors and the
 * KernelGetObject overrides let the framework and derived entities create instances. GetInstance
 * fetches or makes one from the static BaseObject store or from a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Настройка функции: base of the settings of optional functions (EAT_TABLE_FEATURE, MEDICAL_CERTIFICATE_FEATURE ...), each derived entity one function.
	/// </summary>
	[Serializable]
	public class BASE_FEATURE_SETTINGS : VCLibDataObject
	{
		#region Constants

		public const string aBaseFeatureSettingsID = "BaseFeatureSettingsID";
		public const string ObjectDescription = "Настройка функции";
		public const string _Entity = "VCLib.BASE_FEATURE_SETTINGS";

		public static readonly StepString siaBaseFeatureSettingsID = new StepString(aBaseFeatureSettingsID);

		#endregion

		#region Constructors

		public BASE_FEATURE_SETTINGS()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity pass its own entity name instead of _Entity.
		/// </summary>
		protected BASE_FEATURE_SETTINGS(string DataName)
			: base(DataName)
		{
		}

		protected BASE_FEATURE_SETTINGS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed to deserialize this [Serializable] type at runtime.
		/// </summary>
		protected BASE_FEATURE_SETTINGS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BASE_FEATURE_SETTINGS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes DataName, not _Entity, so the object made here keeps the entity name this one
			// was created with.
			return new BASE_FEATURE_SETTINGS(DataName);
		}

		#endregion

		#region Properties

		public GuidField BaseFeatureSettingsID
		{
			// The cast runs on every read and throws InvalidCastException if the attribute is not
			// a GuidField.
			get { return (GuidField)Fields[aBaseFeatureSettingsID]; }
		}

		#endregion

		#region Get instance

		public static BASE_FEATURE_SETTINGS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means BaseObject's static store; isNew defaults to true.
			if (apartment == null)
				return (BASE_FEATURE_SETTINGS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (BASE_FEATURE_SETTINGS)apartment.GetInstance(_Entity, isNew);
		}

		public static BASE_FEATURE_SETTINGS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same choice of store, but looking the object up by its primary key.
			if (apartment == null)
				return (BASE_FEATURE_SETTINGS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (BASE_FEATURE_SETTINGS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
