/*
 * Builds the contents of report objects on the server. On a save of AKUZ.BASE_REPORT_COMP it fills
 * summary rows and header totals from an ambulance register or a hospital register, chosen by the
 * RegisterType parameter. For PhysicalPersonsReportProcess it counts ambulance events and
 * hospitalization referrals in a close-date range into counters on the PHYSICAL_PERSONS object.
 * GetProcessKeys registers both process names, and Prepare dispatches on process.Name and writes
 * the filled object into processOutput. Initialize must run before Prepare, because it fetches the
 * enum holder that the physical-persons branch reads. The nested Line class is a two-level tree
 * that groups hospital rows into department subtotals before they become BASE_REPORT children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Common.ImportExport;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    /// <summary>
    /// Process handler whose whole work happens in Prepare. It mutates the process object in place
    /// and hands that same instance back through processOutput.
    /// </summary>
    internal class ReportProcessHandler : BaseHandler
    {
        /// <summary>
        /// Operands wrapping the REGION and CITY objects found by fixed siaCode values. Prepare
        /// reassigns them on every call, and only the physical-persons criteria compare addresses
        /// against them.
        /// </summary>
        private BaseObjectOperand regionTatarstan;
        private BaseObjectOperand cityKazan;
        /// <summary>
        /// Component info for the enum holder, set in Initialize. The physical-persons branch
        /// resolves the director and planned-hospitalization enum values through it, so Prepare
        /// fails there if Initialize has not run.
        /// </summary>
        private ComponentInfo _enumHolder;

        /// <summary>
        /// The base initialization runs first so that the component is set up before the enum
        /// holder is looked up through info.Provider.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Extends the base list, so inherited process keys stay registered. The names added here
        /// must match the strings Prepare compares against process.Name.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("PhysicalPersonsReportProcess", "AKUZ.PHYSICAL_PERSONS"));
            list.Add(new ProcessKey("Save", "AKUZ.BASE_REPORT_COMP"));
            return list;
        }

        /// <summary>
        /// Dispatches on process.Name. "Save" is handled only when the saved object's DataName is
        /// AKUZ.BASE_REPORT_COMP; any other name or data name leaves processOutput untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The region and city lookups run for every process, including saves that never use
            // them. The trailing false, false arguments are passed unchanged to
            // VCLibDataObject.GetObject.
            var region = ((REGION) VCLibDataObject.GetObject("AKUZ.REGION", new Criterion(REGION.siaCode, new ConstOperand("1600000000000")), null, false, false));
            regionTatarstan = new BaseObjectOperand(region, null);
            var city = ((CITY) VCLibDataObject.GetObject("AKUZ.CITY", new Criterion(CITY.siaCode, new ConstOperand("1600000100000")), null, false, false));
            cityKazan = new BaseObjectOperand(city, null);
            // Both report types of the save branch append new BASE_REPORT children to
            // obj.BaseReports and write totals into obj's own Float, Int and Header fields.
            if (process.Name == "Save")
            {
                var savedObject = (BaseObject)process.Object;
                if (savedObject.DataName == "AKUZ.BASE_REPORT_COMP")
                {
                    var obj = (BASE_REPORT_COMP)savedObject;
                    // Runs before any report rows are built. The object therefore has its fields
                    // initialized even when RegisterType is absent and only the output assignment
                    // below takes effect.
                    DataNotifyHandler.InitFields(obj);
                    // Without a RegisterType parameter, or with a value other than the two handled
                    // here, no rows are added, but obj is still written to processOutput.
                    if (process.GetParameterValue("RegisterType") != null)
                    {
                        string regtype = (string) process.GetParameterValue("RegisterType");
                        // Ambulance summary: items of the register are grouped by service code,
                        // price and cost, numbered, and totalled into obj.
                        if (regtype == "AmbulanceSvod")
                        {
                            // Loads the register by its primary key. The return attributes request
                            // the contract's warranty program along both the REGISTER_MAIN path
                            // and the REGISTER_CORR path, so the cast below can read either path.
                            Query query = new Query("AKUZ.REGISTER");
                            query.Condition = new Criterion(REGISTER.siaRegisterID, new ConstOperand(obj.PrimaryKey));
                            query.ReturnAttributes.Add(
                                new Path(new StepAs("AKUZ.REGISTER_MAIN"), REGISTER_MAIN.sipContract,
                                    CONTRACT.sipWarrantyProgram));
                            query.ReturnAttributes.Add(
                                new Path(new StepAs("AKUZ.REGISTER_CORR"), REGISTER_CORR.sipRegisterMain,
                                    REGISTER_MAIN.sipContract, CONTRACT.sipWarrantyProgram));
                            var result = query.Run();
                            // The report is built only when exactly one register matches. With no
                            // match or several matches, obj is saved without rows or totals.
                            if (result.Count == 1)
                            {
                                var register = (REGISTER) result[0];

                                // Lookup from warranty program item code to full name. It is
                                // limited to items whose program group belongs to the register's
                                // warranty program: the register's own for REGISTER_MAIN, or that
                                // of its main register for REGISTER_CORR.
                                var dict = DictionaryStorage.Create(
                                    "AKUZ.WARRANTY_PROGRAM_ITEM",
                                    new[] {new Path(WARRANTY_PROGRAM_ITEM.siaCode)}, //collection
                                    new PathsCollection(WARRANTY_PROGRAM_ITEM.siaFullName),     //value
                                    new Criterion(
                                        new Path(WARRANTY_PROGRAM_ITEM.sipWarrantyProgramGroup,
                                            WARRANTY_PROGRAM_GROUP.sipWarrantyProgram),
                                        new BaseObjectOperand(register is REGISTER_MAIN
                                            ? ((REGISTER_MAIN) register).Contract.WarrantyProgram
                                            : ((REGISTER_CORR) register).RegisterMain.Contract.WarrantyProgram, null)),
                                    null
                                );
                                // Aggregate query over AKUZ.REGISTER_ITEM_V2. It returns one row
                                // per distinct SOC, KOD_PGG, price and cost, in the column order
                                // that the record[0..5] reads below depend on.
                                QueryValue valQuery = new QueryValue();
                                valQuery.EntityName = "AKUZ.REGISTER_ITEM_V2";
                                // A main register takes items linked through RegisterMain that
                                // have no RegisterItemInMain link. A correction register takes
                                // items linked directly through Register.
                                if (result[0] is REGISTER_MAIN)
                                {
                                    Criteria crit = new Criteria();
                                    crit.Add(new Criterion(
                                        new Path(REGISTER_ITEM.sipRegisterMain, REGISTER.siaRegisterID),
                                        new ConstOperand(obj.PrimaryKey)));
                                    crit.Add(new Criterion(REGISTER_ITEM.sipRegisterItemInMain, new ConstOperand(null)));
                                    valQuery.Condition = crit;
                                }
                                else
                                {
                                    valQuery.Condition = new Criterion(
                                        new Path(REGISTER_ITEM.sipRegister, REGISTER.siaRegisterID),
                                        new ConstOperand(obj.PrimaryKey));
                                }

                                // Grouping columns. They must match the first four value columns
                                // in list2, or the aggregate would not line up with record[0..3].
                                LexemList list1 = new LexemList();
                                list1.Add(new Path(REGISTER_ITEM_V2.siaSOC));
                                list1.Add(new Path(REGISTER_ITEM.siaKOD_PGG));
                                list1.Add(new Path(REGISTER_ITEM.siaPrice));
                                list1.Add(new Path(REGISTER_ITEM.siaCost));
                                valQuery.GroupBy = list1;

                                // Value columns, read positionally: 0 SOC, 1 KOD_PGG, 2 price, 3
                                // cost, 4 summed count, 5 summed STO.
                                LexemList list2 = new LexemList();
                                list2.Add(new Path(REGISTER_ITEM_V2.siaSOC));
                                list2.Add(new Path(REGISTER_ITEM.siaKOD_PGG));
                                list2.Add(new Path(REGISTER_ITEM.siaPrice));
                                list2.Add(new Path(REGISTER_ITEM.siaCost));

                                // Per-item count. The third Criterion argument true negates the
                                // test (marked "is not" elsewhere in this file), so an item with a
                                // non-null DATR1 counts as 1. Otherwise it counts its Quantity, or
                                // 1 when Quantity is null. For example, items with (DATR1 set,
                                // Quantity 5) and (DATR1 null, Quantity 3) sum to 1 + 3 = 4.
                                var cs = new Case().If(new Criterion(REGISTER_ITEM_V2.siaDATR1, new ConstOperand(null), true), new ConstOperand(1)) //COUNT
                                    .Else(new Case().If(new Criterion(REGISTER_ITEM.siaQuantity, new ConstOperand(null)), new ConstOperand(1))
                                        .Else(REGISTER_ITEM.siaQuantity));


                                list2.Add(new Sum(cs)); //COUNT
                                list2.Add(new Sum(REGISTER_ITEM.siaSTO));
                                valQuery.Value = list2;

                                var tableResult = valQuery.Run();
                                // Sorts the result by KOD_PGG. The numbering below follows the
                                // SortedList key order instead, so this sort only affects the
                                // order in which rows are first created.
                                tableResult.Sort(new int[] { 1 });
                                decimal summ = 0;
                                decimal ambulanceSTOSUM = 0;
                                decimal amb_days = 0;
                                // Report rows keyed by KOD_PGG, price and cost. Query rows that
                                // differ only in SOC fall into the same report row.
                                SortedList<string, BASE_REPORT> reports = new SortedList<string, BASE_REPORT>();

                                foreach (object[] record in tableResult)
                                {
                                    string soc = (string)record[0];
                                    string KOD_PGG = (string) record[1];
                                    decimal price = (decimal) record[2];
                                    decimal cost = (decimal) record[3];
                                    decimal count = (decimal) record[4];
                                    decimal sto = (decimal) record[5];
                                    // Price and cost are formatted with the current culture's
                                    // decimal ToString. For example, code "A1", price 100 and cost
                                    // 120 give "A1|100|120".
                                    string key = KOD_PGG + "|" + price + "|" + cost;
                                    BASE_REPORT report;
                                    // The first occurrence of a key creates the child row with its
                                    // zeroed accumulators. Later rows with the same key only add
                                    // to Float3 and Float4.
                                    if (!reports.TryGetValue(key, out report))
                                    {
                                        report = (BASE_REPORT)obj.BaseReports.AddNewChild();
                                        report.Data1.Value = KOD_PGG;
                                        BaseObject programItem;
                                        // A code missing from the program dictionary leaves Data2
                                        // null rather than failing.
                                        if (dict.TryGetObject(new LinkKey(KOD_PGG), out programItem))
                                            report.Data2.Value = ((WARRANTY_PROGRAM_ITEM) programItem).FullName.Value;
                                        else
                                            report.Data2.Value = null;
                                        report.Float2.Value = price;
                                        report.Float5.Value = cost;
                                        report.Float3.Value = 0.0M;
                                        report.Float4.Value = 0.0M;
                                        reports.Add(key, report);
                                    }
                                    // Example: rows (SOC "5", "A1", 100, 120, count 2, STO 240)
                                    // and (SOC "1", "A1", 100, 120, count 1, STO 120) yield one
                                    // row with Float3 = 3 and Float4 = 360. The document totals
                                    // then add 360 to summ and 240 to ambulanceSTOSUM.
                                    report.Float3.Value += count;
                                    report.Float4.Value += sto;
                                    summ += sto;
                                    // Only rows whose SOC is exactly "5" add to the separate STO
                                    // total stored in obj.Float2.
                                    if (soc == "5")
                                        ambulanceSTOSUM += sto;
                                    // A case-sensitive substring match anywhere in the code, so
                                    // counts of every code containing "PS" are added to amb_days.
                                    if (KOD_PGG.Contains("PS"))
                                    {
                                        amb_days += count; 
                                    }
                                }
                                // Numbers rows 1, 2, 3 and so on in the SortedList's key order,
                                // using the default string comparer, and stores the number in
                                // Float1.
                                int num = 1;
                                foreach (var report in reports.Values)
                                {
                                    report.Float1.Value = num++;
                                }
                                obj.Float1.Value = summ;
                                obj.Float2.Value = ambulanceSTOSUM;
                                // Rounds the count total divided by 2.6, with halves going away
                                // from zero. For example, 13 gives 5, and 6.5 gives 2.5, which
                                // rounds to 3.
                                obj.Int1.Value =  (int) Math.Round(amb_days / (2.6M), MidpointRounding.AwayFromZero); 
                                // Signatures come from the local configuration. This report uses
                                // Header10 and Header11; the hospital report uses those fields for
                                // ambulance totals and puts the signatures in Header18 and
                                // Header19.
                                obj.Header10.Value = AKUZ.Entities.LocalConfiguration.LpuMain.ChiefDoctor.Value;
                                obj.Header11.Value = AKUZ.Entities.LocalConfiguration.LpuMain.ChiefAccountant.Value;
                            }
                        }
                        else if (regtype == "HospitalSvod")
                        {
                            // Hospital summary: items are grouped per department and bed profile,
                            // merged into department subtotal lines, and written out as child rows
                            // followed by a subtotal row per department.
                            Query query = new Query("AKUZ.HOSPITAL_REESTR",
                                new Criterion(
                                    new Path(HOSPITAL_REESTR.siaHospitalReestrID),
                                    new ConstOperand(obj.PrimaryKey)));
                            var result = query.Run();
                            // Takes the first result without checking the count, so the code
                            // expects the key to match a register.
                            var reestr = ((HOSPITAL_REESTR) result[0]);

                            QueryValue valQuery = new QueryValue();
                            valQuery.EntityName = "AKUZ.HOSPITAL_REESTR_ITEM";
                            // A main register takes items linked through HospitalReestrMain that
                            // have no HospitalReestrItemInMain link. Other registers take items
                            // linked directly through HospitalReestr.
                            if (reestr is HOSPITAL_REESTR_MAIN)
                            {
                                Criteria crit = new Criteria();
                                crit.Add(new Criterion(
                                    new Path(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR.siaHospitalReestrID),
                                    new ConstOperand(obj.PrimaryKey)));
                                crit.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestrItemInMain, new ConstOperand(null)));
                                valQuery.Condition = crit;
                            }
                            else
                            {
                                valQuery.Condition = new Criterion(
                                    new Path(HOSPITAL_REESTR_ITEM.sipHospitalReestr, HOSPITAL_REESTR.siaHospitalReestrID),
                                    new ConstOperand(obj.PrimaryKey));
                            }

                            // The grouping includes KOD, but KOD is not a value column. Several
                            // result rows can therefore share the same division, bed profile and
                            // SOC, and the loop below merges them.
                            LexemList list1 = new LexemList();
                            list1.Add(new Path(HOSPITAL_REESTR_ITEM.sipMovementResult, MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
                            list1.Add(new Path(HOSPITAL_REESTR_ITEM.sipMovementResult, MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaName));
                            list1.Add(new Path(HOSPITAL_REESTR_ITEM.siaSOC));
                            list1.Add(new Path(HOSPITAL_REESTR_ITEM.siaKOD));

                            valQuery.GroupBy = list1;

                            // Ordering by division name keeps each department's rows contiguous.
                            // The loop relies on this to detect department changes by comparing
                            // with the previous line.
                            LexemList orderByList = new LexemList();
                            orderByList.Add(new Path(HOSPITAL_REESTR_ITEM.sipMovementResult, MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
                            orderByList.Add(new Path(HOSPITAL_REESTR_ITEM.siaKOD));

                            valQuery.OrderBy = orderByList;

                            // Value columns, read positionally: 0 division, 1 bed profile, 2 SOC,
                            // 3 patient count, 4 fact days, 5 SROK sum, 6 OPLD sum, 7 STO, 8 STOO,
                            // 9 reanimation cost, 10 additional-services cost, 11 STAN_TAR.
                            LexemList list2 = new LexemList();
                            list2.Add(new Path(HOSPITAL_REESTR_ITEM.sipMovementResult, MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
                            list2.Add(new Path(HOSPITAL_REESTR_ITEM.sipMovementResult, MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaName));
                            list2.Add(new Path(HOSPITAL_REESTR_ITEM.siaSOC));
                            list2.Add (new Count (HOSPITAL_REESTR_ITEM.sipMovementResult));     // Кол-во пациентов
                            list2.Add(new Sum(HOSPITAL_REESTR_ITEM.siaFAKT));      // Дни фактические
                            list2.Add(new Sum(HOSPITAL_REESTR_ITEM.siaSROK));
                            list2.Add(new Sum(HOSPITAL_REESTR_ITEM.siaOPLD));
                            list2.Add(new Sum(HOSPITAL_REESTR_ITEM.siaSTO));
                            list2.Add(new Sum(HOSPITAL_REESTR_ITEM.siaSTOO));
                            list2.Add(new Sum(HOSPITAL_REESTR_ITEM.siaReanimSTO));
                            list2.Add(new Sum(HOSPITAL_REESTR_ITEM.siaDopuslsSTO));
                            list2.Add(new Sum(HOSPITAL_REESTR_ITEM.siaSTAN_TAR));
                            valQuery.Value = list2;
                            var table = valQuery.Run();

                            // lines2 collects finished department subtotal lines in output order.
                            // MainLine is the subtotal line for the department currently being
                            // filled, and its Childs are the profile lines.
                            List<Line> lines2 = new List<Line>();
                            Line MainLine = new Line();
                            // Each row is merged into an existing profile line of the current
                            // department with the same Profk, or becomes a new child. A change of
                            // division closes MainLine and starts a new one. The last row also
                            // closes the department it belongs to.
                            for (int i = 0; i < table.Count; i++)
                            {
                                string Division = (string)table[i, 0];
                                string Prof = (string)table[i, 1];
                                string Soc = Convert.ToString(table[i, 2]);
                                // Null aggregates become zero. A null SROK sum falls back to the
                                // fact-day count, so Mes equals Fakt for such rows.
                                int Patient_count = (table[i, 3] == null) ? 0 : (int)table[i, 3];
                                int DnyFakt = (table[i, 4] == null) ? 0 : (int)table[i, 4];
                                decimal DnyMes = (table[i, 5] == null) ? (decimal)DnyFakt : (decimal)table[i, 5];
                                decimal DenyOplD = (table[i, 6] == null) ? 0.0M : (decimal)table[i, 6];
                                decimal Total = (table[i, 7] == null) ? 0.0M : (decimal)table[i, 7];
                                decimal Osn = (table[i, 8] == null) ? 0 : (decimal)table[i, 8];
                                decimal Reanim = (table[i, 9] == null) ? 0 : (decimal)table[i, 9];
                                decimal Dopusl = (table[i, 10] == null) ? 0 : (decimal)table[i, 10];
                                decimal stanTar = (table[i, 11] == null) ? 0 : (decimal)table[i, 11];
                                // Set once the row has been merged or attached. While it stays
                                // false, the block after the if attaches the row as a new child of
                                // MainLine.
                                bool flag1 = false;
                                // On the first row, or right after a department is closed,
                                // MainLine has no children, and the row goes straight to the
                                // new-child block.
                                if (MainLine.LastChild != null)
                                {
                                    Line PLine = MainLine.LastChild;
                                    // Reached when the department changes or on the final row. The
                                    // previous department (or, on the final row, the current one)
                                    // is totalled and moved into lines2.
                                    if (PLine.Division != Division || i == table.Count - 1)
                                    {
                                        // The final row is handled completely here, because no
                                        // later iteration would close its department.
                                        if (i == table.Count - 1)
                                        {
                                            foreach (var child in MainLine.Childs)
                                            {
                                                // Merging applies only when the final row belongs to
                                                // the same department as MainLine. It adds into the
                                                // child with the same bed profile.
                                                if (PLine.Division == Division && child.Profk == Prof)
                                                {
                                                    child.Patients_count += Patient_count;
                                                    child.Dney.Fakt += DnyFakt;
                                                    child.Dney.Mes += DnyMes;
                                                    child.Dney.Opld += DenyOplD;
                                                    child.Cost.Total += Total;
                                                    child.Cost.Osn += Osn;
                                                    child.Cost.Reanim += Reanim;
                                                    child.Cost.Dopusl += Dopusl;
                                                    child.stanTar += stanTar;
                                                    flag1 = true;
                                                    break;
                                                }
                                            }
                                            // The final row has no matching profile, so it becomes
                                            // its own line.
                                            if (!flag1)
                                            {
                                                var DevisionLine = new Line(Division, Prof, Patient_count, Soc);
                                                // If the final row starts a new department, it gets
                                                // its own ready-made subtotal line built from the
                                                // row's values. That line goes into lines2 at once,
                                                // and MainLine, the previous department, is still
                                                // closed below.
                                                if (PLine.Division != Division )
                                                {
                                                    // Subtotals are marked by this label in Profk, and
                                                    // the totals loop further down selects report rows
                                                    // by it. Division is left empty.
                                                    var newline1 = new Line(String.Empty, "Всего по отделению:", Patient_count, Soc);
                                                    newline1.Childs = new List<Line>();
                                                    Line.Days days1 = new Line.Days(DnyFakt, DnyMes, DenyOplD);
                                                    newline1.Dney = days1;
                                                    Line.Price price1 = new Line.Price(Total, Osn, Reanim, Dopusl);
                                                    newline1.Cost = price1;
                                                    newline1.stanTar = stanTar;
                                                    lines2.Add(newline1);
                                                    DevisionLine.Main = newline1;
                                                }
                                                else
                                                {
                                                    // The final row belongs to the current department,
                                                    // so it becomes a child of MainLine before that line
                                                    // is totalled.
                                                    DevisionLine.Main = MainLine;
                                                }
                                                DevisionLine.Dney = new Line.Days(DnyFakt, DnyMes, DenyOplD);
                                                DevisionLine.Cost = new Line.Price(Total, Osn, Reanim, Dopusl);
                                                DevisionLine.stanTar = stanTar;
                                                flag1 = true;
                                            }
                                        }
                                        // Sums all children into MainLine and sets its label. This
                                        // must happen after the final row has been attached or
                                        // merged, so that the row is included.
                                        MainLine.GetChildsValues();
                                        // When the final row opened a new department, its subtotal
                                        // was just appended. The previous department is inserted
                                        // one position before it to keep departments in query
                                        // order. Otherwise it is appended.
                                        lines2.Insert(PLine.Division != Division && i == table.Count - 1 ? lines2.Count - 1 : lines2.Count, MainLine);
                                        // A fresh MainLine receives the current row in the
                                        // new-child block when the department changed on a
                                        // non-final row. On the final row, flag1 is already true,
                                        // so the new line stays empty.
                                        MainLine = new Line();
                                    }
                                    else
                                    {
                                        // Same department, and not the final row: merge into the
                                        // child with the same bed profile. The first SOC seen for
                                        // that profile is kept.
                                        foreach (var child in MainLine.Childs)
                                        {
                                            if (child.Profk == Prof)
                                            {
                                                child.Patients_count += Patient_count;
                                                child.Dney.Fakt += DnyFakt;
                                                child.Dney.Mes += DnyMes;
                                                child.Dney.Opld += DenyOplD;
                                                child.Cost.Total += Total;
                                                child.Cost.Osn += Osn;
                                                child.Cost.Reanim += Reanim;
                                                child.Cost.Dopusl += Dopusl;
                                                child.stanTar += stanTar;
                                                flag1 = true;
                                                break;

                                            }
                                        }
                                    }
                                }
                                // Attaches the row as a new profile line of MainLine through the
                                // Main setter, which appends it to MainLine.Childs.
                                if (!flag1)
                                {
                                    var DevisionLine = new Line(Division, Prof, Patient_count, Soc);
                                    DevisionLine.Main = MainLine;
                                    DevisionLine.Dney = new Line.Days(DnyFakt, DnyMes, DenyOplD);
                                    DevisionLine.Cost = new Line.Price(Total, Osn, Reanim, Dopusl);
                                    DevisionLine.stanTar = stanTar;
                                    // A single-row table, or a final row that is new in its
                                    // department and reaches here without the earlier branch,
                                    // closes MainLine at this point. With an empty table, lines2
                                    // stays empty and no rows are written.
                                    if ((table.Count-1)==i)
                                    {
                                        MainLine.GetChildsValues();
                                        lines2.Add(MainLine);
                                    }
                                
                                }
                            }
                            // The grouped data now lives in lines2, so the query table is cleared
                            // before the report rows are written.
                            table.Clear();
                            // Each department produces its profile rows followed by one subtotal
                            // row. String1 division, String2 profile, Int1 patients, Int2 fact
                            // days, Float6 SROK days, Float7 OPLD days, Float1 STO, Float2 STOO,
                            // Float3 reanimation cost, Float4 additional-services cost, String3
                            // SOC, Float5 STAN_TAR.
                            foreach (var linemain in lines2)
                            {
                                foreach (var line in linemain.Childs)
                                {
                                    BASE_REPORT report = (BASE_REPORT)obj.BaseReports.AddNewChild();
                                    report.String1.Value = line.Division;
                                    report.String2.Value = line.Profk;
                                    report.Int1.Value = line.Patients_count;
                                    report.Int2.Value = line.Dney.Fakt;
                                    report.Float6.Value = line.Dney.Mes;
                                    report.Float7.Value = line.Dney.Opld;
                                    report.Float1.Value = line.Cost.Total;
                                    report.Float2.Value = line.Cost.Osn;
                                    report.Float3.Value = line.Cost.Reanim;
                                    report.Float4.Value = line.Cost.Dopusl;
                                    report.String3.Value = line.Soc;
                                    report.Float5.Value = line.stanTar;
                                }
                                // The subtotal row uses the same column layout as the profile
                                // rows, with an empty division.
                                BASE_REPORT repmain = (BASE_REPORT)obj.BaseReports.AddNewChild();
                                repmain.String1.Value = String.Empty; 
                                // Always the subtotal label, set either by GetChildsValues or by
                                // the ready-made line. This is what the totals loop below matches
                                // on.
                                repmain.String2.Value = linemain.Profk;
                                repmain.Int1.Value = linemain.Patients_count;
                                repmain.Int2.Value = linemain.Dney.Fakt;
                                repmain.Float6.Value = linemain.Dney.Mes;
                                repmain.Float7.Value = linemain.Dney.Opld;
                                repmain.Float1.Value = linemain.Cost.Total;
                                repmain.Float2.Value = linemain.Cost.Osn;
                                repmain.Float3.Value = linemain.Cost.Reanim;
                                repmain.Float4.Value = linemain.Cost.Dopusl;
                                repmain.String3.Value = linemain.Soc;
                                repmain.Float5.Value = linemain.stanTar;
                            }
                            //reports
                            decimal repPatientMesTotal = 0;
                            // Totals over the subtotal rows only. The variables ending in Amb add
                            // up only subtotal rows whose String3 equals "5".
                            decimal repPatientOplDTotal = 0;
                            decimal repCostOplT = 0;
                            decimal repCostReanim = 0;
                            decimal repstanTar = 0;
                            int amb_pat_count = 0;
                            int amb_dney_count = 0;
                            decimal repPatientMesTotalAmb = 0;
                            decimal repPatientOplDTotalAmb = 0;
                            decimal repCostTotalAmb = 0;
                            decimal repCostOplTAmb = 0;
                            decimal repCostReanimAmb = 0;
                            decimal repCostDopuslAmb = 0;
                            decimal repstanTarAmb = 0;

                            // Walks every child in BaseReports and uses only those whose String2
                            // equals the subtotal label, so profile rows are not counted twice.
                            foreach (BASE_REPORT report in obj.BaseReports)
                            {

                                if (report.String2.Value== "Всего по отделению:")
                                {
                                    // A null field takes the first subtotal's value, and later
                                    // subtotals add to it. This lets obj.Int1, Int2, Float1 and
                                    // Float2 accumulate even if they start null.
                                    obj.Int1.Value =  (obj.Int1.IsNull? report.Int1.Value: obj.Int1.Value + report.Int1.Value); 
                                    obj.Int2.Value = (obj.Int2.IsNull ? report.Int2.Value : obj.Int2.Value + report.Int2.Value); 
                                    repPatientMesTotal += report.Float6.Value;
                                    repPatientOplDTotal += report.Float7.Value; 
                                    obj.Float1.Value = (obj.Float1.IsNull ? report.Float1.Value : obj.Float1.Value + report.Float1.Value); 
                                    obj.Float2.Value = (obj.Float2.IsNull ? report.Float2.Value : obj.Float2.Value + report.Float2.Value); 
                                    // Despite the variable names, repCostOplT sums Float3, the
                                    // reanimation cost, and repCostReanim sums Float4, the
                                    // additional-services cost. These feed Header16 and Header15.
                                    repCostOplT += report.Float3.Value;
                                    repCostReanim += report.Float4.Value;
                                    repstanTar += report.Float5.Value;
                                    // A subtotal line built by GetChildsValues never gets a Soc
                                    // value. Only ready-made subtotal lines carry the row's SOC
                                    // into String3.
                                    if (report.String3.Value == "5")
                                    {
                                        amb_pat_count += report.Int1.Value;
                                        amb_dney_count += report.Int2.Value;
                                        repPatientMesTotalAmb += report.Float6.Value;
                                        repPatientOplDTotalAmb += report.Float7.Value;
                                        repCostTotalAmb += report.Float1.Value;
                                        repCostOplTAmb += report.Float2.Value;
                                        repCostReanimAmb += report.Float3.Value;
                                        repCostDopuslAmb += report.Float4.Value;
                                        repstanTarAmb += report.Float5.Value;
                                    }
                                }
                            }
                            // Header values are decimal and int totals formatted with the current
                            // culture's ToString.
                            obj.Header6.Value= repPatientMesTotal.ToString();
                            obj.Header17.Value = repPatientOplDTotal.ToString();
                            obj.Header16.Value = repCostOplT.ToString();
                            obj.Header15.Value = repCostReanim.ToString();
                            obj.Header20.Value = repstanTar.ToString();
                            obj.Header7.Value = amb_pat_count.ToString();
                            obj.Header8.Value = amb_dney_count.ToString();
                            obj.Header9.Value = repPatientMesTotalAmb.ToString();
                            obj.Header10.Value = repPatientOplDTotalAmb.ToString();
                            obj.Header11.Value = repCostTotalAmb.ToString();
                            obj.Header12.Value = repCostOplTAmb.ToString();
                            obj.Header13.Value = repCostReanimAmb.ToString();
                            obj.Header14.Value = repCostDopuslAmb.ToString();
                            // The ambulance STAN_TAR total is stored in obj.Name rather than in a
                            // header field.
                            obj.Name.Value = repstanTarAmb.ToString();
                            obj.Header18.Value = AKUZ.Entities.LocalConfiguration.LpuMain.ChiefDoctor.Value;
                            obj.Header19.Value = AKUZ.Entities.LocalConfiguration.LpuMain.ChiefAccountant.Value;
                        }
                    }

                    // The same obj instance, updated in place, becomes the process output whether
                    // or not any rows were built.
                    processOutput[process] = obj;
                }
            }
            else if (process.Name == "PhysicalPersonsReportProcess")
            {
                // Counts ambulance events, then hospitalization referrals, whose event close date
                // falls in the inclusive range from StartDate to EndDate.
                var dataObj = (PHYSICAL_PERSONS) process.Object;
                // True when the patient's real address city equals the city operand loaded at the
                // start of Prepare.
                Criterion iscityKazan = new Criterion(
                    new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity),
                    this.cityKazan 
                );
                // True when the region of the patient's address city is not the region operand.
                Criterion isregionOtherThantatarstan = new Criterion(
                    new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion),
                    this.regionTatarstan,
                    true // is not
                );
                // True when birthday plus 18 years is later than the event date, so the patient
                // was under 18 on that date.
                Criterion isteenager = new Criterion(
                    new DateAdd(DatePartEnum.Year, new ConstOperand(18), new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)),EVENT_BASE.siaEventDate, CriterionOperator.Greater);

                // The director enum value found through the enum holder. Events whose referral
                // director equals it are counted in PersonsFromDORDEREL.
                var dictHolder = (EnumHolder)this._enumHolder.Get<EnumHolder>();
                var director = dictHolder["Director", 4];

                // The same query object is reused for the referrals query below, so its isolation
                // level and temp-table mode carry over there.
                Query query = new Query("AKUZ.AMBULANCE_EVENT");
                query.IsolationLevel = IsolationLevel.ReadUncommitted;
                query.TempTableMode = true;
                // Return attributes request the address, birthday, inspection and director paths
                // that the criteria and checks below read for each event.
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(
                    new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity)
                );
                query.ReturnAttributes.Add(
                    new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion)
                );
                query.ReturnAttributes.Add(
                    new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)
                );
                query.ReturnAttributes.Add(EVENT_BASE.siaEventDate);
                query.ReturnAttributes.Add(AMBULANCE_EVENT.sicDoctorInspections);
                query.ReturnAttributes.Add(new Path(EVENT_BASE.sipDirection,DIRECTION_BASE.sipDirector));

                // Both bounds are inclusive and compare the close date, not the event date.
                Criteria crit = new Criteria();
                crit.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(dataObj.StartDate.Value), CriterionOperator.GreaterOrEqual));
                crit.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(dataObj.EndDate.Value), CriterionOperator.LessOrEqual));
                query.Condition = crit;

                QueryResult queryResult = query.Run();
                // Counters are reset before counting, so earlier values on dataObj are discarded.
                dataObj.PersonsSum.Value = 0;
                dataObj.PersonsFromDORDEREL.Value = 0;
                dataObj.Teenagers.Value = 0;
                dataObj.Division.Value = 0;
                dataObj.PersonsFromKazan.Value = 0;
                dataObj.PersonsFromRajonAnother.Value = 0;
                dataObj.PersonsFromRajonRT.Value = 0;
                // Each event adds to PersonsSum and to exactly one of PersonsFromDORDEREL,
                // PersonsFromKazan, PersonsFromRajonAnother or PersonsFromRajonRT. Therefore
                // PersonsSum always equals the sum of those four counters.
                foreach (AMBULANCE_EVENT ambEvent in queryResult)
                {
                    dataObj.PersonsSum.Value++;
                    // An event referred by this director is counted only in PersonsFromDORDEREL.
                    // It is left out of the age, emergency and residence counts.
                    if(ambEvent.Direction != null && director.EqualsTo(ambEvent.Direction.Director))
                    {
                        dataObj.PersonsFromDORDEREL.Value++;
                        continue;
                    }
                    // The age and emergency checks come before the residence checks, whose
                    // continue statements would otherwise skip them.
                    if((bool)isteenager.Evaluate(ambEvent, null))
                    {
                        dataObj.Teenagers.Value++;
                    }
                    // Counts only emergency events that have at least one doctor inspection.
                    if((ambEvent is EMERGENCY_EVENT) && (ambEvent.DoctorInspections.Count > 0))
                    {
                        dataObj.Division.Value++;
                    }
                    // Residence checks are exclusive and run in order: the city, then an address
                    // outside the region, then the remainder, which counts as PersonsFromRajonRT.
                    if((bool)iscityKazan.Evaluate(ambEvent, null))
                    {
                        dataObj.PersonsFromKazan.Value++;
                        continue;
                    }
                    if((bool)isregionOtherThantatarstan.Evaluate(ambEvent, null))
                    {
                        dataObj.PersonsFromRajonAnother.Value++;
                        continue;
                    }
                    // Reached only when the address is in the region but not the city.
                    dataObj.PersonsFromRajonRT.Value++;
                }

                /*Госпитализация*/

                iscityKazan = new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity),
                    this.cityKazan
                );
                // The residence criteria are rebuilt with the AmbulanceEvent prefix because they
                // are now evaluated against referral objects rather than events.
                isregionOtherThantatarstan = new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion),
                    this.regionTatarstan,
                    true // is not
                );

                /*госпитализации*/
                var hospitalizationType = dictHolder["HospitalizationType", (int) HOSPITALIZATION_REFERRAL.HospitalizationType_.PLANNED];
                // Switching EntityName changes the query to referrals. The return attributes and
                // condition are replaced next.
                query.EntityName = "AKUZ.HOSPITALIZATION_REFERRAL";
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity)
                );
                query.ReturnAttributes.Add(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion)
                );
                query.ReturnAttributes.Add(HOSPITALIZATION_REFERRAL.sipHospitalizationType);

                // Filters referrals by the close date of their ambulance event, with the same
                // inclusive bounds as the events query.
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(dataObj.StartDate.Value), CriterionOperator.GreaterOrEqual));
                criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(dataObj.EndDate.Value), CriterionOperator.LessOrEqual));

                query.Condition = criteria;
                queryResult = query.Run();


                // Every referral lands in one of HospKazan, HospRajonRT or Missions, and in one of
                // HospPlan or HospCito. Both groups of counters therefore sum to HospSum.
                dataObj.HospSum.Value = 0;
                dataObj.HospKazan.Value = 0;
                dataObj.HospRajonRT.Value = 0;
                dataObj.Missions.Value = 0;
                dataObj.HospPlan.Value = 0;
                dataObj.HospCito.Value = 0;
                foreach (HOSPITALIZATION_REFERRAL hospData in queryResult)
                {
                    dataObj.HospSum.Value++;
                    // The city check comes first. Referrals in the city are never tested against
                    // the region.
                    if ((bool)iscityKazan.Evaluate(hospData, null))
                    {
                        dataObj.HospKazan.Value++;
                    }
                    else if (!(bool)isregionOtherThantatarstan.Evaluate(hospData, null))
                    {
                        // Not in the city, and the region test (which is true outside the region)
                        // is false, so the address is in the region.
                        dataObj.HospRajonRT.Value++;
                    }
                    else
                    {
                        // Addresses outside the region are counted as Missions.
                        dataObj.Missions.Value++;
                    }
                    // Any type other than the planned enum value, including a missing one, is
                    // counted as HospCito.
                    if (hospitalizationType.EqualsTo(hospData.HospitalizationType))
                    {
                        dataObj.HospPlan.Value++;
                    }
                    else
                    {
                        dataObj.HospCito.Value++;
                    }
                }


                // The same dataObj instance, with its counters filled, becomes the process output.
                processOutput[process] = dataObj;
            }
        }
        /// <summary>
        /// Node of a two-level tree. A subtotal line holds a department's profile lines in Childs,
        /// and each profile line points back to its subtotal through Main. Days and Price are
        /// mutable and are updated in place when rows merge.
        /// </summary>
        class Line
        {
            /// <summary>
            /// Parent line, reachable only through the Main property.
            /// </summary>
            private Line stroka;
            public string Division;
            public string Profk;
            public int Patients_count;
            public Days Dney;
            public Price Cost;
            public List<Line> Childs;
            public string Soc;
            public decimal stanTar;
            /// <summary>
            /// Setting Main also appends this line to the parent's Childs, creating the list if
            /// needed. Assigning it again adds the line to another parent without removing it from
            /// the first.
            /// </summary>
            public Line Main
            {
                set
                {
                    stroka = value;
                    if (stroka.Childs == null)
                    {
                        stroka.Childs = new List<Line>();
                    }
                    stroka.Childs.Add(this);
                }
                get
                {
                    return stroka;
                }
            }

            public Line()
            {
            }
            /// <summary>
            /// Creates a line without Dney and Cost. The callers set both right after construction,
            /// because GetChildsValues and the merges dereference them.
            /// </summary>
            public Line(string div, string profk, int pat_count, string soc)
            {
                Division = div;
                Profk = profk;
                Patients_count = pat_count;
                Soc = soc;
            }
            /// <summary>
            /// Returns null when there are no children or the list is empty. The caller uses this
            /// to tell whether a department is in progress.
            /// </summary>
            public Line LastChild
            {
                get
                {
                    if (Childs == null || Childs.Count==0)
                    {
                        return null;
                    }
                    return Childs[Childs.Count - 1];
                }
            }
            /// <summary>
            /// Turns this line into a department subtotal: it sets the label and adds every child's
            /// counts, days and costs into its own fields. Childs must be non-null, or the loop
            /// throws.
            /// </summary>
            public void GetChildsValues()
            {
                // The label is what later marks the row as a subtotal for the totals loop.
                Profk = "Всего по отделению:";
                foreach (Line line in Childs)
                {
                    Patients_count += line.Patients_count;
                    stanTar += line.stanTar;
                    // On the first child, copies the values into new Days and Price objects, so
                    // that later additions do not change that child's own values.
                    if (Dney == null)
                    {
                        Dney = new Days(line.Dney.Fakt, line.Dney.Mes, line.Dney.Opld);
                        Cost = new Line.Price(line.Cost.Total, line.Cost.Osn, line.Cost.Reanim, line.Cost.Dopusl);
                    }
                    else
                    {
                        Dney.Fakt += line.Dney.Fakt;
                        Dney.Mes += line.Dney.Mes;
                        Dney.Opld += line.Dney.Opld;
                        Cost.Total += line.Cost.Total;
                        Cost.Osn += line.Cost.Osn;
                        Cost.Reanim += line.Cost.Reanim;
                        Cost.Dopusl += line.Cost.Dopusl;
                    }
                }
            }

            /// <summary>
            /// Day totals: fact days as an int; SROK and OPLD day sums as decimals.
            /// </summary>
            public class Days
            {
                public int Fakt;
                public decimal Mes;
                public decimal Opld;
                public Days(int fakt, decimal mes, decimal opld)
                {
                    Fakt = fakt;
                    Mes = mes;
                    Opld = opld;
                }
            }
            /// <summary>
            /// Cost totals: STO, STOO, reanimation and additional-services sums.
            /// </summary>
            public class Price
            {
                public decimal Total;
                public decimal Osn;
                public decimal Reanim;
                public decimal Dopusl;
                public Price(decimal total, decimal osn, decimal reanim, decimal dops)
                {
                    Total = total;
                    Osn = osn;
                    Reanim = reanim;
                    Dopusl = dops;
                }
            }

        }
    }
}
