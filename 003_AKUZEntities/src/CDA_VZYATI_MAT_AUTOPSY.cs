/*
 * Models a record of materials taken for histological examination, with an examination date and
 * references of type EHR_RUS_72QGP117QF, DIVISION and CDA_SECTION_AUTOPSY_AUTOPSY. It also owns a
 * child list named CdaSvedenMatAutopsy. Properties reach each value through Fields by the string
 * constants, and GetInstance creates or loads objects directly or through an Apartment. When
 * validating, only the presence of the child list is enforced: it is marked required and must hold
 * at least one item.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;

using VCLib.Entities;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VZYATI_MAT_AUTOPSY : AKUZDataObject
	{
		#region Constants

		#region Vars

		/// <summary>
		/// a-names are read as field objects, p-names as references through Value, and the c-name
		/// as a child list; the strings must match the field names in Fields.
		/// </summary>
		public const String aCdaVzyatiMatAutopsyID = "CdaVzyatiMatAutopsyID";
		public const String aDataIssled = "DataIssled";
		public const String pVzyatiMaterDlyaGistolIssled = "VzyatiMaterDlyaGistolIssled";
		public const String pDivision = "Division";
		public const String pCdaSectionAutopsyAutopsy = "CdaSectionAutopsyAutopsy";
		public const String cCdaSvedenMatAutopsy = "CdaSvedenMatAutopsy";
		public const String ObjectDescription = "Взятые материалы для гистологического исследования";
		public const String _Entity = "AKUZ.CDA_VZYATI_MAT_AUTOPSY";

		#endregion

		#region Internals

		/// <summary>
		/// StepString forms of the names, used below to mark the child list required and to key its
		/// error.
		/// </summary>
		public static readonly StepString siaCdaVzyatiMatAutopsyID = new StepString(aCdaVzyatiMatAutopsyID);
		public static readonly StepString siaDataIssled = new StepString(aDataIssled);
		public static readonly StepString sipVzyatiMaterDlyaGistolIssled = new StepString(pVzyatiMaterDlyaGistolIssled);
		public static readonly StepString sipDivision = new StepString(pDivision);
		public static readonly StepString sipCdaSectionAutopsyAutopsy = new StepString(pCdaSectionAutopsyAutopsy);
		public static readonly StepString sicCdaSvedenMatAutopsy = new StepString(cCdaSvedenMatAutopsy);

		#endregion

		#endregion Constants

		/// <summary>
		/// The public constructor binds to the _Entity name. The protected ones serve subclasses,
		/// loading by description and key, and deserialization.
		/// </summary>
		public CDA_VZYATI_MAT_AUTOPSY() : base(_Entity) { }
		protected CDA_VZYATI_MAT_AUTOPSY(String DataName) : base(DataName) { }
		protected CDA_VZYATI_MAT_AUTOPSY(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_VZYATI_MAT_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// These factory hooks return this concrete type so objects built through the base keep
		/// this class.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_VZYATI_MAT_AUTOPSY(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_VZYATI_MAT_AUTOPSY(this.DataName); }

		#region Properties

		public GuidField CdaVzyatiMatAutopsyID { get { return (GuidField)this.Fields[aCdaVzyatiMatAutopsyID]; } }
		public DateTimeField DataIssled { get { return (DateTimeField)this.Fields[aDataIssled]; } }
		public EHR_RUS_72QGP117QF VzyatiMaterDlyaGistolIssled { get { return (EHR_RUS_72QGP117QF)this.Fields[pVzyatiMaterDlyaGistolIssled].Value; } set { this.Fields[pVzyatiMaterDlyaGistolIssled].Value = value; } }
		public DIVISION Division { get { return (DIVISION)this.Fields[pDivision].Value; } set { this.Fields[pDivision].Value = value; } }
		public CDA_SECTION_AUTOPSY_AUTOPSY CdaSectionAutopsyAutopsy {
			get { return (CDA_SECTION_AUTOPSY_AUTOPSY)this.Fields[pCdaSectionAutopsyAutopsy].Value; }
			set { this.Fields[pCdaSectionAutopsyAutopsy].Value = value; } }
		/// <summary>
		/// The child list is the field object itself, so adding or removing items changes this
		/// record's collection directly.
		/// </summary>
		public ChildList CdaSvedenMatAutopsy { get { return (ChildList)this.Fields[cCdaSvedenMatAutopsy]; } }

		#endregion
		#region Static Methods

		/// <summary>
		/// With no apartment, the static base GetInstance is used; otherwise the apartment creates
		/// or loads the object.
		/// </summary>
		public static CDA_VZYATI_MAT_AUTOPSY GetInstance(Boolean isNew = true, Apartment apartment = null) { return (CDA_VZYATI_MAT_AUTOPSY)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }
		public static CDA_VZYATI_MAT_AUTOPSY GetInstance(Object primaryKey, Apartment apartment = null) { return (CDA_VZYATI_MAT_AUTOPSY)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }
		#endregion
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			// Only when validating, the list path itself is marked required. The child entity's
			// own required attributes are not nested here.
			if (context is ValidationContext)
				res.Add(sicCdaSvedenMatAutopsy);
			return res;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			// Only emptiness is checked. One item or more passes with no error from this method,
			// and the items' contents are not validated here. With zero items, the message asks
			// for at least one material (vial) delivered for examination.
			if (CdaSvedenMatAutopsy.Count == 0)
				res[this, sicCdaSvedenMatAutopsy] = "Необходимо внести хотя бы один материал (флакон), доставленный для исследования";
			return res;
		}
	}
}
