/*
 * Holds, under one Guid identifier, a link to the CDA_NEWBORN_RENMEZO record it belongs to and a
 * child list named VimisPatientStayingHospitalisations. The identifier and the list are returned
 * as their field objects from Fields, and the link as its cast Value with a setter. Constructors
 * pass this class's entity name up to AKUZDataObject, and the KernelGetObject overrides rebuild
 * objects of this same class. The GetInstance pair resolves objects by _Entity, either through the
 * inherited static lookup or in a supplied apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class CDA_EPICRISIS_NEWBORN_DEPARTMENTS : AKUZDataObject
	{
		#region Constants Members

		public const string aCdaEpicrisisNewbornDepartmentsID = "CdaEpicrisisNewbornDepartmentsID";
		/// <summary>
		/// Key of the link to the owning newborn record. The CdaNewbornRenmezo property both reads
		/// and writes that field's Value through it.
		/// </summary>
		public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
		public const string cVimisPatientStayingHospitalisations = "VimisPatientStayingHospitalisations";

		public new const string ObjectDescription = "Перемещение пациента в МО в рамках текущей госпитализации (новорожденный)";

		new public const string _Entity = "AKUZ.CDA_EPICRISIS_NEWBORN_DEPARTMENTS";

		#endregion
		
		#region Construct Members

		public CDA_EPICRISIS_NEWBORN_DEPARTMENTS() : base("AKUZ.CDA_EPICRISIS_NEWBORN_DEPARTMENTS")
		{
		}
		
		protected CDA_EPICRISIS_NEWBORN_DEPARTMENTS(string DataName)
			: base(DataName)
		{
		}

		protected CDA_EPICRISIS_NEWBORN_DEPARTMENTS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_EPICRISIS_NEWBORN_DEPARTMENTS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Both overrides return a new object of this class, so objects produced through these
		/// hooks keep the concrete type instead of a base one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_EPICRISIS_NEWBORN_DEPARTMENTS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_EPICRISIS_NEWBORN_DEPARTMENTS(DataName);
		}

		#region Properties

		public PriteTra.Common.Fields.GuidField CdaEpicrisisNewbornDepartmentsID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaEpicrisisNewbornDepartmentsID]; } }
		/// <summary>
		/// Casts the stored Value, so an unset link reads as null, and a stored object of another
		/// type would make the cast throw InvalidCastException.
		/// </summary>
		public CDA_NEWBORN_RENMEZO CdaNewbornRenmezo { get { return (CDA_NEWBORN_RENMEZO)this.Fields[pCdaNewbornRenmezo].Value; } set { this.Fields[pCdaNewbornRenmezo].Value = value; } }
		/// <summary>
		/// Returns the field object stored in Fields, cast to ChildList, so entries added through
		/// it belong to this record's own list.
		/// </summary>
		public PriteTra.Common.Collections.ChildList VimisPatientStayingHospitalisations { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cVimisPatientStayingHospitalisations]; } }


		#endregion

		/// <summary>
		/// Each StepString wraps one field name so it can be chained into a Path or used as a
		/// validation error key.
		/// </summary>
		static public readonly StepString siaCdaEpicrisisNewbornDepartmentsID =  new StepString(aCdaEpicrisisNewbornDepartmentsID);
		static public readonly StepString sipCdaNewbornRenmezo =  new StepString(pCdaNewbornRenmezo);
		static public readonly StepString sicVimisPatientStayingHospitalisations =  new StepString(cVimisPatientStayingHospitalisations);
		#region GetInstance

		/// <summary>
		/// A call with no arguments picks this overload and asks for a new object. A supplied
		/// apartment takes the request instead of the static base lookup.
		/// </summary>
		public static new CDA_EPICRISIS_NEWBORN_DEPARTMENTS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EPICRISIS_NEWBORN_DEPARTMENTS)GetInstance(_Entity, isNew);
			else
				return (CDA_EPICRISIS_NEWBORN_DEPARTMENTS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key. The cast throws InvalidCastException if the lookup returns
		/// another class, while a null result passes through as null.
		/// </summary>
		public static new CDA_EPICRISIS_NEWBORN_DEPARTMENTS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EPICRISIS_NEWBORN_DEPARTMENTS)GetInstance(_Entity, primaryKey);
			else
				return (CDA_EPICRISIS_NEWBORN_DEPARTMENTS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
