/*
 * Typed view over a response record with no parent of its own. It holds a Guid key, FIO and
 * AmbulanceCard text fields, and a DiagnosticsResultsWebs child list, whose members' class points
 * back through its ResponseWeb property. Fields are cast from Fields entries by name constant,
 * creation and lookup run through the GetInstance overloads, and StepString members wrap the
 * names.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// responseWeb
	/// </summary>
	[Serializable]
	public class RESPONSE_WEB : AKUZDataObject
	{
		public const string aResponseWebID = "ResponseWebID";
		public const string aFIO = "FIO";
		public const string aAmbulanceCard = "AmbulanceCard";

		/// <summary>
		/// This is the single child key, and no p-constant exists, so it is the only link to other
		/// entities that this class declares.
		/// </summary>
		public const string cDiagnosticsResultsWebs = "DiagnosticsResultsWebs";

		public const string ObjectDescription = "responseWeb";
		public const string _Entity = "AKUZ.RESPONSE_WEB";

		#region Basic Part

		public RESPONSE_WEB()
			: base("AKUZ.RESPONSE_WEB")
		{
		}

		protected RESPONSE_WEB(string DataName)
			: base(DataName)
		{
		}

		protected RESPONSE_WEB(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected RESPONSE_WEB(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESPONSE_WEB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESPONSE_WEB(DataName);
		}
		#endregion


		#region Fields

		public PriteTra.Common.Fields.GuidField ResponseWebID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aResponseWebID]; }
		}

		public PriteTra.Common.Fields.StringField FIO
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aFIO]; }
		}

		public PriteTra.Common.Fields.StringField AmbulanceCard
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aAmbulanceCard]; }
		}
		#endregion

		#region Parents
		#endregion

		#region Children

		/// <summary>
		/// Cast from the entry itself, so the returned ChildList is the same object the Fields
		/// indexer gives.
		/// </summary>
		public PriteTra.Common.Collections.ChildList DiagnosticsResultsWebs
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cDiagnosticsResultsWebs]; }
		}
		#endregion

		#region Selectors

		public static new RESPONSE_WEB GetInstance(
			bool isNew = true,
			Apartment apartment = null
		)
		{
			// With no apartment, BaseObject creates or fetches the instance; with isNew left at
			// its default of true, a fresh record is requested.
			if (apartment == null)
				return (RESPONSE_WEB)BaseObject.GetInstance(_Entity, isNew);
			else
				return (RESPONSE_WEB)apartment.GetInstance(_Entity, isNew);
		}

		public static new RESPONSE_WEB GetInstance(
			object primaryKey,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (RESPONSE_WEB)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (RESPONSE_WEB)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepItems

		public static readonly StepString siaResponseWebID = new StepString(aResponseWebID);

		public static readonly StepString siaFIO = new StepString(aFIO);

		public static readonly StepString siaAmbulanceCard = new StepString(aAmbulanceCard);

		/// <summary>
		/// StepString pairs for all four name constants, the child list included.
		/// </summary>
		public static readonly StepString sicDiagnosticsResultsWebs = new StepString(cDiagnosticsResultsWebs);
		#endregion
	}
}
