/*
 * Declares a serializable entity with nothing but a GUID key attribute, plus the constructors and
 * lookups shared by the entities shown here. The public constructor ties a new object to _Entity.
 * The protected constructors serve derived types, deserialization and the KernelGetObject
 * overrides, which hand the base a fresh object of this class. The static GetInstance pair asks
 * BaseObject, or a supplied Apartment, for an object by that same entity name.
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
	public class EHR_RUS_5BR3ESR4MM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5br3esr4mmID = "EhrRus5br3esr4mmID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Запрос на гистологические исследования";
		/// <summary>
		/// This entity name is passed by the default constructor and by both GetInstance methods.
		/// The type of the object they get back is checked only by the cast there.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_5BR3ESR4MM";
		#endregion

		#region Constructors
		public EHR_RUS_5BR3ESR4MM() : base(_Entity)
		{
		}

		protected EHR_RUS_5BR3ESR4MM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5BR3ESR4MM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5BR3ESR4MM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5BR3ESR4MM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5BR3ESR4MM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5br3esr4mmID
		{
			get { return (GuidField)Fields[aEhrRus5br3esr4mmID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5BR3ESR4MM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5BR3ESR4MM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5BR3ESR4MM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5BR3ESR4MM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks an object up by primary key rather than by the isNew flag. The key is passed
			// as a plain object, so its type is not checked here.
			return apartment == null ? (EHR_RUS_5BR3ESR4MM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5BR3ESR4MM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5br3esr4mmID = new StepString(aEhrRus5br3esr4mmID);
		#endregion
	}
}
