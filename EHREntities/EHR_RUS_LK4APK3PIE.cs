/*
 * Wraps entity EHR.EHR_RUS_LK4APK3PIE with a GUID identifier, a name and a reference to an
 * EHR_RUS_REF_BOOKS object. Identifier and name are returned as field objects from the inherited
 * Fields collection, while the reference property reads and writes that field's Value. GetInstance
 * overloads return typed instances from BaseObject or an Apartment, and the KernelGetObject
 * overrides return objects of this class.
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
	public class EHR_RUS_LK4APK3PIE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusLk4apk3pieID = "EhrRusLk4apk3pieID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Same key text as pEhrRusRefBooks in other entity classes here, each of which casts it to
		/// EHR_RUS_REF_BOOKS.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство для поля EhrRusLk4apk3pie";
		public const string _Entity = "EHR.EHR_RUS_LK4APK3PIE";
		#endregion

		#region Constructors
		public EHR_RUS_LK4APK3PIE() : base(_Entity)
		{
		}

		protected EHR_RUS_LK4APK3PIE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_LK4APK3PIE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_LK4APK3PIE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_LK4APK3PIE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_LK4APK3PIE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusLk4apk3pieID
		{
			get { return (GuidField)Fields[aEhrRusLk4apk3pieID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// The getter casts Value, so it returns null for an empty reference and throws
			// InvalidCastException if Value holds another type.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Only this property in the class has a setter; the others return field objects and
			// have none.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_LK4APK3PIE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_LK4APK3PIE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_LK4APK3PIE)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_LK4APK3PIE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_LK4APK3PIE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_LK4APK3PIE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusLk4apk3pieID = new StepString(aEhrRusLk4apk3pieID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// sip marks the StepString for the reference attribute.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
