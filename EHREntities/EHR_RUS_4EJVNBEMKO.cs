/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4EJVNBEMKO" with a Guid key field and a
 * string NameEHR field. Callers get objects through the static GetInstance overloads, which route
 * the request by _Entity to the BaseObject factory or to a supplied Apartment. The KernelGetObject
 * overrides make base-class creation return this class. Field access goes through the inherited
 * Fields collection, keyed by the attribute-name constants.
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
	public class EHR_RUS_4EJVNBEMKO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4ejvnbemkoID = "EhrRus4ejvnbemkoID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_4EJVNBEMKO";
		public const string _Entity = "EHR.EHR_RUS_4EJVNBEMKO";
		#endregion

		#region Constructors
		public EHR_RUS_4EJVNBEMKO() : base(_Entity)
		{
		}

		protected EHR_RUS_4EJVNBEMKO(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4EJVNBEMKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4EJVNBEMKO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4EJVNBEMKO(od, apartment, pkValue);
		}

		/// <summary>
		/// The copy takes this instance's DataName rather than _Entity, so an object created under
		/// another data name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4EJVNBEMKO(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4ejvnbemkoID
		{
			get { return (GuidField)Fields[aEhrRus4ejvnbemkoID]; }
		}

		/// <summary>
		/// Returns the StringField wrapper, not the text. Reading or writing the value goes through
		/// that object.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment left null, creation goes to the static BaseObject factory; a non-null
		/// apartment handles it instead. A result of another type makes the cast throw.
		/// </summary>
		public static EHR_RUS_4EJVNBEMKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4EJVNBEMKO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4EJVNBEMKO)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_4EJVNBEMKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4EJVNBEMKO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4EJVNBEMKO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These StepString objects are created once per type, from the same names as the constants
		/// above.
		/// </summary>
		public static readonly StepString siaEhrRus4ejvnbemkoID = new StepString(aEhrRus4ejvnbemkoID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
