/*
 * Maps the AKUZ.N019_OnkLPPr entity, a record holding only an integer ID_TLPPr and a Guid key.
 * Properties return those two field objects from the inherited Fields collection. GetInstance
 * creates or loads an instance through BaseObject or an Apartment, and StepString statics wrap
 * both attribute names.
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
	public class N019_OnkLPPr : AKUZDataObject
	{
		#region Attributes names
		public const string aID_TLPPr = "ID_TLPPr";
		public const string aN019OnklpprID = "N019OnklpprID";
		#endregion

		#region Object description
		public const string ObjectDescription = "N019_OnkLPPr";
		public const string _Entity = "AKUZ.N019_OnkLPPr";
		#endregion

		#region Constructors
		public N019_OnkLPPr() : base(_Entity)
		{
		}

		protected N019_OnkLPPr(string DataName) : base(DataName)
		{
		}

		protected N019_OnkLPPr(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected N019_OnkLPPr(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both factory overrides return an N019_OnkLPPr, one from description, apartment and key,
		/// the other from DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N019_OnkLPPr(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new N019_OnkLPPr(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object, not its value. The caller reads or sets the integer through
		/// it, and the cast throws if the attribute is not an IntField.
		/// </summary>
		public IntField ID_TLPPr
		{
			get { return (IntField)Fields[aID_TLPPr]; }
		}
		public GuidField N019OnklpprID
		{
			get { return (GuidField)Fields[aN019OnklpprID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment BaseObject.GetInstance is used, otherwise the apartment's own
		/// GetInstance. Either result is cast to N019_OnkLPPr.
		/// </summary>
		public static N019_OnkLPPr GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (N019_OnkLPPr)BaseObject.GetInstance(_Entity, isNew) : (N019_OnkLPPr)apartment.GetInstance(_Entity, isNew);
		}

		public static N019_OnkLPPr GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (N019_OnkLPPr)BaseObject.GetInstance(_Entity, primaryKey) : (N019_OnkLPPr)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Path steps for the key and ID_TLPPr, built from the constants above.
		/// </summary>
		public static readonly StepString siaN019OnklpprID = new StepString(aN019OnklpprID);
		public static readonly StepString siaID_TLPPr = new StepString(aID_TLPPr);
		#endregion
	}
}
