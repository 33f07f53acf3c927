/*
 * Defines a serializable entity for a file tied to a medical examination, built on the library's
 * FILE base type. Its entity name feeds the public constructor and the static factories. The
 * factories either use the default lookup or delegate to a given apartment. The KernelGetObject
 * overrides let the base create instances of this subtype, and the linked examination is read and
 * written through a named field.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class MEDICAL_EXAMINATION_FILE : VCLib.Entities.FILE
	{
    /// <summary>
    /// Медицинский осмотр
    /// </summary>
    public const string pMedicalExamination = @"MedicalExamination";
    public const string ObjectDescription = @"Файл медицинского осмотра";
    /// <summary>
    /// Entity name passed to the base constructor and to every GetInstance call, so changing it
    /// changes which entity is created or loaded.
    /// </summary>
    public const string _Entity = @"AKUZ.MEDICAL_EXAMINATION_FILE";

    /// <summary>
    /// Конструктор
    /// </summary>
		public MEDICAL_EXAMINATION_FILE() : base(_Entity)
		{
		}

    /// <summary>
    /// Конструктор
    /// </summary>
    protected MEDICAL_EXAMINATION_FILE(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected MEDICAL_EXAMINATION_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected MEDICAL_EXAMINATION_FILE(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Lets the base create this subtype rather than a plain FILE, forwarding description,
    /// apartment and key unchanged.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new MEDICAL_EXAMINATION_FILE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new MEDICAL_EXAMINATION_FILE(DataName);
    }

    		/// <summary>
    		/// Медицинский осмотр
    		/// </summary>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			// The explicit cast throws if the field holds a non-null object of another type.
			get	{	return (MEDICAL_EXAMINATION)this.Fields[pMedicalExamination].Value;	}
			set	{	this.Fields[pMedicalExamination].Value = value;	}
		}

    public static MEDICAL_EXAMINATION_FILE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment, the base's static lookup is used; otherwise the apartment supplies the
      // instance.
      if (apartment == null)
        return (MEDICAL_EXAMINATION_FILE)GetInstance(_Entity, isNew);
      else
        return (MEDICAL_EXAMINATION_FILE)apartment.GetInstance(_Entity, isNew);
    }

    public static MEDICAL_EXAMINATION_FILE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if(apartment == null)
        return (MEDICAL_EXAMINATION_FILE)GetInstance(_Entity, primaryKey);
      else
        return (MEDICAL_EXAMINATION_FILE)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Медицинский осмотр
    /// </summary>
    public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
    
	}
}
