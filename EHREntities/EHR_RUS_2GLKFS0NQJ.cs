/*
 * Gives typed access to an entity with a Guid key and a string CodeEHR, on top of EHRDataObject.
 * Each property fetches its field from Fields by the matching name constant and casts it to the
 * field type. Objects come from GetInstance, which uses an Apartment when one is passed and
 * BaseObject otherwise. The KernelGetObject overrides return new objects of this class.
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
	public class EHR_RUS_2GLKFS0NQJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2glkfs0nqjID = "EhrRus2glkfs0nqjID";
		/// <summary>
		/// The CodeEHR getter and siaCodeEHR both use this string, so changing it changes both.
		/// </summary>
		public const string aCodeEHR = "CodeEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на сущность EHR_RUS_2GLKFS0NQJ";
		public const string _Entity = "EHR.EHR_RUS_2GLKFS0NQJ";
		#endregion

		#region Constructors
		public EHR_RUS_2GLKFS0NQJ() : base(_Entity)
		{
		}

		protected EHR_RUS_2GLKFS0NQJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2GLKFS0NQJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2GLKFS0NQJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2GLKFS0NQJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2GLKFS0NQJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2glkfs0nqjID
		{
			get { return (GuidField)Fields[aEhrRus2glkfs0nqjID]; }
		}

		public StringField CodeEHR
		{
			// Returns the StringField object, not its text, and the cast throws if the field under
			// CodeEHR has another type.
			get { return (StringField)Fields[aCodeEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2GLKFS0NQJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so a call with no arguments asks BaseObject for a new
			// object.
			return apartment == null ? (EHR_RUS_2GLKFS0NQJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2GLKFS0NQJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2GLKFS0NQJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2GLKFS0NQJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2GLKFS0NQJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2glkfs0nqjID = new StepString(aEhrRus2glkfs0nqjID);
		/// <summary>
		/// Built once when the class is initialised, from the same constant the getter uses.
		/// </summary>
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		#endregion
	}
}
