/*
 * Maps the entity EHR.EHR_RUS_2JER8EBFMC onto the PriteTra object model. Name constants key the
 * inherited Fields collection, and typed properties cast what that collection holds. Static
 * GetInstance methods obtain instances by entity name, either globally or through a given
 * Apartment. Besides the Guid identifier and CodeEHR, the class carries ICDOMorphology, declared
 * in its own region with fully qualified type names.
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
	public class EHR_RUS_2JER8EBFMC : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Key of the Guid identifier in Fields. The property and the step string below both take
		/// it from here, so changing it changes both together.
		/// </summary>
		public const string aEhrRus2jer8ebfmcID = "EhrRus2jer8ebfmcID";
		public const string aCodeEHR = "CodeEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_2JER8EBFMC";
		public const string _Entity = "EHR.EHR_RUS_2JER8EBFMC";
		#endregion

		#region Constructors
		public EHR_RUS_2JER8EBFMC() : base(_Entity)
		{
		}

		protected EHR_RUS_2JER8EBFMC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2JER8EBFMC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2JER8EBFMC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that returns a fresh instance for the given description, apartment and
		/// key, so objects built through this hook are of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2JER8EBFMC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2JER8EBFMC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2jer8ebfmcID
		{
			get { return (GuidField)Fields[aEhrRus2jer8ebfmcID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments picks this overload with isNew = true. GetInstance(5) or
		/// GetInstance(null) cannot convert to bool, so they go to the primary-key overload
		/// instead.
		/// </summary>
		public static EHR_RUS_2JER8EBFMC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2JER8EBFMC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2JER8EBFMC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2JER8EBFMC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2JER8EBFMC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2JER8EBFMC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2jer8ebfmcID = new StepString(aEhrRus2jer8ebfmcID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with EHR_RUS_5GHJ6NA301.CodeEHR.</summary>
		public const string aICDOMorphology = "ICDOMorphology";
		/// <summary>
		/// global:: makes name lookup start at the root namespace, so this is the same StringField
		/// type that the other properties reach through the using directives.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField ICDOMorphology
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aICDOMorphology]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaICDOMorphology = new global::PriteTra.Expression.StepString(aICDOMorphology);
		#endregion
	}
}
