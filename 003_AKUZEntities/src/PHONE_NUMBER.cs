using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using STOR.Entities;
using PriteTra.Common.Collections;
using PriteTra.Expression;
namespace AKUZ.Entities
{
#if DebugMsvDefAssembly
	[System.Diagnostics.DebuggerStepThrough]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PriteTraObjectDescription", "1.0.0.0")]
#endif
	[Serializable]
	public partial class PHONE_NUMBER: AKUZDataObject
	{
		public PHONE_NUMBER() : base("AKUZ.PHONE_NUMBER") { }

		protected PHONE_NUMBER(string DataName) : base(DataName) { }
	
		
		protected PHONE_NUMBER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected PHONE_NUMBER(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PHONE_NUMBER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PHONE_NUMBER(this.DataName);
		}
		public GuidField PhoneNumberID
		{
			get { return (GuidField)Fields[aPhoneNumberID]; }
		}
		
		public StringField Number
		{
			get { return (StringField)Fields[aNumber]; }
		}
		
		public DateTimeField AddedDate
		{
			get { return (DateTimeField)Fields[aAddedDate]; }
		}
		
		public StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}
		
		public ChoiceField PhoneType
		{
			get { return (ChoiceField)Fields[chPhoneType]; }
		}
		
		public ChoiceField AddedBy
		{
			get { return (ChoiceField)Fields[chAddedBy]; }
		}
		
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		
public const string PHONE_NUMBER_REGEX = @"^\+7\([0-9]{3}\)[0-9]{3}-[0-9]{2}-[0-9]{2}$";
		public static readonly StepString siaPhoneNumberID = new StepString(aPhoneNumberID);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaAddedDate = new StepString(aAddedDate);
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString sichPhoneType = new StepString(chPhoneType);
		public static readonly StepString sichAddedBy = new StepString(chAddedBy);
		public static readonly StepString sipPatient = new StepString(pPatient);
public const string ObjectDescription = "Контакт пациента";
public static class _AddedBy
{
public const int _0 = 0;
public const int _1 = 1;
public const int _2 = 2;

}
public static class _PhoneType
{
public const int _1 = 1;
public const int _2 = 2;
public const int _3 = 3;
public const int _4 = 4;
public const int _5 = 5;

}

public const string aPhoneNumberID = "PhoneNumberID";
public const string aNumber = "Number";
public const string aAddedDate = "AddedDate";
public const string aComment = "Comment";
public const string chPhoneType = "PhoneType";
public const string chAddedBy = "AddedBy";
public const string pPatient = "Patient";
public const string _Entity = "AKUZ.PHONE_NUMBER";
public static PHONE_NUMBER GetInstance(bool isNew = true, Apartment apartment = null)
{
	if (apartment == null)
		return (PHONE_NUMBER)BaseObject.GetInstance(_Entity, isNew);
	else
		return (PHONE_NUMBER)apartment.GetInstance(_Entity, isNew);
}

public static PHONE_NUMBER GetInstance(object primaryKey, Apartment apartment = null)
{
	if (apartment == null)
		return (PHONE_NUMBER)BaseObject.GetInstance(_Entity, primaryKey);
	else
		return (PHONE_NUMBER)apartment.GetInstance(_Entity, primaryKey);
}

		protected override void Initialize()
		{
			base.Initialize();
            AddedBy.Value = (int)AKUZ.Entities.PHONE_NUMBER._AddedBy._0;
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var attributes = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
        {
            attributes.Add(siaNumber);
            attributes.Add(sichPhoneType);
            attributes.Add(new Path(sipPatient, PATIENT.sicPhoneNumbers, siaNumber));
            attributes.Add(new Path(sipPatient, PATIENT.sicPhoneNumbers, sichAddedBy));
        }
			return attributes;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);

		    if (!PhoneType.IsNull)
		    {
		        switch ((int)PhoneType.Value)
		        {
		            case PHONE_NUMBER._PhoneType._1: // "мобильный телефон"
		            case PHONE_NUMBER._PhoneType._2: // "домашний телефон"
		            case PHONE_NUMBER._PhoneType._3: // "рабочий телефон"
		            {
		                if (!Number.IsNull && !Regex.IsMatch((string)Number.Value, PHONE_NUMBER_REGEX))
		                {
		                    res[this, siaNumber] = "Формат номера телефона не соответствует +7(XXX)XXX-XX-XX";
		                }
		                break;
		            }
                    case PHONE_NUMBER._PhoneType._4: // "электронная почта"
		            {
		                if (!Number.IsNull && !Regex.IsMatch((string)Number.Value, @"^.+@.+\..+$"))
		                {
		                    res[this, siaNumber] = "Электронная почта указана неверно.";
		                }
		                break;
		            }
		        }

		    }

            foreach (PHONE_NUMBER num in Patient.PhoneNumbers)
            {
                if(Equals(num, this)) continue;
                if(this.Number.IsEmpty || num.Number.IsEmpty) continue;
                if (this.AddedBy.Value == num.AddedBy.Value && this.Number.Value == num.Number.Value)
                {
                    res[this, siaNumber] = "Данный контакт уже присутствует в списке контактов!";
                    break;
                }
            }
            
            return res;
		}
	}
}
