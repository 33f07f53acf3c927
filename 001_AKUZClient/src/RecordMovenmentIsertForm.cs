/*
 * Provides a Windows Forms data form that fills in one RECORD_MOVENMENT: a single patient movement
 * inside the bed-count division of a divisional movement report. When the form is set up,
 * CustomInitControls binds the read-only display boxes and calls LastDayEnable, which caches two
 * lists from the database. One holds movements posted in the division on the posting date; the
 * other holds patients carried in the division from the day before. The user picks an outcome
 * type, types a card line and presses Enter. ProcessCmdKey then calls makemovenment, which parses
 * the line, finds the patient's movement and checks it against the cached lists and the sibling
 * records. It resolves the other division if one is needed, checks the bed profile against the
 * patient's age, then writes the type, patient and chamber onto the record and locks the inputs.
 * The cached lists are only filled by LastDayEnable, so it must run before any Enter is handled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client; 
using PriteTra.UI.Common; 
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Client
{ 
    /// <summary>
    /// Every lookup is scoped by the bound record's BedsCountDivision, that is, by its report's
    /// division and posting date.
    /// </summary>
    public class RecordMovenmentIsertForm : AKUZDataForm
    {
        /// <summary>
        /// Set to true at the start of each makemovenment run and set to false by the failing
        /// checks; read only inside makemovenment to decide whether the record gets filled.
        /// </summary>
        bool isValid;
        /// <summary>
        /// Primary keys of the MOVEMENT linked to each movements card of type "5" in this division,
        /// posted the day before the posting date. The presence check for outcomes other than 0, 2
        /// and 9 reads it.
        /// </summary>
        List<Guid> patientindivision = new List<Guid>();
        /// <summary>
        /// Primary keys of movements dated on the posting date in this division, excluding
        /// dead-born child registrations. An admission (index 0) is accepted only for a patient
        /// whose key is here.
        /// </summary>
        List<Guid> patientIncome = new List<Guid>();
        List<MOVEMENT> patient= new List<MOVEMENT>();
        /// <summary>
        /// Filled from the same query as patient: deadpatient gets child registrations whose
        /// IsDeadBorn is true, and patient gets every other row.
        /// </summary>
        List<MOVEMENT> deadpatient = new List<MOVEMENT>();
        List<STRUCTURE_BED> stb= new List<STRUCTURE_BED>();
        DateTime lastday = new DateTime(1900, 01, 01);
        DateTime nowday = new DateTime(1900, 01, 01); 
        
        public RecordMovenmentIsertForm()
        {
            InitializeComponent();
        }
 
        /// <summary>
        /// Casts DataObjectAtPath on every access, so the form must be bound to a RECORD_MOVENMENT,
        /// or the cast throws InvalidCastException.
        /// </summary>
        RECORD_MOVENMENT RecordMovenment
        {
            get
            {
                return (RECORD_MOVENMENT)DataObjectAtPath;
            }
        }
         


        /// <summary>
        /// Binds the three read-only text boxes to the posting date, the division name and the bed
        /// profile name reached through BedsCountDivision, and binds the user box to Users.
        /// LastDayEnable then reads BedsCountDivision.RecordsMovenmentsDivision.PostingDate and
        /// Division directly, so these must already be set on the bound record.
        /// </summary>
        protected override void CustomInitControls()
        { 
            DateTextBox.SetDataPath(new Path(RECORD_MOVENMENT.sipBedsCountDivision, BEDS_COUNT_DIVISION.sipRecordsMovenmentsDivision, RECORDS_MOVENMENTS_DIVISION.siaPostingDate));
            Connect(DateTextBox);
            DivisionTextBox.SetDataPath(new Path(RECORD_MOVENMENT.sipBedsCountDivision, BEDS_COUNT_DIVISION.sipRecordsMovenmentsDivision, RECORDS_MOVENMENTS_DIVISION.sipDivision, DIVISION.siaName));
            Connect(DivisionTextBox);
            StructureBedTextBox.SetDataPath(new PriteTra.Expression.Path(RECORD_MOVENMENT.sipBedsCountDivision, BEDS_COUNT_DIVISION.sipStructureBed, STRUCTURE_BED.siaName));
            Connect(StructureBedTextBox);
            UserLinkBox.SetDataPath(new Path(RECORD_MOVENMENT.sipUsers));
            Connect(UserLinkBox);
            LastDayEnable(); 
        }

        /// <summary>
        /// Rebuilds the cached lists with two queries: first the movements dated on the posting
        /// date in the report's division, then the type "5" movements cards of the previous day.
        /// Finally it stamps the current user on the record.
        /// </summary>
        void LastDayEnable()
        {
  
            // Clearing first keeps a repeated call from adding the same keys twice.
            deadpatient.Clear();
            patientIncome.Clear();
            patientindivision.Clear();
            patient.Clear();

            Criteria criteria = new Criteria();
            // Matches on the full PostingDate value, while the second query below uses its Date
            // part minus one day.
            criteria.Add(new Criterion(new Path(MOVEMENT.siaMovementDate), new ConstOperand(RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.PostingDate.Value)));
            criteria.Add(new Criterion(new Path(MOVEMENT.sipDivision), new BaseObjectOperand(RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division)));
            Query query = new Query("AKUZ.MOVEMENT", criteria);
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipStructureBed));
            // Asking for IsDeadBorn through StepAs loads that attribute on child-registration
            // rows, and the bool cast below reads it.
            query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaIsDeadBorn));
            QueryResult result = query.Run();
            if (result.Count > 0)
            {
                foreach (AKUZ.Entities.MOVEMENT item in result)
                {
                    // A child registration goes to deadpatient when IsDeadBorn is true; every
                    // other row counts as admitted and its key goes to patientIncome.
                    if (item is CHILD_REGISTRATION)
                    {
                        if ((bool)((CHILD_REGISTRATION)item).GetAttribute(new Path(CHILD_REGISTRATION.siaIsDeadBorn)))
                        {
                            deadpatient.Add(item);
                            
                        }
                        else
                        {
                            patient.Add(item);
                            patientIncome.Add((Guid)item.PrimaryKey);
                        }
                    }
                    else
                    {
                        patient.Add(item);
                        patientIncome.Add((Guid)item.PrimaryKey);
                    }
                }
            }
            criteria = new Criteria();
            // Previous-day cards: for a posting date of the 10th, only cards whose movements
            // report was posted on the 9th match.
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate), new ConstOperand(RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.PostingDate.Date.AddDays(-1))));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision), new BaseObjectOperand(RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division)));
            // Only cards with movement type "5" mark a patient as already present in the division.
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand("5")));

            query = new Query("AKUZ.MOVEMENTS_CARD", criteria);
            query.ReturnAttributes.Add(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration, new StepAs("AKUZ.MOVEMENT"), MOVEMENT.siaMedCardNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.silMovementsSeven, MOVEMENTS_SEVEN.sicMovementsSevenProfiles, MOVEMENTS_SEVEN_PROFILE.siaRepairBeds));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.silMovementsSeven, MOVEMENTS_SEVEN.sicMovementsSevenProfiles, MOVEMENTS_SEVEN_PROFILE.siaSoprCount));
            result= query.Run(); 
            
             if (result.Count > 0)
            { 
                foreach (BaseObject item in result)
                {
                     // Stores the key of the card's linked MOVEMENT, the same kind of key that
                     // makemovenment compares with patient.PrimaryKey.
                     MOVEMENT  m=((MOVEMENTS_CARD)item).MedicalcardRegistration;
                     patientindivision.Add((Guid)m.PrimaryKey);
                }
            }  
            // The UserLinkBox bound in CustomInitControls displays this value.
            RecordMovenment.Users = LocalConfiguration.CurrentUser;
        }
  

        /// <summary>
        /// Adds paths to the base set so that the sibling records' MedicalcardRegistration and
        /// MovementType and the division's CodeMz are loaded. The presence and duplicate checks in
        /// makemovenment loop over RecordMovenments and read those two fields.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection requiredCvals = base.GetRequiredAttributes(context);

            requiredCvals.Add(new Path(RECORD_MOVENMENT.sipBedsCountDivision, BEDS_COUNT_DIVISION.sicRecordMovenments, RECORD_MOVENMENT.sipMedicalcardRegistration));
            requiredCvals.Add(new Path(RECORD_MOVENMENT.sipBedsCountDivision, BEDS_COUNT_DIVISION.sicRecordMovenments, RECORD_MOVENMENT.sichMovementType));
          
            requiredCvals.Add(new Path(RECORD_MOVENMENT.sipBedsCountDivision, BEDS_COUNT_DIVISION.sipRecordsMovenmentsDivision, RECORDS_MOVENMENTS_DIVISION.sipDivision, DIVISION.siaCodeMz));


            return requiredCvals;
        }

        /// <summary>
        /// Runs on Enter. It parses the typed line into a card number, an optional child number and
        /// an optional second division code, and finds the patient's MOVEMENT. It applies the
        /// checks for the chosen outcome, then fills the record. A failure writes a message to
        /// MessagetextBox or returns silently; it does not throw.
        /// </summary>
        void makemovenment()
        {
            // i is the combo index, in the item order set in InitializeComponent (0 is
            // "Поступление", 9 is "Мертворожденный"). It is -1 when nothing is selected, which
            // reaches the "Неправильный код исхода" branch.
            int i = codIsxodacomboBox.SelectedIndex;
            string FIO= string.Empty;
            string tipe= string.Empty;
            MOVEMENT patient=null;
            DIVISION divisions = null;
            isValid = true;
            string str2= string.Empty;
            int Choild = 0;
             string str= string.Empty;
             MessagetextBox.Text = string.Empty ;
             // Example: "00123-2/45" splits into ["00123-2", "45"]. An empty line returns here
             // with no message, because MessagetextBox was just cleared.
             string[] parStrings = maskedTextBox.Text.Split(new string[] { ".", "/", "*", ",", }, StringSplitOptions.RemoveEmptyEntries);
               if (parStrings.Length == 0)
                     return;
                // Leading zeros are stripped, so "00123" searches for card number "123".
                str = parStrings[0].TrimStart(new Char[] { '0' });
            
            string[] strtmp= str.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
             // Only a split into exactly two non-empty parts selects a child number: "123-2" gives
             // str "123" and Choild 2. "123-" stays "123-" with Choild 0, and "123-x" returns
             // silently because the parse fails. "123-0" also leaves Choild 0, so it takes the
             // non-child search.
             if (strtmp.Length == 2)
             {
                str = strtmp[0];

                if (!int.TryParse(strtmp[1],out Choild))
                    return;  
             }
             // Only the ten combo indices pass; anything else sets isValid to false with the
             // outcome-code message.
             if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8 || i == 9)
             {   
                // Transfer outcomes 1 and 2 need a second part after a separator, such as
                // "123/45", which becomes str2 "45".
                if (i == 1 || i == 2) 
                {
                    if (parStrings == null || parStrings.Length < 2)
                    {
                        isValid = false;
                        ExceptionHandler.Catch(new Exception("Отсутствует переводное отделение"));
                        return;
                    }
                    str2 = parStrings[1];
                }
                else if (i == 6 || i == 7 || i == 8)
                {
                    // For outcomes 6 to 8, str2 is the current division's own Code.
                    str2 = RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Code.Value.ToString();
                }
                Criteria criteria = new Criteria();

                // The patient is searched only among divisions whose branch belongs to
                // LocalConfiguration.LpuMain.
                criteria.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                // A nonzero Choild searches child registrations by card number and child number
                // with movement type entity 1028. Otherwise the search is by card number with
                // movement type entity 1019.
                if (Choild != 0)
                {
                    criteria.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1028)));
                    criteria.Add(new Criterion(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber), new ConstOperand(Choild)));
                    criteria.Add(new Criterion(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), MOVEMENT.siaMedCardNumber), new ConstOperand(str)));
                }
                else
                { 
                    criteria.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1019)));
                    criteria.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber), new ConstOperand(str )));
                }
                // Outcomes 0 and 9 need a movement dated exactly on the posting date; the others
                // accept any movement on or before it.
                if (i == 0 || i==9)
                    criteria.Add(new Criterion(new Path(MOVEMENT.siaMovementDate), new ConstOperand(RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.PostingDate.Date)));
                else
                    criteria.Add(new Criterion(new Path(MOVEMENT.siaMovementDate), new ConstOperand(RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.PostingDate.Date), CriterionOperator.LessOrEqual)); 
              
                Query query = new Query("AKUZ.MOVEMENT", criteria);
                query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                query.ReturnAttributes.Add(new Path(MOVEMENT.sipDivision));
                query.ReturnAttributes.Add(new Path(MOVEMENT.siaMovementDate));
                query.ReturnAttributes.Add(new Path( MOVEMENT.sipEmergencyEvent,EVENT_BASE.siaCloseDate));               
                // Ordered by the emergency event date with the flag true and capped at one row, so
                // Count != 1 below only means that nothing matched.
                query.AddLexemToOrderBy(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), true);
                query.Top = 1;
                QueryResult patientIn = query.Run();
                if (patientIn.Count != 1)
                { 
                        MessagetextBox.Text  = "Отсутствуют данные о поступлении";
                    
                    isValid = false;
                    return;
                }
                patient = (MOVEMENT)patientIn[0];
                FIO= patient.EmergencyEvent.AmbulanceCard.Patient.cFIO;
                // Outcome 9 skips this check; every other outcome stops if the patient's emergency
                // event already has a close date.
                if ( i != 9&&!patient.EmergencyEvent.CloseDate.IsNull)
                {
                         MessagetextBox.Text="Попытка провести движение ранее выписанного пациента\n\rИстория болезни №" + str + " Ф.И.О." + FIO + "\n\rДата выписки: " + patient.EmergencyEvent.CloseDate.Date.ToShortDateString();
                    
                    isValid = false;
                    return;
                }
                    
                // An admission is accepted only if this movement was among those posted to the
                // division on the posting date (patientIncome).
                if (i == 0)
                {
                    bool  readmov=false;
                    foreach (Guid ar in patientIncome)
                    {
                        if (ar == (Guid)patient.PrimaryKey)
                        {
                        readmov=true;
                        break;
                        }
                    }
                    if (!readmov)
                    { 
                        MessagetextBox.Text="Попытка провести движение не поступавшего в отделение пациента\n\rИстория болезни №" + str + " Ф.И.О." + FIO;
                        
                        isValid = false;
                        return;
                    }
                }

                // Outcomes 1 and 3 to 8 need the patient to have been in the division the day
                // before (patientindivision) or to already have a record in this bed-count
                // division. Outcomes 0, 2 and 9 skip this check.
                switch (i)
                {
                    case 0:
                        break;
                    case 2:
                        break;
                    case 9:  
                        break;
                    default :
                        bool readmov = false;
                        foreach (Guid ar in patientindivision)
                        {
                            if (ar == (Guid)patient.PrimaryKey)
                            {
                                readmov = true;
                                break;
                            }
                        }    
                        if (!readmov)
                        {
                            foreach (BaseObject item in RecordMovenment.BedsCountDivision.RecordMovenments)
                            {
                                if (((RECORD_MOVENMENT)item).MedicalcardRegistration.EqualsTo(patient))
                                {
                                        readmov = true;
                                        break;
                                }
                            }    
                        }
                        if (!readmov)
                        {
                            MessagetextBox.Text="Попытка провести движение отсутствующего ранее в отделении пациента\n\rИстория болезни №" + str + " Ф.И.О." + FIO;
                           
                            isValid = false;
                            return;
                        }
                        break;
                }
                // For a transfer in, the transferring division's type "1" card for this patient is
                // searched by CodeMz equal to str2. str2 is never empty here, because
                // RemoveEmptyEntries drops empty parts.
                if (i == 2 && str2.Length > 0)
                {
                    criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate), new ConstOperand(RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.PostingDate.Date)));
                    criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision, DIVISION.siaCodeMz), new ConstOperand(str2)));
                    criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipDivision), new BaseObjectOperand(RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division)));
                    criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand("1")));                     
                    criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration), new BaseObjectOperand(patient)));
                    
                    query = new Query("AKUZ.MOVEMENTS_CARD", criteria);
                    query.Top = 1;
                    patientIn = query.Run();
                    // A missing confirmation only asks: "Yes" continues, and "No" marks the entry
                    // invalid.
                    if (patientIn.Count != 1)
                        if (MessageBox.Show(this, "Данное поступление не подтверждено передающим отделением.Продолжить?", "ВНИМАНИЕ", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            isValid = false;
                            return;
                        }
                } 
                // The messages below combine the combo text with the division names; child
                // registrations also show Choild.
                if (i == 0)
                {
                     if (patient is CHILD_REGISTRATION)
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " в отделение: " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString() + "\n\rПлод номер: " + Choild.ToString() + "."; 

                     else
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " в отделение: " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString(); 
                } 
                else if (i == 1)
                {

                    // Resolves the target division for a transfer out: Code equal to str2 under
                    // LpuMain, with DivisionType one of the enum entries 2, 8, 6, 9 or 10, joined
                    // with OR. No match stops with an input error.
                    Criteria cr = new Criteria();
                    cr.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    cr.Add(new Criterion(new Path(DIVISION.siaCode), new ConstOperand(str2)));
                    Criteria cr2 = new Criteria(ConditionType.Or);
                    EnumHolder enumholder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 2])));
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 8])));
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 6])));
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 9]))); 
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 10]))); 
                    cr.Add(cr2);
                    query = new Query("AKUZ.DIVISION", cr);
                    query.Top = 1;
                    query.ReturnAttributes.Add(DIVISION.siaName);
                    patientIn = query.Run();
                    if (patientIn.Count != 1)
                    { 
                        MessagetextBox.Text = "Ощибка ввода отделения";
                        isValid = false;
                        return;
                    }
                    
                    divisions = (DIVISION)patientIn[0];
                    if (patient is CHILD_REGISTRATION)
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " " + divisions.Name.ToString() + " из отделения " + RecordMovenment .BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString() + "\n\rПлод номер: " + Choild.ToString() + "."; 

                     else
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " " + divisions.Name.ToString() + " из отделения " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString(); 
                    
                }
                else if (i == 2 || i == 6 || i == 7 || i == 8)
                {
                    // The same division lookup for outcomes 2 and 6 to 8. For 6 to 8, str2 is the
                    // current division's code, so the name shown comes from the division with that
                    // code.
                    Criteria cr = new Criteria();
                    cr.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    cr.Add(new Criterion(new Path(DIVISION.siaCode), new ConstOperand(str2)));
                    Criteria cr2 = new Criteria(ConditionType.Or);
                    EnumHolder enumholder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 2])));
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 8])));
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 6])));
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 9]))); 
                    cr2.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(enumholder["DivisionType", 10]))); 
                    cr.Add(cr2);
                    query = new Query("AKUZ.DIVISION", cr);
                    query.Top = 1;
                    query.ReturnAttributes.Add(DIVISION.siaName);
                    patientIn = query.Run();
                    if (patientIn.Count != 1)
                    { 
                        MessagetextBox.Text = "Ошибка ввода отделения";
                        isValid = false;
                        return;
                    } 
                    divisions = (DIVISION)patientIn[0]; 
                    if (patient is CHILD_REGISTRATION)
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " " + divisions.Name.ToString() + " в отделение " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString() + "\n\rРодившийся номер: " + Choild.ToString() + "."; 
                    else
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " " + divisions.Name.ToString() + " в отделение " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString(); 
                }
                else if (i == 3)
                {
                    if (patient is CHILD_REGISTRATION)
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " из отделения " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString() + "\n\rРодившийся номер: " + Choild.ToString() + "."; 
                    else
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " из отделения " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString(); 
                    
                }
                else if (i == 4)
                {
                    if (patient is CHILD_REGISTRATION)
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " в отделении " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString() + "\n\rРодившийся номер: " + Choild.ToString() + "."; 
                    else
                       MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " в отделении " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString();
                     
                }
                else if (i == 5)
                {
                    if (patient is CHILD_REGISTRATION)
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " из отделения " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString() + "\n\rРодившийся номер: " + Choild.ToString() + "."; 
                    else
                         MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " из отделения " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString();
                     
                }
                else if (i == 9)
                {
                    if (patient is CHILD_REGISTRATION)
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " в отделении " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString() + "\n\rНомер плода: " + Choild.ToString() + ".";
                    else
                        MessagetextBox.Text = (codIsxodacomboBox.SelectedItem.ToString() + " в отделении " + RecordMovenment.BedsCountDivision.RecordsMovenmentsDivision.Division.Name).ToString(); 
                }
            }
            else
            {
                MessagetextBox.Text = "Неправильный код исхода";
                isValid = false;
            }
            // Each failing branch above returns, so isValid is false here only after the
            // out-of-range index branch.
            if (isValid)
            {
                tipe = codIsxodacomboBox.SelectedItem.ToString();
                // Converts the combo index into the stored MovementType: 0 to 3 stay as they are,
                // and 4→6, 5→7, 6→8, 7→10, 8→12, 9→14. For example, index 4 is saved as 6.
                if (i == 4)
                    i = 6;
                else if (i == 5)
                    i = 7;
                else if (i == 6)
                    i = 8;
                else if (i == 7)
                    i = 10;
                else if (i == 8)
                    i = 12;
                else if (i ==9)
                    i = 14;

                // A duplicate is a sibling record with the same patient and the same converted
                // type value.
                foreach (BaseObject item in RecordMovenment.BedsCountDivision.RecordMovenments)
                {
                    RECORD_MOVENMENT r = (RECORD_MOVENMENT)item;
                    if (r.MedicalcardRegistration.EqualsTo(patient) && r.MovementType.Value == i)
                    {
                        // "No" clears and refocuses the input and fills nothing. "Yes" continues,
                        // and the DUPLICATE note is replaced by the final message if the bed check
                        // passes.
                        if (MessageBox.Show(this, "Движение пациента: " + FIO + "\n\rC типом исхода " + tipe + "\n\rДУБЛИКАТ.Продолжить?", "Движение пациента", MessageBoxButtons.YesNo) == DialogResult.No)
                        { 
                            maskedTextBox.Text = string.Empty; 
                            maskedTextBox.Focus();
                            maskedTextBox.Select();
                            return;
                        }
                        MessagetextBox.Text = "Движение пациента: " + FIO + "\n\rC типом исхода " + tipe + "\n\rДУБЛИКАТ";
                        break;
                    }
                }
            	{
            		// Bed-profile age check. pc holds what U.GetDateTimeDiff returns for
            		// DatePartEnum.Year between the birth date and the movement date.
            		STRUCTURE_BED bek = RecordMovenment.BedsCountDivision.StructureBed;
            		int pc = 0;
            		if ( patient is CHILD_REGISTRATION )
            		{
					  DateTime dt;
					  var CHILD = (CHILD_REGISTRATION) patient;
					  // A child's birth date is read as a string and parsed with
					  // DateTime.TryParse. If parsing fails, pc stays 0, so an adult bed (type 1)
					  // rejects that child.
					  string str3 = CHILD.GetAttributeAsString( new Path( CHILD_REGISTRATION.siaDataBurn ) );
					  if ( DateTime.TryParse( str3, out dt ) )
					  {
						  pc = U.GetDateTimeDiff( VCLib.SDProcessing.DatePartEnum.Year, dt, patient.MovementDate.Date );
					  }
            		}
            		else
            		{
				     // For other movements, the birthday comes from the patient on the emergency
				     // event's ambulance card.
				     pc = U.GetDateTimeDiff( VCLib.SDProcessing.DatePartEnum.Year, patient.EmergencyEvent.AmbulanceCard.Patient.Birthday.Date, patient.MovementDate.Date );
            		}
            		// Type 2 rejects pc of 18 or more and type 1 rejects pc below 15, so 15 to 17
            		// passes both; other bed types are not checked. A rejection returns before
            		// anything is written and leaves the inputs enabled.
            		if ( bek.StructureBedType.Value == 2 )
            		{
		             if ( pc >= 18 )
            		     {
            		     	MessagetextBox.Text = "Неправильно выбран детский профиль койки для взрослого больного";
            		     	return;
            		     }
            		     
            		} else if ( bek.StructureBedType.Value == 1 )
            		{
		             if ( pc < 15 )
            		     {
            		     	MessagetextBox.Text = "Неправильно выбран взрослый профиль койки для ребенка(подростка)";
            		     	return;
            		     }
            		}
	              MessagetextBox.Text = "Движение пациента: " + FIO + "\n\rC типом исхода: " + tipe + 
	              		"\n\rПрофиль койки: " + bek.Name.Value.ToString();
	              // The record receives the converted type and the found movement. ChamberNumber
	              // is set only when the chamber box has text.
	              RecordMovenment.MovementType.Value = i;
	              RecordMovenment.MedicalcardRegistration = patient;
	              if ( PalacetextBox.Text.Length > 0 )
	              	RecordMovenment.ChamberNumber.Value = PalacetextBox.Text;
	              // Disabling both inputs after a successful fill stops a second entry on this
	              // form.
	              maskedTextBox.Enabled = false;
	              codIsxodacomboBox.Enabled = false; 
            	}
		    }
		}
		/// <summary>
		/// Enter while the card-line box is focused runs makemovenment; the key is still passed to
		/// the base handler whatever the outcome.
		/// </summary>
		protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
		{
			if ( keyData == Keys.Return && ActiveControl == maskedTextBox )
			{ 
				makemovenment();
			}
			return base.ProcessCmdKey( ref msg, keyData );
		}
		/// <summary>
		/// Changing the outcome type clears the typed line and refocuses it, so a line entered for
		/// one outcome is not applied to another.
		/// </summary>
		void codIsxodacomboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			maskedTextBox.Text = string.Empty;
			maskedTextBox.Focus();
            maskedTextBox.Select();
		}

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The item order of this combo fixes the index values that makemovenment branches on and
        /// converts.
        /// </summary>
        private System.Windows.Forms.ComboBox codIsxodacomboBox;
        private System.Windows.Forms.TextBox maskedTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.DbcTextBox DateTextBox;
        private PriteTra.UI.DbcTextBox DivisionTextBox;
        private PriteTra.UI.DbcTextBox StructureBedTextBox;
        private System.Windows.Forms.GroupBox EventGroupBox;
        private System.Windows.Forms.TextBox MessagetextBox;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Limited to 0–100 in InitializeComponent; its text is copied into ChamberNumber.
        /// </summary>
        private PriteTra.UI.ExtendedNumBox PalacetextBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox UserLinkBox;

        /// <summary>
        /// Disposes the designer container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The combo items are added in index order and the form
        /// is fixed at 592×270 through equal minimum and maximum sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.codIsxodacomboBox = new System.Windows.Forms.ComboBox();
            this.maskedTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.DateTextBox = new PriteTra.UI.DbcTextBox();
            this.DivisionTextBox = new PriteTra.UI.DbcTextBox();
            this.StructureBedTextBox = new PriteTra.UI.DbcTextBox();
            this.EventGroupBox = new System.Windows.Forms.GroupBox();
            this.MessagetextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PalacetextBox = new PriteTra.UI.ExtendedNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.UserLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.EventGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Отделение";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Дата актуальности";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Тип исхода";
            // 
            // codIsxodacomboBox
            // 
            this.codIsxodacomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.codIsxodacomboBox.FormattingEnabled = true;
            this.codIsxodacomboBox.Items.AddRange(new object[] {
            "Поступление",
            "Перевод в другое отделение",
            "Перевод из другого отделения",
            "Выписка",
            "Смерть больного",
            "Перевод в другой стационар",
            "Изменение диагноза",
            "Изменение профиля",
            "Продолжает длительное лечение",
            "Мертворожденный"});
            this.codIsxodacomboBox.Location = new System.Drawing.Point(131, 86);
            this.codIsxodacomboBox.Name = "codIsxodacomboBox";
            this.codIsxodacomboBox.Size = new System.Drawing.Size(279, 21);
            this.codIsxodacomboBox.TabIndex = 4;
            this.codIsxodacomboBox.SelectedIndexChanged += new System.EventHandler(this.codIsxodacomboBox_SelectedIndexChanged);
            // 
            // maskedTextBox
            // 
            this.maskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.maskedTextBox.Location = new System.Drawing.Point(131, 113);
            this.maskedTextBox.Name = "maskedTextBox";
            this.maskedTextBox.Size = new System.Drawing.Size(229, 22);
            this.maskedTextBox.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Строка";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(86, 13);
            this.label14.TabIndex = 73;
            this.label14.Text = "Профиль койки";
            // 
            // DateTextBox
            // 
            this.DateTextBox.Location = new System.Drawing.Point(131, 8);
            this.DateTextBox.Name = "DateTextBox";
            this.DateTextBox.ReadOnly = true;
            this.DateTextBox.Size = new System.Drawing.Size(229, 20);
            this.DateTextBox.TabIndex = 81;
            // 
            // DivisionTextBox
            // 
            this.DivisionTextBox.Location = new System.Drawing.Point(131, 34);
            this.DivisionTextBox.Name = "DivisionTextBox";
            this.DivisionTextBox.ReadOnly = true;
            this.DivisionTextBox.Size = new System.Drawing.Size(456, 20);
            this.DivisionTextBox.TabIndex = 81;
            // 
            // StructureBedTextBox
            // 
            this.StructureBedTextBox.Location = new System.Drawing.Point(131, 60);
            this.StructureBedTextBox.Name = "StructureBedTextBox";
            this.StructureBedTextBox.ReadOnly = true;
            this.StructureBedTextBox.Size = new System.Drawing.Size(456, 20);
            this.StructureBedTextBox.TabIndex = 81;
            // 
            // EventGroupBox
            // 
            this.EventGroupBox.Controls.Add(this.MessagetextBox);
            this.EventGroupBox.Location = new System.Drawing.Point(3, 140);
            this.EventGroupBox.Name = "EventGroupBox";
            this.EventGroupBox.Size = new System.Drawing.Size(584, 100);
            this.EventGroupBox.TabIndex = 82;
            this.EventGroupBox.TabStop = false;
            this.EventGroupBox.Text = "Событие";
            // 
            // MessagetextBox
            // 
            this.MessagetextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessagetextBox.Location = new System.Drawing.Point(3, 16);
            this.MessagetextBox.Multiline = true;
            this.MessagetextBox.Name = "MessagetextBox";
            this.MessagetextBox.ReadOnly = true;
            this.MessagetextBox.Size = new System.Drawing.Size(578, 81);
            this.MessagetextBox.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(437, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Палата";
            // 
            // PalacetextBox
            // 
            this.PalacetextBox.Location = new System.Drawing.Point(487, 87);
            this.PalacetextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PalacetextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PalacetextBox.Name = "PalacetextBox";
            this.PalacetextBox.Size = new System.Drawing.Size(100, 20);
            this.PalacetextBox.TabIndex = 83;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 249);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Сотрудник";
            // 
            // UserLinkBox
            // 
            this.UserLinkBox.EnteredText = "";
            this.UserLinkBox.ForceReadOnly = true;
            this.UserLinkBox.Location = new System.Drawing.Point(131, 246);
            this.UserLinkBox.Name = "UserLinkBox";
            this.UserLinkBox.Size = new System.Drawing.Size(456, 20);
            this.UserLinkBox.TabIndex = 84;
            // 
            // RecordMovenmentIsertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UserLinkBox);
            this.Controls.Add(this.PalacetextBox);
            this.Controls.Add(this.EventGroupBox);
            this.Controls.Add(this.StructureBedTextBox);
            this.Controls.Add(this.DivisionTextBox);
            this.Controls.Add(this.DateTextBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.maskedTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.codIsxodacomboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(592, 270);
            this.MinimumSize = new System.Drawing.Size(592, 270);
            this.Name = "RecordMovenmentIsertForm";
            this.Size = new System.Drawing.Size(592, 270);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.EventGroupBox.ResumeLayout(false);
            this.EventGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		
	}
}
