/*
 * Defines a teleconsultation case section with three free-text fields (complaints, anamnesis and
 * objective data), a key field and a reference to its teleconsultation. Each property looks up
 * Fields by a string key that its StepString shares, and GetInstance obtains instances through the
 * base factory or a given Apartment. No validation overrides or child lists are declared, so base
 * behaviour alone applies.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
	[Serializable]
	public class CDA_SECTION_AMBS : AKUZDataObject {
		#region Description
		/// <summary>
		/// Keys for Fields lookups, each reused by the matching StepString below.
		/// </summary>
		public const string aComplaints = "Complaints";
		public const string aAnamnes = "Anamnes";
		public const string aObjectiveData = "ObjectiveData";
		public const string aCdaSectionAmbsID = "CdaSectionAmbsID";
		public const string pCdaTeleconsultation = "CdaTeleconsultation";
		public const string ObjectDescription = "Описание случая телеконсультации";
		public const string _Entity = "AKUZ.CDA_SECTION_AMBS";
		#endregion
		
		public CDA_SECTION_AMBS()
			: base("AKUZ.CDA_SECTION_AMBS") {}
		protected CDA_SECTION_AMBS(string DataName) : base(DataName) {}
		protected CDA_SECTION_AMBS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_AMBS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override BaseObject  KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_AMBS(od, apartment, pkValue); }
		protected override BaseObject  KernelGetObject() { return new CDA_SECTION_AMBS(this.DataName); }
		
		#region Attribute
		
		/// <summary>
		/// The property below returns the StringField itself, not its text; the other two text
		/// properties work the same way.
		/// </summary>
		public static readonly StepString siaComplaints = new StepString(aComplaints);
		/// <summary>Жалобы</summary>
		public StringField Complaints { get { return (StringField)this.Fields[aComplaints]; } }
		
		public static readonly StepString siaAnamnes = new StepString(aAnamnes);
		/// <summary>Анамнез</summary>
		public StringField Anamnes { get { return (StringField)this.Fields[aAnamnes]; } }
		
		public static readonly StepString siaObjectiveData = new StepString(aObjectiveData);
		/// <summary>Объективные данные</summary>
		public StringField ObjectiveData { get { return (StringField)this.Fields[aObjectiveData]; } }
		
		public static readonly StepString siaCdaSectionAmbsID = new StepString(aCdaSectionAmbsID);
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public GuidField CdaSectionAmbsID { get { return (GuidField)this.Fields[aCdaSectionAmbsID]; } }
		
		#endregion
		
		#region Objects Properties
		public static readonly StepString sipCdaTeleconsultation = new StepString(pCdaTeleconsultation);
		
		
		/// <summary>Телеконсультация</summary>
		public CDA_TELECONSULTATION CdaTeleconsultation {
			// Casts the stored value: null passes through, and another type throws
			// InvalidCastException.
			get { return (CDA_TELECONSULTATION)Fields[pCdaTeleconsultation].Value; }
			set { Fields[pCdaTeleconsultation].Value = value; }
		}
		#endregion
		
		#region GetInstance
		/// <summary>
		/// A null apartment selects the static base factory, otherwise the apartment's. Because
		/// isNew defaults to true, GetInstance() asks for a new object.
		/// </summary>
		public static CDA_SECTION_AMBS GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_AMBS)GetInstance(_Entity, isNew);
			else return (CDA_SECTION_AMBS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key. Pass a boxed object here, since a bool literal binds to the
		/// overload above.
		/// </summary>
		public static CDA_SECTION_AMBS GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_AMBS)GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_AMBS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
