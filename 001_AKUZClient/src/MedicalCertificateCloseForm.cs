/*
 * Edits the closing record of a medical certificate: the result, the date work starts, the
 * follow-up certificate number, the close date and the closing post are bound to data controls.
 * The user can sign the close data, view or delete that signature, and create or detach a
 * follow-up certificate. Every handler that changes data ends by calling RefreshControls, which
 * works out read-only and enabled states from three things: whether the certificate itself is
 * signed, whether the close record is signed, and whether the result is Продолжение or
 * ПереводНаДругойТипЛечения. Signing swaps the owner form's validation context for the duration of
 * the click and restores it in a finally block.
 */
using AKUZ.Client.Properties;
using AKUZ.Common;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using VCLib.Client;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Entities;
using Resources = AKUZ.Client.Properties.Resources;

namespace AKUZ.Client
{
    public partial class MedicalCertificateCloseForm : AKUZDataForm
    {
        #region Данные формы

        /// <summary>
        /// Returns the owner supplied by dcp when it is a BaseDataForm, and this form otherwise, so
        /// the validation context swap in SignCloseButton_Click always has a target.
        /// </summary>
        private BaseDataForm OwnerForm
        {
            get { return dcp.GetOwner() as BaseDataForm ?? this; }
        }

        /// <summary>
        /// A direct cast of the bound object, so a bound object of another type throws
        /// InvalidCastException, while a null object stays null; RefreshControls checks for that
        /// null.
        /// </summary>
        MEDICAL_CERTIFICATE_CLOSE MedicalCertificateClose
        {
            get { return (MEDICAL_CERTIFICATE_CLOSE)this.DataObjectAtPath; }
        }

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public MedicalCertificateCloseForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределённые методы

        /// <summary>
        /// Метод для инициализации контролов. Вызывается после инициализации формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given its attribute path first and then connected to the form; the
            // same two steps repeat for every bound control.
            elseComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE_CLOSE.sichMedCertResult);
            this.Connect(elseComboBoxTbl);
            startWorkDateBox.SetDataPath(MEDICAL_CERTIFICATE_CLOSE.siaWorkDate);
            this.Connect(startWorkDateBox);
            NextMedCertNumberTextBox.SetDataPath(MEDICAL_CERTIFICATE_CLOSE.siaNextMedCertNumber);
            this.Connect(NextMedCertNumberTextBox);
            CloseDateBox.SetDataPath(MEDICAL_CERTIFICATE_CLOSE.siaDateClose);
            this.Connect(CloseDateBox);
            ClosePostLinkBox.SetDataPath(MEDICAL_CERTIFICATE_CLOSE.sipPost);
            // The post box takes its date from the record-date path, and it fetches the post's
            // MchdFssID along with the chosen post; signing later writes that value into the
            // signature's MchdID.
            ClosePostLinkBox.DateAttribute = new Path(MEDICAL_RECORD.siaRecordDate);
            ClosePostLinkBox.FetchAttributes = new PathsCollection { POST.siaMchdFssID };
            this.Connect(ClosePostLinkBox);

