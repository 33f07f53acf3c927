/*
 * Maps the EHR.EHR_RUS_N1J8Q2SOIU entity onto a class with a GUID key and a string NameEHR from
 * the inherited Fields collection. Each property indexes that collection by its attribute-name
 * constant. The static GetInstance overloads obtain objects from an Apartment or from BaseObject
 * and cast them. The protected constructors and KernelGetObject overrides forward to the base or
 * create new objects of this class.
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
	public class EHR_RUS_N1J8Q2SOIU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusN1j8q2soiuID = "EhrRusN1j8q2soiuID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription is a readable caption. The name handed to the base and the factories
		/// is _Entity.
		/// </summary>
		public const string ObjectDescription = "Привязка по ключу объекта . Характер проведенного лекарственного лечения (для ЗНО лимфоидной, кроветворной и родственных им тканей)";
		public const string _Entity = "EHR.EHR_RUS_N1J8Q2SOIU";
		#endregion

		#region Constructors
		public EHR_RUS_N1J8Q2SOIU() : base(_Entity)
		{
		}

		protected EHR_RUS_N1J8Q2SOIU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_N1J8Q2SOIU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the signature .NET formatters call when rebuilding an ISerializable object
		/// marked [Serializable]; it only forwards to the base.
		/// </summary>
		protected EHR_RUS_N1J8Q2SOIU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_N1J8Q2SOIU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_N1J8Q2SOIU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusN1j8q2soiuID
		{
			get { return (GuidField)Fields[aEhrRusN1j8q2soiuID]; }
		}

		/// <summary>
		/// Returns the StringField itself, not its text. Its value is read or set through that
		/// field object.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_N1J8Q2SOIU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_N1J8Q2SOIU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_N1J8Q2SOIU)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is passed through as an object. A null apartment selects BaseObject, and the
		/// result is cast to this class.
		/// </summary>
		public static EHR_RUS_N1J8Q2SOIU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_N1J8Q2SOIU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_N1J8Q2SOIU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the same constants the getters use, one StepString per attribute.
		/// </summary>
		public static readonly StepString siaEhrRusN1j8q2soiuID = new StepString(aEhrRusN1j8q2soiuID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
