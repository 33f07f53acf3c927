/*
 * Sends attachment messages to an outside process when registrations are inserted or registration
 * cancellations are inserted or updated. In the Before stage, the handler checks the object and,
 * if its conditions hold, stores a message type and a message object as process parameters. In the
 * After stage it reads those parameters back, serializes the message to compact JSON and passes it
 * with the MO code to SendAttachmentsProcess.Run. Nothing is sent unless the Before stage stored a
 * message.
 */
namespace AKUZ.Server;

using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using Newtonsoft.Json;
using System.Collections.Generic;
using VCLib.Common;

public class RegistrationNotifyHandler : BaseHandler
{
    /// <summary>
    /// Cancellations are watched on both insert and update, but registrations only on insert.
    /// </summary>
    public override List<ProcessKey> GetNotifyKeys ( )
    { return new List<ProcessKey> { new ProcessKey ( "KERNEL_INSERT" , "AKUZ.REGISTRATION" ) , new ProcessKey ( "KERNEL_INSERT" , "AKUZ.REGISTRATION_CANCEL" ) , new ProcessKey ( "KERNEL_UPDATE" , "AKUZ.REGISTRATION_CANCEL" ) , } ;
    }

    public override void Notify ( PriteTra.Common.NotifyStage stage , VCLib.Common.Process process , VCLib.Common.ProcessOutput processOutput )
    { BaseObject obj = ( BaseObject ) process.Object ;
        if (stage == NotifyStage.Before)
        { string processName = obj.Description.RootDescription.Name ;
            // Dispatch goes by the root description name, so derived descriptions reach the same
            // handler as their root.
            switch (processName)
            {
                case "AKUZ.REGISTRATION":
                REGISTRATION_Notify ( process , obj ) ;
                break ;
                case "AKUZ.REGISTRATION_CANCEL":
                REGISTRATION_CANCEL_Notify ( process , obj ) ;
                break ;
            }
        }
        if (stage == NotifyStage.After)
        { var MessageObject = process.GetParameterValue ( "JSonObject" ) ;
            var MessageType = ( string ) process.GetParameterValue ( "AttachmentMessageType" ) ;
            // If JSonObject holds neither message type, for example because the Before stage set
            // nothing, no message is sent.
            if (MessageObject is AKUZ.MessageObjects.Attachment attachment)
            { PELVETEC.Processes.SendAttachmentsProcess.Run ( JsonConvert.SerializeObject ( attachment.GetJsonObject ( ) , Formatting.None ) , attachment.MoCode , MessageType ) ;
            }
            else if (MessageObject is AKUZ.MessageObjects.AttachmentCancel attachmentCancel)
            { PELVETEC.Processes.SendAttachmentsProcess.Run ( JsonConvert.SerializeObject ( attachmentCancel.GetJsonObject ( ) , Formatting.None ) , attachmentCancel.CancelledAttachment.MoCode , MessageType ) ;
            }
        }
    }

    private void REGISTRATION_Notify (VCLib.Common.Process process , BaseObject obj )
    { if (obj.IsNew)
        {
            REGISTRATION registration = ( REGISTRATION ) obj ;
            // Registrations whose comment equals the import process name are skipped, while an
            // empty comment passes.
            if (registration.Comment.IsEmpty || registration.Comment.Value != "UlImportPatientPolisysProcess")
            {
                if (Configuration.Records ( ).Equals ( "Allowed" ))
                {
                    // A message is built only for profile 1 or 2, status 1, a non-zero cause and
                    // an identified patient.
                    if (registration.Profile.Value == 1 || registration.Profile.Value == 2)
                    {
                        if (registration.Status.Value == 1 && registration.Cause.Value != 0 && ! registration.Patient.UnidentifiedPatient)
                        {
                            process.SetParameterValue ( "AttachmentMessageType" , "Attachment" ) ;
                            process.SetParameterValue ( "JSonObject" , new AKUZ.MessageObjects.Attachment ( registration , true ) ) ;
                        }
                    }
                }
            }
        }
    }

    private void REGISTRATION_CANCEL_Notify (VCLib.Common.Process process , BaseObject obj )
    { REGISTRATION_CANCEL cancel = ( REGISTRATION_CANCEL ) obj ;
        // The link to a registration must be set and that registration's RegistrationCancel field
        // must have been edited in this change.
        if (Configuration.Records ( ).Equals ( "Allowed" ) && cancel.Fields["Registration"].HasValue && cancel.Registration.Fields["RegistrationCancel"].WasEdited)
        { process.SetParameterValue ( "AttachmentMessageType" , "AttachmentCancel" ) ;
            process.SetParameterValue ( "JSonObject" , new AKUZ.MessageObjects.AttachmentCancel ( cancel.Registration , true ) ) ;
        }
    }
}
