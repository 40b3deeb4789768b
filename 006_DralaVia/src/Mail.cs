/*
 * Builds and sends one e-mail from settings a COM caller stores on a Mail object, and reports
 * every problem through one error text instead of throwing. Send picks a route: SendWithNetMail
 * builds a System.Net.Mail message and SmtpClient, while SendWithWebMail builds a System.Web.Mail
 * message configured through CDO fields when both SSL flags are set. Both routes read the same
 * private fields, test addresses with CheckEMail, split semicolon lists and funnel failures into
 * AddError. Every property must be set before Send, and the caller reads ErrorDescription
 * afterwards to learn whether anything went wrong.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Net;
using System.Web.Mail;
using System.Runtime.InteropServices;

namespace DralaVia
{

    /// <summary>
    /// Exposed to COM with no class interface of its own, so late-bound callers reach members only
    /// through the dispatch IDs declared on _Mail, and scripts create it by the ProgId given here.
    /// </summary>
    [Guid("23A70F5F-81C2-48d7-AA8F-A3905D9A32B8"),
    ClassInterface(ClassInterfaceType.None),
    ProgId("DralaVia.Mail")]
    [ComVisible(true)]
    public class Mail : _Mail
    {
        #region Private member variables

        /// <summary>
        /// Values 0 to 4 map onto DeliveryNotificationOptions in SendWithNetMail, and any other
        /// value falls back to Never; the CDO route never reads it.
        /// </summary>
        private int deliverynotification = 0;
        /// <summary>
        /// Used only by SendWithNetMail: 0 is Network, 1 the IIS pickup directory, 2 the specified
        /// pickup directory, and anything else falls back to Network.
        /// </summary>
        private int deliverymethod = 0;
        /// <summary>
        /// The CDO route is taken only when this and useimplicitSSL are both true; with this alone
        /// the SmtpClient route runs with EnableSsl set.
        /// </summary>
        private bool enableSSL = false;
        /// <summary>
        /// Has no effect unless enableSSL is also true.
        /// </summary>
        private bool useimplicitSSL = false;
        private bool isbodyhtml = false;

        private string smtpserver = "";
        /// <summary>
        /// In SendWithNetMail, 0 or 25 selects the SmtpClient constructor without a port; the CDO
        /// route writes the value as it stands, 0 included.
        /// </summary>
        private int smtpserverport = 25;
        /// <summary>
        /// When it passes CheckEMail it becomes the Disposition-notification-to header; otherwise
        /// alternateemailaddress is tried for that header.
        /// </summary>
        private string dispositionnotificationto = "";
        private string from = "";
        private string displayname = "";
        private string to = "";
        private string subject = "";
        private string body = "";
        private bool usedefaultcredentials = true;
        /// <summary>
        /// Read only when usedefaultcredentials is false, in both routes.
        /// </summary>
        private string usercredential = "";
        private string passwordcredential = "";
        /// <summary>
        /// Semicolon-separated file paths; paths for which File.Exists is false are skipped with no
        /// error recorded.
        /// </summary>
        private string attachments = "";
        /// <summary>
        /// Grows by AddError and is never cleared by Send, so reusing one object keeps earlier
        /// messages in front of new ones.
        /// </summary>
        private string errordescription = "";
        /// <summary>
        /// Stands in for each recipient entry that fails CheckEMail in the SmtpClient route, and
        /// for the receipt header when DispositionNotificationTo is invalid.
        /// </summary>
        private string alternateemailaddress = "";
        /// <summary>
        /// 0 low, 1 normal, 2 high; any other value sends as normal in both routes.
        /// </summary>
        private int priority = 1;
        private string cc = "";
        private string bcc = "";
        /// <summary>
        /// 1, the default, copies the sender in Bcc; 2 copies the sender in Cc; any other value
        /// sends no copy.
        /// </summary>
        private short saveacopy = 1;

        #endregion

        #region Constructor

        /// <summary>
        /// ORs Tls12 into the process-wide ServicePointManager setting, so protocols already
        /// enabled stay enabled; it affects every connection in the process, not only this
        /// object's, and runs again on each creation.
        /// </summary>
        public Mail()
        {
            System.Net.ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }

        #endregion

        #region Properties

        #region SMTPServer

        public string SMTPServer
        {
            get
            {
                return this.smtpserver;
            }
            set
            {
                this.smtpserver = value;
            }
        }

        #endregion

        #region SmtpServerPort
        public int SmtpServerPort
        {
            get
            {
                return this.smtpserverport;
            }
            set
            {
                this.smtpserverport = value;
            }
        }
        #endregion

        #region DispositionNotificationTo

        public string DispositionNotificationTo
        {
            get
            {
                return this.dispositionnotificationto;
            }
            set
            {
                this.dispositionnotificationto = value;
            }
        }

        #endregion

        #region DeliveryNotification

        public int DeliveryNotification
        {
            get
            {
                return this.deliverynotification;
            }
            set
            {
                this.deliverynotification = value;
            }
        }

        #endregion

        #region DeliveryMethod

        public int DeliveryMethod
        {
            get
            {
                return this.deliverymethod;
            }
            set
            {
                this.deliverymethod = value;
            }
        }

        #endregion

        #region From

        public string From
        {
            get
            {
                return this.from;
            }
            set
            {
                this.from = value;
            }
        }

        #endregion

        #region DisplayName

        public string DisplayName
        {
            get
            {
                return this.displayname;
            }
            set
            {
                this.displayname = value;
            }
        }
        #endregion

        #region To

        public string To
        {
            get
            {
                return this.to;
            }
            set
            {
                this.to = value;
            }
        }

        #endregion

        #region Subject

        public string Subject
        {
            get
            {
                return this.subject;
            }
            set
            {
                this.subject = value;
            }
        }

        #endregion

        #region Body

        public string Body
        {
            get
            {
                return this.body;
            }
            set
            {
                this.body = value;
            }
        }

        #endregion

        #region UseDefaultCredentials

        public bool UseDefaultCredentials
        {
            get
            {
                return this.usedefaultcredentials;
            }
            set
            {
                this.usedefaultcredentials = value;
            }
        }

        #endregion

        #region UserCredential

        public string UserCredential
        {
            get
            {
                return this.usercredential;
            }
            set
            {
                this.usercredential = value;
            }
        }

        #endregion

        #region PasswordCredential

        public string PasswordCredential
        {
            get
            {
                return this.passwordcredential;
            }
            set
            {
                this.passwordcredential = value;
            }
        }
        #endregion

        #region Attachments

        public string Attachments
        {
            get
            {
                return this.attachments;
            }
            set
            {
                this.attachments = value;
            }
        }

        #endregion

        #region ErrorDescription

        /// <summary>
        /// Read-only so callers can only inspect it; an empty value after Send means AddError was
        /// never called.
        /// </summary>
        public string ErrorDescription
        {
            get
            {
                return this.errordescription;
            }
        }

        #endregion

        #region AlternateEMailAddress

        public string AlternateEMailAddress
        {
            get
            {
                return this.alternateemailaddress;
            }
            set
            {
                this.alternateemailaddress = value;
            }
        }

        #endregion

        #region Priority

        public int Priority
        {
            get
            {
                return this.priority;
            }
            set
            {
                this.priority = value;
            }
        }

        #endregion

        #region Cc

        public string Cc
        {
            get
            {
                return this.cc;
            }
            set
            {
                this.cc = value;
            }
        }

        #endregion

        #region Bcc

        public string Bcc
        {
            get
            {
                return this.bcc;
            }
            set
            {
                this.bcc = value;
            }
        }

        #endregion
        #region IsBodyHtml

        public bool IsBodyHtml
        {
            get
            {
                return this.isbodyhtml;
            }
            set
            {
                this.isbodyhtml = value;
            }
        }

        #endregion

        #region SaveACopy
        /// <summary>
        /// Declared as short to match the _Mail interface used by COM callers.
        /// </summary>
        public short SaveACopy
        {
            get
            {
                return this.saveacopy;
            }
            set
            {
                this.saveacopy = value;
            }

        }
        #endregion
        #endregion

        #region Methods

        #region Send

        /// <summary>
        /// Returns nothing and never throws for send failures; for example EnableSSL true with
        /// UseImplicitSSL false goes to SendWithNetMail with EnableSsl set, and success is judged
        /// only from ErrorDescription.
        /// </summary>
        public void Send()
        {
            if (enableSSL && useimplicitSSL)        //use implicit SSL
            {
                this.SendWithWebMail();
            }
            else
            {
                this.SendWithNetMail();
            }
        }
        /// <summary>
        /// Validation problems are recorded but do not stop the build; the message is still
        /// assembled and sent whenever a client exists, and anything thrown lands in one catch that
        /// records it with recipient and subject.
        /// </summary>
        private void SendWithNetMail()       //no SSL or explicit SSL
        {
            System.Net.Mail.SmtpClient objSmtpMail = null;
            System.Net.Mail.MailMessage objMailMessage = null;
            string[] arrTo;

            try
            {
                // With no server, objSmtpMail stays null, so the message is built but the send
                // step below is skipped and only this error remains.
                if (this.smtpserver == "")
                {
                    this.AddError("Specificare il server SMTP");
                }
                else
                {
                    // Example: port 587 uses the constructor with host and port, while 25 or 0
                    // leaves the port to the client's own default.
                    if (this.smtpserverport != 0 && this.smtpserverport != 25)
                        objSmtpMail = new System.Net.Mail.SmtpClient(this.smtpserver, this.smtpserverport);
                    else
                        objSmtpMail = new System.Net.Mail.SmtpClient(this.smtpserver);
                }
                objMailMessage = new System.Net.Mail.MailMessage();

                // If neither address passes CheckEMail, no receipt header is added at all.
                if (this.CheckEMail(this.DispositionNotificationTo))
                {
                    objMailMessage.Headers.Add("Disposition-notification-to", this.DispositionNotificationTo);
                }
                else if (this.CheckEMail(this.alternateemailaddress))
                {
                    objMailMessage.Headers.Add("Disposition-notification-to", this.alternateemailaddress);
                }

                int currentvalue;

                //DeliveryNotification
                currentvalue = this.deliverynotification;
                // The integer codes let late-bound callers that cannot use .NET enums choose a
                // notification option.
                switch (currentvalue)
                {
                    case 0:
                        objMailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.None;
                        break;
                    case 1:
                        objMailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.Never;
                        break;
                    case 2:
                        objMailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.Delay;
                        break;
                    case 3:
                        objMailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                        break;
                    case 4:
                        objMailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
                        break;
                    default:
                        objMailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.Never;
                        break;
                }
                //From
                if (this.CheckEMail(this.from))
                {
                    if (this.displayname != "")
                    {
                        objMailMessage.From = new System.Net.Mail.MailAddress(from, displayname);
                    }
                    else
                    {
                        objMailMessage.From = new System.Net.Mail.MailAddress(from);
                    }
                }
                else
                {
                    // From stays unset on the message, but building continues and a send is still
                    // attempted if a client exists.
                    this.AddError("L'indirizzo e-mail del mittente è errato");
                }

                //To
                if (this.to == "")
                {
                    this.AddError("Indicare l'indirizzo e-mail del destinatario");
                }
                arrTo = this.to.Split(';');
                for (int i = 0; i < arrTo.Length; i++)
                {
                    if (this.CheckEMail(arrTo[i]))
                    {
                        objMailMessage.To.Add(arrTo[i].Trim());
                    }
                    else if (this.CheckEMail(this.alternateemailaddress))
                    {
                        objMailMessage.To.Add(this.alternateemailaddress);
                    }
                }
                //Cc
                if (this.cc != null && this.cc != "")
                {
                    // Same rule as To: valid pieces added trimmed, invalid ones swapped for the
                    // alternate address or dropped.
                    string[] arrCc = this.cc.Split(';');
                    for (int i = 0; i < arrCc.Length; i++)
                    {
                        if (this.CheckEMail(arrCc[i]))
                        {
                            objMailMessage.CC.Add(arrCc[i].Trim());
                        }
                        else if (this.CheckEMail(this.alternateemailaddress))
                        {
                            objMailMessage.CC.Add(this.alternateemailaddress);
                        }
                    }
                }
                //Bcc
                if (this.bcc != null && this.bcc != "")
                {
                    // Same per-piece rule as To and Cc, applied to the hidden recipient list.
                    string[] arrBcc = this.bcc.Split(';');

                    for (int i = 0; i < arrBcc.Length; i++)
                    {
                        if (this.CheckEMail(arrBcc[i]))
                        {
                            objMailMessage.Bcc.Add(arrBcc[i].Trim());
                        }
                        else if (this.CheckEMail(this.alternateemailaddress))
                        {
                            objMailMessage.Bcc.Add(this.alternateemailaddress);
                        }
                    }
                }
                //SaveACopy
                if (this.saveacopy == 1)
                {
                    // Runs after the Bcc list is filled, so the sender copy is added on top of any
                    // caller-given Bcc entries.
                    objMailMessage.Bcc.Add(this.from.Trim());
                }
                else if (this.saveacopy == 2)
                {
                    objMailMessage.CC.Add(this.from.Trim());
                }

                //Subject
                objMailMessage.Subject = this.subject;
                //body
                objMailMessage.Body = this.body;
                // Only this flag decides how the body is marked; the body text itself is passed
                // unchanged.
                if (this.isbodyhtml)
                {
                    objMailMessage.IsBodyHtml = true;
                }
                else
                {
                    objMailMessage.IsBodyHtml = false;
                }
                //Priority
                currentvalue = this.priority;
                // Same integer-to-priority mapping the CDO route uses, so both routes treat
                // Priority alike.
                switch (currentvalue)
                {
                    case 0:
                        objMailMessage.Priority = System.Net.Mail.MailPriority.Low;
                        break;
                    case 1:
                        objMailMessage.Priority = System.Net.Mail.MailPriority.Normal;
                        break;
                    case 2:
                        objMailMessage.Priority = System.Net.Mail.MailPriority.High;
                        break;
                    default:
                        objMailMessage.Priority = System.Net.Mail.MailPriority.Normal;
                        break;

                }
                //Attachments
                if (attachments.Trim() != "")
                {
                    // Example: "c:\a.pdf;c:\b.pdf" attaches whichever of the two files exists, in
                    // list order.
                    string[] arrAttachments = this.attachments.Split(';');
                    for (int i = 0; i < arrAttachments.Length; i++)
                    {
                        if (File.Exists(arrAttachments[i]))
                        {
                            System.Net.Mail.Attachment objAttachment = new System.Net.Mail.Attachment(arrAttachments[i].Trim());
                            objMailMessage.Attachments.Add(objAttachment);
                        }
                    }
                }
                // Only null when SMTPServer was empty, so that is the single case where sending is
                // skipped.
                if (objSmtpMail != null)
                {
                    // When false, a NetworkCredential is built from UserCredential and
                    // PasswordCredential; otherwise the process's default credentials are used,
                    // or none on Mono, which refuses them ("Default credentials are not supported").
                    if (!this.usedefaultcredentials)
                    {
                        NetworkCredential objNetworkCredential = new NetworkCredential(usercredential, passwordcredential);
                        objSmtpMail.UseDefaultCredentials = false;
                        objSmtpMail.Credentials = objNetworkCredential;
                    }
                    else
                    {
                        objSmtpMail.UseDefaultCredentials = Type.GetType("Mono.Runtime") == null;
                    }
                    // Set on every send, so the route always uses the current EnableSSL value.
                    objSmtpMail.EnableSsl = this.enableSSL;
                    currentvalue = this.deliverymethod;
                    // Codes outside 0 to 2 fall back to Network delivery rather than failing.
                    switch (currentvalue)
                    {
                        case 0:
                            objSmtpMail.DeliveryMethod = SmtpDeliveryMethod.Network;
                            break;
                        case 1:
                            objSmtpMail.DeliveryMethod = SmtpDeliveryMethod.PickupDirectoryFromIis;
                            break;
                        case 2:
                            objSmtpMail.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                            break;
                        default:
                            objSmtpMail.DeliveryMethod = SmtpDeliveryMethod.Network;
                            break;
                    }
                    // Any failure raised here, or earlier while building, is caught below and
                    // recorded instead of reaching the COM caller.
                    objSmtpMail.Send(objMailMessage);
                }
            }
            catch (Exception ex)
            {
                // Each entry joins the exception text, the raw To string and the subject with CRLF
                // inside the entry, while AddError separates entries with ';'.
                this.AddError(ex.Message + "\r\nDestinatario: " + this.to + "\r\nOggetto: " + (objMailMessage != null ? objMailMessage.Subject : this.subject));
            }
            finally
            {
                //release object
                if (objMailMessage != null)
                    objMailMessage.Dispose();
            }
        }
        /// <summary>
        /// Addresses are passed to CDO as the caller wrote them, with no per-address check or
        /// alternate substitution except for the receipt header and sender.
        /// </summary>
        private void SendWithWebMail()       //use implicit SSL through CDO
        {
            System.Web.Mail.MailMessage msg = null;


            try
            {
                // Created first so the fields and headers below can be added even when validation
                // has already recorded an error.
                msg = new System.Web.Mail.MailMessage();

                if (this.smtpserver == "")
                {
                    this.AddError("Specificare il server SMTP");
                }
                else
                {
                    // The server and port go into CDO configuration fields; the static
                    // SmtpMail.SmtpServer is also set just before sending.
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpserver", this.smtpserver);
                    // Passed as it stands, so 25 or 0 is written explicitly here, unlike the
                    // SmtpClient route.
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpserverport", this.smtpserverport);
                }
                if (this.CheckEMail(this.DispositionNotificationTo))
                {
                    msg.Headers.Add("Disposition-notification-to", this.DispositionNotificationTo);
                }
                else if (this.CheckEMail(this.alternateemailaddress))
                {
                    msg.Headers.Add("Disposition-notification-to", this.alternateemailaddress);
                }
                if (this.CheckEMail(this.from))
                {
                    if (this.displayname != "")
                    {
                        msg.From = "\"" + this.displayname + "\" <" + this.from + ">";

                    }
                    else
                    {
                        msg.From = this.from;
                    }
                }
                else
                {
                    this.AddError("L'indirizzo e-mail del mittente è errato");
                }
                if (this.to == "")
                {
                    this.AddError("Indicare l'indirizzo e-mail del destinatario");
                }
                else
                {
                    // The whole string, semicolons included, is handed to CDO unchanged.
                    msg.To = this.to;
                }

                //Cc
                if (this.cc != null && this.cc != "")
                {
                    msg.Cc = this.cc;
                }
                //Bcc
                if (this.bcc != null && this.bcc != "")
                {
                    msg.Bcc = this.bcc;
                }
                //SaveACopy
                if (this.saveacopy == 1)
                {
                    // Adds a ';' separator only when the field already holds text, so the sender
                    // is appended as a further entry.
                    if (msg.Bcc != "")
                    {
                        msg.Bcc = msg.Bcc + ";";
                    }
                    msg.Bcc = msg.Bcc + this.from;
                }
                else if (this.saveacopy == 2)
                {
                    if (msg.Cc != "")
                    {
                        msg.Cc = msg.Cc + ";";
                    }
                    msg.Cc = msg.Cc + this.from;
                }
                msg.Subject = this.subject;
                msg.Body = this.body;
                // Html or Text format is chosen from the same flag the SmtpClient route uses.
                if (this.isbodyhtml)
                {
                    msg.BodyFormat = System.Web.Mail.MailFormat.Html;
                }
                else
                {
                    msg.BodyFormat = System.Web.Mail.MailFormat.Text;
                }
                // 0, 1 and 2 map to low, normal and high; other values send as normal.
                switch (this.priority)
                {
                    case 0:
                        msg.Priority = System.Web.Mail.MailPriority.Low;
                        break;
                    case 1:
                        msg.Priority = System.Web.Mail.MailPriority.Normal;
                        break;
                    case 2:
                        msg.Priority = System.Web.Mail.MailPriority.High;
                        break;
                    default:
                        msg.Priority = System.Web.Mail.MailPriority.Normal;
                        break;
                }
                // Existing files are attached and missing paths are skipped silently, as in the
                // SmtpClient route.
                if (this.attachments.Trim() != "")
                {

                    string[] arrAttachments;
                    arrAttachments = this.attachments.Split(';');
                    for (int i = 0; i < arrAttachments.Length; i++)
                    {
                        if (File.Exists(arrAttachments[i]))
                        {
                            System.Web.Mail.MailAttachment objAttachment = new System.Web.Mail.MailAttachment(arrAttachments[i]);
                            msg.Attachments.Add(objAttachment);
                        }
                    }
                }
                //SMTP Credentials
                if (!this.usedefaultcredentials)
                {
                    // Authentication value 1 requests basic authentication with the user name and
                    // password fields below; 0 sends anonymously.
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", "1");
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusername", this.usercredential);
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendpassword", this.passwordcredential);
                }
                else
                {
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", "0");
                }
                // Value 2 makes CDO send over the network to the configured server.
                msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusing", "2");
                if (enableSSL)
                {
                    // Written on every send, so CDO's SSL setting always follows EnableSSL.
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", "true");
                }
                else
                {
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", "false");
                }
                // This is a static, so it changes the server for every System.Web.Mail send in the
                // process, not just this object's.
                System.Web.Mail.SmtpMail.SmtpServer = this.smtpserver;
                System.Web.Mail.SmtpMail.Send(msg);
            }
            catch (Exception ex)
            {
                // Records the exception text with the raw To string and the message subject,
                // separated by CRLF.
                this.AddError(ex.Message + "\r\nDestinatario: " + this.to + "\r\nOggetto: " + msg.Subject);
            }
            finally
            {
                // Forces a full collection and waits for finalizers before returning, so objects
                // left by the CDO send, COM wrappers included, are finalized now; the caller waits
                // for this on every send, failed or not.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        #endregion

        #region SSL
        /// <summary>
        /// Combined with UseImplicitSSL by Send to choose the route.
        /// </summary>
        public bool EnableSSL
        {
            get
            {
                return enableSSL;
            }
            set
            {
                this.enableSSL = value;
            }
        }
        /// <summary>
        /// Only takes effect when EnableSSL is also true; then sending switches to CDO.
        /// </summary>
        public bool UseImplicitSSL
        {
            get
            {
                return useimplicitSSL;
            }
            set
            {
                this.useimplicitSSL = value;
            }
        }
        #endregion
        #region AddError

        /// <summary>
        /// Joins entries with ';' and adds no leading separator. Example: "A" then "B" gives "A;B".
        /// </summary>
        private void AddError(string error)
        {
            if (this.errordescription != "")
            {
                this.errordescription += ";";
            }
            this.errordescription += error;
        }

        #endregion

        #region CheckEMail
        private bool CheckEMail(string EMail)
        {
            bool value = false;
            if (EMail != "" && EMail.IndexOf("@") > 0 && EMail.IndexOf(".", EMail.IndexOf("@")) > 0)
            {
                value = true;
            }
            return value;
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Dispatch-only, so callers bind late by the DispId values below rather than by member order
    /// or vtable.
    /// </summary>
    [Guid("39B8E285-6974-4e7f-B63E-9430513E16C1"),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface _Mail
    {
        /// <summary>
        /// A DispId is what callers bind to; renumbering one changes which member an existing
        /// caller reaches.
        /// </summary>
        [DispId(1)]
        string SMTPServer { get; set; }

        [DispId(2)]
        string DispositionNotificationTo { get; set; }
        [DispId(3)]
        int DeliveryNotification { get; set; }
        [DispId(4)]
        int DeliveryMethod { get; set; }
        [DispId(5)]
        string From { get; set; }
        [DispId(6)]
        string DisplayName { get; set; }
        [DispId(7)]
        string To { get; set; }
        [DispId(8)]
        string Subject { get; set; }
        [DispId(9)]
        string Body { get; set; }
        [DispId(10)]
        bool UseDefaultCredentials { get; set; }
        [DispId(11)]
        string UserCredential { get; set; }
        [DispId(12)]
        string PasswordCredential { get; set; }
        [DispId(13)]
        string Attachments { get; set; }
        /// <summary>
        /// Get-only here too, so COM callers cannot clear or set the error text.
        /// </summary>
        [DispId(14)]
        string ErrorDescription { get; }
        [DispId(15)]
        string AlternateEMailAddress { get; set; }
        [DispId(16)]
        int SmtpServerPort { get; set; }
        [DispId(17)]
        int Priority { get; set; }
        [DispId(18)]
        string Cc { get; set; }
        [DispId(19)]
        string Bcc { get; set; }
        [DispId(20)]
        bool IsBodyHtml { get; set; }
        [DispId(21)]
        short SaveACopy { get; set; }
        /// <summary>
        /// Callers set every property first, then call this, then read ErrorDescription.
        /// </summary>
        [DispId(22)]
        void Send();
        [DispId(23)]
        bool EnableSSL { get; set; }
        [DispId(24)]
        bool UseImplicitSSL { get; set; }


    }
}