            // Only these two tooltips are fixed here; the sign button's tooltip is reset by
            // RefreshControls according to the signed state.
            ButtonsToolTip.SetToolTip(NextLnButton, "Создать продолжение ЛН");
            ButtonsToolTip.SetToolTip(RemoveNextLnButton, "Удалить продолжение ЛН");
        }

        /// <summary>
        /// Adds paths under this form's own DataPath within the base collection. The worker name
        /// parts feed the certificate subject hint used in signing, and the certificate fields
        /// match the ones NextLnButton_Click copies into a new follow-up certificate.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            PathsCollection dataPaths = result.GetCollection(base.DataPath);

            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipPost, POST.sipWorker, WORKER.siaLastName));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipPost, POST.sipWorker, WORKER.siaFirstName));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipPost, POST.sipWorker, WORKER.siaFatherName));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipPost, POST.siaMchdFssID));

            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.silNextMedicalCertificate, MEDICAL_CERTIFICATE.siaCertificateNumber));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.sipObjectSignature));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaCertificateNumber));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.sipMedicalCertificatesCauses));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaUnemployed));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaIsMainWorkplace));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaWorkplace));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaMKBCode));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaDiagnosis));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaOnCare));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaLastName));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaFirstName));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaFatherName));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaBirthday));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.sipSex));
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaOnCareSnils));
            // Step.All requests every element of the servdata collection, whose fields
            // NextLnButton_Click copies one path at a time.
            dataPaths.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas, Step.All));

            return result;
        }

        /// <summary>
        /// Passes false so that RefreshControls does not call base.RefreshData itself, which would
        /// refresh twice because the next line calls it.
        /// </summary>
        public override void RefreshData()
        {
            RefreshControls(false);
            base.RefreshData();
        }
        #endregion

        #region -Обработчики событий-

        /// <summary>
        /// The &amp;&amp; binds tighter than ||, so the link is cleared when the result is null, or
        /// when it is neither Продолжение nor ПереводНаДругойТипЛечения. For example, choosing
        /// Продолжение keeps an existing follow-up link.
        /// </summary>
        private void elseComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            //Если изменили результат на что-то отличное от продолжения/перевода, то очистим данные о продолжении
            if (this.MedicalCertificateClose.MedCertResult.IsNull
                || this.MedicalCertificateClose.MedCertResult.Value != (int)MEDICAL_CERTIFICATE_CLOSE.sicMedCertResult.Продолжение
                && this.MedicalCertificateClose.MedCertResult.Value != (int)MEDICAL_CERTIFICATE_CLOSE.sicMedCertResult.ПереводНаДругойТипЛечения)
            {
                MedicalCertificateClose.NextMedicalCertificate = null;
            }
            RefreshControls(true);
        }

        /// <summary>
        /// With a close signature already present, the click opens the view and delete menu.
        /// Without one, the click validates the form in the signing context, asks the user for a
        /// certificate and attaches a new signature.
        /// </summary>
        private void SignCloseButton_Click(object sender, EventArgs e)
        {
            // The previous context is kept so that the finally block restores it on every exit
            // path, including the early return when no certificate is chosen and any exception
            // thrown while signing.
            ValidationContext valContext = OwnerForm.ValidationContext;
            OwnerForm.ValidationContext = new ValidationContext { Context = "MedcertCloseSignContext" };
            try
            {
                MEDICAL_CERTIFICATE_SIGNATURE sign = MedCertCloseInfo.GetSignature(MedicalCertificateClose);
                if (sign != null)
                {
                    ShowMenu(sender, e, sign, SignCloseButton);
                }
                else if (this.IsValid())
                {
                    // Post and Post.Worker are dereferenced here without null checks, after
                    // IsValid has passed in the signing context.
                    string worker =
                        $"{MedicalCertificateClose.Post.Worker.LastName.Value} {MedicalCertificateClose.Post.Worker.FirstName.Value} {MedicalCertificateClose.Post.Worker.FatherName.Value}";
                    // The cache section name evaluates to "FssPostCertificateCache0", the prefix
                    // followed by the iterator 0.
                    X509Certificate2 cert = SelectCertificateForm.SelectCertificate(
                        owner: UIHelper.GetSchemaComponent(this),
                        title: "Подпись информации о закрытии",
                        description: "Выберите сертификат врача",
                        cacheSectionName:
                        string.Format("{0}{1}", "FssPostCertificateCache", 0),
                        // Префикс кэша + итератор сертификата
                        subjectNameHint: worker);
                    if (cert == null) return;

                    // FillStaticFields runs before MedCertCloseInfo is built from the record, and
                    // info.RefUri is read from that object afterwards.
                    MedicalCertificateClose.FillStaticFields();
                    MedCertCloseInfo info = new MedCertCloseInfo(MedicalCertificateClose);
                    // Replaces the fetch list with the post's MchdFssID alone before Fetch, so
                    // that the value is loaded when it is copied into sign.MchdID below.
                    this.MedicalCertificateClose.FetchAttributes = new PathsCollection
                    {
                        new Path(MEDICAL_RECORD.sipPost, POST.siaMchdFssID)
                    };
                    MedicalCertificateClose.Fetch();
                    sign = MEDICAL_CERTIFICATE_SIGNATURE.GetInstance(true, MedicalCertificateClose.Apartment);
                    // SignatureObject and SignatureType have to be set before CreateActorId,
                    // because the actor id is built from them together with the certificate
                    // number.
                    sign.SignatureObject.Value = (int)MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._2;
                    sign.SignatureType.Value = (int)MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0;
                    sign.RefUri.Value = info.RefUri;
                    sign.ActorId.Value = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(
                        MedicalCertificateClose.MedicalCertificate.CertificateNumber.Value,
                        sign.SignatureType.Value,
                        sign.SignatureObject.Value);
                    sign.MchdID.Value = MedicalCertificateClose.Post.MchdFssID.Value;

                    // The XML message is built from the same info object whose RefUri went into
                    // the signature. It is then signed with the chosen certificate, the actor id,
                    // the RefUri and the MchdID.
                    var msg = MedCertCreateXmlProcess.Run(info);

                    sign.Signature.Value = ElnSignedXml.SignXml(cert, msg, sign.ActorId.Value, sign.RefUri.Value,
                        sign.MchdID.Value, 0);
                    // The signature is stored in the collection of the parent medical certificate.
                    // RefreshControls then recomputes isSigned, and SetDirty marks the change as
                    // unsaved.
                    MedicalCertificateClose.MedicalCertificate.MedicalCertificateSignatures.Add(sign);
                    RefreshControls(true);
                    this.SetDirty();
                }
            }
            finally
            {
                OwnerForm.ValidationContext = valContext;
            }
        }

        /// <summary>
        /// Builds a throwaway context menu whose two items capture the given signature in their
        /// lambdas.
        /// </summary>
        private void ShowMenu(object sender, EventArgs e, MEDICAL_CERTIFICATE_SIGNATURE signature, Button button)
        {
            ContextMenuStrip MenuStrip = new ContextMenuStrip
            {
                Items =
                {
                    {
                        "Посмотреть сертификат", null,
                        (viewSender, viewArgs) => ViewCertificate(viewSender, viewArgs, signature)
                    },
                    {
                        "Удалить подпись", null,
                        (deleteSender, deleteArgs) => DeleteSign(deleteSender, deleteArgs, signature)
                    }
                }
            };
            // Dispose is posted through BeginInvoke, so it runs after the Closed handler returns
            // rather than inside the menu's own event.
            MenuStrip.Closed += (closedSender, closedArgs) => BeginInvoke(new Action(MenuStrip.Dispose));
            // The menu opens directly below the button, at its left edge and at an offset equal to
            // its height.
            MenuStrip.Show(button, new Point(0, button.Height));
        }

        private void ViewCertificate(object sender, EventArgs e, MEDICAL_CERTIFICATE_SIGNATURE signature)
        {
            if (signature != null)
            {
                // sigNew is the same reference as signature, so the fetch list set on it limits
                // the Fetch call made on signature.
                MEDICAL_CERTIFICATE_SIGNATURE sigNew = signature;
                sigNew.FetchAttributes = new PathsCollection { new Path(MEDICAL_CERTIFICATE_SIGNATURE.siaSignature) };
                signature.Fetch();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // With XmlResolver set to null, no external resources are resolved while the
                // stored signature is loaded.
                doc.LoadXml(signature.Signature.Value);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                const string ns = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
                nsmgr.AddNamespace("wsse", ns);
                // The root must be wsse:Security with a BinarySecurityToken child holding base64
                // certificate bytes. If that node is missing, SelectSingleNode returns null and
                // reading InnerText throws.
                X509Certificate2UI.DisplayCertificate(
                    new X509Certificate2(
                        Convert.FromBase64String(
                            doc.SelectSingleNode("/wsse:Security/wsse:BinarySecurityToken", nsmgr).InnerText)));
            }
        }

        /// <summary>
        /// Removes the signature from the parent certificate's collection; the following refresh
        /// then unlocks the fields that the signature kept read-only.
        /// </summary>
        private void DeleteSign(object sender, EventArgs e, MEDICAL_CERTIFICATE_SIGNATURE signature)
        {
            MedicalCertificateClose.MedicalCertificate.MedicalCertificateSignatures.Remove(signature);
            RefreshControls(true);
            this.SetDirty();
        }

        /// <summary>
        /// Unsaved changes are saved first, and a failed save cancels the action. Further work
        /// happens on a clone, so the bound record changes only through MergeFrom once the opened
        /// form returns a certificate.
        /// </summary>
        private void NextLnButton_Click(object sender, EventArgs e)
        {
            if (this.IsDirty && !this.DoSave()) return;
            var medCert = MedicalCertificateClose;
            MEDICAL_CERTIFICATE_CLOSE medCertClose = (MEDICAL_CERTIFICATE_CLOSE) medCert.Clone();
            MEDICAL_CERTIFICATE nextMedCert = medCertClose.NextMedicalCertificate;
            // Only a missing follow-up is created here; an existing one is simply opened again.
            if (nextMedCert == null)
            {
                nextMedCert = MEDICAL_CERTIFICATE.GetInstance(true, medCertClose.Apartment);
                // The posting date is today's date from LocalConfiguration with the time part
                // dropped.
                nextMedCert.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                medCertClose.NextMedicalCertificate = nextMedCert;
                // The new certificate is added both to the ambulance event's records and to its
                // certificate list, and it takes the current certificate number as its previous
                // number.
                medCertClose.MedicalCertificate.AmbulanceEvent.AmbulanceRecords.Add(nextMedCert);
                medCertClose.MedicalCertificate.AmbulanceEvent.MedicalCertificates.Add(nextMedCert);
                nextMedCert.MedicalCertificatesCauses = medCertClose.MedicalCertificate.MedicalCertificatesCauses;
                nextMedCert.PreviousMedcertNumber.Value = medCertClose.MedicalCertificate.CertificateNumber.Value;

                // The listed attributes, including the servdata paths, are expanded against the
                // new certificate's description and then copied from the current certificate;
                // GetRequiredAttributes requests these same fields.
                var paths = PathsCollection.Expand(nextMedCert.Description, new PathsCollection
                {
                    MEDICAL_CERTIFICATE.siaUnemployed,
                    MEDICAL_CERTIFICATE.siaIsMainWorkplace,
                    MEDICAL_CERTIFICATE.siaWorkplace,
                    MEDICAL_CERTIFICATE.siaMKBCode,
                    MEDICAL_CERTIFICATE.siaDiagnosis,
                    MEDICAL_CERTIFICATE.siaOnCare,
                    MEDICAL_CERTIFICATE.siaLastName,
                    MEDICAL_CERTIFICATE.siaFirstName,
                    MEDICAL_CERTIFICATE.siaFatherName,
                    MEDICAL_CERTIFICATE.siaBirthday,
                    MEDICAL_CERTIFICATE.sipSex,
                    MEDICAL_CERTIFICATE.siaOnCareSnils,

                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.siaLastName),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.siaFirstName),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.siaFatherName),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.siaBirthday),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.siaSnils),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.sichTreatmentType),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.sipServReason),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.sipServRelation),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.siaDiagnos),
                    new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas,
                        MEDICAL_CERTIFICATE_SERVDATA.siaFssDiagnosis),
                });
                Utilities.CopyFields(medCertClose.MedicalCertificate, nextMedCert, paths, null);
            }

            // The form is opened at the next-certificate path under this form's DataPath. A null
            // result discards the clone, together with any new certificate created on it.
            nextMedCert = (MEDICAL_CERTIFICATE)OpenFormProcess.Run(nextMedCert, true, this.Context, this,
                new Path(DataPath, MEDICAL_CERTIFICATE_CLOSE.silNextMedicalCertificate));
            if (nextMedCert != null)
            {
                // Merges the clone's changes into the bound record, then shows the follow-up
                // certificate's number in the number field.
                this.MedicalCertificateClose.MergeFrom(medCertClose);
                MedicalCertificateClose.NextMedCertNumber.Value = nextMedCert.CertificateNumber.Value;

                this.SetDirty();
                RefreshControls(true);
            }

        }

        private void RemoveNextLnButton_Click(object sender, EventArgs e)
        {
            // Returns without marking the form dirty when there is no link to remove.
            if (this.MedicalCertificateClose.NextMedicalCertificate == null) return;
            this.MedicalCertificateClose.NextMedicalCertificate = null;
            // The number is cleared together with the link, so the field does not keep the number
            // of the detached certificate.
            this.MedicalCertificateClose.NextMedCertNumber.IsNull = true;
            this.SetDirty();
            RefreshControls(true);
        }

        #endregion

        #region -Вычислимые элементы-

        /// <summary>
        /// forceReadOnly is true when no record is bound or the certificate itself is signed.
        /// isSigned refers only to the close signature.
        /// </summary>
        private void RefreshControls(bool needRefreshData)
        {
            bool forceReadOnly = MedicalCertificateClose == null ||
                                 MedCertInfo.GetSignature(MedicalCertificateClose.MedicalCertificate) != null;
            bool isSigned = MedCertCloseInfo.GetSignature(MedicalCertificateClose) != null;
            // For example, with the result Продолжение and neither signature present, NextLnButton
            // is enabled and the number field is editable. After the close is signed, both are
            // locked, but the sign button stays enabled.
            bool enableSignComponents = MedicalCertificateClose != null
                                        && !MedicalCertificateClose.MedCertResult.IsNull
                                        && (MedicalCertificateClose.MedCertResult.Value == (int)MEDICAL_CERTIFICATE_CLOSE.sicMedCertResult.Продолжение
                                        || MedicalCertificateClose.MedCertResult.Value == (int)MEDICAL_CERTIFICATE_CLOSE.sicMedCertResult.ПереводНаДругойТипЛечения);
            NextLnButton.Enabled = !forceReadOnly && enableSignComponents && !isSigned;
            // RemoveNextLnButton also requires an existing follow-up link.
            RemoveNextLnButton.Enabled = !forceReadOnly && !isSigned && MedicalCertificateClose.NextMedicalCertificate != null;
            CloseDateBox.ForceReadOnly = forceReadOnly;
            ClosePostLinkBox.ForceReadOnly = forceReadOnly;
            elseComboBoxTbl.ForceReadOnly = forceReadOnly || isSigned;
            startWorkDateBox.ForceReadOnly = forceReadOnly || isSigned;
            NextMedCertNumberTextBox.ForceReadOnly = forceReadOnly || isSigned || MedicalCertificateClose.MedCertResult.IsNull
                                                  || (MedicalCertificateClose.MedCertResult.Value !=
                                                      (int)MEDICAL_CERTIFICATE_CLOSE.sicMedCertResult.Продолжение
                                                      && MedicalCertificateClose.MedCertResult.Value !=
                                                      (int)MEDICAL_CERTIFICATE_CLOSE.sicMedCertResult
                                                          .ПереводНаДругойТипЛечения);
            // The sign button does not depend on isSigned, so the menu for viewing or deleting the
            // signature remains reachable once the close is signed.
            SignCloseButton.Enabled = MedCertFssIntegrationClientModule.IsLoaded && !forceReadOnly;
            // The tooltip, image and background colour of the sign button switch with the close
            // signature; ResetBackColor restores the default colour once the signature is removed.
            if (isSigned)
            {
                ButtonsToolTip.SetToolTip(SignCloseButton, "Удалить или отобразить подпись закрытия (Врач)");
                SignCloseButton.BackgroundImage = Resources.signed.ToBitmap();
                SignCloseButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                ButtonsToolTip.SetToolTip(SignCloseButton, "Подписать информацию о закрытии (Врач)");
                SignCloseButton.BackgroundImage = Resources.CustomActionsEditor_5850;
                SignCloseButton.ResetBackColor();
            }

            // Handlers pass true so that the bound controls show the changed data, while
            // RefreshData passes false and calls the base refresh itself.
            if (needRefreshData) base.RefreshData();
        }

        #endregion
    }
}
