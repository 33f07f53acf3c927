/*
 * Defines the entity type "AKUZ.MEDICAL_CERTIFICATE_FEATURE", a settings object built on
 * BASE_FEATURE_SETTINGS that exposes one string field, LpuNameLexem. Callers obtain instances
 * through the public constructor or the static GetInstance factories. The protected constructors
 * and KernelGetObject overrides let the base framework build, load and deserialize objects of this
 * exact type.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;
namespace AKUZ.Entities
{
	[Serializable]
	public class MEDICAL_CERTIFICATE_FEATURE : BASE_FEATURE_SETTINGS
	{
		protected MEDICAL_CERTIFICATE_FEATURE( string DataName ) : base(DataName)
		{
		}
		protected MEDICAL_CERTIFICATE_FEATURE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected MEDICAL_CERTIFICATE_FEATURE(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}


		/// <summary>
		/// The kernel calls these overrides when it needs a fresh object, so loaded or copied
		/// objects keep this concrete type instead of falling back to the base class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new MEDICAL_CERTIFICATE_FEATURE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_CERTIFICATE_FEATURE(DataName);
		}
		public static readonly StepString siaLpuNameLexem = new StepString(MEDICAL_CERTIFICATE_FEATURE.aLpuNameLexem);

		/// <summary>
		/// The field is looked up in Fields under the aLpuNameLexem key, and the direct cast throws
		/// InvalidCastException if that entry is not a StringField.
		/// </summary>
		public StringField LpuNameLexem { get { return (StringField)Fields[aLpuNameLexem]; } }
		public const string aLpuNameLexem = "LpuNameLexem";
		public const string ObjectDescription = "Настройки листа нетрудоспособности";
		public const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_FEATURE";

		public MEDICAL_CERTIFICATE_FEATURE() : base(_Entity)
		{
		}

		/// <summary>
		/// Without an apartment, the static BaseObject.GetInstance creates the object; otherwise
		/// the given apartment creates it. A call with no arguments picks this overload and asks
		/// for a new instance.
		/// </summary>
		public static MEDICAL_CERTIFICATE_FEATURE GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if( apartment == null )
				return (MEDICAL_CERTIFICATE_FEATURE)BaseObject.GetInstance( _Entity, isNew );

			return (MEDICAL_CERTIFICATE_FEATURE)apartment.GetInstance( _Entity, isNew );
		}
		
		/// <summary>
		/// Passing a bool selects the overload above, while any other key, or a bool typed as
		/// object, comes here.
		/// </summary>
		public static MEDICAL_CERTIFICATE_FEATURE GetInstance( object primaryKey, Apartment apartment = null )
		{
			if( apartment == null )
				return (MEDICAL_CERTIFICATE_FEATURE)BaseObject.GetInstance( _Entity, primaryKey );

			return (MEDICAL_CERTIFICATE_FEATURE)apartment.GetInstance( _Entity, primaryKey );
		}
	}

}
