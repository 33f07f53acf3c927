/*
 * Declares the entity "AKUZ.CONTINGENT" on top of AKUZDataObject. Its properties return the typed
 * field objects (string, Guid, choice and bool) held in the inherited Fields collection under the
 * name constants. It shares the same construction and KernelGetObject factory pattern as the other
 * entities here. Static GetInstance methods create or load an instance either through BaseObject
 * or through a given apartment, and one StepString per attribute name is built for expressions.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CONTINGENT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These strings are the keys into Fields. The accessor and StepString of each attribute
		/// both use the same constant.
		/// </summary>
		public const string aTFomsCode = "TFomsCode";
		public const string aContingentID = "ContingentID";
		public const string chDispType = "DispType";
		public const string chProfile = "Profile";
		#endregion

		#region Object description
		public const string ObjectDescription = "Социальная категория";
		public const string _Entity = "AKUZ.CONTINGENT";
		#endregion

		#region Constructors
		/// <summary>
		/// A new object always starts under the entity name _Entity.
		/// </summary>
		public CONTINGENT() : base(_Entity)
		{
		}

		protected CONTINGENT(string DataName) : base(DataName)
		{
		}

		protected CONTINGENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONTINGENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONTINGENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CONTINGENT(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the StringField itself rather than a string, so the value is read and written
		/// through that field.
		/// </summary>
		public StringField TFomsCode
		{
			get { return (StringField)Fields[aTFomsCode]; }
		}
		public GuidField ContingentID
		{
			get { return (GuidField)Fields[aContingentID]; }
		}

		/// <summary>
		/// A ChoiceField holds one code from a fixed list. This class exposes no named codes for
		/// DispType or Profile.
		/// </summary>
		public ChoiceField DispType
		{
			get { return (ChoiceField)Fields[chDispType]; }
		}

		public ChoiceField Profile
		{
			get { return (ChoiceField)Fields[chProfile]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments, or with a bool, picks this overload and creates an object: new
		/// by default.
		/// </summary>
		public static CONTINGENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CONTINGENT)BaseObject.GetInstance(_Entity, isNew) : (CONTINGENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CONTINGENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, through the apartment when one is given and through BaseObject
			// otherwise. The returned object is cast to CONTINGENT.
			return apartment == null ? (CONTINGENT)BaseObject.GetInstance(_Entity, primaryKey) : (CONTINGENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per attribute, initialized once for the type.
		/// </summary>
		public static readonly StepString siaContingentID = new StepString(aContingentID);
		public static readonly StepString sichDispType = new StepString(chDispType);
		public static readonly StepString sichProfile = new StepString(chProfile);
		public static readonly StepString siaTFomsCode = new StepString(aTFomsCode);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Code, Name and FullName are StringFields and Actual is a BoolField. Each is declared
		/// with its own name constant and StepString.
		/// </summary>
		public const string aCode = "Code";
		public global::PriteTra.Common.Fields.StringField Code
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCode = new global::PriteTra.Expression.StepString(aCode);

		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);

		public const string aFullName = "FullName";
		public global::PriteTra.Common.Fields.StringField FullName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFullName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFullName = new global::PriteTra.Expression.StepString(aFullName);

		/// <summary>
		/// A BoolField: its value is set and read through the returned field object.
		/// </summary>
		public const string aActual = "Actual";
		public global::PriteTra.Common.Fields.BoolField Actual
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aActual]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaActual = new global::PriteTra.Expression.StepString(aActual);
		#endregion
	}
}
