/*
 * Forwards host calls, through the COM-visible VstaIntegration class, to the BraratiaVSTA object
 * returned by BraratiaVSTA.GetInstance. Every method fetches that instance afresh, makes one call
 * on it and catches any exception, so no failure reaches the caller; failures are logged through
 * Debug or Trace. ShowIDE and LoadDotnetDll also show a modal message box on failure. The four
 * document handlers share one path, ProcessDocumentEvent, and differ only in the DocumentJob.Tasks
 * value they pass.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using LanlaZa;

namespace LanlazaVSTA.Integration
{
    /// <summary>
    /// The fixed Guid becomes the COM class ID, so changing it changes the identity COM clients use
    /// to create this class.
    /// </summary>
    [Guid("F49690D0-B415-4de6-83E6-7E73E3DD5D60"), ComVisible(true)]
    public class VstaIntegration : IBraratiaVstaIntegration
    {
        #region IBraratiaVstaIntegration Members

        /// <summary>
        /// COM activation creates the object through a public parameterless constructor, so this
        /// must stay even though it does nothing.
        /// </summary>
        public VstaIntegration()
        {
        }
       
        public virtual void InitVSTA(LanlaZa.Application pApp, string hostID, string regNode)
        {
            Exception e = null;
            BraratiaVSTA enVSTA = null;

            try {
                // No instance is kept in a field; each method asks GetInstance again and works on
                // whatever object it returns at that moment.
                enVSTA = BraratiaVSTA.GetInstance();
                enVSTA.StartVSTA(pApp, hostID, regNode);
            }
            catch (Exception ex) {
                e = ex;
                // Debug.WriteLine is compiled only into builds that define DEBUG, so in other
                // builds a start failure leaves no log entry, unlike the Trace calls elsewhere in
                // this class.
                Debug.WriteLine(e.ToString());
            }
        }
       
        public virtual void QuitVSTA()
        {
            Exception e = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                enVSTA.StopVSTA();
            }
            catch( Exception ex ) {
                // Only the message is traced, so the caller gets no sign that stopping failed.
                e = ex;
                Trace.Write( e.Message );
            }
        }
      
        public virtual void ShowVSTAManager()
        {
            Exception e = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                enVSTA.ShowVSTAManager();
            }
            catch( Exception ex )
            {
                e = ex;
                Trace.Write( e.Message );
            }
        }
        #endregion

        public virtual void ShowIDE()
        {
            Exception e = null;
            string szMsg = null, szTitle = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                enVSTA.ShowIDE();
            }
            catch (Exception ex)
            {
                // Every exception type ends here and gets the same install message, whatever the
                // real cause; the message reaches Trace only after the user closes the box, since
                // MessageBox.Show blocks.
                e = ex;
                szMsg = "Visual Studio Tools for Applications is not installed or installed incorrectly. Please reinstall it and try again.";
                szTitle = "Visual Studio Tools for Applications";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(szMsg, szTitle, buttons);
                Trace.Write(e.Message);
            }
        }

        public virtual void LoadDotnetDll(string dllName, string methodName)
        {
            Exception e = null;
            string szMsg = null, szTitle = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                // dllName and methodName pass through unchanged; nothing here checks them for null
                // or empty.
                enVSTA.LoadDotnetDll(dllName, methodName);
            }
            catch (Exception ex)
            {
                e = ex;
                szMsg = "Visual Studio Tools for Applications is not installed or installed incorrectly. Please reinstall it and try again.";
                szTitle = "Visual Studio Tools for Applications";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(szMsg, szTitle, buttons);
                Trace.Write(e.Message);
            }
        }

        public virtual void UnloadDotnetDll(string dllName)
        {
            Exception e = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                enVSTA.UnloadDotnetDll(dllName);
            }
            catch (Exception ex)
            {
                // Unlike loading, an unload failure shows no dialog and is only traced.
                e = ex;
                Trace.Write(e.Message);
            }
        }

        #region IBraratiaVstaIntegration Members

        public virtual void OnNewDocument(Document pDoc)
        {
            Exception e = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                // Only the DocumentJob.Tasks value (newDoc, openDoc, saveDoc or closeDoc)
                // distinguishes the four document handlers; the value tells ProcessDocumentEvent
                // which event happened to pDoc.
                enVSTA.ProcessDocumentEvent(pDoc, DocumentJob.Tasks.newDoc);
            }
            catch (Exception ex)
            {
                e = ex;
                Trace.Write(e.Message);
            }
        }

        public virtual void OnOpenDocument(Document pDoc)
        {
            Exception e = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                enVSTA.ProcessDocumentEvent(pDoc, DocumentJob.Tasks.openDoc);
            }
            catch (Exception ex)
            {
                e = ex;
                Trace.Write(e.Message);
            }
        }

        public virtual void OnSaveDocument(Document pDoc)
        {
            Exception e = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                enVSTA.ProcessDocumentEvent(pDoc, DocumentJob.Tasks.saveDoc);
            }
            catch (Exception ex)
            {
                e = ex;
                Trace.Write(e.Message);
            }
        }

        public virtual void OnCloseDocument(Document pDoc)
        {
            Exception e = null;
            BraratiaVSTA enVSTA = null;

            try
            {
                enVSTA = BraratiaVSTA.GetInstance();
                enVSTA.ProcessDocumentEvent(pDoc, DocumentJob.Tasks.closeDoc);
            }
            catch (Exception ex)
            {
                e = ex;
                Trace.Write(e.Message);
            }
        }
        #endregion
    }
}
