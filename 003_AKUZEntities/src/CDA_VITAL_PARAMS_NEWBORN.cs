/*
 * Defines a persistent object that groups vital parameter coding entries for a newborn. It links
 * to a newborn child object and holds a list of child coding objects. Typed properties read the
 * inherited Fields collection by the name constants, and the StepString paths reuse those names
 * for validation. Both validation overrides act only on the child list, and an empty list is
 * accepted without an error.
 */
namespace AKUZ.Entities
{
  using System;
  using System.Data.SqlTypes;
  using EHR.Entities;
	using STOR.Entities;
  using PriteTra.Common;
  using PriteTra.Common.Collections;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
  using PriteTra.Description;
  using System.Runtime.Serialization;
  using AKUZ.Entities;
  using SELSARIA.Entities;
  using EHR.Entities;
  using FIAS.Entities;
  using PriteTra;
  using OBSC.Entities;
  using PHARM.Entities;
  using STOR.Entities;
  using System.Linq.Expressions;

	/// <summary>
	/// Serializable; the protected SerializationInfo constructor forwards to the base for this
	/// purpose.
	/// </summary>
	[Serializable]
	public class CDA_VITAL_PARAMS_NEWBORN : AKUZ.Entities.AKUZDataObject
	{
	#region Названия полей
		
		/// <summary>	Имя атрибута "ID витальных параметров новорожденного"	</summary>
		public const string aCdaVitalParamsNewbornID = "CdaVitalParamsNewbornID";
		
		/// <summary>	Имя связи "Новорожденный"	</summary>
		public const string pCdaNewbornChild = "CdaNewbornChild";
		
		/// <summary>	Имя дочернего объекта "Кодирование витального параметра"	</summary>
		public const string cCdaCodingVitalParams = "CdaCodingVitalParams";

		/// <summary>	Описание объекта	</summary>
		public const string ObjectDescription = "Витальные параметры новорожденного";
		
		/// <summary>	Полное имя объекта	</summary>
		public const string _Entity = "AKUZ.CDA_VITAL_PARAMS_NEWBORN";
	#endregion Названия полей
		
		/// <summary>
		/// The literal entity name must stay equal to _Entity, which GetInstance passes on.
		/// </summary>
		public CDA_VITAL_PARAMS_NEWBORN() : base("AKUZ.CDA_VITAL_PARAMS_NEWBORN") {}

		protected CDA_VITAL_PARAMS_NEWBORN(string DataName) : base(DataName) {}

		protected CDA_VITAL_PARAMS_NEWBORN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_VITAL_PARAMS_NEWBORN(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// The factory-hook overrides return new objects of this class, one for a described object
		/// with apartment and key, one from a bare data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITAL_PARAMS_NEWBORN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITAL_PARAMS_NEWBORN(DataName);
		}

		/// <summary>	ID витальных параметров новорожденного	</summary>
		public GuidField CdaVitalParamsNewbornID
		{
			get { return (GuidField)Fields[aCdaVitalParamsNewbornID]; }
		}

		/// <summary>	Новорожденный	</summary>
		public CDA_NEWBORN_CHILD CdaNewbornChild
		{
			// The link goes through the field's Value: the getter casts the stored object to
			// CDA_NEWBORN_CHILD, and the setter stores the given object back.
			get { return (CDA_NEWBORN_CHILD)Fields[pCdaNewbornChild].Value; }
			set { Fields[pCdaNewbornChild].Value = value; }
		}

		/// <summary>	Кодирование витального параметра	</summary>
		public ChildList CdaCodingVitalParams
		{
			// Returns the field object itself as a ChildList, so changes through it act on this
			// object's coding children.
			get { return (ChildList)Fields[cCdaCodingVitalParams]; }
		}

		

		/// <summary>
		/// With an apartment the instance comes from it; otherwise the call binds to the inherited
		/// GetInstance(string, bool). The cast throws if the result is of another type.
		/// </summary>
		public static new CDA_VITAL_PARAMS_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMS_NEWBORN)apartment.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAMS_NEWBORN)GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key variant with the same routing; without an apartment it reaches the inherited
		/// overload taking the entity name and key.
		/// </summary>
		public static new CDA_VITAL_PARAMS_NEWBORN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMS_NEWBORN)apartment.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAMS_NEWBORN)GetInstance(_Entity, primaryKey);
		}
		


		/// <summary>
		/// Path steps must equal the name constants, since sicCdaCodingVitalParams addresses the
		/// child list in both validation overrides.
		/// </summary>
		public static readonly StepString siaCdaVitalParamsNewbornID = new StepString("CdaVitalParamsNewbornID");
		public static readonly StepString sipCdaNewbornChild = new StepString("CdaNewbornChild");
		public static readonly StepString sicCdaCodingVitalParams = new StepString("CdaCodingVitalParams");

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Nests the required attributes of AKUZ.CDA_CODING_VITAL_PARAM under the child
				// list path, and only in a validation context.
				pc.GetCollection(sicCdaCodingVitalParams).Add(GetRequiredAttributes("AKUZ.CDA_CODING_VITAL_PARAM", context));
			}

			return pc;
		}

		/// <summary>	Отработка проверок	</summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base checks run first; this override can only add to their collection.
			ValidateErrorsCollection vec = base.InternalValidate(context);

			// With zero children nothing is checked here and no error is added; with one or more,
			// the list goes to the base Validate.
			if (CdaCodingVitalParams.Count > 0)
			{
				Validate(context, sicCdaCodingVitalParams, vec);
			}

			return vec;
		}

	}
}
