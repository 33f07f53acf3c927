/*
 * Declares the record of a consilium participant's dissenting opinion as data object
 * AKUZ.CDA_ONC_CONS_OPINION: a Guid identifier, the opinion text, and references to the consilium
 * section and to the participant's POST entry. Field access goes through the inherited Fields
 * collection keyed by the string constants. Value fields are returned as field objects, while
 * references are read and written through the field's Value. Static GetInstance methods obtain
 * instances from a given Apartment or, when none is given, from BaseObject.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Expressions;

using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// <para>Представление объекта "Сведения об особом мнении участника консилиума" (AKUZ.CDA_ONC_CONS_OPINION) в ИС.</para>
	/// </summary> 
	[Serializable] 
	public partial class CDA_ONC_CONS_OPINION : AKUZDataObject
	{

		#region Constructors

		public CDA_ONC_CONS_OPINION() : 
				base("AKUZ.CDA_ONC_CONS_OPINION")
		{
		}

		protected CDA_ONC_CONS_OPINION(string DataName) : 
				base(DataName)
		{
		}

		protected CDA_ONC_CONS_OPINION(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		#region Component Designer generated code
		/// <summary>
		/// Forwards the serialization data unchanged to the base type's matching constructor.
		/// </summary>
		protected CDA_ONC_CONS_OPINION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_OPINION(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates an empty instance under the current DataName rather than the default entity
		/// name, so a subclass built with another name is reproduced with that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_OPINION(this.DataName);
		}
		#endregion

		#endregion

		#region Constants

		/// <summary>
		/// The p-prefixed constants key the reference fields and the a-prefixed ones key the value
		/// fields; a key that differs from the Fields key does not resolve to this field.
		/// </summary>
		public const string aCdaOncConsOpinionID = "CdaOncConsOpinionID";

		public const string aConsPartOpinion = "ConsPartOpinion";

		public const string pCdaOncConsConsilium = "CdaOncConsConsilium";

		public const string pConsParticipant = "ConsParticipant";

		public const string ObjectDescription = @"Сведения об особом мнении участника консилиума";

		public const string _Entity = @"AKUZ.CDA_ONC_CONS_OPINION";

		#endregion

		#region Properties

		// ---------- Fields ---------- // 

		/// <summary>
		/// <para>Представление поля объекта "Идентификатор сведений об особом мнении участника консилиума" (CdaOncConsOpinionID) в ИС.</para> 
		/// <para>Идентификатор сведений об особом мнении участника консилиума</para> 
		/// </summary> 
		public GuidField CdaOncConsOpinionID
		{
			get
			{
				// Returns the GuidField object itself rather than its value; the property has no
				// setter, so any change has to go through that field object.
				return (GuidField)Fields[aCdaOncConsOpinionID];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "Особое мнение" (ConsPartOpinion) в ИС.</para> 
		/// <para>Особое мнение участника консилиума</para> 
		/// </summary> 
		public StringField ConsPartOpinion
		{
			get
			{
				return (StringField)Fields[aConsPartOpinion];
			}
		}

		/// <summary>
		/// <para>Сведения об онкологическом консилиуме</para> 
		/// </summary>
		/// <value>Объект класса <see cref="CDA_SECTION_ONC_CONS_CONSILIUM">CDA_SECTION_ONC_CONS_CONSILIUM</see></value>
		public CDA_SECTION_ONC_CONS_CONSILIUM CdaOncConsConsilium
		{
			get
			{
				return (CDA_SECTION_ONC_CONS_CONSILIUM)Fields[pCdaOncConsConsilium].Value;
			}
			set
			{
				Fields[pCdaOncConsConsilium].Value = value;
			}
		}

		/// <summary>
		/// <para>Участники консилиума</para> 
		/// </summary>
		/// <value>Объект класса <see cref="POST">POST</see></value>
		public POST ConsParticipant
		{
			get
			{
				// Casts Value to POST: a null value stays null, and a value of another type throws
				// InvalidCastException.
				return (POST)Fields[pConsParticipant].Value;
			}
			set
			{
				Fields[pConsParticipant].Value = value;
			}
		}



		#endregion

		#region Methods

		public static new CDA_ONC_CONS_OPINION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_ONC_CONS_OPINION)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONC_CONS_OPINION)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_ONC_CONS_OPINION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key; because the key is typed as object, a call with a bool literal
			// binds to the other overload instead.
			return (apartment == null) ? (CDA_ONC_CONS_OPINION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONC_CONS_OPINION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepObject

		/// <remarks>См. <see cref="CdaOncConsOpinionID"/></remarks>
		public static readonly StepString siaCdaOncConsOpinionID = new StepString("CdaOncConsOpinionID");

		/// <remarks>См. <see cref="ConsPartOpinion"/></remarks>
		public static readonly StepString siaConsPartOpinion = new StepString("ConsPartOpinion");

		/// <remarks>См. <see cref="CdaOncConsConsilium"/></remarks>
		public static readonly StepString sipCdaOncConsConsilium = new StepString("CdaOncConsConsilium");

		/// <remarks>См. <see cref="ConsParticipant"/></remarks>
		public static readonly StepString sipConsParticipant = new StepString("ConsParticipant");


		#endregion		
	}
}
