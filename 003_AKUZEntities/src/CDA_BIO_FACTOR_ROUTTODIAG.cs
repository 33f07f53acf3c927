/*
 * Defines the stored entity AKUZ.CDA_BIO_FACTOR_ROUTTODIAG. Its typed properties read and write
 * entries of the inherited Fields collection, keyed by the name constants. It also supplies a
 * computed FactorValue attribute. When asked for FactorValue, CalculateAttribute reads DATA_TYPE
 * from the EhrRusJgur22l1qo parent and turns one of the ValueBL, ValuePQInt, ValueST, ValueTS or
 * ValueCD fields into text. For CD values, GetValueCD looks up a display string in an EHR entity
 * chosen by LINKED_OID. During validation FactorValue is declared required, and InternalValidate
 * reports it when its string form is null or empty.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;

using VCLib;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;

using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;
using STOR.Entities;
using VCLib.Expressions;


namespace AKUZ.Entities
{
	/// <summary>
	/// Instances come either from the static GetInstance methods or from the framework through the
	/// KernelGetObject overrides.
	/// </summary>
	[Serializable]
	public class CDA_BIO_FACTOR_ROUTTODIAG : AKUZDataObject
	{
		#region Constants(Attribute)

		/// <summary>
		/// Each attribute constant is the key the matching property uses to index Fields, so it
		/// must equal a field name in the entity description.
		/// </summary>
		public const string aCdaBioFactorRouttodiagID = "CdaBioFactorRouttodiagID";
		public const string aRefIntervalFrom = "RefIntervalFrom";
		public const string aRefIntervalTo = "RefIntervalTo";
		public const string aValueBL = "ValueBL";
		public const string aValuePQInt = "ValuePQInt";
		public const string aValueST = "ValueST";
		public const string aValueTS = "ValueTS";
		public const string aValueCD = "ValueCD";

		#endregion

		#region Constants(Parents)

		/// <summary>
		/// Parent constants name reference fields whose Value holds the related object; the last
		/// two share the type EHR_RUS_S0JLHGTLBJ but are separate fields.
		/// </summary>
		public const string pCdaBioFactorRouttodiag = "CdaBioFactorRouttodiag";
		public const string pEhrRusJgur22l1qo = "EhrRusJgur22l1qo";
		public const string pEhrRusS0JLHGTLBJInterval = "EhrRusS0JLHGTLBJInterval";
		public const string pEhrRusS0JLHGTLBJforValue = "EhrRusS0JLHGTLBJforValue";

		#endregion

		#region Constants(Virtual Attribute)

		/// <summary>
		/// FactorValue has no stored property; its value is produced on demand by
		/// CalculateAttribute.
		/// </summary>
		public const string aFactorValue = "FactorValue";
		#endregion			

		#region Constants(Entity)

		public const string ObjectDescription = "Биологический фактор";
		/// <summary>
		/// This is the entity name handed to the base constructor and to GetInstance, and under it
		/// the framework finds this type's description.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_BIO_FACTOR_ROUTTODIAG";

		#endregion

		#region Constructors

		public CDA_BIO_FACTOR_ROUTTODIAG() : base(_Entity) { }
		/// <summary>
		/// Used by KernelGetObject() to build a fresh object with the current instance's DataName
		/// rather than the fixed _Entity.
		/// </summary>
		protected CDA_BIO_FACTOR_ROUTTODIAG(string DataName) : base(DataName) { }
		protected CDA_BIO_FACTOR_ROUTTODIAG(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Serialization constructor, needed because the class is marked Serializable; state is
		/// restored by the base.
		/// </summary>
		protected CDA_BIO_FACTOR_ROUTTODIAG(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		#endregion

		#region Metadata

		/// <summary>
		/// ZA0800001-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BIO_FACTOR_ROUTTODIAG
		/// с использованием описания (класс первый)
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_BIO_FACTOR_ROUTTODIAG(od, apartment, pkValue);
		}
		/// <summary>
		/// ZA0800001-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BIO_FACTOR_ROUTTODIAG
		/// с использованием имени класса (класс второй)
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_BIO_FACTOR_ROUTTODIAG(DataName);
		}

		#endregion

		#region Fields

		#region Attribute
		
		/// <summary>
		/// ZA08DABVVA-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaBioFactorRouttodiagID
		{
			// The cast assumes the field registered under this name is a GuidField; any other
			// field type throws InvalidCastException here.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaBioFactorRouttodiagID]; }
		}
		
		/// <summary>
		/// ZA08DAJW61-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.DecimalField RefIntervalFrom
		{
			get { return (PriteTra.Common.Fields.DecimalField)Fields[aRefIntervalFrom]; }
		}
		
		/// <summary>
		/// ZA08DAK0E7-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.DecimalField RefIntervalTo
		{
			get { return (PriteTra.Common.Fields.DecimalField)Fields[aRefIntervalTo]; }
		}
		
		/// <summary>
		/// ZA08DAAU54-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.BoolField ValueBL
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aValueBL]; }
		}
		
		/// <summary>
		/// ZA08DAB3D1-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.DecimalField ValuePQInt
		{
			get { return (PriteTra.Common.Fields.DecimalField)Fields[aValuePQInt]; }
		}
		
		/// <summary>
		/// ZA08DAAD8L-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.StringField ValueST
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aValueST]; }
		}
		
		/// <summary>
		/// ZA08DAB969-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ValueTS
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aValueTS]; }
		}
		
		/// <summary>
		/// ZA08DAARLG-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.StringField ValueCD
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aValueCD]; }
		}
		
		#endregion	
	
		#region Parents

		/// <summary>
		/// ZA08DAJUOO-AKUZ
		/// </summary>
		public CDA_BIOFACTOR_ROUTTODIAG CdaBioFactorRouttodiag
		{
			// Returns null when no parent is set; the setter assigns through the same field Value.
			get { return (CDA_BIOFACTOR_ROUTTODIAG)Fields[pCdaBioFactorRouttodiag].Value; }
			set { Fields[pCdaBioFactorRouttodiag].Value = value; }
		}
		
		/// <summary>
		/// ZA08DAJTD5-AKUZ
		/// </summary>
		public EHR_RUS_JGUR22L1QO EhrRusJgur22l1qo
		{
			get { return (EHR_RUS_JGUR22L1QO)Fields[pEhrRusJgur22l1qo].Value; }
			set { Fields[pEhrRusJgur22l1qo].Value = value; }
		}
		
		/// <summary>
		/// ZA08DAJVBO-AKUZ
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJInterval
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJInterval].Value; }
			set { Fields[pEhrRusS0JLHGTLBJInterval].Value = value; }
		}
		
		/// <summary>
		/// ZA08DAAPFH-AKUZ
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJforValue
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJforValue].Value; }
			set { Fields[pEhrRusS0JLHGTLBJforValue].Value = value; }
		}
		
		#endregion					
	
		#region Lists

		
		#endregion

		#endregion

		#region Methods

		#region Static Methods
		/// <summary>
		/// ZA0800000-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BIO_FACTOR_ROUTTODIAG
		/// </summary>
		public static CDA_BIO_FACTOR_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from BaseObject's shared factory; with one, it
			// is created through and belongs to that apartment.
			if (apartment == null)
				return (CDA_BIO_FACTOR_ROUTTODIAG)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_BIO_FACTOR_ROUTTODIAG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// ZA0800000-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BIO_FACTOR_ROUTTODIAG с заполнением первичного ключа
		/// </summary>
		public static CDA_BIO_FACTOR_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so a key value must be passed as an
			// object that is not a bool.
			if (apartment == null)
				return (CDA_BIO_FACTOR_ROUTTODIAG)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_BIO_FACTOR_ROUTTODIAG)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static Methods

		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only FactorValue is computed here; every other attribute is handled by the base
			// implementation.
			if (of.Description.Name == CDA_BIO_FACTOR_ROUTTODIAG.aFactorValue)
			{
				// val stays null in several cases: no EhrRusJgur22l1qo parent, a type code other
				// than BL, PQ, INT, ST, TS or CD, or a null value field. InternalValidate then
				// reports the factor as missing.
				string val = null;
				if (this.EhrRusJgur22l1qo != null)
				{
					// The comparisons are ordinal and case-sensitive, so a code such as "pq"
					// matches no branch.
					string dataType = this.EhrRusJgur22l1qo.DATA_TYPE.Value;
					if (dataType.Equals("BL"))
					{
						if (!this.ValueBL.IsNull)
							val = this.ValueBL.Value.ToString();
					}
					else if (dataType.Equals("PQ") || dataType.Equals("INT"))
					{
						if (!this.ValuePQInt.IsNull)
						{
							// For example, with type PQ, ValuePQInt 12.5 and a unit parent
							// DisplayName of "mg", the result is "12.5mg" with no separator; the
							// decimal is formatted with the current culture. INT values never get
							// a suffix.
							val = this.ValuePQInt.Value.ToString();
							if (dataType.Equals("PQ") && this.EhrRusS0JLHGTLBJforValue != null)
								val += this.EhrRusS0JLHGTLBJforValue.DisplayName;
						}
					}
					else if (dataType.Equals("ST"))
					{
						if (!this.ValueST.IsNull)
							val = this.ValueST.Value;
					}
					else if (dataType.Equals("TS"))
					{
						// DateTime.ToString() uses the current culture's default date and time
						// format.
						if (!this.ValueTS.IsNull)
							val = this.ValueTS.Value.ToString();
					}
					else if (dataType.Equals("CD"))
					{
						// A CD value needs both a stored code and a LINKED_OID on the parent,
						// because the OID decides which EHR entity the code is looked up in.
						if (!this.ValueCD.IsNull && this.EhrRusJgur22l1qo != null && !this.EhrRusJgur22l1qo.LINKED_OID.IsNull)
						{
							// Only these three OIDs are mapped; any other LINKED_OID leaves val
							// null.
							if (this.EhrRusJgur22l1qo.LINKED_OID.Value.Equals("1.2.643.5.1.13.13.11.1386"))
							{
								val = GetValueCD("EHR.EHR_RUS_39CQBH3PUL");
							}
							else if (this.EhrRusJgur22l1qo.LINKED_OID.Value.Equals("1.2.643.5.1.13.13.11.1367"))
							{
								val = GetValueCD("EHR.EHR_RUS_DVL105");
							}
							else if (this.EhrRusJgur22l1qo.LINKED_OID.Value.Equals("1.2.643.5.1.13.13.99.2.882"))
							{
								val = GetValueCD("EHR.EHR_RUS_DEVMH61ADC");
							}
						}
					}
				}
				// The result, null included, is written into the requested field.
				of.Value = val;
			}
			else
				base.CalculateAttribute(of, step);

		}

		/// <summary>
		/// Runs a single-value query against the named entity. It filters rows whose IdEHR equals
		/// ValueCD, selects the SSDisplayName path and returns the first row's first column as a
		/// string. It returns null when nothing matches.
		/// </summary>
		private string GetValueCD(string ehrEntityName)
		{
			QueryValue query = new QueryValue();
			query.EntityName = ehrEntityName;
			query.Value = SSDisplayName;
			// The caller has already checked that ValueCD is not null before calling.
			query.Condition = new Criterion(new StepString("IdEHR"), this.ValueCD.Value);
			QueryValueResult result = query.Run();
			// When several rows match, only the first row returned by the query is used.
			if (result != null && result.Count > 0)
				return result[0][0].ToString();
			else
				return null;
		}
		/// <summary>
		/// Only in a ValidationContext is FactorValue added to the base's required paths; other
		/// contexts get the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
				res.Add(siaFactorValue);
			return res;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			string attributeAsString = GetAttributeAsString(siaFactorValue);
			// An empty string counts as missing just like null, so a blank ST value also fails
			// validation.
			if (attributeAsString == null || attributeAsString == "")
				res[this, siaFactorValue] = "Необходимо внести значение фактора";
			return res;

		}

		#endregion

		#region Steps

		/// <summary>
		/// StepString wrappers around the name constants. They serve as paths for GetAttribute,
		/// required-attribute lists and validation error keys.
		/// </summary>
		public static readonly StepString siaCdaBioFactorRouttodiagID = new StepString(aCdaBioFactorRouttodiagID);
		public static readonly StepString siaRefIntervalFrom = new StepString(aRefIntervalFrom);
		public static readonly StepString siaRefIntervalTo = new StepString(aRefIntervalTo);
		public static readonly StepString siaValueBL = new StepString(aValueBL);
		public static readonly StepString siaValuePQInt = new StepString(aValuePQInt);
		public static readonly StepString siaValueST = new StepString(aValueST);
		public static readonly StepString siaValueTS = new StepString(aValueTS);
		public static readonly StepString siaValueCD = new StepString(aValueCD);
		public static readonly StepString sipCdaBioFactorRouttodiag = new StepString(pCdaBioFactorRouttodiag);
		public static readonly StepString sipEhrRusJgur22l1qo = new StepString(pEhrRusJgur22l1qo);
		public static readonly StepString sipEhrRusS0JLHGTLBJInterval = new StepString(pEhrRusS0JLHGTLBJInterval);
		public static readonly StepString sipEhrRusS0JLHGTLBJforValue = new StepString(pEhrRusS0JLHGTLBJforValue);
		public static readonly StepString siaFactorValue = new StepString(aFactorValue);

		#endregion
	}
}
