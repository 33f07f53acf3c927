/*
 * An entity type on EHRDataObject with a Guid key and a string ID_NUMBER attribute. Both are read
 * through typed accessors that look up the inherited Fields collection by the name constants.
 * Instances are obtained through the static GetInstance overloads, which go to the given Apartment
 * when one is supplied and to BaseObject otherwise.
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
	public class EHR_RUS_D7NUFL5QDB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusD7nufl5qdbID = "EhrRusD7nufl5qdbID";
		/// <summary>
		/// Shared by the ID_NUMBER accessor and siaID_NUMBER, so the field lookup key and the step
		/// identifier always carry the same text.
		/// </summary>
		public const string aID_NUMBER = "ID_NUMBER";
		#endregion

		#region Object description
		public const string ObjectDescription = "Code 'Код страны прибытия'";
		public const string _Entity = "EHR.EHR_RUS_D7NUFL5QDB";
		#endregion

		#region Constructors
		public EHR_RUS_D7NUFL5QDB() : base(_Entity)
		{
		}

		protected EHR_RUS_D7NUFL5QDB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_D7NUFL5QDB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_D7NUFL5QDB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_D7NUFL5QDB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_D7NUFL5QDB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusD7nufl5qdbID
		{
			get { return (GuidField)Fields[aEhrRusD7nufl5qdbID]; }
		}

		/// <summary>
		/// Returns the field object stored under "ID_NUMBER", cast to StringField. If that entry
		/// holds another field type, the cast throws InvalidCastException.
		/// </summary>
		public StringField ID_NUMBER
		{
			get { return (StringField)Fields[aID_NUMBER]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_D7NUFL5QDB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_D7NUFL5QDB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_D7NUFL5QDB)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key passed as object, including a boxed bool, reaches this overload. A plain bool
		/// variable binds to the isNew overload instead.
		/// </summary>
		public static EHR_RUS_D7NUFL5QDB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_D7NUFL5QDB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_D7NUFL5QDB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusD7nufl5qdbID = new StepString(aEhrRusD7nufl5qdbID);
		public static readonly StepString siaID_NUMBER = new StepString(aID_NUMBER);
		#endregion
	}
}
