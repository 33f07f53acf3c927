/*
 * Wraps CMS signing and verification for the client. It chooses a signing certificate from the
 * Windows stores or from a selection form, and builds CmsSigner objects from it. It produces
 * attached, detached and GOST detached signatures, and embeds a GOST detached signature in a PDF
 * as a visible, image-backed signature. Certificates are checked by building an X509 chain at a
 * given date in VerifyCert; CheckCertificate turns that result into message boxes and returns null
 * when the certificate is rejected. Verification helpers decode CMS blobs and return a
 * SignCheckResult or SignerInfo entities, and several of them show dialogs directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Org.BouncyCastle.X509;
using System.IO;
using System.Runtime.InteropServices;
using GostCryptography.Pkcs;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using iTextSharp.text.pdf;
using iTextSharp.text.io;
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text;
using VCLib;
using VCLib.Client;
using VCLib.Common;
using VCLib.Exceptions;
using AKUZ.Entities;

namespace AKUZ.Client.Signing
{
    public static class SignMethods
    {
        /// <summary>
        /// по умолчанию
        /// </summary>
        private const string EmdrPostCacheId = "EmdrMessagePostCertCache";

        /// <summary>
        /// Проверка даты 
        /// </summary>
        /// <param name="cardNoteDateTime"></param>
        /// <param name="certificate"></param>
        public static void CheckIfCertificatesDateIsValid(ref DateTime cardNoteDateTime, X509Certificate2 certificate)
        {
            // A document dated exactly at NotBefore passes; only an earlier date throws.
            if (cardNoteDateTime < certificate.NotBefore)
            {
                throw new CryptographicException($"Дата создания документа ({cardNoteDateTime}) не должна быть раньше, чем у выбранного сертификата ({certificate.NotBefore})");
            }
        }

        /// <summary>
        /// Возвращает подписчика для подписи по фиксированной схеме.
        /// </summary>
        /// <param name="roleCode"></param>
        /// <param name="roleName"></param>
        /// <param name="cert"></param>
        /// <returns>CmsSigner Возвращает подписчика для подписи по фиксированной схеме</returns>
        public static CmsSigner GetSigner(string roleCode, string roleName, X509Certificate2 cert)
        {
            // Создаем новый объект подписчика, содержащий сертификат
            var signer = new CmsSigner(cert)
            {
                // устанавливаем обязательные аттрибуты

                SignedAttributes = {new Pkcs9SigningTime(LocalConfiguration.GetDateTime()), new Pkcs9RoleCode(roleCode),new Pkcs9RoleName(roleName)}
            };
            // The signer carries three signed attributes: the configured local time as signing
            // time, and the given role code and role name, which GetSignerInfos reads back.
            return signer;
        }


        /// <summary>
        /// Создает подписчика 
        /// </summary>
        /// <param name="signer">выходной параметр с подписчиком</param>
        /// <returns></returns>
        public static bool GetSigner(out CmsSigner signer)
        {
            // The same timestamp is used both to check the certificate and as the signing-time
            // attribute, so both refer to one moment.
            var dt = LocalConfiguration.GetDateTime();
            var cert = GetCert(dt); //получаем открытый ключ
            // Null means the user closed the store dialog without choosing, or CheckCertificate
            // rejected the choice.
            if (cert == null)
            {
                signer = null;
                return false;
            }
            // Создаем новый объект подписчика, содержащий сертификат
            signer = new CmsSigner(cert);
            // Добавляем аттрибут – время подписания
            signer.SignedAttributes.Add(new Pkcs9SigningTime(dt));
            return true;
        }

        public static bool GetSigner(ISchemaComponent schemaComponent, string title, string message, string search, out CmsSigner signer)
        {
            var dt = LocalConfiguration.GetDateTime();
            // Selection always uses the default cache id here and returns null when the user
            // cancels.
            var cert = SelectCertificate(schemaComponent, title, message, search, EmdrPostCacheId);
            if (cert == null)
            {
                signer = null;
                return false;
            }
            // A certificate without a private key cannot sign, so this throws instead of returning
            // false; false is kept for cancellation.
            if (!cert.HasPrivateKey)
            {
                throw new Exception("У данного сертификата отсутствует закрытый ключ. Подпись невозможна!");
            }
            // Создаем новый объект подписчика, содержащий сертификат
            signer = new CmsSigner(cert);
            return true;
        }

        private static X509Certificate2 GetCert(DateTime dt)
        {
            // Открываем хранилища сертификатов компьютера и текущего пользователя
            X509Store local = new X509Store(StoreLocation.LocalMachine);
            // Both stores are opened read-only and merged into one collection, so the dialog
            // offers machine and user certificates together.
            local.Open(OpenFlags.ReadOnly);
            X509Store my = new X509Store(StoreLocation.CurrentUser);
            my.Open(OpenFlags.ReadOnly);

            // Получаем все имеющиеся сертификаты
            var collections  = local.Certificates;
            collections.AddRange(my.Certificates);
            local.Close();
            my.Close();

            // Получаем выбранный пользователем сертификат
            collections = X509Certificate2UI.SelectFromCollection(collections, "Выберите сертификат для подписи", "", X509SelectionFlag.SingleSelection);
            // An empty result means no certificate was chosen in the single-selection dialog.
            if (collections.Count == 0)
            {
                // Если пользователь не выбрал сертификат или введенный им пароль неверен, доступ ключа будет невозможен
                return null;
            }
            X509Certificate2 cert = collections[0];
            // question is true, so a certificate that is invalid but not revoked is offered to the
            // user with a continue prompt.
            cert = CheckCertificate(dt, cert, true);
            return cert;
        }

        public static X509Certificate2 SelectCertificate(ISchemaComponent schemaComponent, string title, string message, string search, string cache, DateTime? onDate = null, bool useCustom = false)
        {
            // A null or empty cache name falls back to the default cache id; the other arguments
            // are passed on to the selection form.
            return SelectCertificateForm.SelectCertificate(schemaComponent, title, message, string.IsNullOrEmpty(cache) ? EmdrPostCacheId : cache, search, onDate, useCustom);
        }

        /// <summary>
        /// Подписать PDF
        /// </summary>
        /// <param name="roleCode"></param>
        /// <param name="roleName"></param>
        /// <param name="signImg"></param>
        /// <param name="cert"></param>
        /// <param name="doc"></param>
        /// <param name="sign"></param>
        /// <returns></returns>
        public static byte[] GetSigningPdf(string roleCode, string roleName, Bitmap signImg, X509Certificate2 cert, byte[] doc, out byte[] sign)
        {
            sign = null;
            using (MemoryStream os = new MemoryStream())
            {
                PdfReader reader = new PdfReader(doc);
                // The last argument opens the stamper in append mode, so the signature is added as
                // an incremental update and earlier revisions and signatures stay intact. '\0'
                // keeps the existing PDF version.
                PdfStamper stp = PdfStamper.CreateSignature(reader, os, '\0', null, true);
                PdfSignatureAppearance sap = stp.SignatureAppearance;

                X509CertificateParser parser = new X509CertificateParser();
                // iText expects a BouncyCastle certificate, so the DER bytes of the .NET
                // certificate are parsed again.
                Org.BouncyCastle.X509.X509Certificate[] chain = { parser.ReadCertificate(cert.RawData) };

                sap.Certificate = chain[0];
                sap.SignatureRenderingMode = PdfSignatureAppearance.RenderingMode.GRAPHIC;

                // The visible signature is placed in a 600 by 850 rectangle anchored at the
                // lower-left corner of page 1. No field name is given, so iText creates a field.
                sap.SetVisibleSignature(new iTextSharp.text.Rectangle(0, 0, 600, 850), 1, null);
                MemoryStream signStream = new MemoryStream();
                // The image is saved as a PNG with transparency, so page content stays visible
                // around the drawn signature.
                signImg.MakeTransparent();
                signImg.Save(signStream, System.Drawing.Imaging.ImageFormat.Png);

                sap.SignatureGraphic = iTextSharp.text.Image.GetInstance(signStream.ToArray());


                // The dictionary declares the detached PKCS#7 subfilter, matching the detached CMS
                // that SignMsg produces below.
                PdfSignature dic = new PdfSignature(new PdfName("CryptoPro#20PDF"), PdfName.ADBE_PKCS7_DETACHED);
                dic.Date = new PdfDate(sap.SignDate);
                dic.Name = cert.Subject;
                if (sap.Reason != null)
                    dic.Reason = sap.Reason;
                if (sap.Location != null)
                    dic.Location = sap.Location;
                sap.CryptoDictionary = dic;

                int CSIZE = 8000;
                Dictionary<PdfName, int> exc = new Dictionary<PdfName, int>();
                // Reserves room for the Contents value. 8000 signature bytes written as hex take
                // 16000 characters, plus 2 for the enclosing angle brackets, so the CMS produced
                // below must not exceed 8000 bytes.
                exc[PdfName.CONTENTS] = CSIZE * 2 + 2;
                // PreClose writes the document with the placeholder. GetRangeStream then returns
                // every byte except the Contents hole, and those are exactly the bytes that get
                // signed.
                sap.PreClose(exc);

                Stream data = sap.GetRangeStream();
                int read = 0;
                byte[] buff = new byte[4096];
                MemoryStream mem = new MemoryStream();
                while ((read = data.Read(buff, 0, 4096)) > 0)
                {
                    mem.Write(buff, 0, read);
                }
                // Signs the collected byte ranges as a detached GOST CMS; the same bytes are
                // returned to the caller through sign.
                sign = SignMsg(mem.ToArray(), cert, true);
                byte[] paddedSig = new byte[sign.Length];
                Array.Copy(sign, 0, paddedSig, 0, sign.Length);
                PdfDictionary dic2 = new PdfDictionary();

                // The signature is written as a hex string into the reserved Contents slot. Close
                // fills the remaining space and finishes the file, after which os holds the signed
                // PDF.
                dic2.Put(PdfName.CONTENTS, new PdfString(paddedSig).SetHexWriting(true));
                sap.Close(dic2);

                stp.Close();
                reader.Close();
                return os.ToArray();
            }
        }

        public static X509Certificate2 GetCert(byte[] msg, byte[] encodedSignature)
        {
            // Decoded as detached content, so msg must be the exact signed bytes. Returns the
            // first signer's certificate, or null when there are no signers.
            var signedCms = new SignedCms(new ContentInfo(msg), true);
            signedCms.Decode(encodedSignature);

            if (signedCms.SignerInfos.Count > 0)
                return signedCms.SignerInfos[0].Certificate;

            return null;
        }
        /// <summary>
        /// Returns the certificate when it is acceptable at dt and null when it is rejected. A
        /// certificate flagged as revoked is always rejected. Any other chain failure is rejected
        /// outright when question is false, and is left to the user's Yes/No answer when question
        /// is true.
        /// </summary>
        public static X509Certificate2 CheckCertificate(DateTime dt, X509Certificate2 cert, bool question)
        {
            X509ChainStatusFlags flags;
            bool isValidDate = VerifyCert(dt, cert, out flags);

            // Only the first chain status is compared, so revocation reported in a later status
            // entry is handled as a general invalidity.
            bool certWasRevoked = flags == X509ChainStatusFlags.Revoked;
            if (!isValidDate && certWasRevoked)
            {
                MessageBox.Show("Сертификат отозван", "Подпись", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            else if (!isValidDate)
            {
                if (question)
                {
                    if (MessageBox.Show("Сертификат недействительный. Продолжить?", "Подпись", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return null;
                    }
                }
                else
                {
                    MessageBox.Show("Сертификат недействительный!", "Подпись", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
            }
            return cert;
        }

        /// <summary>
        /// Builds a chain at time dt and returns whether it succeeded. flags gets the first chain
        /// status; it stays NoError when the chain reports no status or when an exception occurs,
        /// and an exception also makes the result false.
        /// </summary>
        private static bool VerifyCert(DateTime dt, X509Certificate2 cert, out X509ChainStatusFlags flags)
        {
            bool isValidDate = false;
            flags = X509ChainStatusFlags.NoError;

            try
            {
                // с помощью объекта X509Chain выполняем проверку подлинности сертификата
                X509Chain chain = new X509Chain();
                // Online revocation checks are limited by a 3 second retrieval timeout; offline
                // mode uses only revocation data that is already cached locally.
                if (LocalConfiguration.CRL_CheckOnline)
                {
                    chain.ChainPolicy.RevocationMode = X509RevocationMode.Online;
                    chain.ChainPolicy.UrlRetrievalTimeout = TimeSpan.FromSeconds(3);
                }
                else
                    chain.ChainPolicy.RevocationMode = X509RevocationMode.Offline;    //не запрашиваем Корневые ЦС [и CRL]

                // Revocation is checked for every certificate in the chain, not only for the end
                // certificate.
                chain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
                chain.ChainPolicy.VerificationTime = dt;
                isValidDate = chain.Build(cert);

                StringBuilder chainException = new StringBuilder();
                foreach (X509ChainStatus xS in chain.ChainStatus)
                {
                    chainException.AppendLine(xS.StatusInformation);
                }
                // All status messages are shown together in one box whenever the chain reports any
                // status.
                if (chainException.Length > 0)
                {
                    MessageBox.Show(chainException.ToString(), "Проверка подписи и сертификатов", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // возвращаем флаги
                if (chain.ChainStatus.Length > 0)
                    flags = chain.ChainStatus[0].Status;
            }
            catch
            {
                isValidDate = false;
            }
            return isValidDate;
        }


        public static bool SignContent(byte[] content, out byte[] signedContent)
        {
            CmsSigner signer;
            // Prompts for a certificate from the stores; false means nothing was signed and
            // signedContent is null.
            if (GetSigner(out signer))
            {
                signedContent = SignMethods.SignContent(content, signer);
                return true;
            }
            signedContent = null;
            return false;
        }

        public static byte[] SignContent(byte[] content, CmsSigner signer)
        {
            if (content == null || content.Length == 0)
                throw new Exception("Попытка подписи пустого файла");
            SignedCms oSignedCms;
            try
            {
                oSignedCms = new SignedCms();
                // If content already decodes as CMS, the new signature is added to it as a
                // cosignature; otherwise the bytes are wrapped as new attached content.
                oSignedCms.Decode(content);
            }
            catch
            {
                // Создаем объект, содержащий исходное сообщение
                oSignedCms = new SignedCms(new ContentInfo(content));
            }
            // Подписываем файл
            oSignedCms.ComputeSignature(signer, false);
            // The result is an attached CMS that holds the content and all of its signatures.
            return oSignedCms.Encode();
        }



        /// <summary>
        /// Получить отцепленную подпись
        /// </summary>
        /// <param name="content"></param>
        /// <param name="cert"></param>
        /// <param name="roleCode"></param>
        /// <param name="roleName"></param>
        /// <returns></returns>
        public static byte[] GetDetachedSign(ISchemaComponent schemaComponent, byte[] content, X509Certificate2 cert, string roleCode, string roleName)
        {
            // Builds a signer with signing-time and role attributes for the given certificate,
            // then produces a GOST detached signature.
            return SignMethods.DetachedSign(schemaComponent, content, SignMethods.GetSigner(roleCode, roleName, cert));
        }


        /// <summary>
        /// Получить отцепленную подпись
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static byte[] GetDetachedSign(ISchemaComponent schemaComponent, string title, string message, string search, byte[] content)
        {
            byte[] detachedSign = null;
            CmsSigner signer;
            // Returns null when the user cancels certificate selection.
            if (GetSigner(schemaComponent, title, message, search, out signer))
            {
                detachedSign = SignMethods.DetachedSign(schemaComponent, content, signer);
            }
            return detachedSign;
        }

        public static byte[] GetDetachedSign(ISchemaComponent schemaComponent, string title, string message, string search, byte[] content, string oid)
        {
            byte[] detachedSign = null;
            CmsSigner signer;
            if (GetSigner(schemaComponent, title, message, search, out signer))
            {
                // Uses the standard SignedCms with the given content-type oid instead of
                // GostSignedCms.
                detachedSign = SignMethods.DetachedSign(content, signer, oid);
            }
            return detachedSign;
        }

        /// <summary>
        /// With detached set to true, msg is left out of the output, so verification needs the same
        /// bytes again, as VerifySign and GetCert(byte[], byte[]) take them.
        /// </summary>
        public static byte[] SignMsg(byte[] msg, X509Certificate2 signerCert, bool detached)
        {
            // Create the object representing the message to sign.
            GostSignedCms signedCms = new GostSignedCms(new ContentInfo(msg), detached);
            CmsSigner signer = new CmsSigner(signerCert);
            // Sign the PKCS #7 message.
            signedCms.ComputeSignature(signer, false);
            var encodedSignature = signedCms.Encode();
            return encodedSignature;
        }



        /// <summary>
        /// Получить открепленную подпись
        /// </summary>
        /// <param name="content"></param>
        /// <param name="signer"></param>
        /// <returns></returns>
        public static byte[] DetachedSign(ISchemaComponent schemaComponent, byte[] content, CmsSigner signer)
        {
            if (content == null || content.Length == 0)
                throw new Exception("Попытка подписи пустого файла");
            GostSignedCms oSignedCms = new GostSignedCms(new ContentInfo(content), true);
            oSignedCms.ComputeSignature(signer, false);
            return oSignedCms.Encode();
        }

        public static byte[] DetachedSign(byte[] content, CmsSigner signer, string oid)
        {
            if (content == null || content.Length == 0)
                throw new Exception("Попытка подписи пустого файла");
            SignedCms oSignedCms = new SignedCms(new ContentInfo(new Oid(oid), content), true);
            oSignedCms.ComputeSignature(signer, false);
            // Checks the fresh signature without building the certificate chain, so a signature
            // that does not verify throws before anything is returned.
            oSignedCms.CheckSignature(true);
            return oSignedCms.Encode();
        }

        public static void ShowCert(byte[] detachedSign, byte[] signedContent)
        {
            // signedContent is the detached data and detachedSign is the CMS; a failed check
            // throws before the certificate is shown.
            SignedCms oSignedCms = new SignedCms(new ContentInfo(signedContent), true);
            oSignedCms.Decode(detachedSign);
            oSignedCms.CheckSignature(true);
            if (oSignedCms.Certificates.Count > 0)
                ShowCertificate(oSignedCms.Certificates[0]);
        }

        public static byte[] UnsignContent(byte[] signedContent)
        {
            try
            {
                SignedCms oSignedCms = new SignedCms();
                oSignedCms.Decode(signedContent);
                // Returns the embedded content of an attached CMS. Input that does not decode as
                // CMS is returned unchanged, so plain files pass through.
                return oSignedCms.ContentInfo.Content;
            }
            catch
            {
                return signedContent;
            }
        }

        public static SignCheckResult CheckSignature(byte[] signedContent)
        {
            try
            {
                // A decode failure means NotSigned, and a decoded CMS whose signatures fail to
                // verify is Incorrect. Only the signatures are checked, not the certificate
                // chains.
                SignedCms oSignedCms = new SignedCms();
                oSignedCms.Decode(signedContent);
                try
                {
                    oSignedCms.CheckSignature(true);
                    return SignCheckResult.Correct;
                }
                catch
                {
                    return SignCheckResult.Incorrect;
                }
            }
            catch
            {
                return SignCheckResult.NotSigned;
            }
        }

        /// <summary>
        /// Получить информацию о подписчиках
        /// </summary>
        /// <param name="signedContent"></param>
        /// <returns></returns>
        public static List<SignerInfo> GetSignerInfos(byte[] signedContent)
        {
            // On any exception a message box is shown and the signers collected so far are
            // returned; this is an empty list when decoding or CheckSignature fails.
            List<SignerInfo> signers = new List<SignerInfo>();
            try
            {
                SignedCms oSignedCms = new SignedCms();
                oSignedCms.Decode(signedContent);
                oSignedCms.CheckSignature(true);
                //Перебираем подписчиков
                var enumerator = oSignedCms.SignerInfos.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    System.Security.Cryptography.Pkcs.SignerInfo signerInfo = enumerator.Current;
                    // Starts from the subject fields of the signer's certificate; its SigningDate
                    // is replaced below when a signing-time attribute is present.
                    SignerInfo tmpSignerInfo = GetSignerInfo(signerInfo.Certificate, LocalConfiguration.GetDateTime());
                    //Время подписания
                    var enumerator2 = signerInfo.SignedAttributes.GetEnumerator();
                    while (enumerator2.MoveNext())
                    {
                        CryptographicAttributeObject atribute = enumerator2.Current;
                        // Takes the first value of the signing-time attribute and stops the loop
                        // at the first match.
                        if (atribute.Oid.Value == "1.2.840.113549.1.9.5")
                        {
                            Pkcs9SigningTime pkcs = atribute.Values[0] as Pkcs9SigningTime;
                            tmpSignerInfo.SigningDate = pkcs.SigningTime;
                            break;
                        }
                    }
                    //Проверка подлинности сертификата подписчика
                    try
                    {
                        // Получаем цепочку сертификатов
                        X509Chain chain = new X509Chain();
                        chain.ChainPolicy.RevocationMode = X509RevocationMode.Online;
                        chain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
                        chain.ChainPolicy.UrlRetrievalTimeout = TimeSpan.FromMilliseconds(1000);
                        // The chain is built as of the signing date, with online revocation checks
                        // limited to one second; any exception marks the signer invalid.
                        chain.ChainPolicy.VerificationTime = tmpSignerInfo.SigningDate;
                        tmpSignerInfo.Valid = chain.Build(tmpSignerInfo.Certificate);
                    }
                    catch
                    {
                        tmpSignerInfo.Valid = false;
                    }
                    //Проверка роли
                    enumerator2 = signerInfo.SignedAttributes.GetEnumerator();
                    while (enumerator2.MoveNext())
                    {
                        CryptographicAttributeObject atribute = enumerator2.Current;
                        // Values of this attribute are parsed as role names, and values of the
                        // next one as role codes; when there are several values, the last one
                        // wins.
                        if (atribute.Oid.Value.Equals("1.2.643.5.1.13.2.1.1.734"))
                        {
                            var enumerator3 = atribute.Values.GetEnumerator();
                            while (enumerator3.MoveNext())
                            {
                                Pkcs9RoleName roleName = new Pkcs9RoleName(enumerator3.Current.RawData);
                                tmpSignerInfo.RoleName = roleName.RoleName;
                            }
                        }
                        else
                        {
                            if (atribute.Oid.Value.Equals("1.2.643.5.1.13.2.1.1.734.1"))
                            {
                                var enumerator3 = atribute.Values.GetEnumerator();
                                while (enumerator3.MoveNext())
                                {
                                    Pkcs9RoleCode roleName = new Pkcs9RoleCode(enumerator3.Current.RawData);
                                    tmpSignerInfo.RoleCode = roleName.RoleCode;
                                }
                            }
                        }
                    }
                    signers.Add(tmpSignerInfo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ошибка расшифровки подписей: {ex.Message}", "Подпись", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return signers;
        }

        public static SignerInfo GetSignerInfo(X509Certificate2 cert, DateTime date)
        {
            // SigningDate is first set to the current time and then replaced by date after a round
            // trip through Pkcs9SigningTime.
            SignerInfo signerInfo = new SignerInfo { Certificate = cert, SigningDate = LocalConfiguration.GetDateTime() };
            Pkcs9SigningTime signingDateInDocLocalTime = new Pkcs9SigningTime(date); //Приведение к локальному времени
            signerInfo.SigningDate = signingDateInDocLocalTime.SigningTime;
            // Splits the subject name into key=value pairs, where values may be quoted to hold
            // commas. For O="Alpha, Beta", C=RU the matches are O with the value Alpha, Beta once
            // the quotes are trimmed, and C with RU. Keys not listed below are ignored.
            foreach (Match m in Regex.Matches(cert.SubjectName.Name, @"([^,="" ]+)=([^,""]+|\"".+\"")(,|$|\r)"))
            {
                string s = m.Groups[1].Value;

                string val = (m.Groups[2].Value).Trim('"');

                switch (s)
                {
                    case "CN": signerInfo.CertificateName = val; break;
                    case "SN": signerInfo.SignerLastName = val; break;
                    case "G": signerInfo.SignerFirstName = val; break;
                    case "C": signerInfo.Country = val; break;
                    case "S": signerInfo.Region = val; break;
                    case "L": signerInfo.City = val; break;
                    case "STREET": signerInfo.Address = val; break;
                    case "O": signerInfo.Organization = val; break;
                    case "OU": signerInfo.OrgDivision = val; break;
                    case "T": signerInfo.Post = val; break;
                    // Each OID-prefixed key and its named form fill the same field, whichever form
                    // the subject uses.
                    case "OID.1.2.643.100.3":
                    case "СНИЛС": signerInfo.SNILS = val; break;
                    case "OID.1.2.643.3.131.1.1":
                    case "ИНН": signerInfo.INN = val; break;
                    case "OID.1.2.643.100.1":
                    case "ОГРН": signerInfo.OGRN = val; break;
                    case "E": signerInfo.Email = val; break;
                }
            }
            //Дата действия сертификата
            signerInfo.ValidFrom = cert.NotBefore;
            signerInfo.ValidTo = cert.NotAfter;
            return signerInfo;
        }

        /// <summary>
        /// A null message or signature gives NotSigned. Decode runs outside the try, so a blob that
        /// cannot be decoded throws to the caller. Correct requires a valid signature, a first
        /// signer whose chain builds at verifyDate, and a first chain status of NoError; every
        /// other outcome is Incorrect.
        /// </summary>
        public static SignCheckResult VerifySign(DateTime verifyDate, byte[] msg, byte[] encodedSignature)
        {
            if (msg != null && encodedSignature != null)
            {
                GostSignedCms signedCms = new GostSignedCms(new ContentInfo(msg), true);
                signedCms.Decode(encodedSignature);
                try
                {
                    signedCms.CheckSignature(true);
                    if (signedCms.SignerInfos.Count > 0)
                    {
                        System.Security.Cryptography.Pkcs.SignerInfo signerInfo = signedCms.SignerInfos[0];
                        X509ChainStatusFlags flags;
                        bool isValidDate = VerifyCert(verifyDate, signerInfo.Certificate, out flags);
                        if (isValidDate && flags == X509ChainStatusFlags.NoError)
                        {
                            return SignCheckResult.Correct;
                        }
                    }
                    return SignCheckResult.Incorrect;
                }
                catch
                {
                    return SignCheckResult.Incorrect;
                }
            }
            else
            {
                return SignCheckResult.NotSigned;
            }
        }

        public static void ShowCertificate(DateTime verifyDate, byte[] msg, byte[] encodedSignature)
        {
            // Decoding failures become exceptions for the caller. A missing-algorithm error
            // becomes a ClientInformationException with a hint about the crypto provider; any
            // other failure becomes a CryptographicException wrapping the original.
            GostSignedCms signedCms = new GostSignedCms(new ContentInfo(msg), true);
            try
            {
                signedCms.Decode(encodedSignature);
            }
            catch (CryptographicException e)
            {
                // Read immediately after the failed decode, because later native calls can
                // overwrite the last error.
                var waterror = Marshal.GetLastWin32Error(); 
                string message = "Произошла ошибка при декодировании подписи: " + e.Message;
                if (waterror == unchecked((int)0x80091002)) //CRYPT_E_UNKNOWN_ALGO
                {
                    throw new ClientInformationException(message + "Вероятно не установлен криптопровайдер.", "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning, e, null);
                }


                throw new CryptographicException(message, e);
            }
            if (signedCms.SignerInfos.Count > 0)
            {
                System.Security.Cryptography.Pkcs.SignerInfo signerInfo = signedCms.SignerInfos[0];
                // The first signer's certificate is checked at verifyDate with a prompt and is
                // displayed only if it is accepted.
                X509Certificate2 certInderect = CheckCertificate(verifyDate, signerInfo.Certificate, true);
                if (certInderect != null)
                {
                    ShowCertificate(certInderect);
                }
            }
        }

        public static void ShowCertificate(X509Certificate2 certificate)
        {
            X509Certificate2UI.DisplayCertificate(certificate);
        }

        public static void ShowCheckForm(byte[] content)
        {
            SignatureCheckForm checkForm = new SignatureCheckForm(content);
            checkForm.ShowDialog();
        }

        /// <summary>
        /// Checks each signature field in order and stops at the first Incorrect result. A PDF
        /// without signatures gives NotSigned; otherwise the result of the last signature checked
        /// is returned.
        /// </summary>
        public static SignCheckResult VerifyPdfSign(byte[] doc)
        {
            SignCheckResult res = SignCheckResult.NotSigned;

            PdfReader reader = new PdfReader(doc);
            AcroFields af = reader.AcroFields;
            List<string> names = af.GetSignatureNames();

            foreach (string name in names)
            {
                PdfDictionary sigDict = af.GetSignatureDictionary(name);
                // Contents holds the CMS, and ByteRange lists the signed byte spans; these spans
                // are read into memory and verified as detached content.
                byte[] encodedSignature = sigDict.GetAsString(PdfName.CONTENTS).GetOriginalBytes();

                RandomAccessFileOrArray raf = reader.SafeFile;
                PdfArray pb = sigDict.GetAsArray(PdfName.BYTERANGE);
                using (Stream rg = new RASInputStream(new RandomAccessSourceFactory().CreateRanged(raf.CreateSourceView(), pb.AsLongArray())))
                {
                    using (MemoryStream ms = new MemoryStream((int)rg.Length))
                    {
                        int read;
                        byte[] buffer = new byte[65535];
                        while ((read = rg.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }
                        SignedCms sign = new SignedCms(new ContentInfo(ms.ToArray()), true);
                        // Decode is outside the try, so an unparseable signature throws instead of
                        // producing Incorrect.
                        sign.Decode(encodedSignature);
                        try
                        {
                            sign.CheckSignature(true);
                            // последняя подпись должна охватывать весь документ
                            bool isLastSignature = name == names[names.Count - 1];
                            // Earlier signatures count as Correct once their CMS verifies, because
                            // later incremental updates may legitimately follow them.
                            res = isLastSignature && !af.SignatureCoversWholeDocument(name)
                                ? SignCheckResult.Incorrect
                                : SignCheckResult.Correct;
                        }
                        catch (Exception)
                        {
                            res = SignCheckResult.Incorrect;
                        }
                    }
                }
                if (res == SignCheckResult.Incorrect)
                    break;
            }
            return res;
        }
    }
}
