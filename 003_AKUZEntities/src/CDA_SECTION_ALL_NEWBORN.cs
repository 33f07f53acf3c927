/*
 * Defines a section entity that links to a newborn record and holds a list of pathological
 * reactions. It has typed properties over Fields and GetInstance overloads that use the base
 * factory or a given Apartment. It declares no GetRequiredAttributes or InternalValidate, so
 * validation is whatever the base class does, and the reaction list is not checked here the way
 * CDA_SECTION_ALL checks its own.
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
	public class CDA_SECTION_ALL_NEWBORN : AKUZDataObject {
		#region Description
		public const string aCdaSectionAllNewbornID = "CdaSectionAllNewbornID";
		public const string pCdaNewborn = "CdaNewborn";
		/// <summary>
		/// Same key string as CDA_SECTION_ALL's reaction list, but a separate entity and field.
		/// </summary>
		public const string cCdaPathologicalReactions = "CdaPathologicalReactions";
		public const string ObjectDescription = "Патологические реакции (новорожденный)";
		public const string _Entity = "AKUZ.CDA_SECTION_ALL_NEWBORN";
		#endregion
		
		public CDA_SECTION_ALL_NEWBORN()
			: base("AKUZ.CDA_SECTION_ALL_NEWBORN") {}
		protected CDA_SECTION_ALL_NEWBORN(string DataName) : base(DataName) {}
		protected CDA_SECTION_ALL_NEWBORN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ALL_NEWBORN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// These overrides let the base class create this concrete type, bound to a description,
		/// apartment and key, or with this object's DataName.
		/// </summary>
		protected override BaseObject  KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_ALL_NEWBORN(od, apartment, pkValue); }
		protected override BaseObject  KernelGetObject() { return new CDA_SECTION_ALL_NEWBORN(this.DataName); }
		
		#region Attribute
		
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public static readonly StepString siaCdaSectionAllNewbornID = new StepString(aCdaSectionAllNewbornID);
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public GuidField CdaSectionAllNewbornID { get { return (GuidField)this.Fields[aCdaSectionAllNewbornID]; } }
		
		#endregion
		
		#region Objects Properties
		public static readonly StepString sipCdaNewborn = new StepString(pCdaNewborn);
		
		
		/// <summary>новорожденный</summary>
		public CDA_NEWBORN CdaNewborn {
			// Casts the stored value: null passes through, and another type throws
			// InvalidCastException.
			get { return (CDA_NEWBORN)Fields[pCdaNewborn].Value; }
			set { Fields[pCdaNewborn].Value = value; }
		}
		#endregion
		
		#region Collection Elements
		
		public static readonly StepString sicCdaPathologicalReactions = new StepString(cCdaPathologicalReactions);
		
		public ChildList CdaPathologicalReactions {
			// Casts the field object itself to ChildList.
			get { return (ChildList)Fields[cCdaPathologicalReactions]; }
		}
		#endregion
		
		#region GetInstance
		/// <summary>
		/// A null apartment selects the static base factory; isNew defaults to true.
		/// </summary>
		public static CDA_SECTION_ALL_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_ALL_NEWBORN)GetInstance(_Entity, isNew);
			else return (CDA_SECTION_ALL_NEWBORN)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Fetches by primary key through the same two routes.
		/// </summary>
		public static CDA_SECTION_ALL_NEWBORN GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_ALL_NEWBORN)GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_ALL_NEWBORN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
