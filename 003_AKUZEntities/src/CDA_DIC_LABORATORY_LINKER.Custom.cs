using System;
using System.Linq;
using System.Text;
using PriteTra.Expression;
using PriteTra.Common;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Возможный вариант расчета значения параметра
    /// </summary>
    [Serializable()]
    public class CDA_DIC_LABORATORY_LINKER : CDA_DICTONARY_BASE
    {
        /// <summary>
        /// Псевдоним ссылки на сущность CDA_DIC_LABORATORY_EQIUPMENT
        /// </summary>
        public const string pCdaDicLaboratoryEqiupment = "CdaDicLaboratoryEqiupment";

        /// <summary>
        /// Псевдоним ссылки на сущность CDA_DIC_LABORATORY_SAMPLE
        /// </summary>
        public const string pCdaDicLaboratorySample = "CdaDicLaboratorySample";

        /// <summary>
        /// Псевдоним ссылки на сущность CDA_DIC_LABORATORY_PARAMETER
        /// </summary>
        public const string pCdaDicLaboratoryParameter = "CdaDicLaboratoryParameter";

        /// <summary>
        /// Псевдоним атрибута CustomName
        /// </summary>
        public const string aCustomName = "CustomName";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Возможный вариант расчета значения параметра";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DIC_LABORATORY_LINKER";

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CDA_DIC_LABORATORY_LINKER() : base(_Entity)
		{
		}

        /// <summary>
        /// Конструктор по имени описания
        /// </summary>
        /// <param name="DataName">Имя описания объекта</param>
        protected CDA_DIC_LABORATORY_LINKER(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания или бновления ненового объекта
        /// </summary>
        /// <param name="apartment">Объект контекста</param>
        /// <param name="pkValue">Значение первичного ключа для неновых объектов</param>
		protected CDA_DIC_LABORATORY_LINKER(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
		}

        /// <summary>
        /// Конструктор для создания объекта в ходе десериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_DIC_LABORATORY_LINKER(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Метод создания объекта класса.
        /// Необходим для реализации идиомы Virtual Constructor
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Контекст объектов</param>
        /// <param name="pkValue">Первичный ключ, если объект не новый</param>
        /// <returns>Новый объект сущности</returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Overridden so the base factory builds this type; a subclass that does not override
            // it gets plain CDA_DIC_LABORATORY_LINKER objects.
            return new CDA_DIC_LABORATORY_LINKER(od, apartment, pkValue);
        }

        /// <summary>
        /// Метод создания объекта класса.
        /// Необходим для реализации идиомы Virtual Constructor
        /// </summary>
        /// <returns>Новый объект сущности</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes this.DataName rather than _Entity, so an object made through the protected
            // name constructor is reproduced under the same description name.
            return new CDA_DIC_LABORATORY_LINKER(this.DataName);
        }


    /// <summary>
    /// Строка. 
    /// </summary>
    public static readonly StepString sipCdaDicLaboratoryEqiupment = new StepString("CdaDicLaboratoryEqiupment");

    /// <summary>
    /// Строка. 
    /// </summary>
    public static readonly StepString sipCdaDicLaboratorySample = new StepString("CdaDicLaboratorySample");

    /// <summary>
    /// Строка. 
    /// </summary>
    public static readonly StepString sipCdaDicLaboratoryParameter = new StepString("CdaDicLaboratoryParameter");


    /// <summary>
    /// Строка. 
    /// </summary>
    public static readonly StepString siaCustomName = new StepString("CustomName");




        /// <summary>
        /// The cast throws if the field holds an object of another type, and a null value comes
        /// back as null.
        /// </summary>
        public CDA_DIC_LABORATORY_EQIUPMENT CdaDicLaboratoryEqiupment
		{ 
            get { return (CDA_DIC_LABORATORY_EQIUPMENT)( Fields[pCdaDicLaboratoryEqiupment].Value ); }
            set { Fields[pCdaDicLaboratoryEqiupment].Value = value; }
        }


        public CDA_DIC_LABORATORY_SAMPLE CdaDicLaboratorySample
		{ 
            get { return (CDA_DIC_LABORATORY_SAMPLE)( Fields[pCdaDicLaboratorySample].Value ); }
            set { Fields[pCdaDicLaboratorySample].Value = value; }
        }


        public CDA_DIC_LABORATORY_PARAMETER CdaDicLaboratoryParameter
		{ 
            get { return (CDA_DIC_LABORATORY_PARAMETER)( Fields[pCdaDicLaboratoryParameter].Value ); }
            set { Fields[pCdaDicLaboratoryParameter].Value = value; }
        }








        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте), load = true - ленивая загрузка объекта
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_DIC_LABORATORY_LINKER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment falls back to the default context in BaseObject. Otherwise the
            // instance belongs to the given apartment.
            if (apartment == null)
            {
                return ((CDA_DIC_LABORATORY_LINKER)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_DIC_LABORATORY_LINKER)(apartment.GetInstance(_Entity, isNew)));
            }

        }

        /// <summary>
        /// Метод создания экземпляра класса сущности в контексте apartment (или дефолтном контексте) по значению первичного ключа (для совместимости с Entitron типизированным кодом)
        /// </summary>
        /// <returns>экземпляр класса</returns>
        public static CDA_DIC_LABORATORY_LINKER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // An argument typed bool always binds to the isNew overload, so a key must reach this
            // overload as a non-bool value.
            if (apartment == null)
            {
                return ((CDA_DIC_LABORATORY_LINKER)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_DIC_LABORATORY_LINKER)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Only CustomName is computed here, and it returns early so the base never sees it. Every
        /// other attribute goes to the base.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == aCustomName)
            {
                // The result is the equipment name followed by the materials in parentheses. For
                // example, equipment "Analyzer" with sample material "Blood" gives
                // "Analyzer(Blood)". Equipment, sample and the sample's material must all be set,
                // or a NullReferenceException is thrown.
                StringBuilder ret = new StringBuilder(); 
                ret.Append(CdaDicLaboratoryEqiupment.Name.Value);
                ret.Append("(");
                string materials = string.Empty;
                GetSampleMaterials(ref materials, CdaDicLaboratorySample);
                ret.Append(materials);
                ret.Append(")");
                of.Value = ret.ToString();
                return;
            }
            base.CalculateAttribute(of, step);
        }
   
      /// <summary>
      /// Builds the material text into name, which is passed by ref so recursive calls append to
      /// one string. With a non-empty name, a sample with no upper samples adds "&lt;-" and its
      /// material. Otherwise each upper sample is walked in link order and the sample's own
      /// material is not added.
      /// </summary>
      private void GetSampleMaterials(ref string name, CDA_DIC_LABORATORY_SAMPLE sample)
      {
          // A null or empty name makes the sample's material the whole name, and no upper samples
          // are visited.
          if (string.IsNullOrEmpty(name))
          {
              name = sample.SampleMaterial.NameEHR.Value;
              return;
          }
          if (sample.UpperSamples.Count == 0)
          {
              name += "<-";
              name += sample.SampleMaterial.NameEHR.Value;
              return;
          }
          // Each link's UpSample is followed, so a link with UpSample unset throws on the next
          // call.
          foreach (CDA_DIC_LABORATORY_SAMPLE_LINK link in sample.UpperSamples)
          {
              CDA_DIC_LABORATORY_SAMPLE upsample = link.UpSample;
              
              GetSampleMaterials(ref name, upsample);
          }
      }


}
}
