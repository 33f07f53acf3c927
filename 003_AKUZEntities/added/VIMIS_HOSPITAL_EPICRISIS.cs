/*
 * Typed wrapper for the CDA document AKUZ.VIMIS_HOSPITAL_EPICRISIS, built on CDA_DOCUMENT. It
 * links a CARD_NOTE and an EMERGENCY_EVENT through their fields' Value and exposes CdaDiagnosiss
 * as a ChildList for client forms. The CdaSectionsPaths override builds its list once into the
 * inherited cdaSectionsPaths field and reuses it. Objects are obtained through the GetInstance
 * overloads, using an Apartment when given. The KernelGetObject overrides make the base produce
 * this class, and every attribute name has a matching StepString for expressions.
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
	public class VIMIS_HOSPITAL_EPICRISIS : CDA_DOCUMENT
	{
		#region Attributes names
		/// <summary>
		/// Keys into Fields. The p constants name attributes whose Value is another object, and the
		/// a constant names the ID field.
		/// </summary>
		public const string aVimisHospitalEpicrisisID = "VimisHospitalEpicrisisID";
		public const string pCardNote = "CardNote";
		public const string pEmergencyEvent = "EmergencyEvent";
		#endregion

		#region Object description
		public const string ObjectDescription = "Выписной эпикриз";
		public const string _Entity = "AKUZ.VIMIS_HOSPITAL_EPICRISIS";
		#endregion

		#region Constructors
		public VIMIS_HOSPITAL_EPICRISIS() : base(_Entity)
		{
		}

		protected VIMIS_HOSPITAL_EPICRISIS(string DataName) : base(DataName)
		{
		}

		protected VIMIS_HOSPITAL_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_HOSPITAL_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds this concrete class from the description, apartment and key, so base-created
		/// documents pass the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_HOSPITAL_EPICRISIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_HOSPITAL_EPICRISIS(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisHospitalEpicrisisID
		{
			get { return (GuidField)Fields[aVimisHospitalEpicrisisID]; }
		}

		/// <summary>
		/// Reading gives null when no note is stored, and any other type throws
		/// InvalidCastException. Writing stores the note object directly.
		/// </summary>
		public CARD_NOTE CardNote
		{
			get { return (CARD_NOTE)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}

		/// <summary>
		/// Same cast-on-read and direct store as CardNote, for the EMERGENCY_EVENT link.
		/// </summary>
		public EMERGENCY_EVENT EmergencyEvent
		{
			get { return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value; }
			set { Fields[pEmergencyEvent].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses the apartment's GetInstance when one is passed, otherwise BaseObject.GetInstance,
		/// and casts the result to this class.
		/// </summary>
		public static VIMIS_HOSPITAL_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_HOSPITAL_EPICRISIS)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_HOSPITAL_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup along the same two paths. A result of another class makes the cast throw.
		/// </summary>
		public static VIMIS_HOSPITAL_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_HOSPITAL_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_HOSPITAL_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region CDA sections
		/// <summary>The CDA sections of the document: none is declared (the tree gives none).</summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Runs only while cdaSectionsPaths is null, so the list is built once and every
				// later read returns that instance.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
					};
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step wraps the constant its property uses, so renaming an attribute updates both.
		/// </summary>
		public static readonly StepString siaVimisHospitalEpicrisisID = new StepString(aVimisHospitalEpicrisisID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Fully qualified with global:: so it resolves to the PriteTra types regardless of the
		/// using directives above. The ChildList is returned as a field object through which forms
		/// reach the child items.
		/// </summary>
		public const string cCdaDiagnosiss = "CdaDiagnosiss";
		public global::PriteTra.Common.Collections.ChildList CdaDiagnosiss
		{
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cCdaDiagnosiss]; }
		}
		public static readonly global::PriteTra.Expression.StepString sicCdaDiagnosiss = new global::PriteTra.Expression.StepString(cCdaDiagnosiss);
		#endregion
	}
}
