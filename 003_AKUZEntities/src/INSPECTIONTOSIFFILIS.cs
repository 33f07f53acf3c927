/*
 * Defines a record entity on top of AMBULANCE_RECORD that holds an inspection date, 28 two-valued
 * choice fields and a link to an EMERGENCY_EVENT. Each value is reached through the inherited
 * Fields collection by a string constant. Callers obtain objects through the static GetInstance
 * overloads, which resolve the entity name either through the inherited static lookup or through a
 * supplied Apartment. The KernelGetObject overrides let inherited code create instances of this
 * exact type. Initialize writes code 0 into every choice field before base initialization runs,
 * and the nested static classes name the 0 and 1 codes used for those fields.
 */
namespace AKUZ.Entities
{
    using System;
    
    

    using System.Runtime.Serialization;

    using  PriteTra.Common;

    using PriteTra.Description;

    using PriteTra.Expression;

    using PriteTra.Common.Fields;

    
    

    /// <summary>
    /// <br>Объект "Обследование на сифилис"</br>
    /// </summary>
    [Serializable()]
    public class  INSPECTIONTOSIFFILIS : AMBULANCE_RECORD
    {
        
        #region Constants

        #region Attributes

        /// <summary>
        /// <br>Дата обследования</br>
        /// </summary>
        public const string aInspectionDate = "InspectionDate";
        
        /// <summary>
        /// <br>Конъюктивит</br>
        /// </summary>
        public const string chDescendEar = "DescendEar";
        
        /// <summary>
        /// <br>Конъюктивит</br>
        /// </summary>
        public const string chDescendEye = "DescendEye";
        
        /// <summary>
        /// <br>Выпадение волос</br>
        /// </summary>
        public const string chDescendMemory = "DescendMemory";
        
        /// <summary>
        /// <br>Нарушения целости кожного покрова</br>
        /// </summary>
        public const string chViolationMovenment = "ViolationMovenment";
        
        /// <summary>
        /// <br>Бляшка</br>
        /// </summary>
        public const string chBaldSpot = "BaldSpot";
        
        /// <summary>
        /// <br>Папула</br>
        /// </summary>
        public const string chPapule = "Papule";
        
        /// <summary>
        /// <br>Пустула</br>
        /// </summary>
        public const string chPass = "Pass";
        
        /// <summary>
        /// <br>Трещины</br>
        /// </summary>
        public const string chLinDirts = "LinDirts";
        
        /// <summary>
        /// <br>Эрозии</br>
        /// </summary>
        public const string chLinErosion = "LinErosion";
        
        /// <summary>
        /// <br>Язвы</br>
        /// </summary>
        public const string chLinUlcer = "LinUlcer";
        
        /// <summary>
        /// <br>Пятно геморрагии</br>
        /// </summary>
        public const string chLinQuinsy = "LinQuinsy";
        
        /// <summary>
        /// <br>Атрофированы</br>
        /// </summary>
        public const string chLinAlmond = "LinAlmond";
        
        /// <summary>
        /// <br>Папулы</br>
        /// </summary>
        public const string chLabPapule = "LabPapule";
        
        /// <summary>
        /// <br>Пятна Зададина</br>
        /// </summary>
        public const string chLabZaed = "LabZaed";
        
        /// <summary>
        /// <br>Небный миндалик</br>
        /// </summary>
        public const string chLinPapule = "LinPapule";
        
        /// <summary>
        /// <br>Эрозии</br>
        /// </summary>
        public const string chLabErosion = "LabErosion";
        
        /// <summary>
        /// <br>Язвы</br>
        /// </summary>
        public const string chLabUlcer = "LabUlcer";
        
        /// <summary>
        /// <br>Осиплость голоса</br>
        /// </summary>
        public const string chNoVoice = "NoVoice";
        
        /// <summary>
        /// <br>Шейных</br>
        /// </summary>
        public const string chNodNeck = "NodNeck";
        
        /// <summary>
        /// <br>Подчелюстных</br>
        /// </summary>
        public const string chNodSubMaxAxl = "NodSubMaxAxl";
        
        /// <summary>
        /// <br>Маыщечных</br>
        /// </summary>
        public const string chNodAxl = "NodAxl";
        
        /// <summary>
        /// <br>Локтевых</br>
        /// </summary>
        public const string chNodUlna = "NodUlna";
        
