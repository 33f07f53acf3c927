/*
 * Turns SVG markup into a drawn Image or byte array at a requested size, taking the markup either
 * from an embedded resource of the executing assembly or from a UTF-8 byte array, and remaps one
 * colour of an image to an accent colour. The other helpers act on medical records.
 * SetHospitalizationDate fills the dates of a hospitalization referral and its linked researches,
 * depending on whether the referral is new, on module settings and on the current workspace
 * context. GetDirection decides how an emergency event without a direction gets one: through
 * GetDirectionLocal, or through TryCreateDirectionFromSMPP, which builds a DIRECTION from the
 * event's hospital notification and merges it back only on success.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using Svg;
using AKUZ.Entities;
using Entities = AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Client;
using VCLib.Client;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Expressions;
using VCLib.InteropServices;
using VCLib.Reporting;
using VCLib.SDProcessing;
using VCLib.Crypto;
using EHR.Client.Puasz;
using AKUZ.Common;
using EHR.Common;
using EHR.Common.Exchange;
using VMP.Client;
using AKUZ.Client.Modules.Organizer;
using FIAS.Client;
using OBSC.Client;
using System.Windows.Forms;
using AKUZ.Common.Events;

namespace AKUZ.Client
{
    public partial class ArmExtension
    {
        private const string BarCodeCaption = "Печать браслета";

        /// <summary>
        /// The resource name is the assembly name, a dot, svgName and ".svg", so an assembly named
        /// A and svgName "icon" looks up "A.icon.svg". A missing resource or malformed XML throws,
        /// because both happen outside the try. Only failures while opening or drawing the SVG are
        /// swallowed, and then the method returns null.
        /// </summary>
        public static Image GetImageFromSvg(string svgName, int width, int heigth)
        {
            XmlDocument doc = new XmlDocument();
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            string resName = asm.GetName().Name + "." + svgName + ".svg";
            using (System.IO.Stream stream = asm.GetManifestResourceStream(resName))
            {
                if (stream == null)
                    throw new Exception("Элемент '" + resName + "' в сборке не найден.");
                doc.Load(stream);
            }
            if (doc != null)
            {
                try
                {
                    SvgDocument svgDoc = SvgDocument.Open(doc);
                    // Width and height are set before Draw so the bitmap is rendered at the
                    // requested size rather than the size declared in the SVG.
                    svgDoc.Width = new SvgUnit((float)width);
                    svgDoc.Height = new SvgUnit((float)heigth);
                    return svgDoc.Draw();
                                
                }
                catch
                { }
            }
            
            // Reached only when SvgDocument.Open or Draw threw.
            return null;
        }

        /// <summary>
        /// A null array or a rendering failure yields the delete_16 resource icon instead of null,
        /// so callers always get something to show. Malformed XML thrown by LoadXml is not caught,
        /// because it happens before the try.
        /// </summary>
        public static Image GetImageFromNativeSvg(byte[] svgInArray, int width, int heigth)
        {
            if (svgInArray != null)
            {
                // The bytes are assumed to be UTF-8 encoded SVG text.
                string svgStr = Encoding.UTF8.GetString(svgInArray);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(svgStr);
                            
                if (doc != null)
                {
                    try
                    {
                        SvgDocument svgDoc = SvgDocument.Open(doc);
                        svgDoc.Width = new SvgUnit((float)width);
                        svgDoc.Height = new SvgUnit((float)heigth);
                        return svgDoc.Draw();
                    }
                    catch
                    { }
                }
            }
            return AKUZ.Client.Properties.Resources.delete_16;
        }
                       

        /// <summary>
        /// Loads the resource the same way as GetImageFromSvg but renders with DrawToArray. A
        /// missing resource still throws, while a rendering failure returns a zero-length array
        /// rather than null.
        /// </summary>
        public static byte[] GetByteArrayFromSvg(string svgName, int width, int heigth)
        {
            XmlDocument doc = new XmlDocument();
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            // Starting from an empty array is what gives the zero-length result when rendering
            // fails.
            byte[] b = new byte[] { };
            string resName = asm.GetName().Name + "." + svgName + ".svg";
            using (System.IO.Stream stream = asm.GetManifestResourceStream(resName))
            {
                if (stream == null)
                    throw new Exception("Элемент '" + resName + "' в сборке не найден.");
                doc.Load(stream);
                if (doc != null)
                {
                    try
                    {
                        SvgDocument svgDoc = SvgDocument.Open(doc);
                        svgDoc.Width = new SvgUnit((float)width);
                        svgDoc.Height = new SvgUnit((float)heigth);
                        b = svgDoc.DrawToArray();
                        
                    }
                    catch
                    { }
                }
            }
            
            return b;
        }
        
        /// <summary>
        /// Redraws the image onto a new bitmap of the same size through a one-entry colour remap
        /// table. Only pixels whose colour matches oldColor exactly, black by default, become
        /// accentColor; all other pixels are copied unchanged. The input image is not modified, and
        /// the caller owns the returned bitmap.
        /// </summary>
        public static Image SetAccentColor(Image image, Color accentColor, Color? oldColor = null)
        {
            if (!oldColor.HasValue)
                oldColor = Color.Black;

            Bitmap bmp = new Bitmap(image.Width, image.Height);
            Graphics g = Graphics.FromImage(bmp);
            System.Drawing.Imaging.ColorMap[] map = new System.Drawing.Imaging.ColorMap[1];
            map[0] = new System.Drawing.Imaging.ColorMap();
            map[0].OldColor = oldColor.Value;
            map[0].NewColor = accentColor;
            
            System.Drawing.Imaging.ImageAttributes att = new System.Drawing.Imaging.ImageAttributes();            
            att.SetRemapTable(map);

            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // The source rectangle equals the destination size, so the image is copied pixel for
            // pixel without scaling.
            g.DrawImage(image, rect, 0, 0, rect.Width, rect.Height, System.Drawing.GraphicsUnit.Pixel, att);
            att.Dispose();
            g.Dispose();
            return bmp;
        }



        /// <summary>
        /// Any one of three conditions makes setApproved true: the admin approval setting, a date
        /// picked from the schedule (fromRasp), or referrals not going to all LPUs while the
        /// referral's LPU is the local main one.
        /// </summary>
        public static void SetHospitalizationDate(HOSPITALIZATION_REFERRAL hr, bool fromRasp, DateTime selectDate, DIVISION_SERVICE divisionService = null)
        {
            string curArm = String.Empty;
            if (GetSelectedArm() != null)
                curArm = GetSelectedArm().Context;
            bool setApproved = false;

            if (DoctorClientModule.AdminApprovedHospitalDateTake)
                setApproved = true;

            if (fromRasp)
                setApproved = true;

            if (!DoctorClientModule.HospitalizationRefferalToAll)
                if (hr.Lpu != null && hr.Lpu.Equals(LocalConfiguration.LpuMain))
                    setApproved = true;

            // For a new referral, all three dates are cleared first, then only the pre-hospital
            // date or all three are set.
            if (hr.IsNew)
            {
                hr.PreHospitalDate.IsNull = true;
                hr.HospitalisationDate.IsNull = true;
                hr.ApprovedHospitalDate.IsNull = true;
                
                foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH item in hr.HospitalisationRefferalLinkResearchs)
                {
                    // A research without a service takes divisionService, and its planned date is
                    // shifted by the service's preparation days, so with PrepareDaysCount 3 it
                    // becomes selectDate plus three days. divisionService must be non-null
                    // whenever such a research exists.
                    if (item.DivisionService == null)
                    {
                        item.DivisionService = divisionService;
                        item.PlannedDate.Value = selectDate.AddDays((double)divisionService.PrepareDaysCount.Value);                    
                    } else {
                        item.PlannedDate.Value = selectDate;
                    }
                }

                // Without approval only the pre-hospital date is set, leaving the hospitalisation
                // and approved dates empty.
                if (setApproved)
                    hr.PreHospitalDate.Value = hr.ApprovedHospitalDate.Value = hr.HospitalisationDate.Value = selectDate;
                else
                    hr.PreHospitalDate.Value = selectDate;
            }
            else
            {
                // An existing referral changes only in these three workspace contexts. When no ARM
                // is selected, curArm stays empty and nothing is changed.
                if (curArm.Equals("DivisionHeaderWorkSpace") || curArm.Equals("ReceptionWorkSpace") || curArm.Equals("DayHospitalPolyclinicWorkspace"))
                {                    
                    // Both dates are cleared before they are reassigned, so the values are stored
                    // afresh.
                    hr.HospitalisationDate.IsNull = true;
                    hr.ApprovedHospitalDate.IsNull = true;

                    foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH hrlr in hr.HospitalisationRefferalLinkResearchs)
                    {
                        hrlr.PlannedDate.Value = selectDate;
                    }

                    hr.ApprovedHospitalDate.Value = hr.HospitalisationDate.Value = selectDate;

                    // An existing pre-hospital date is kept; only an empty one is filled from the
                    // approved date.
                    if (hr.PreHospitalDate.IsNull)
                        hr.PreHospitalDate.Value = hr.ApprovedHospitalDate.Value;
                }
            }
        }

        /// <summary>
        /// Returns false when the event already has a direction. It also returns false when its
        /// hospitalization type matches none of the codes 1, 2 or 3, or is type 2 while the
        /// hospital ARM module is not loaded or the SMPP option is off. The codes are resolved
        /// through BaseEnumHolder in the event's apartment.
        /// </summary>
        public static bool GetDirection(EMERGENCY_EVENT emergencyEvent)
        {
            if (emergencyEvent.Direction == null)
            {
                if (emergencyEvent.HospitalizationType != null)
                {
                    //Локальная СМП
                    if (emergencyEvent.HospitalizationType.Equals(BaseEnumHolder.CurrentHolder["HospitalizationType",1, emergencyEvent.Apartment]))
                    {
                        // The second argument is false here and true for the planned type, the
                        // only difference between the two local calls.
                        return GetDirectionLocal(emergencyEvent, false);
                    }
                    //Внешняя СМП
                    else if (emergencyEvent.HospitalizationType.Equals(BaseEnumHolder.CurrentHolder["HospitalizationType", 2, emergencyEvent.Apartment]) && HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.TryCreateDirectionFromSMPP)
                    {
                        return TryCreateDirectionFromSMPP(emergencyEvent);
                    }
                    //Планово в ПСО
                    else if (emergencyEvent.HospitalizationType.Equals(BaseEnumHolder.CurrentHolder["HospitalizationType", 3, emergencyEvent.Apartment]))
                    {
                        return GetDirectionLocal(emergencyEvent, true);
                    }
                }
                //Для ARM'а "Интенсивная терапия" никакие связяки по HospitalizationType не проставлены, поэтому делаем такую проверку
                else
                {
                    return GetDirectionLocal(emergencyEvent, false);
                }
            }
            return false;
        }

        /// <summary>
        /// Works on a clone whose fetch list holds only five notification fields, so fetching and
        /// building the direction leave eevent untouched until the merge at the end.
        /// </summary>
        private static bool TryCreateDirectionFromSMPP(EMERGENCY_EVENT eevent)
        {            
            EMERGENCY_EVENT tempEvent = (EMERGENCY_EVENT)eevent.Clone();
            tempEvent.FetchAttributes = new PathsCollection();
            tempEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.siadiagnosisCode));
            tempEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.siaCardNumber));
            tempEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.siadiagnosisNote));
            tempEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.sipOID1));
            tempEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2));
            tempEvent.Fetch(false);

            if (tempEvent.NotificationAboutHospital != null)
            {
                string mkb = String.Empty;
                string mnnName = String.Empty;
                LPU_MAIN lpu = null;
                Query q = new Query("AKUZ.MKB");
                // The diagnosis is accepted only if its code exists in MKB; with Top 1 the count
                // is 0 or 1, and the MKB name is kept as a fallback diagnosis text.
                q.Condition = new Criterion(MKB.siaMCBCode, new ConstOperand(tempEvent.NotificationAboutHospital.diagnosisCode.Value));
                q.Top = 1;
                q.ReturnAttributes.Add(MKB.siaName);
                QueryResult qr = q.Run();
                if (qr.Count == 1)
                {
                    mkb = tempEvent.NotificationAboutHospital.diagnosisCode.Value;
                    mnnName = ((MKB)qr[0]).Name.Value;
                }

                q = new Query("AKUZ.LPU_MAIN");
                // The directing LPU is found by matching the notification's TFOMS code.
                q.Condition = new Criterion(new Path(LPU_MAIN.siaTFomsCode), new ConstOperand(tempEvent.NotificationAboutHospital.TFomsCode2.Value));
                q.Top = 1;
                qr = q.Run();
                if (qr.Count == 1)
                {
                    lpu = (LPU_MAIN)qr[0];
                }

                // A direction is created only when both the diagnosis and the LPU were found;
                // otherwise the method returns false and nothing is merged.
                if (!String.IsNullOrEmpty(mkb) && lpu != null)
                {
                    // The new DIRECTION is created in the event's apartment and attached to the
                    // clone, so it reaches eevent only through MergeFrom.
                    DIRECTION dir = (DIRECTION)tempEvent.Apartment.GetInstance("AKUZ.DIRECTION", true);
                    tempEvent.Direction = dir;

                    dir.MoreInfo.Value = "Направление сформировано на основании данных SSMP";
                    dir.Perpose = tempEvent.EventPerpose;
                    dir.DirectionNumber.Value = tempEvent.NotificationAboutHospital.CardNumber.Value;
                    dir.DirectorLpu = lpu;
                    dir.Mkb.Value = mkb;

                    // A note that is empty or shorter than 5 characters is replaced by the MKB
                    // diagnosis name.
                    if (tempEvent.NotificationAboutHospital.diagnosisNote.IsEmpty || tempEvent.NotificationAboutHospital.diagnosisNote.Value.Length < 5)
                        dir.Diagnosis.Value = mnnName;
                    else
                        dir.Diagnosis.Value = tempEvent.NotificationAboutHospital.diagnosisNote.Value;

                    // Both the pre-hospital and the direction dates take the event date.
                    dir.PreHospitalDate.Value = dir.DirectionDate.Value = tempEvent.EventDate.Value;

                    // Picks the first channel whose hospitalisation type is 0 and which has no
                    // removal date or is removed after the event's day. If none is found, the
                    // direction's channel stays unset.
                    Query qr2 = new Query("AKUZ.CHANNELS_HOSPITALISATION");
                    Criteria c2 = new Criteria();
                    c2.Add(new Criterion(new Path(CHANNELS_HOSPITALISATION.sichHospitalisationType), new ConstOperand(0)));
                    Criteria c3 = new Criteria(ConditionType.Or);
                    c3.Add(new Criterion(new Path(CHANNELS_HOSPITALISATION.siaDateRemove), new ConstOperand(null)));
                    c3.Add(new Criterion(new Path(CHANNELS_HOSPITALISATION.siaDateRemove), new ConstOperand(tempEvent.EventDate.Value.Date), CriterionOperator.Greater));
                    c2.Add(c3);
                    qr2.ReturnAttributes.Add(new Path(DICTIONARY_BASE.siaName));
                    qr2.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
                    qr2.ReturnAttributes.Add(new Path(DICTIONARY_BASE.siaCode));
                    qr2.Condition = c2;
                    qr2.Top = 1;
                    QueryResult qrChanHospit = qr2.Run();
                    if (qrChanHospit.Count > 0)
                        dir.ChannelsHospitalisation = qrChanHospit[0] as CHANNELS_HOSPITALISATION;

                    //Переносим данные из tempEvent в eevent
                    eevent.MergeFrom(tempEvent, MergeOverwriteMode.Overwrite);
                    // True means eevent now carries the new direction and the fetched notification
                    // data.
                    return true;
                }
            }
            // Also reached when the notification could not be fetched.
            return false;
        }

    }
}
