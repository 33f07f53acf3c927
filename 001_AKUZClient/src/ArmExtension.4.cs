/*
 * Prints a patient wristband. BarCode_PrintBand checks that a band printer is known and reads the
 * label geometry from the LabelPrinterBandCoords setting. It then fetches patient, institution and
 * admission data for either a child registration movement or an emergency event, and builds the
 * barcode text, the info lines and a barcode image into static BarCode_* fields.
 * PrintDocument.Print raises BarCodePrinter_PrintPage, which has only the event arguments, so it
 * reads those fields to crop the image and draw the rotated code label, the barcode and one of
 * three text layouts. BarCode_getFontSize sizes every piece of text, and the fields must be filled
 * before Print is called.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Windows.Forms;

using VCLib.BarcodeUtils;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client.Printing.Print;
using PriteTra.Client;
using VCLib.Entities.ADSettings;
using VCLib.Client;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public partial class ArmExtension
	{
        #region > Печать браслета <

        /// <summary>
        /// Печать браслета пациента
        /// </summary>
        /// <param name="emergencyEvent">сущность <see cref="EMERGENCY_EVENT"/> - Экстренный прием</param>
        /// <param name="movement">сущность <see cref="MOVEMENT"/> - Перемещение в СМО</param>
        public static void BarCode_PrintBand(AKUZ.Entities.EMERGENCY_EVENT emergencyEvent, AKUZ.Entities.MOVEMENT movement = null)
        {
            // Either argument is enough: a CHILD_REGISTRATION passed as movement is printed from
            // the movement, and in every other case the data comes from emergencyEvent.
            if (emergencyEvent == null && movement == null)
            {
                MessageBox.Show("Не указаны данные требуемые для печати браслета", BarCodeCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The name "No band printers" triggers a fresh lookup through CheckBandPrinter, and
            // nothing prints if that still finds none. An empty name counts as no printer without
            // a new lookup.
            if (PatientClientModule.BandPrinterName.Equals("No band printers"))
            {
                if (!PatientClientModule.CheckBandPrinter())
                {
                    MessageBox.Show("В системе не найден принтер браслетов \"" + ConfigurationManager.AppSettings["LabelPrinterName"] + "\"", BarCodeCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (PatientClientModule.BandPrinterName == string.Empty)
            {
                MessageBox.Show("В системе не найден принтер браслетов \"" + ConfigurationManager.AppSettings["LabelPrinterName"] + "\"", BarCodeCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            #region Параметры печати

            #region Проверяем и подставлем параметры из конфига
            // The setting holds six or seven ';'-separated fields: label width, label height, then
            // x, y, width and height of the print area, followed by an optional orientation
            // letter.
            string bandPrintSettings = ConfigurationManager.AppSettings["LabelPrinterBandCoords"];
            if (string.IsNullOrEmpty(bandPrintSettings))
            {
                ExceptionHandler.Catch(new Exception("Не найдены настройки печати браслета пациента"));
                return;
            }
            string[] s = bandPrintSettings.Split(new[] { ';' });
            if (s.Length < 6 || s.Length > 7)
            {
                ExceptionHandler.Catch(new Exception("Не правильно указаны настройки для печати браслета пациента"));
                return;
            }
            // Each value is treated as millimetres and converted to hundredths of an inch, then
            // rounded: 25 gives 25 / 25.4 * 100 = 98.4, stored as 98. double.Parse uses the
            // current culture, so the setting's decimal separator must match it.
            BarCode_sPw = Convert.ToInt32(Math.Round(double.Parse(s[0]) / 25.4 * 100)); //ширина этикетки (1см == 0,3937inio)
            BarCode_sPh = Convert.ToInt32(Math.Round(double.Parse(s[1]) / 25.4 * 100)); //высота этикетки (1см == 0,3937inio)
            BarCode_px = Convert.ToInt32(Math.Round(double.Parse(s[2]) / 25.4 * 100));
            BarCode_py = Convert.ToInt32(Math.Round(double.Parse(s[3]) / 25.4 * 100));
            BarCode_pw = Convert.ToInt32(Math.Round(double.Parse(s[4]) / 25.4 * 100));
            BarCode_ph = Convert.ToInt32(Math.Round(double.Parse(s[5]) / 25.4 * 100));
            // A seventh field of A, P or L sets the orientation. Any other letter, or no seventh
            // field, leaves the static field at the value it already had.
            if (s.Length == 7)
            {
                if (s[6] == "A")
                {
                    BarCode_PrintOrientation = PrintOrientation.Auto;
                }
                else if (s[6] == "P")
                {
                    BarCode_PrintOrientation = PrintOrientation.Portrait;
                }
                else if (s[6] == "L")
                {
                    BarCode_PrintOrientation = PrintOrientation.Landscape;
                }
            }
            #endregion

            #endregion

            // One of the two branches below fills these. code stays empty unless a child is
            // printed, and it is appended after the patient's last name.
            string barCode = null;
            string code = String.Empty;
            AMBULANCE_CARD ambulanceCard = null;
            DIVISION division = null;

            var cr = movement as CHILD_REGISTRATION;
            if (cr != null) // Если печатаем Карточку регистрации ребёнка
            {
                // The fetch list names every attribute and path read later in this method, down to
                // the institution's band print settings, and it must be in place before Fetch is
                // called.
                cr.FetchAttributes = new PriteTra.Expression.PathsCollection();
                cr.FetchAttributes.Add(MOVEMENT.siaBarcode);
                cr.FetchAttributes.Add(MOVEMENT.sipDivision);
                cr.FetchAttributes.Add(MOVEMENT.siaFullBarcode);
                cr.FetchAttributes.Add(CHILD_REGISTRATION.sichChildNumber);
                cr.FetchAttributes.Add(MOVEMENT.siaMovementTime);
                cr.FetchAttributes.Add(MOVEMENT.siaFullMedCardNum);
                cr.FetchAttributes.Add(MOVEMENT.siaMovementTimeDate);
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaFullName));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichHandBarcodeInfoType));
                cr.FetchAttributes.Add(new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichHandBarcodePrintType));
                cr.Fetch();
                // A child registration without a barcode has to be numbered and saved first. If
                // the user cancels, nothing prints.
                if (cr.Barcode.IsNull)
                {
                    if (MessageBox.Show("Для печати браслета требуется сохранение данных.\r\nПродолжить?", BarCodeCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The number comes from the "AKUZ.MOVEMENT" sequence for the institution
                        // code, and the movement is saved with ArmSaveMode.Merge before its
                        // FullBarcode is read below.
                        cr.Barcode.Value = GEN_NUMBERS.GenerateNumber("AKUZ.MOVEMENT", cr.EmergencyEvent.AmbulanceCard.CardLpu.Code.Value, null);
                        ArmSave(cr, ArmSaveMode.Merge);
                    }
                    else
                    {
                        return;
                    }
                }
                barCode = cr.FullBarcode;
                // With ChildNumber 2 this gives " (П2)".
                code = String.Format(" (П{0})", cr.ChildNumber.Value); //Номер ребёнка
                ambulanceCard = cr.EmergencyEvent.AmbulanceCard;
                division = cr.EmergencyEvent.AdmissionDivision;
            }
            else
            {
                // This is the same fetch list as in the child branch, but it is rooted at the
                // emergency event, and the movement data comes from its MedicalcardRegistration.
                emergencyEvent.FetchAttributes = new PriteTra.Expression.PathsCollection();
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EMERGENCY_EVENT.siaFullBarcode));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaFullName));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementTime));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaFullMedCardNum));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementTimeDate));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichHandBarcodeInfoType));
                emergencyEvent.FetchAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichHandBarcodePrintType));
                emergencyEvent.Fetch();

                barCode = emergencyEvent.FullBarcode;
                ambulanceCard = emergencyEvent.AmbulanceCard;
                division = emergencyEvent.AdmissionDivision;
            }
            // Without a barcode or an ambulance card, nothing is printed and no message is shown.
            if (!String.IsNullOrEmpty(barCode) && ambulanceCard != null)
            {
                // HandBarcodePrintType 0 selects Code 128 and 1 selects Code 2 of 5, while other
                // values keep the previous BarCode_PrintType. A null HandBarcodeInfoType likewise
                // keeps the previous BarCode_PrintInfoType.
                int type = ambulanceCard.CardLpu.LpuSettings.HandBarcodePrintType.Value;
                switch (type)
                {
                    case 0:
                        BarCode_PrintType = TYPE.CODE128;
                        break;

                    case 1:
                        BarCode_PrintType = TYPE.CODE2OF5;
                        break;
                }

                if (!ambulanceCard.CardLpu.LpuSettings.HandBarcodeInfoType.IsNull)
                {
                    BarCode_PrintInfoType = ambulanceCard.CardLpu.LpuSettings.HandBarcodeInfoType.Value;
                }
                // The four substrings are rejoined in their original order, so BarCode_Code is the
                // first 13 characters of barCode. A barcode shorter than 13 characters makes
                // Substring throw ArgumentOutOfRangeException. The image below still encodes the
                // whole barCode.
                string barcode_1 = barCode.Substring(0, 4);
                string barcode_2 = barCode.Substring(4, 1);
                string barcode_3 = barCode.Substring(5, 6);
                string barcode_4 = barCode.Substring(11, 2);
                BarCode_Code = barcode_1 + barcode_2 + barcode_3 + barcode_4;
                // BarCode_Info is a shared static list, so it is emptied before this call's lines
                // are added.
                BarCode_Info.Clear();
                // Info type 4 becomes the line-per-entry layout 2, with these lines: institution
                // name, admission division, name with department and card number, and movement
                // date and time. The field keeps 2 for later calls whose setting is null.
                if (BarCode_PrintInfoType == 4)
                {
                    BarCode_PrintInfoType = 2;
                    BarCode_Info.Add(ambulanceCard.CardLpu.Name.Value);
                    if (division != null)
                    {
                        BarCode_Info.Add(division.FullName.Value);
                    }
                    else
                    {
                        BarCode_Info.Add(String.Empty);
                    }
                    // The movement passed in is used first, and otherwise the event's
                    // MedicalcardRegistration. When both are null, the department, card number and
                    // time are left out.
                    MOVEMENT m = movement;
                    if (m == null)
                    {
                        m = emergencyEvent.MedicalcardRegistration;
                    }
                    string sFio = ambulanceCard.Patient.cFIO + code;
                    if (m != null)
                    {
                        sFio += " " + m.Division.Name.Value + " №" + m.FullMedCardNum.Value;
                    }
                    BarCode_Info.Add(sFio); // ФИО
                    if (m != null)
                    {
                        // Date and time come from two separate attributes, and the date format
                        // puts colons between day, month and year.
                        BarCode_Info.Add(String.Format("{0:dd:MM:yyyy} {1:HH:mm:ss}", m.MovementTimeDate.Value, m.MovementTime.Value));
                    }
                    else
                    {
                        BarCode_Info.Add(String.Empty);
                    }
                }
                else
                {
                    // In the other layouts the list holds the last name with the child suffix,
                    // then the first name, patronymic and birth date, in that order. Layout 1
                    // reads indexes 0 to 2 of it.
                    BarCode_Info.Add(ambulanceCard.Patient.LastName.Value + code); // ФИО
                    BarCode_Info.Add(ambulanceCard.Patient.FirstName.Value); // ФИО
                    BarCode_Info.Add(ambulanceCard.Patient.FatherName.Value); // ФИО
                    BarCode_Info.Add(ambulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy")); // Дата рождения
                }
                BarCode_FIO = ambulanceCard.Patient.cFIO;
                BarCode_Birthday = ambulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy");
                // Replacing the last name with BarCode_Info[0] puts the child suffix inside the
                // full name, right after the last name. In the type 4 case index 0 is the
                // institution name, but layout 2 never draws BarCode_FIO.
                BarCode_FIO = BarCode_FIO.Replace(ambulanceCard.Patient.LastName.Value, BarCode_Info[0]);

                BarcodeOptions options = new BarcodeOptions();
                options.Type = BarCode_PrintType;
                // Code 2 of 5 is rendered at twice the label size plus 3, so a 98 x 59 label gives
                // 199 x 121, while Code 128 uses the label size as it is. The print handler crops
                // white margins and scales the image to the print area height afterwards.
                if (BarCode_PrintType == TYPE.CODE2OF5)
                {
                    options.Width = BarCode_sPw * 2 + 3;
                    options.Height = BarCode_sPh * 2 + 3;
                }
                else if (BarCode_PrintType == TYPE.CODE128)
                {
                    options.Width = BarCode_sPw;
                    options.Height = BarCode_sPh;
                }

                using (var barcodeEngine = Factory.CreateBarcode(barCode, options))
                {
                    // The decoded PNG is copied into a new Bitmap, since an Image from
                    // Image.FromStream needs its stream kept open. The copy stays valid after the
                    // stream is disposed.
                    using (MemoryStream ms = new MemoryStream(barcodeEngine.GetImage(SaveTypes.PNG)))
                    {
                        using (Image streamImage = Image.FromStream(ms))
                        {
                            BarCode_Image = new Bitmap(streamImage);
                        }
                    }
                    // Print raises BarCodePrinter_PrintPage to draw the page. Auto orientation
                    // keeps the printer's default page setting.
                    PrintDocument pd = new PrintDocument();
                    pd.PrintPage += new PrintPageEventHandler(BarCodePrinter_PrintPage);
                    pd.PrinterSettings.PrinterName = PatientClientModule.BandPrinterName;
                    switch (BarCode_PrintOrientation)
                    {
                        case PrintOrientation.Portrait:
                            pd.DefaultPageSettings.Landscape = false;
                            break;
                        case PrintOrientation.Landscape:
                            pd.DefaultPageSettings.Landscape = true;
                            break;
                        case PrintOrientation.Auto:
                            break;
                    }
                    pd.Print();
                    // By this point BarCode_Image is the cropped bitmap that the handler stored in
                    // its place, so this releases that bitmap.
                    BarCode_Image.Dispose();
                    BarCode_Image = null;
                }
            }

        }

        /// <summary>
        /// Draws one band. A rotated strip with BarCode_Code comes first, then the cropped barcode,
        /// then text chosen by BarCode_PrintInfoType to the right of it. Values 0, 1 and 2 have
        /// layouts, and any other value prints only the code and barcode.
        /// </summary>
        private static void BarCodePrinter_PrintPage(object o, PrintPageEventArgs e)
        {
            SizeF size = e.Graphics.VisibleClipBounds.Size;
            #region Посчитать координаты области на которой есть черные пиксели в BarCode_Image
            // The bounding box starts inverted, with first at the image's far corner and last at
            // zero, so ink pixels pull it in. last holds the largest ink column and row, not a
            // size.
            Point first = new Point(BarCode_Image.Width, BarCode_Image.Height);
            Size last = new Size(0, 0);
            // The copy is scanned and the original disposed, so BarCode_Image can be replaced by
            // the cropped result.
            Bitmap bm = new Bitmap(BarCode_Image);
            BarCode_Image.Dispose();
            BarCode_Image = null;
            for (int i = 0; i < bm.Width; i++)
            {
                for (int j = 0; j < bm.Height; j++)
                {
                    Color pixelColor = bm.GetPixel(i, j);
                    // Only exact opaque white counts as background; any other colour, light grey
                    // included, counts as ink.
                    if (pixelColor.A == Color.White.A && pixelColor.R == Color.White.R && pixelColor.G == Color.White.G && pixelColor.B == Color.White.B)
                        continue;
                    if (first.X > i)
                        first.X = i;
                    else if (last.Width < i)
                        last.Width = i;
                    if (first.Y > j)
                        first.Y = j;
                    else if (last.Height < j)
                        last.Height = j;
                }
            }
            #region Обрезаем картинку
            // The crop keeps columns first.X to last.Width and rows first.Y to last.Height
            // inclusive, hence the +1. For example, ink in columns 10 to 189 and rows 5 to 94
            // gives the rectangle 10, 5, 180, 90. With no ink at all, the width would be 1 minus
            // the image width, which Clone rejects.
            Bitmap cropped = bm.Clone(new Rectangle(first.X, first.Y, last.Width - first.X + 1, last.Height - first.Y + 1), bm.PixelFormat);
            bm.Dispose();
            bm = cropped;
            #endregion
            BarCode_Image = bm;
            #endregion
            // The label is drawn rotated, so BarCode_ph limits its text width and BarCode_pw its
            // height. One point is taken off the fitted size, with 1 as the floor.
            int prefontSize = BarCode_getFontSize(BarCode_ph, BarCode_pw, BarCode_Code) - 1;
            if (prefontSize == 0)
                prefontSize = 1;
            Font prefont = new Font("Arial", prefontSize, FontStyle.Regular);

            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            // Under the transform below, a point (x, y) lands at (y, page height - x). This
            // rectangle therefore spans BarCode_py to BarCode_py + BarCode_ph vertically and
            // BarCode_px to BarCode_px + h horizontally, with the text reading bottom to top, and
            // h is two line heights.
            int x = (int)size.Height - BarCode_ph - BarCode_py;
            int y = BarCode_px;
            int w = BarCode_ph;
            int h = prefont.Height * 2;
            e.Graphics.TranslateTransform(0, size.Height);
            e.Graphics.RotateTransform(270);
            e.Graphics.DrawString(BarCode_Code, prefont, Brushes.Black, new Rectangle(x, y, w, h), format);
            prefont.Dispose();
            format.Dispose();
            // The transform is reset so that the barcode and text below use unrotated page
            // coordinates.
            e.Graphics.ResetTransform();

            // The barcode starts right of the label strip and is stretched to the print area
            // height, keeping its proportions: a 180 x 90 crop with BarCode_ph 98 is drawn 196
            // wide.
            float barCode_x = BarCode_px + h;
            float barCode_y = BarCode_py;
            float barCode_w = BarCode_Image.Width;
            float barCode_h = BarCode_ph;
            if (BarCode_Image.Height != BarCode_ph)
            {
                barCode_w = (float)BarCode_ph / (float)BarCode_Image.Height * BarCode_Image.Width;
            }
            e.Graphics.DrawImage(BarCode_Image, new RectangleF(barCode_x, barCode_y, barCode_w, barCode_h));

            // Layouts 0 and 1 split the print area height into shares of 10% gap, 40% name, 10%
            // gap and 30% birth date. With BarCode_ph 98, the name box starts 9.8 below BarCode_py
            // and is 39.2 high, and the date box starts 58.8 below and is 29.4 high.
            if (BarCode_PrintInfoType == 0)
            {
                #region Печать ФИО и даты рождения
                float scaleFactor = BarCode_ph/100f;
                var orgInfoFSize = scaleFactor*10;
                var ph1 = scaleFactor*30;
                var fioFSize = scaleFactor*40;
                // Text starts a gap of BarCode_py to the right of the barcode and runs to the
                // print area's right edge.
                float infoX = barCode_x + barCode_w + BarCode_py;
                float infoY = BarCode_py + orgInfoFSize;
                float infoW = BarCode_px + BarCode_pw - infoX;
                float infoH = fioFSize;
                // The name font is fitted to the box height only, since int.MaxValue lifts the
                // width limit. A name wider than infoW is cut with an ellipsis by the format's
                // trimming.
                int barcodeInfoFontSize = BarCode_getFontSize(int.MaxValue, infoH, BarCode_FIO);
                Font barcodeInfoFont = new Font("Arial", barcodeInfoFontSize, FontStyle.Regular);
                StringFormat barcodeInfoFormat = new StringFormat();
                barcodeInfoFormat.Trimming = StringTrimming.EllipsisCharacter;
                barcodeInfoFormat.Alignment = StringAlignment.Near;
                barcodeInfoFormat.LineAlignment = StringAlignment.Center;

                e.Graphics.DrawString(BarCode_FIO, barcodeInfoFont, Brushes.Black, new RectangleF(infoX, infoY, infoW, infoH), barcodeInfoFormat);
                barcodeInfoFont.Dispose();
                infoX = barCode_x + barCode_w + BarCode_py;
                infoY = BarCode_py + orgInfoFSize + fioFSize + orgInfoFSize;
                infoW = BarCode_px + BarCode_pw - infoX;
                infoH = ph1;
                // The birth date font is fitted to both width and height. Both lines share the
                // same StringFormat, which is disposed after the second one.
                barcodeInfoFontSize = BarCode_getFontSize(infoW, infoH, BarCode_Birthday);
                barcodeInfoFont = new Font("Arial", barcodeInfoFontSize, FontStyle.Regular);
                e.Graphics.DrawString(BarCode_Birthday, barcodeInfoFont, Brushes.Black, new RectangleF(infoX, infoY, infoW, infoH), barcodeInfoFormat);
                barcodeInfoFont.Dispose();
                barcodeInfoFormat.Dispose();
                #endregion
                return;
            }
            // Layout 1 differs from layout 0 only in the name, which it builds from the entries at
            // BarCode_Info indexes 0 to 2.
            if (BarCode_PrintInfoType == 1)
            {
                #region Печать без Отделения и НомераМК
                // The name is rebuilt as the last name followed by initials; an empty first name
                // or patronymic gives no initial.
                string sFullName = BarCode_Info[0];
                BarCode_FIO = sFullName + " " + (String.IsNullOrEmpty(BarCode_Info[1]) ? String.Empty : BarCode_Info[1].Substring(0, 1) + ".") + (String.IsNullOrEmpty(BarCode_Info[2]) ? String.Empty : BarCode_Info[2].Substring(0, 1) + ".");
                float scaleFactor = BarCode_ph / 100f;
                var orgInfoFSize = scaleFactor * 10;
                var ph1 = scaleFactor * 30;
                var fioFSize = scaleFactor * 40;
                float infoX = barCode_x + barCode_w + BarCode_py;
                float infoY = BarCode_py + orgInfoFSize;
                float infoW = BarCode_px + BarCode_pw - infoX;
                float infoH = fioFSize;
                int barcodeInfoFontSize = BarCode_getFontSize(int.MaxValue, infoH, BarCode_FIO);
                Font barcodeInfoFont = new Font("Arial", barcodeInfoFontSize, FontStyle.Regular);
                StringFormat barcodeInfoFormat = new StringFormat();
                barcodeInfoFormat.Trimming = StringTrimming.EllipsisCharacter;
                barcodeInfoFormat.Alignment = StringAlignment.Near;
                barcodeInfoFormat.LineAlignment = StringAlignment.Center;

                e.Graphics.DrawString(BarCode_FIO, barcodeInfoFont, Brushes.Black, new RectangleF(infoX, infoY, infoW, infoH), barcodeInfoFormat);
                barcodeInfoFont.Dispose();
                infoX = barCode_x + barCode_w + BarCode_py;
                infoY = BarCode_py + orgInfoFSize + fioFSize + orgInfoFSize;
                infoW = BarCode_px + BarCode_pw - infoX;
                infoH = ph1;
                barcodeInfoFontSize = BarCode_getFontSize(infoW, infoH, BarCode_Birthday);
                barcodeInfoFont = new Font("Arial", barcodeInfoFontSize, FontStyle.Regular);
                e.Graphics.DrawString(BarCode_Birthday, barcodeInfoFont, Brushes.Black, new RectangleF(infoX, infoY, infoW, infoH), barcodeInfoFormat);
                barcodeInfoFont.Dispose();
                barcodeInfoFormat.Dispose();
                #endregion
                return;
            }
            // Layout 2 draws each BarCode_Info entry on its own line, each in an equal slice of
            // the print area height, starting 3 units below BarCode_py.
            if (BarCode_PrintInfoType == 2)
            {
                #region Печать в 4 строки
                float infoX = barCode_x + barCode_w + BarCode_py;
                float infoY = BarCode_py + 3;
                float infoW = BarCode_px + BarCode_pw - infoX;
                // Both operands are int, so the division truncates before the value becomes a
                // float: BarCode_ph 98 with four lines gives 24, not 24.5.
                float infoH = BarCode_ph / BarCode_Info.Count;
                // One font size, fitted to BarCode_Code in a single slice, is used for every line;
                // no line is resized to its own text.
                int barcodeInfoFontSize = BarCode_getFontSize(infoW, infoH, BarCode_Code);
                Font barcodeInfoFont = new System.Drawing.Font("Arial", barcodeInfoFontSize, FontStyle.Regular);
                StringFormat barcodeInfoFormat = new StringFormat();
                barcodeInfoFormat.Alignment = StringAlignment.Near;
                barcodeInfoFormat.LineAlignment = StringAlignment.Center;
                for (int i = 0; i < BarCode_Info.Count; i++)
                {
                    float rty = infoY + infoH * i;
                    float rth = infoH;
                    e.Graphics.DrawString(BarCode_Info[i], barcodeInfoFont, Brushes.Black, new RectangleF(infoX, rty, infoW, rth), barcodeInfoFormat);
                }
                barcodeInfoFont.Dispose();
                barcodeInfoFormat.Dispose();
                #endregion
            }
        }

        /// <summary>
        /// Returns the largest whole Arial size from 1 to 100 whose measured text fits within wid
        /// and hgt, measuring on the Graphics of a 1 x 1 bitmap. An empty label returns 10 without
        /// any measuring.
        /// </summary>
        private static int BarCode_getFontSize(float wid, float hgt, string lbl)
        {
            // The result is also 10 when every size up to 100 fits, since best_size only changes
            // when a size fails.
            int best_size = 10;
            if (lbl.Length > 0)
            {
                using (Bitmap measureBitmap = new Bitmap(1, 1))
                using (Graphics gr = Graphics.FromImage(measureBitmap))
                {
                    // Try larger and larger fonts until one is
                    // too large. Record the previous size.
                    for (int i = 1; i <= 100; i++)
                    {
                        using (Font test_font = new Font("Arial", i))
                        {
                            // See how much space the text would
                            // need, specifying a maximum width.
                            SizeF size = gr.MeasureString(lbl, test_font);
                            // The first size that fails either limit sets the answer to one below
                            // it. If size 1 already fails, that gives 0, which is raised to 1
                            // below.
                            if ((size.Width > wid) || (size.Height > hgt))
                            {
                                best_size = i - 1;
                                break;
                            }
                        }
                    }
                }
            }
            if (best_size == 0)
                best_size = 1;
            return best_size;
        }
        #endregion
	}
}
