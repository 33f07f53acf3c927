/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4PP5SUKIL2" with a Guid key field and a
 * string NameEHR field. The static GetInstance overloads pass _Entity to the BaseObject factory,
 * or to an Apartment when one is supplied. The KernelGetObject overrides make base-class creation
 * produce this class. Field properties index the inherited Fields collection by the attribute-name
 * constants.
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
	public class EHR_RUS_4PP5SUKIL2 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4pp5sukil2ID = "EhrRus4pp5sukil2ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Only _Entity, not this description, is passed to the base constructor and the factories.
		/// </summary>
		public const string ObjectDescription = "КЛГ.3.ДВЛ.1.БЛ.1.ПП.5.СУКИЛ.2";
		public const string _Entity = "EHR.EHR_RUS_4PP5SUKIL2";
		#endregion

		#region Constructors
		public EHR_RUS_4PP5SUKIL2() : base(_Entity)
		{
		}

		protected EHR_RUS_4PP5SUKIL2(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4PP5SUKIL2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The deserialization path leaves all state handling to the base class. This class
		/// declares no fields of its own to restore.
		/// </summary>
		protected EHR_RUS_4PP5SUKIL2(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4PP5SUKIL2(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4PP5SUKIL2(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4pp5sukil2ID
		{
			get { return (GuidField)Fields[aEhrRus4pp5sukil2ID]; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if the NameEHR entry is not a StringField. The
		/// property returns the field object, not its text.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_4PP5SUKIL2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4PP5SUKIL2)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4PP5SUKIL2)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is looked up by the BaseObject factory when no apartment is given. A bool key
		/// binds to the isNew overload unless it is cast to object.
		/// </summary>
		public static EHR_RUS_4PP5SUKIL2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4PP5SUKIL2)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4PP5SUKIL2)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The same strings as the constants above, wrapped once as StepString objects.
		/// </summary>
		public static readonly StepString siaEhrRus4pp5sukil2ID = new StepString(aEhrRus4pp5sukil2ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