        /// <summary>
        /// <br>Пахувых</br>
        /// </summary>
        public const string chNodUnguinal = "NodUnguinal";
        
        /// <summary>
        /// <br>«Седлвидный нос»</br>
        /// </summary>
        public const string chSadleNose = "SadleNose";
        
        /// <summary>
        /// <br>«Готическое нёбо»</br>
        /// </summary>
        public const string chGothicScy = "GothicScy";
        
        /// <summary>
        /// <br>Дентальные лабиринты»</br>
        /// </summary>
        public const string chDentes = "Dentes";
        
        /// <summary>
        /// <br>Аницория»</br>
        /// </summary>
        public const string chAcinaScin = "AcinaScin";

        /// <summary>
        /// <br>Абсцедирующая бляшка»</br>
        /// </summary>
        public const string chAbcendProcess = "AbcendProcess";
        #endregion

        #region Pointers

        /// <summary>
        /// <br>Источник поступления</br>
        /// </summary>
        public const string pEmergencyEvent = "EmergencyEvent";
        #endregion

        #region misk

        /// <summary>
        /// <br>Represent the object description name of the table in the database Metadata.</br>
        /// </summary>
        public const string ObjectDescription = @"Обследование на сифилис";

        /// <summary>
        /// <br>Represent the entity name of the object in the database Metadata.
        /// Value = AKUZ.INSPECTIONTOSIFFILIS.</br>
        /// </summary>
        public const string _Entity = @"AKUZ.INSPECTIONTOSIFFILIS";
        
        #endregion
        #endregion
        
        #region Constructors

        /// <summary>
        /// <br>The constructor of the object</br>
        /// </summary>
        public INSPECTIONTOSIFFILIS() : 
            base("AKUZ.INSPECTIONTOSIFFILIS")
        {
        }
        
        /// <summary>
        /// <br>The constructor of subclasses</br>
        /// </summary>
        protected INSPECTIONTOSIFFILIS(string DataName) : 
            base(DataName)
        {
        }
        
        /// <summary>
        /// <br>Initialize the class with the field values</br>
        /// </summary>
        protected INSPECTIONTOSIFFILIS(IObjectDescription od, Apartment apartment, object pkValue): 
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// <br>The serialization constructor of the class</br>
        /// </summary>
        protected INSPECTIONTOSIFFILIS(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }
        #endregion
        
        #region Methods

        #region public methods

        /// <summary>
        /// Factory hook overridden so that it yields an INSPECTIONTOSIFFILIS rather than a base
        /// type. The description, apartment and key value go unchanged through the protected
        /// three-argument constructor to the base.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new INSPECTIONTOSIFFILIS(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Parameterless factory hook: creates a fresh instance through the protected name
        /// constructor, reusing this object's DataName instead of the fixed entity name the public
        /// constructor passes.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new INSPECTIONTOSIFFILIS(this.DataName);
        }
        #endregion

        #region protected methods

        #endregion

        #region private methods

        #endregion

        #region pubilc static methods

