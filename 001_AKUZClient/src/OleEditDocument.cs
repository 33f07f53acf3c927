/*
 * Embeds a document as an OLE object inside a hidden RichTextBox, opens it in its server
 * application and can return the control's RTF after the user edits it. Open and Edit load RTF
 * bytes into the control. EditNew instead writes raw file bytes to a uniquely named temp file and
 * embeds that file. After loading, each entry point gets IRichEditOle through EM_GETOLEINTERFACE,
 * which must come before any other call on that interface, and releases it in a finally block.
 * Edit and EditNew then wait on a message box: OK returns the RTF as bytes in the default
 * encoding, while Cancel or a failed insertion returns null.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using VCLib.Interop.OLE;
using VCLib.Interop.API;

using FORMATETC = System.Runtime.InteropServices.ComTypes.FORMATETC;
namespace AKUZ.Client
{
    class OleEditDocument
    {
        /// <summary>
        /// Loads RTF bytes and activates the embedded object without waiting for the user or
        /// returning anything. A document with zero objects, or with more than one, shows nothing.
        /// </summary>
        public static void Open(byte[] file)
        {
            RichTextBox richTextBox1 = new RichTextBox();
            IRichEditOle richEditOle = null;

            try
            {
                // Bytes are decoded with the system default code page, matching the
                // Encoding.Default.GetBytes used when Edit and EditNew return RTF, so a round trip
                // keeps the same encoding.
                richTextBox1.Rtf = Encoding.Default.GetString(file);

                GetRichEditOleInterface(richTextBox1, ref richEditOle);

                // OpenDocument always takes object index 0, so only a document holding exactly one
                // object is opened.
                if (richEditOle.GetObjectCount() == 1)
                {
                    OpenDocument(richEditOle);
                }
            }
            finally
            {
                // The control is not disposed: DoVerb returns while the server still shows the
                // object, and destroying the control would close it.
                ReleaseRichEditOleInterface(ref richEditOle);
            }
        }

        /// <summary>
        /// Embeds an arbitrary file and returns the resulting RTF, or null. The temp name keeps the
        /// extension so the right server is chosen: "report.doc" becomes "report -
        /// &lt;guid&gt;.doc", while "notes" becomes "notes - &lt;guid&gt;".
        /// </summary>
        public static byte[] EditNew(string fileName, byte[] file)
        {
            //формируем уникальное имя  - "filename + guid ext"
            fileName = Path.GetFileName(fileName);
            var extension = Path.GetExtension(fileName);
            if (string.IsNullOrEmpty(extension))
                fileName = String.Format("{0} - {1}", fileName, Guid.NewGuid());
            else
                fileName = String.Format("{0} - {1}{2}", Path.GetFileNameWithoutExtension(fileName), Guid.NewGuid(), extension);

            RichTextBox richTextBox1 = new RichTextBox();
            IRichEditOle richEditOle = null;

            //сохраняем в temp
            string tempFileName = Path.Combine(Path.GetTempPath(), fileName);
            try
            {
                // The file must exist on disk before insertion, because OleCreateFromFile reads it
                // by path.
                File.WriteAllBytes(tempFileName, file);

                GetRichEditOleInterface(richTextBox1, ref richEditOle);

                //вставляем документ
                if (InsertOleFromFile(richEditOle, tempFileName) && richEditOle.GetObjectCount() == 1)
                {
                    OpenDocument(richEditOle);

                    // The RTF is read only after the user confirms. The prompt asks them to close
                    // the document first, so that the server has written its changes back into the
                    // embedded object.
                    if (MessageBox.Show("Для сохранения выписки вначале закройте документ и нажмите Ок.", "Редактирование документа", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                        return Encoding.Default.GetBytes(richTextBox1.Rtf);
                }

                return null;
            }
            finally
            {
                //удаляем файл
                try { File.Delete(tempFileName); }
                catch { }
                ReleaseRichEditOleInterface(ref richEditOle);
                richTextBox1.Dispose();
            }
        }

        /// <summary>
        /// Same flow as Open, but it waits for the user and returns the edited RTF on OK, or null
        /// on Cancel or when the object count is not one.
        /// </summary>
        public static byte[] Edit(byte[] file)
        {
            RichTextBox richTextBox1 = new RichTextBox();
            IRichEditOle richEditOle = null;

            try
            {
                richTextBox1.Rtf = Encoding.Default.GetString(file);

                GetRichEditOleInterface(richTextBox1, ref richEditOle);

                if (richEditOle.GetObjectCount() == 1)
                {
                    OpenDocument(richEditOle);
                    if (MessageBox.Show("Для сохранения выписки вначале закройте документ и нажмите Ок.", "Редактирование документа", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                        return Encoding.Default.GetBytes(richTextBox1.Rtf);
                }
                return null;
            }
            finally
            {
                ReleaseRichEditOleInterface(ref richEditOle);
                richTextBox1.Dispose();
            }
        }

        private static void OpenDocument(IRichEditOle richEditOle)
        {
            //Open the object within the RichTextBox
            REOBJECT reObject = new REOBJECT();
            reObject.cbStruct = (uint)Marshal.SizeOf(typeof(REOBJECT));
            // cbStruct must hold the structure size before the call. REO_GETOBJ_POLEOBJ asks for
            // poleobj to be filled with the object's IOleObject.
            richEditOle.GetObject(0, ref reObject, GetObjectOptions.REO_GETOBJ_POLEOBJ);

            try
            {
                //Make the object active. For the example DOC file, will open MS Word. Other file type, will open proper application that associate with the file format
                reObject.poleobj.DoVerb(0, null, null, 0, IntPtr.Zero, null);
            }
            finally
            {
                // Released in finally, so the wrapper is freed even when DoVerb throws.
                Marshal.ReleaseComObject(reObject.poleobj);
            }
        }

        /// <summary>
        /// Creates an OLE object from the file, backed by in-memory compound storage, and inserts
        /// it at character position 0. Returns false, with nothing inserted, when no object could
        /// be created.
        /// </summary>
        private static bool InsertOleFromFile(IRichEditOle richEditOle, string strFilename)
        {
            //Create a ILockBytes Compound File
            ILockBytes lockBytes;
            // The storage lives in an HGLOBAL. The true argument lets the memory be freed together
            // with the ILockBytes.
            Ole32.CreateILockBytesOnHGlobal(IntPtr.Zero, true, out lockBytes);

            //Create a IStorage object
            IStorage storage;
            Ole32.StgCreateDocfileOnILockBytes(lockBytes,
            STGM.SHARE_EXCLUSIVE | STGM.CREATE | STGM.READWRITE, 0, out storage);

            //Get IOleClientSite
            IOleClientSite oleClientSite;
            richEditOle.GetClientSite(out oleClientSite);

            //Create a IOleObject object from file
            System.Guid IID_IUnknown = new Guid("{00000112-0000-0000-C000-000000000046}");
            Guid CLSID_NULL = Guid.Empty;
            FORMATETC formatEtc = new FORMATETC();
            object ole;
            Ole32.OleCreateFromFile(ref CLSID_NULL,
            strFilename, ref IID_IUnknown, 0, ref formatEtc,
            oleClientSite, storage, out ole);

            // On this path the three helper objects are released and false is returned, so callers
            // skip activation.
            if (ole == null)
            {
                Marshal.ReleaseComObject(lockBytes);
                Marshal.ReleaseComObject(oleClientSite);
                Marshal.ReleaseComObject(storage);
                return false;
            }

            IOleObject oleObject = (IOleObject)ole;

            Guid userClassID;
            // The object's user class ID is copied into REOBJECT.clsid below.
            oleObject.GetUserClassID(out userClassID);

            Ole32.OleSetContainedObject(oleObject, true);

            //Use REOBJECT structure to insert the object into the RichTextBox.
            REOBJECT reObject = new REOBJECT();
            reObject.cbStruct = (uint)Marshal.SizeOf(typeof(REOBJECT));
            reObject.cp = 0;
            reObject.clsid = userClassID;
            reObject.pstg = storage;
            reObject.poleobj = oleObject;
            reObject.polesite = oleClientSite;
            reObject.dvAspect = 2;
            reObject.dwFlags = 0x80000000;
            reObject.dwUser = 0;
            richEditOle.InsertObject(ref reObject);

            // The local wrappers are released after InsertObject, in the same way as on the null
            // path above.
            Marshal.ReleaseComObject(lockBytes);
            Marshal.ReleaseComObject(oleClientSite);
            Marshal.ReleaseComObject(storage);
            Marshal.ReleaseComObject(oleObject);
            return true;
        }

        /// <summary>
        /// Does nothing when richEditOle is already set. Otherwise it sends EM_GETOLEINTERFACE with
        /// a CoTaskMem buffer that receives the interface pointer. A zero reply, a zero pointer or
        /// a null wrapper throws, and richEditOle is left null.
        /// </summary>
        private static void GetRichEditOleInterface(RichTextBox richTextBox1, ref IRichEditOle richEditOle)
        {
            if (richEditOle == null)
            {
                IntPtr ptrRichEditOle = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(IntPtr)));
                // The buffer is zeroed first, so if nothing is written to it the read yields zero
                // and reaches the "Failed to get the pointer" branch.
                Marshal.WriteIntPtr(ptrRichEditOle, IntPtr.Zero);
                try
                {
                    //Send a message to get the IRichEditOle interface.
                    //The ptrRichEditOle has a IntPtr pointer instance reference
                    if (User32.SendMessage(richTextBox1.Handle,
                    User32.EM_GETOLEINTERFACE, IntPtr.Zero, ptrRichEditOle) == 0)
                        throw new Exception("EM_GETOLEINTERFACE failed.");

                    //Read the IntPtr pointer instance reference
                    //The objRichEditOle has a pointer to the IRichEditOle
                    IntPtr objRichEditOle = Marshal.ReadIntPtr(ptrRichEditOle);
                    try
                    {
                        if (objRichEditOle != IntPtr.Zero)
                        {
                            Guid IID_IRichEditOle = new Guid("00020D00-0000-0000-c000-000000000046");
                            //Make the QueryInterface call explicitly, which returns a different "pointer to IRichEditOle"
                            IntPtr ptrRichEditOle2;
                            Marshal.QueryInterface(objRichEditOle, ref IID_IRichEditOle, out ptrRichEditOle2);

                            //Get a typed object from the IUnknown pointer.
                            //It now returns a RichEditOle instance that we
                            //can use to call the methods defined in IRichEditOle
                            richEditOle = (IRichEditOle)Marshal.GetTypedObjectForIUnknown(ptrRichEditOle2, typeof(IRichEditOle));
                            // QueryInterface added a reference to ptrRichEditOle2, which is
                            // dropped once the typed wrapper exists. The original pointer is
                            // released separately in the finally block.
                            Marshal.Release(ptrRichEditOle2);
                            if (richEditOle == null)
                                throw new Exception("Failed to get the object wrapper for the interface.");
                        }
                        else
                        {
                            throw new Exception("Failed to get the pointer.");
                        }
                    }
                    finally
                    {
                        Marshal.Release(objRichEditOle);
                    }
                }
                catch
                {
                    //On any failure, release the native instance and clear the managed instance.
                    ReleaseRichEditOleInterface(ref richEditOle);
                    // Rethrows after clearing, so callers see the failure with richEditOle already
                    // null.
                    throw;
                }
                finally
                {
                    // The buffer is freed on success and failure alike.
                    Marshal.FreeCoTaskMem(ptrRichEditOle);
                }
            }
        }

        /// <summary>
        /// Clears the reference even if ReleaseComObject throws, so calling it again, as every
        /// finally block does, is harmless.
        /// </summary>
        private static void ReleaseRichEditOleInterface(ref IRichEditOle richEditOle)
        {
            try
            {
                if (richEditOle != null)
                    Marshal.ReleaseComObject(richEditOle);
            }
            finally
            {
                richEditOle = null;
            }
        }
    }
}
