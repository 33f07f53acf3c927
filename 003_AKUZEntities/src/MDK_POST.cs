/*
 * Defines an entity object whose stored values are read and written through typed accessors over
 * the inherited Fields collection, keyed by the string constants declared at the top of the class.
 * Instances come from the static GetInstance overloads, which ask either BaseObject or a given
 * Apartment for the entity name in _Entity. The protected constructors and KernelGetObject
 * overrides let that machinery build blank, loaded or deserialized copies. The only logic is the
 * calculated MdkPostTasks value, which joins task names from the RehabilitationTasks child list.
 */
using System;
using System.Text;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib;
using VCLib.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using EHR.Entities;
using VMP.Entities;
using STOR.Entities;
using VCLib.Common;
using PHARM.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// MDK_POST
    /// </summary>
    [Serializable]
    public class MDK_POST : MKF_DIAGNOSIS_RECORD
    {
       public const string aMdkPostID = "MdkPostID";
       public const string aInvitedPost = "InvitedPost";
       public const string aDisplayPost = "DisplayPost";
       public const string aSpecialityName = "SpecialityName";
       public const string pMkfDiagnosis = "MkfDiagnosis";
       public const string pPost = "Post";
       public const string cRehabilitationTasks = "RehabilitationTasks";
       public const string aMdkPostTasks = "MdkPostTasks";
       public const string ObjectDescription = "Член мульти-дисциплинарной бригады";
       /// <summary>
       /// Entity name passed to the base class by the public constructor and used by both
       /// GetInstance overloads; their results are cast to MDK_POST, so the name must resolve to
       /// this class or the cast throws.
       /// </summary>
       public const string _Entity = "AKUZ.MDK_POST";

        #region Properties

        /// <summary>
        /// Returns the field object itself rather than its value; the cast throws if the field
        /// stored under this key is of another type.
        /// </summary>
        public GuidField MdkPostID
        {
            get { return (GuidField) Fields[aMdkPostID]; }
        }

        public StringField InvitedPost
        {
            get { return (StringField) Fields[aInvitedPost]; }
        }

        /// <summary>
        /// The getter casts the field's Value, so an unset reference reads as null, and the setter
        /// stores the object in that same field.
        /// </summary>
        public MKF_DIAGNOSIS MkfDiagnosis
        {
            get { return (MKF_DIAGNOSIS)Fields[pMkfDiagnosis].Value; }
            set { Fields[pMkfDiagnosis].Value = value; }
        }

        public POST Post
        {
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        public ChildList RehabilitationTasks
        {
            get { return (ChildList)Fields[cRehabilitationTasks]; }
        }

        #endregion

        /// <summary>
        /// Конструктор, который используется при создании нового объекта через фабрику созданий объектов
        /// </summary>
        protected MDK_POST(string DataName) : base(DataName) { }

       /// <summary>
       /// Конструктор, который используется при создании нового объекта
       /// </summary>
       public MDK_POST()
            : base(_Entity)
        { }

        /// <summary>
        /// Конструктор, который используется при получении существующего объекта
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected MDK_POST(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Конструктор, который используется при десериализации объекта
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected MDK_POST(System.Runtime.Serialization.SerializationInfo info,
                           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }


        /// <summary>
        /// Метод фабрики, создающий объекта из базы данных
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Used when an existing record is fetched: builds the instance through the protected
            // loading constructor.
            return new MDK_POST(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Produces a fresh, unloaded instance with this object's DataName.
            return new MDK_POST(DataName);
        }


		  /// <summary>
		  /// One StepString per field-name constant above, holding the same name text.
		  /// </summary>
		  public static readonly StepString siaMdkPostID = new StepString("MdkPostID");
		  public static readonly StepString siaInvitedPost = new StepString("InvitedPost");
		  public static readonly StepString siaDisplayPost = new StepString("DisplayPost");
		  public static readonly StepString siaSpecialityName = new StepString("SpecialityName");
		  public static readonly StepString sipMkfDiagnosis = new StepString("MkfDiagnosis");
		  public static readonly StepString sipPost = new StepString("Post");
		  public static readonly StepString sicRehabilitationTasks = new StepString("RehabilitationTasks");
		  public static readonly StepString siaMdkPostTasks = new StepString("MdkPostTasks");
		
        /// <summary>
        /// Возвращает новый объект
        /// </summary>
        /// <param name="isNew">Создать новый объект или выбрать существующий из БД</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static MDK_POST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A call with no arguments or with a bool literal binds to this overload, since C#
            // prefers the exact bool match over converting to object; isNew is passed on
            // unchanged.
            if (apartment == null)
                return (MDK_POST)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MDK_POST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает существующий объект
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static MDK_POST GetInstance(object primaryKey, Apartment apartment = null)
        {
            // With no apartment the lookup by key goes through BaseObject; otherwise it is scoped
            // to the given apartment.
            if (apartment == null)
                return (MDK_POST)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MDK_POST)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Вычисление списка назначенных задач

        /// <summary>
        /// Only the MdkPostTasks field is calculated here; every other field goes to the base
        /// implementation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == aMdkPostTasks)
            {
                StringBuilder sb = new StringBuilder();

                // Each non-null entry is cast to REHABILITATION_TASK, so an element of any other
                // type throws InvalidCastException.
                foreach (var rt in RehabilitationTasks)
                {
                    if (rt != null)
                    {
                        REHABILITATION_TASK r = (REHABILITATION_TASK)rt;
                        sb.Append(r.RehabilitationTaskDictionary.TaskName.Value);
                        sb.Append(";");
                    }
                }
                // Each name was followed by a separator, so the last character is dropped: tasks
                // named A and B build "A;B;" with Length 4, and Substring(0, 3) gives "A;B". With
                // no non-null tasks the field gets the fixed text meaning no tasks are assigned.
                if (sb.Length > 0)
                    of.Value = sb.ToString().Substring(0, sb.Length-1);
                else
                    of.Value = "Нет назначенных задач"; 
             
            }
            else base.CalculateAttribute(of, step);
        }

        #endregion
    }
}
