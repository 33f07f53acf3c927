/*
 * Defines the data object for one vital-parameter record: a GUID key, a string value and three
 * references to other entities, each read from the inherited Fields collection by name. Three
 * things share each key: the string constant, the StepString static and the typed property. A key
 * renamed in one of them must be renamed in the other two. Callers get instances from the static
 * GetInstance overloads, which use the global or the apartment-scoped factory and cast the result.
 * The protected constructors and KernelGetObject overrides make that factory build objects of this
 * exact class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.SDProcessing;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class PROC_VITALPARAM_DSIP: AKUZDataObject
	{
		#region  Interface
		/// <summary>
		/// Keys into Fields: the a-prefixed key returns a typed field object directly, while the
		/// p-prefixed keys hold another entity in the field's Value.
		/// </summary>
		public const string aProcVitalparamDsipID = "ProcVitalparamDsipID";
		public const string aParameterValue = "ParameterValue";
		public const string pCdaProcVitalparamDsip = "CdaProcVitalparamDsip";
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>
		/// Declared with new, so these hide the base constants only when accessed through this
		/// class. Code reading them through the base type still sees the base values.
		/// </summary>
		public new const string ObjectDescription = "Витальный параметр";
		public new const string _Entity = "AKUZ.PROC_VITALPARAM_DSIP";

		/// <summary>
		/// The literal here must equal _Entity, because GetInstance looks the entity up by _Entity
		/// and the two must name the same description.
		/// </summary>
		public PROC_VITALPARAM_DSIP() : base("AKUZ.PROC_VITALPARAM_DSIP") { }
		protected PROC_VITALPARAM_DSIP( string DataName): base( DataName) { }
		protected PROC_VITALPARAM_DSIP( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base( od, apartment, pkValue) { }
		protected PROC_VITALPARAM_DSIP( System.Runtime.Serialization.SerializationInfo info, StreamingContext context): base( info, context) { }
		/// <summary>
		/// Overrides the base creation hook so objects built through it are PROC_VITALPARAM_DSIP,
		/// carrying the description, apartment and key the caller passes in.
		/// </summary>
		protected override BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PROC_VITALPARAM_DSIP( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new PROC_VITALPARAM_DSIP( this.DataName); }

		public static readonly StepString siaProcVitalparamDsipID = new StepString("ProcVitalparamDsipID");
		public GuidField ProcVitalparamDsipID
		{
			get { return (GuidField)Fields[aProcVitalparamDsipID]; }
		}

		public static readonly StepString siaParameterValue = new StepString("ParameterValue");
		public StringField ParameterValue
		{
			get { return (StringField)Fields[aParameterValue]; }
		}

		public static readonly StepString sipCdaProcVitalparamDsip = new StepString("CdaProcVitalparamDsip");
		public CDA_PROC_VITALPARAM_DSIP CdaProcVitalparamDsip
		{
			// Yields null when the reference Value is null. A Value of any other type throws
			// InvalidCastException.
			get { return (CDA_PROC_VITALPARAM_DSIP) Fields[pCdaProcVitalparamDsip].Value; }
			set { Fields[pCdaProcVitalparamDsip].Value = value; }
		}

		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString("EhrRus672CB5S1Q8");
		public EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get { return (EHR_RUS_672CB5S1Q8) Fields[pEhrRus672CB5S1Q8].Value; }
			set { Fields[pEhrRus672CB5S1Q8].Value = value; }
		}

		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		/// <summary>
		/// Passes a null apartment to the global BaseObject factory and any other apartment to that
		/// apartment's own factory. isNew defaults to true.
		/// </summary>
		public static new PROC_VITALPARAM_DSIP GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return (PROC_VITALPARAM_DSIP)((apartment == null)? BaseObject.GetInstance( _Entity, isNew)
				: apartment.GetInstance( _Entity, isNew));
		}

		/// <summary>
		/// Same routing as the overload above, but loads by primary key. The cast throws if the key
		/// resolves to an object of another class.
		/// </summary>
		public static new PROC_VITALPARAM_DSIP GetInstance( object primaryKey, Apartment apartment = null)
		{
			return (PROC_VITALPARAM_DSIP)((apartment == null)? BaseObject.GetInstance( _Entity, primaryKey)
				: apartment.GetInstance( _Entity, primaryKey));
		}
		#endregion
	}
}