        /// <summary>
        /// Returns an object of this entity by its _Entity name. Without an apartment it goes
        /// through the inherited static GetInstance; with one it goes through that apartment's
        /// GetInstance. A bool argument always binds to this overload, never to the primaryKey one,
        /// because bool matches exactly while object needs boxing; so GetInstance(true) lands here.
        /// </summary>
        public static INSPECTIONTOSIFFILIS GetInstance (bool isNew = true, Apartment apartment = null)
        {
            // The result is cast to this type in both branches. A null result stays null, but an
            // object of an unrelated type makes the cast throw InvalidCastException.
            return apartment==null ? (INSPECTIONTOSIFFILIS)GetInstance(_Entity, isNew) : (INSPECTIONTOSIFFILIS)apartment.GetInstance (_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing object by primary key, using the same apartment rule and cast as
        /// the isNew overload above. For example, GetInstance(someGuid) binds here because a Guid
        /// is not a bool.
        /// </summary>
        public static AKUZ.Entities.INSPECTIONTOSIFFILIS GetInstance (object primaryKey, Apartment apartment = null)
        {
            return apartment==null ? (AKUZ.Entities.INSPECTIONTOSIFFILIS)GetInstance(_Entity, primaryKey) : (AKUZ.Entities.INSPECTIONTOSIFFILIS)apartment.GetInstance (_Entity, primaryKey);
        }
        #endregion
        
        #endregion

        #region Properties

        #region Attributes

        /// <summary>
        /// Attribute properties look up their field in Fields by the matching constant and cast it
        /// to the field class. They are read-only, so values are changed through the returned
        /// field's Value. If a field of another class is registered under that name, the cast
        /// throws InvalidCastException.
        /// </summary>
        public DateTimeField InspectionDate
        {
            get { return (DateTimeField)this.Fields[aInspectionDate]; }
        }
        
        /// <summary>
        /// Every ChoiceField property from here down starts at 0 after Initialize. The codes for
        /// each one are named by the nested class with the same name prefixed by an underscore.
        /// </summary>
        public ChoiceField DescendEar
        {
            get { return (ChoiceField)this.Fields[chDescendEar]; }
        }
        
        public ChoiceField DescendEye
        {
            get { return (ChoiceField)this.Fields[chDescendEye]; }
        }
        
        public ChoiceField DescendMemory
        {
            get { return (ChoiceField)this.Fields[chDescendMemory]; }
        }
        
        public ChoiceField ViolationMovenment
        {
            get { return (ChoiceField)this.Fields[chViolationMovenment]; }
        }
        
        public ChoiceField BaldSpot
        {
            get { return (ChoiceField)this.Fields[chBaldSpot]; }
        }
        
        public ChoiceField Papule
        {
            get { return (ChoiceField)this.Fields[chPapule]; }
        }
        
        public ChoiceField Pass
        {
            get { return (ChoiceField)this.Fields[chPass]; }
        }
        
        public ChoiceField LinDirts
        {
            get { return (ChoiceField)this.Fields[chLinDirts]; }
        }
        
        public ChoiceField LinErosion
        {
            get { return (ChoiceField)this.Fields[chLinErosion]; }
        }
        
        public ChoiceField LinUlcer
        {
            get { return (ChoiceField)this.Fields[chLinUlcer]; }
        }
        
        public ChoiceField LinQuinsy
        {
            get { return (ChoiceField)this.Fields[chLinQuinsy]; }
        }
        
        public ChoiceField LinAlmond
        {
            get { return (ChoiceField)this.Fields[chLinAlmond]; }
        }
        
        /// <summary>
        /// LabPapule and LinPapule are separate fields with separate constants, steps and nested
        /// code classes, so each needs its own default line in Initialize.
        /// </summary>
        public ChoiceField LabPapule
        {
            get { return (ChoiceField)this.Fields[chLabPapule]; }
        }
        
        public ChoiceField LabZaed
        {
            get { return (ChoiceField)this.Fields[chLabZaed]; }
        }
        
        public ChoiceField LinPapule
        {
            get { return (ChoiceField)this.Fields[chLinPapule]; }
        }
        
        public ChoiceField LabErosion
        {
            get { return (ChoiceField)this.Fields[chLabErosion]; }
        }
        
        public ChoiceField LabUlcer
        {
            get { return (ChoiceField)this.Fields[chLabUlcer]; }
        }
        
        public ChoiceField NoVoice
        {
            get { return (ChoiceField)this.Fields[chNoVoice]; }
        }
        
        public ChoiceField NodNeck
        {
            get { return (ChoiceField)this.Fields[chNodNeck]; }
        }
        
        public ChoiceField NodSubMaxAxl
        {
            get { return (ChoiceField)this.Fields[chNodSubMaxAxl]; }
        }
        
        public ChoiceField NodAxl
        {
            get { return (ChoiceField)this.Fields[chNodAxl]; }
        }
        
        public ChoiceField NodUlna
        {
            get { return (ChoiceField)this.Fields[chNodUlna]; }
        }
        
        public ChoiceField NodUnguinal
        {
            get { return (ChoiceField)this.Fields[chNodUnguinal]; }
        }
        
        public ChoiceField SadleNose
        {
            get { return (ChoiceField)this.Fields[chSadleNose]; }
        }
        
        public ChoiceField GothicScy
        {
            get { return (ChoiceField)this.Fields[chGothicScy]; }
        }
        
        public ChoiceField Dentes
        {
            get { return (ChoiceField)this.Fields[chDentes]; }
        }
        
        public ChoiceField AcinaScin
        {
            get { return (ChoiceField)this.Fields[chAcinaScin]; }
        }
        
        /// <summary>
        /// AbcendProcess is the last choice field; a new choice field needs a constant, a property,
        /// a step, a nested code class and a default line in Initialize.
        /// </summary>
        public ChoiceField AbcendProcess
        {
            get { return (ChoiceField)this.Fields[chAbcendProcess]; }
        }
        #endregion
        
        #region Pointers

        /// <summary>
        /// Pointer property: unlike the attribute properties it unwraps Value, so the getter
        /// returns the linked EMERGENCY_EVENT itself, and a null Value casts to null. The setter
        /// stores a new link in the same field.
        /// </summary>
        public AKUZ.Entities.EMERGENCY_EVENT EmergencyEvent
        {
            get { return (AKUZ.Entities.EMERGENCY_EVENT)this.Fields[pEmergencyEvent].Value;}            
            set { this.Fields[pEmergencyEvent].Value = value; }
        }
        #endregion
        #endregion

        #region Steps

        /// <summary>
        /// Step strings are created once, when the type is initialised, from the same text as the
        /// matching constants, so a renamed field must change both. The new modifier hides any
        /// inherited static member of the same name.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaInspectionDate = new PriteTra.Expression.StepString("InspectionDate");
        public new static readonly PriteTra.Expression.StepString sichDescendEar = new PriteTra.Expression.StepString("DescendEar");
        public new static readonly PriteTra.Expression.StepString sichDescendEye = new PriteTra.Expression.StepString("DescendEye");
        public new static readonly PriteTra.Expression.StepString sichDescendMemory = new PriteTra.Expression.StepString("DescendMemory");
        public new static readonly PriteTra.Expression.StepString sichViolationMovenment = new PriteTra.Expression.StepString("ViolationMovenment");
        public new static readonly PriteTra.Expression.StepString sichBaldSpot = new PriteTra.Expression.StepString("BaldSpot");
        public new static readonly PriteTra.Expression.StepString sichPapule = new PriteTra.Expression.StepString("Papule");
        public new static readonly PriteTra.Expression.StepString sichPass = new PriteTra.Expression.StepString("Pass");
        public new static readonly PriteTra.Expression.StepString sichLinDirts = new PriteTra.Expression.StepString("LinDirts");
        public new static readonly PriteTra.Expression.StepString sichLinErosion = new PriteTra.Expression.StepString("LinErosion");
        public new static readonly PriteTra.Expression.StepString sichLinUlcer = new PriteTra.Expression.StepString("LinUlcer");
        public new static readonly PriteTra.Expression.StepString sichLinQuinsy = new PriteTra.Expression.StepString("LinQuinsy");
        public new static readonly PriteTra.Expression.StepString sichLinAlmond = new PriteTra.Expression.StepString("LinAlmond");
        public new static readonly PriteTra.Expression.StepString sichLabPapule = new PriteTra.Expression.StepString("LabPapule");
        public new static readonly PriteTra.Expression.StepString sichLabZaed = new PriteTra.Expression.StepString("LabZaed");
        public new static readonly PriteTra.Expression.StepString sichLinPapule = new PriteTra.Expression.StepString("LinPapule");
        public new static readonly PriteTra.Expression.StepString sichLabErosion = new PriteTra.Expression.StepString("LabErosion");
        public new static readonly PriteTra.Expression.StepString sichLabUlcer = new PriteTra.Expression.StepString("LabUlcer");
        public new static readonly PriteTra.Expression.StepString sichNoVoice = new PriteTra.Expression.StepString("NoVoice");
        public new static readonly PriteTra.Expression.StepString sichNodNeck = new PriteTra.Expression.StepString("NodNeck");
        public new static readonly PriteTra.Expression.StepString sichNodSubMaxAxl = new PriteTra.Expression.StepString("NodSubMaxAxl");
        public new static readonly PriteTra.Expression.StepString sichNodAxl = new PriteTra.Expression.StepString("NodAxl");
        public new static readonly PriteTra.Expression.StepString sichNodUlna = new PriteTra.Expression.StepString("NodUlna");
        public new static readonly PriteTra.Expression.StepString sichNodUnguinal = new PriteTra.Expression.StepString("NodUnguinal");
        public new static readonly PriteTra.Expression.StepString sichSadleNose = new PriteTra.Expression.StepString("SadleNose");
        public new static readonly PriteTra.Expression.StepString sichGothicScy = new PriteTra.Expression.StepString("GothicScy");
        public new static readonly PriteTra.Expression.StepString sichDentes = new PriteTra.Expression.StepString("Dentes");
        public new static readonly PriteTra.Expression.StepString sichAcinaScin = new PriteTra.Expression.StepString("AcinaScin");
        public new static readonly PriteTra.Expression.StepString sichAbcendProcess = new PriteTra.Expression.StepString("AbcendProcess");
        /// <summary>
        /// Step for the pointer field, built from the same name as pEmergencyEvent.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString sipEmergencyEvent = new PriteTra.Expression.StepString("EmergencyEvent");
        #endregion

        /// <summary>
        /// Gives a new record its defaults by writing code 0 into all 28 choice fields, then calls
        /// the base Initialize. Because the base runs last, anything it writes to these fields
        /// replaces the zeros. InspectionDate and EmergencyEvent are not set here.
        /// </summary>
        protected override void Initialize()
        {
            // Each line takes the _0 constant of the field's own nested class, which is 0; the int
            // cast does not change the value. To make a field default to 1, use _1 on its line.
            AbcendProcess.Value = (int)_AbcendProcess._0;
            AcinaScin.Value = (int)_AcinaScin._0;
            BaldSpot.Value = (int)_BaldSpot._0;
            Dentes.Value = (int)_Dentes._0;
            DescendEar.Value = (int)_DescendEar._0;
            DescendEye.Value = (int)_DescendEye._0;
            DescendMemory.Value = (int)_DescendMemory._0;
            GothicScy.Value = (int)_GothicScy._0;
            LabErosion.Value = (int)_LabErosion._0;
            LabPapule.Value = (int)_LabPapule._0;
            LabUlcer.Value = (int)_LabUlcer._0;
            LabZaed.Value = (int)_LabZaed._0;
            LinAlmond.Value = (int)_LinAlmond._0;
            LinDirts.Value = (int)_LinDirts._0;
            LinErosion.Value = (int)_LinErosion._0;
            LinPapule.Value = (int)_LinPapule._0;
            LinQuinsy.Value = (int)_LinQuinsy._0;
            LinUlcer.Value = (int)_LinUlcer._0;
            NodAxl.Value = (int)_NodAxl._0;
            NodNeck.Value = (int)_NodNeck._0;
            NodSubMaxAxl.Value = (int)_NodSubMaxAxl._0;
            NodUlna.Value = (int)_NodUlna._0;
            NodUnguinal.Value = (int)_NodUnguinal._0;
            NoVoice.Value = (int)_NoVoice._0;
            Papule.Value = (int)_Papule._0;
            Pass.Value = (int)_Pass._0;
            SadleNose.Value = (int)_SadleNose._0;
            ViolationMovenment.Value = (int)_ViolationMovenment._0;
            // Runs after the defaults above, so inherited initialization sees the choice fields
            // already set to 0.
            base.Initialize();
        }

        /// <summary>
        /// Nested classes hold plain int constants rather than enums, so they go straight into
        /// ChoiceField.Value. Every class here has exactly _0 = 0 and _1 = 1. Nothing in them stops
        /// another int from being stored in the field.
        /// </summary>
        public static class _AbcendProcess
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _AcinaScin
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _BaldSpot
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _Dentes
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _DescendEar
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _DescendEye
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _DescendMemory
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        /// <summary>
        /// Same two codes as the other classes. Only the class name ties it to the GothicScy field.
        /// </summary>
        public static class _GothicScy
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LabErosion
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LabPapule
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LabUlcer
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LabZaed
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LinAlmond
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LinDirts
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LinErosion
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LinPapule
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LinQuinsy
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _LinUlcer
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        /// <summary>
        /// _NoVoice comes before _NodAxl because the classes follow ordinal ordering of their
        /// names, in which lowercase 'o' sorts before 'd'; Initialize uses the same order.
        /// </summary>
        public static class _NoVoice
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _NodAxl
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _NodNeck
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _NodSubMaxAxl
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _NodUlna
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _NodUnguinal
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _Papule
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _Pass
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        public static class _SadleNose
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
        /// <summary>
        /// Last code class; its _0 is the default Initialize writes into ViolationMovenment.
        /// </summary>
        public static class _ViolationMovenment
        {
            public const int _0 = 0;

            public const int _1 = 1;

        }
    }
}
