/*
 * Defines an expression function that asks the currently selected ARM form for an attribute named
 * by the function's single constant parameter. It returns whatever that form yields, or null when
 * no form is selected. The nested ARMAtributeType class holds the static list of attribute
 * descriptions that can be offered as that parameter, and looks them up by name. The list
 * constructor and the deserialization constructor both require exactly one parameter. Binary
 * packing is left to the base class, and XML output wraps the base content in an element of its
 * own.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using VCLib.Serialization;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib.Extensions.BaseObject;
using AKUZ.Common;


/// <summary>
/// Возвращает атрибут выбранного АРМа
/// </summary>
using PriteTra.Description;
using ParametersHolder = PriteTra.Common.Holders.ParametersHolder;
namespace PriteTra.Expression
{
    [Serializable()]
    public class GetArmAttribute : Function
    {
        /// <summary>
        /// Constants describing enumerated values for ARM attributes
        /// </summary>
        public static class ARMAtributeType
        {
            /// <summary>
            /// Shared static list of four attribute descriptions, each with a name, a caption and a
            /// data type; only the two integer entries also carry an entity type string.
            /// GetParamByName searches this list and GetAccessibleParams hands it out.
            /// </summary>
            public static List<ParametersHolder.ParamDescription> comboItems = new List<ParametersHolder.ParamDescription>()
            {
               new ParametersHolder.ParamDescription("CurrentPost", "Текущий пользователь АРМ", DataType.Integer,"AKUZ.POST"),
               new ParametersHolder.ParamDescription("CurrentDivision", "Текущее отделение АРМ", DataType.Integer,"AKUZ.DIVISION"),
               new ParametersHolder.ParamDescription("CurrentDate", "Текущая дата АРМ", DataType.DateTime, null),
               new ParametersHolder.ParamDescription("CurrentDateTime", "Текущее время АРМ", DataType.DateTime, null)
            };

            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;

            /// <summary>
            /// Linear scan that returns the first description whose Name matches exactly, using
            /// case-sensitive ordinal string equality. An unknown or null name falls through to the
            /// exception, so "CurrentTime" throws.
            /// </summary>
            public static ParametersHolder.ParamDescription GetParamByName(string paramName)
            {
                foreach (ParametersHolder.ParamDescription item in comboItems)
                {
                    if (item.Name == paramName)
                    {
                        return item;
                    }
                   
                }

                throw new ApplicationException(string.Concat("Не найден параметр с таким именем ", paramName));
            }

            /// <summary>
            /// Returns the shared list itself, not a copy, so a caller that adds or removes items
            /// changes what every later lookup sees.
            /// </summary>
            public static List<ParametersHolder.ParamDescription> GetAccessibleParams()
            {
                return comboItems;
            }
        }
       
        public override string Name
        {
            get
            {
                return "GetArmAttribute";
            }
        }

        public GetArmAttribute()
            : base()
        {
            // Runs on each parameterless construction and registers this type with Function under
            // the name "GetArmAttribute".
            Function.RegisterFunction("GetArmAttribute", typeof(GetArmAttribute));
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">
        /// <see cref="System.Runtime.Serialization.SerializationInfo"></see>
        /// </param>
        /// <param name="context">
        /// <see cref="System.Runtime.Serialization.StreamingContext"></see>
        /// </param>
        protected GetArmAttribute(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this(Lexem.FromSerialization(info, context)) { }

        /// <summary>
        /// Чтение из двоичного потока
        /// </summary>
        /// <param name="reader">
        /// <see cref="System.IO.BinaryReader"></see>
        /// </param>
        public GetArmAttribute(System.IO.BinaryReader reader)
            : base(reader)
        { }

        public GetArmAttribute(LexemList lexemList)
            : base(lexemList)
        {
            // Rejects any parameter count other than one, so zero or two arguments throw
            // ArgumentException. The deserialization constructor also chains here, which means a
            // stored lexem with the wrong count fails to load.
            if (lexemList.Count != 1)
                throw new System.ArgumentException("Количество параметров должно быть 1.");
        }

        public GetArmAttribute(GetArmAttribute etalon) : base(etalon)
        { }


        protected override object CloneInternal()
        {
            // Copies through the copy constructor, so the clone takes its base-class state from
            // this instance.
            return new GetArmAttribute(this);
        }

        public override object Evaluate(object mainObj, Hashtable parameters)
        {
            // Evaluation ignores mainObj and parameters; the result depends only on which ARM form
            // is selected at the time of the call.
            AKUZ.Client.ARMMainForm arm = AKUZ.Client.ArmExtension.GetSelectedArm();
            if (arm != null)
            {
                // The single parameter must be a ConstOperand holding a string, and that string is
                // passed on as the attribute name. Any other lexem kind fails the cast with
                // InvalidCastException.
                return arm.GetArmAttribute((string)((ConstOperand)String).Obj);
            }

            return null;
        }

        public override void Pack(BinaryWriter writer)
        {
            base.Pack(writer);
        }

        public override void WriteXml(XmlHRSerializer writer)
        {
            // Uses prefix "lx", local name "GetArmAttribute" and namespace "lexem". The base
            // content is written inside this element, so the end element has to come after it.
            writer.Writer.WriteStartElement("lx", "GetArmAttribute", "lexem");
            base.WriteXml(writer);
            writer.Writer.WriteEndElement();
        }

        public override DataType GetResultType(LexemTypeContext context)
        {
            // Reports String whichever attribute is requested.
            return DataType.String;
        }

        public override string HumanReadableFunctionName
        {
            get
            {
                return "Получение параметра активного АРМ";
            }
        }

        public ILexem String
        {
            get
            {
                // First parameter; Evaluate reads it as the attribute name.
                return Parameters[0];
            }
        }
    }
}
