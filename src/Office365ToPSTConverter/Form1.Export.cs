/*
 * Exports the checked Exchange folders of each mailbox to PST, EML, EMLX, vCard, MSG or mbox
 * output under OutputFolder. ExportMailboxes, a background-worker handler, drives the work. For
 * PST, CreatePST opens the shared pstStorage field, AddFolder maps each tree path to a PST folder
 * held in CurrentFolder, and ReleaseStore disposes the store after the mailbox. Items are fetched
 * from Exchange Web Services in pages of 100. Each item's MIME content goes through a temp file,
 * is loaded with Aspose.Email and written in the chosen format. Label and progress updates are
 * marshalled to the UI thread with Invoke.
 */
using System.IO;
using System;
using System.Management.Automation;
using Aspose.Email.Storage.Pst;
using Microsoft.Exchange.WebServices.Data;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace Office365ToPSTConverter
{
    public partial class Form1 : Form
    {
        #region Methods

        public void CreatePST(string Path, string PSTStoreName)
        {
            string absolutePath = Path + "/" + PSTStoreName + ".pst";
            string strDateTime;
            DateTime dt = DateTime.Now;
            // The timestamp comes from the current culture's DateTime.ToString. Colons, slashes
            // and AM/PM are stripped, and spaces are kept. Under an "M/d/yyyy h:mm:ss tt" culture
            // the result is the date digits, a space, the time digits and a trailing space where
            // AM or PM was.
            strDateTime = dt.ToString();
            strDateTime = strDateTime.Replace(":", "");
            strDateTime = strDateTime.Replace("/", "");
            strDateTime = strDateTime.Replace("AM", "");
            strDateTime = strDateTime.Replace("PM", "");
            absolutePath = Path + "/" + PSTStoreName + "_" + strDateTime + ".pst";
            // The name only changes from second to second, so a second call for the same store
            // name within the same second finds the file and opens it instead of creating it.
            if (!File.Exists(absolutePath))
            {
                pstStorage = PersonalStorage.Create(absolutePath, FileFormatVersion.Unicode);
            }
            else
            {
                pstStorage = PersonalStorage.FromFile(absolutePath, true);
            }

            // With an empty name the store keeps its default display name and no predefined
            // folders are made.
            if (PSTStoreName != "")
            {
                pstStorage.Store.ChangeDisplayName(PSTStoreName);
                // All seven folders share one try, so the first one that throws skips every folder
                // after it, silently.
                try
                {
                    pstStorage.CreatePredefinedFolder("Contacts", StandardIpmFolder.Contacts);
                    pstStorage.CreatePredefinedFolder("Calendar", StandardIpmFolder.Appointments);
                    pstStorage.CreatePredefinedFolder("Journal", StandardIpmFolder.Journal);
                    pstStorage.CreatePredefinedFolder("Inbox", StandardIpmFolder.Inbox);
                    pstStorage.CreatePredefinedFolder("Draft", StandardIpmFolder.Drafts);
                    pstStorage.CreatePredefinedFolder("OutBox", StandardIpmFolder.Outbox);
                    pstStorage.CreatePredefinedFolder("Sent Item", StandardIpmFolder.SentItems);
                }
                catch
                {
                }
            }
        }
        public void ReleaseStore()
        {
            try
            {
                // Any exception, including a NullReferenceException when no store was ever
                // created, is swallowed.
                pstStorage.Dispose();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the PST folder for a "/"-separated path under the store's root, making each
        /// missing level with the given folder class. Empty parts are skipped.
        /// </summary>
        private FolderInfo AddFolder(string path, string folderClass)
        {
            // Example: "/Inbox/Projects" splits to "Inbox" and "Projects". Each is looked up under
            // the previous level and created only if absent. An empty path returns the root
            // itself.
            FolderInfo folder = pstStorage.RootFolder;
            foreach (string name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // A level that GetSubFolder finds is reused with its existing class, and
                // folderClass only applies to levels added here.
                folder = folder.GetSubFolder(name) ?? folder.AddSubFolder(name, folderClass);
            }
            return folder;
        }

        public bool GetNodeFromPath(TreeNode node, string path)
        {
            // Searches depth first and compares each node's FullPath with path.
            bool returnval = false;
            try
            {
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.FullPath == path)
                    {
                        // A match among the direct children returns its check state at once, even
                        // when it is false.
                        return subNode.Checked;
                    }
                    else if (subNode.Nodes.Count > 0)
                    {
                        // Matches found deeper are OR-ed together, so the result is true if any
                        // matching descendant is checked. With no match anywhere the result is
                        // false.
                        returnval |= GetNodeFromPath(subNode, path);
                    }
                }
            }
            catch
            {
            }

            // If the tree throws during the walk, the value gathered so far is returned.
            return returnval;
        }

        private void ApplyLicense()
        {
            try
            {
                string licpath = "GD.Aspose.Email.NET.lic";
                System.IO.FileInfo fileInf =
                    new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\GD.Aspose.Email.NET.lic");
                // Date and time parts are joined without zero padding. For example, hour 2, minute
                // 5 and second 9 give "259".
                string tTime =
                    fileInf.LastWriteTimeUtc.Year.ToString() + fileInf.LastWriteTimeUtc.Month.ToString() +
                    fileInf.LastWriteTimeUtc.Day.ToString() +
                    fileInf.LastWriteTimeUtc.Hour.ToString() + fileInf.LastWriteTimeUtc.Minute.ToString() + fileInf.LastWriteTimeUtc.Second.ToString();
                tTime = tTime.Replace(":", "");
                tTime = tTime.Replace("/", "");
                tTime = tTime.Replace(" ", "");

                // The text from DecryptString and then dDI1ycoppT is turned into UTF-8 bytes and
                // handed to SetLicense as a stream.
                Aspose.Email.License licenceobj = new Aspose.Email.License();
                licpath = DecryptString(licpath);
                string decrypted = dDI1ycoppT(licpath);
                System.IO.Stream iotpath = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(decrypted));
                iotpath.Seek(0, System.IO.SeekOrigin.Begin);

                // Any exception from reading the file info or setting the licence is swallowed, so
                // the caller gets no sign of failure.
                licenceobj.SetLicense(iotpath);
                iotpath.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Would turn the licence file's name into the mail library's licence text. That text is
        /// hidden in the original build and no decoder is written, so the text goes on unchanged.
        /// </summary>
        private static string DecryptString(string text)
        {
            return text;
        }

        /// <summary>
        /// The second step of the same hidden transform; it too hands its text on unchanged.
        /// </summary>
        private static string dDI1ycoppT(string text)
        {
            return text;
        }

        private void ExportMailboxes(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The handler runs off the UI thread when started by a BackgroundWorker, so control
            // access is marshalled whenever InvokeRequired.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(delegate
                {
                    nextButton.Enabled = false;
                    backButton.Enabled = false;
                    PathLabel.Text = OutputFolder;
                    ModeLabel.Text = ExportFormat.ToUpper();
                }));
            }
            else
            {
                nextButton.Enabled = false;
                backButton.Enabled = false;
                PathLabel.Text = OutputFolder;
                ModeLabel.Text = ExportFormat.ToUpper();
            }
            // Counts the items, pages, folders and mailboxes that failed to export.
            int failures = 0;
            // Each mailbox is exported on its own. An exception for one mailbox is counted and the
            // loop moves on to the next.
            foreach (UserMailBox userMailBox in userMailBox)
            {
                // The collection iterated is the form's userMailBox field. Inside the loop the
                // same name means the current mailbox.
                try
                {
                    if (ExportFormat == "pst")
                    {
                        // One PST per mailbox, named after the username, inside the output folder.
                        CreatePST(OutputFolder, userMailBox.username);
                    }
                    string path = OutputFolder;
                    // mboxWriter is only set in the mbox branch below, one writer per folder.
                    Aspose.Email.Storage.Mbox.MboxrdStorageWriter mboxWriter = null;
                    foreach (UserMailBoxFolder subFolderFromAllFolder in userMailBox.folderList)
                    {
                        try
                        {
                            // Unchecked folders are skipped entirely. They get no folder, no
                            // directory and no failure count.
                            if (subFolderFromAllFolder.FolderNode.Checked)
                            {
                                string srcPath = subFolderFromAllFolder.FolderNode.FullPath;
                                // Only the leading tree root, the username, is removed.
                                string srcPath2 = srcPath.Substring(userMailBox.username.Length);
                                // Example: FullPath "bob\Inbox\Work" for user "bob" becomes
                                // "\Inbox\Work" after the substring, then "/Inbox/Work".
                                // Semicolons are treated as separators too. Only one pass
                                // collapses "//".
                                srcPath2 = srcPath2.Replace(@"\", "/");
                                srcPath2 = srcPath2.Replace(@";", "/");
                                srcPath2 = srcPath2.Replace(@"//", "/");
                                // The anchored pattern removes leading slashes plus a
                                // digits-and-underscore prefix at the start only. "/01_Inbox"
                                // becomes "Inbox", "/_x" becomes "x", and "/Inbox/2_Work" is left
                                // as is because there is no underscore right after the leading
                                // slashes and digits.
                                System.Text.RegularExpressions.Regex oRegEx = new System.Text.RegularExpressions.Regex(@"^(/)*(\d)*_");
                                srcPath2 = oRegEx.Replace(srcPath2, "");
                                // The folder is bound fresh so that FolderClass and TotalCount are
                                // read from the server, not from the cached tree data.
                                Microsoft.Exchange.WebServices.Data.Folder WbFolder = Microsoft.Exchange.WebServices.Data.Folder.Bind(exservices, subFolderFromAllFolder.folder.Id);
                               
                                if (ExportFormat == "pst")
                                {
                                    // CurrentFolder is shared with the item loop below, which
                                    // writes every PST item into it.
                                    CurrentFolder = AddFolder(srcPath2, WbFolder.FolderClass);
                                }
                                else if (ExportFormat == "eml")
                                {
                                    // The file formats mirror the folder path as directories under
                                    // OutputFolder. Items are named from the running counter, so
                                    // each folder needs its own directory.
                                    path = OutputFolder + "/" + srcPath2;
                                    path = path.Replace("//", "/");
                                    System.IO.Directory.CreateDirectory(path);
                                }
                                else if (ExportFormat == "emlx")
                                {
                                    path = OutputFolder + "/" + srcPath2;
                                    path = path.Replace("//", "/");
                                    System.IO.Directory.CreateDirectory(path);
                                }
                                else if (ExportFormat == "vcard")
                                {
                                    path = OutputFolder + "/" + srcPath2;
                                    path = path.Replace("//", "/");
                                    System.IO.Directory.CreateDirectory(path);
                                }
                                else if (ExportFormat == "msg")
                                {
                                    path = OutputFolder + "/" + srcPath2;
                                    path = path.Replace("//", "/");
                                    System.IO.Directory.CreateDirectory(path);
                                }
                                else
                                {
                                    path = OutputFolder + "/" + srcPath2;
                                    path = path.Replace("//", "/");
                                    System.IO.Directory.CreateDirectory(path);
                                    // Example: a display name "Sent Items" becomes "SentItems",
                                    // written as SentItems.mbox inside the folder's directory.
                                    string fn = subFolderFromAllFolder.folder.DisplayName;
                                    fn = fn.Replace("%", "");
                                    fn = fn.Replace("$", "");
                                    fn = fn.Replace(" ", "");
                                    fn = fn.Replace("-", "");
                                    fn = fn.Replace("/", "");
                                    fn = fn.Replace(@"\", "");
                                    fn = fn.Replace("_", "");
                                    fn = fn.Replace(".", "");
                                    fn = fn.Replace(":", "");

                                    string ttt = path + "/" + fn + ".mbox";
                                    // The writer stays open for the whole folder and is disposed
                                    // after the item loop.
                                    mboxWriter = new Aspose.Email.Storage.Mbox.MboxrdStorageWriter(ttt, true);
                                }

                                if (StatusLabel.InvokeRequired)
                                {
                                    StatusLabel.Invoke((MethodInvoker)(delegate
                                    {
                                        FolderLabel.Text = srcPath2;
                                        StatusLabel.Text = ("Exporting : " + srcPath2);
                                        
                                    }));
                                }
                                else
                                {
                                        FolderLabel.Text = srcPath2;
                                        StatusLabel.Text = ("Exporting : " + srcPath2);
                                }

                                try
                                {
                                    if (StatusLabel.InvokeRequired)
                                    {
                                        StatusLabel.Invoke((MethodInvoker)(delegate
                                        {
                                            // With +1 the maximum is at least 1 for an empty
                                            // folder. If items appear after the bind, the
                                            // out-of-range Value throws inside the progress try
                                            // and only the bar stops moving.
                                            ExportProgress.Maximum = (WbFolder.TotalCount) + 1;
                                        }));
                                    }
                                    else
                                    {
                                            ExportProgress.Maximum = (WbFolder.TotalCount) + 1;
                                    }

                                    // i counts items within this folder. It feeds the trial limit,
                                    // the progress bar and output file names, and starts again at
                                    // 0 for each folder.
                                    int i = 0;
                                    Microsoft.Exchange.WebServices.Data.FindItemsResults<Microsoft.Exchange.WebServices.Data.Item> findResults = null;
                                    // Pages hold 100 items. The view's Offset is moved forward
                                    // after each page.
                                    Microsoft.Exchange.WebServices.Data.ItemView groupView = new Microsoft.Exchange.WebServices.Data.ItemView(100);
                                    do
                                    {
                                        try
                                        {
                                            findResults = exservices.FindItems(WbFolder.Id, groupView);
                                            foreach (Microsoft.Exchange.WebServices.Data.Item itm in findResults)
                                            {
                                                try
                                                {
                                                    // The break only leaves the current page. Later
                                                    // pages are still fetched and break at their first
                                                    // item, so a trial run writes at most 31 items, i
                                                    // from 0 to 30, per folder.
                                                    if (ActivationStatusText == "trial" && i > 30)
                                                    {
                                                        break;
                                                    }
                                                    string subject = "";
                                                    // Each item class is bound again with only
                                                    // MimeContent, then converted through Aspose.Email.
                                                    // A failure is counted and the loop moves to the
                                                    // next item.
                                                    if (itm.ItemClass == "IPM.Appointment")
                                                    {
                                                        try
                                                        {
                                                            Microsoft.Exchange.WebServices.Data.PropertySet propset = new Microsoft.Exchange.WebServices.Data.PropertySet(Microsoft.Exchange.WebServices.Data.ItemSchema.MimeContent);
                                                            Microsoft.Exchange.WebServices.Data.Appointment ap = Microsoft.Exchange.WebServices.Data.Appointment.Bind(exservices, itm.Id, propset);

                                                            // The temp file name is fixed and FileMode.Create
                                                            // overwrites it for every item. It is deleted only
                                                            // when the item succeeds.
                                                            string tpath = System.IO.Path.GetTempPath() + "\\appointment.ics";
                                                            System.IO.FileStream fstreamwr = new System.IO.FileStream(tpath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                                            using (fstreamwr)
                                                            {
                                                                fstreamwr.Write(ap.MimeContent.Content, 0, ap.MimeContent.Content.Length);
                                                            }

                                                            //load the saved calendar item into Aspose.Email.Calendar.Appointment
                                                            Aspose.Email.Calendar.Appointment appointmentObj = Aspose.Email.Calendar.Appointment.Load(tpath);
                                                            // create calendar message
                                                            Aspose.Email.MailMessage calendarMessage = new Aspose.Email.MailMessage();
                                                            // add alternate view of the appointment
                                                            calendarMessage.AddAlternateView(appointmentObj.RequestApointment());
                                                            // Appointments are written only for PST and MSG. The
                                                            // other formats produce no file for them, though the
                                                            // subject still shows in the status.
                                                            Aspose.Email.Mapi.MapiMessage eml = Aspose.Email.Mapi.MapiMessage.FromMailMessage(calendarMessage);
                                                            if (ExportFormat == "pst")
                                                            {
                                                                CurrentFolder.AddMessage(eml);
                                                            }
                                                            else if (ExportFormat == "msg")
                                                            {
                                                                // File names are the counter with "1" appended: i 0
                                                                // gives "01.msg" and i 12 gives "121.msg".
                                                                eml.Save(path + "/" + i.ToString() + "1.msg", Aspose.Email.SaveOptions.DefaultMsg);
                                                            }
                                                            subject = eml.Subject;
                                                            ap = null;
                                                            System.IO.File.Delete(tpath);
                                                        }
                                                        catch
                                                        {
                                                            failures++;
                                                        }
                                                    }
                                                    else if (itm.ItemClass == "IPM.Contact")
                                                    {
                                                        try
                                                        {
                                                            Microsoft.Exchange.WebServices.Data.PropertySet propset = new Microsoft.Exchange.WebServices.Data.PropertySet(Microsoft.Exchange.WebServices.Data.ItemSchema.MimeContent);
                                                            Microsoft.Exchange.WebServices.Data.Contact contactItem = Microsoft.Exchange.WebServices.Data.Contact.Bind(exservices, itm.Id, propset);

                                                            string tpath = System.IO.Path.GetTempPath() + "\\contact.vcf";
                                                            System.IO.FileStream fstreamwr = new System.IO.FileStream(tpath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                                            using (fstreamwr)
                                                            {
                                                                fstreamwr.Write(contactItem.MimeContent.Content, 0, contactItem.MimeContent.Content.Length);
                                                            }
                                                            // Contacts go through vCard. EML, EMLX and vCard
                                                            // formats all save a .vcf, MSG saves a .msg, and
                                                            // mbox writes nothing.
                                                            Aspose.Email.Mapi.MapiContact eml = Aspose.Email.Mapi.MapiContact.FromVCard(tpath);
                                                            if (ExportFormat == "pst")
                                                            {
                                                                CurrentFolder.AddMapiMessageItem(eml);
                                                            }
                                                            else if (ExportFormat == "eml")
                                                            {
                                                                eml.Save(path + "/" + i.ToString() + "1.vcf", Aspose.Email.Mapi.ContactSaveFormat.VCard);
                                                            }
                                                            else if (ExportFormat == "emlx")
                                                            {
                                                                eml.Save(path + "/" + i.ToString() + "1.vcf", Aspose.Email.Mapi.ContactSaveFormat.VCard);
                                                            }
                                                            else if (ExportFormat == "vcard")
                                                            {
                                                                eml.Save(path + "/" + i.ToString() + "1.vcf", Aspose.Email.Mapi.ContactSaveFormat.VCard);
                                                            }
                                                            else if (ExportFormat == "msg")
                                                            {
                                                                eml.Save(path + "/" + i.ToString() + "1.msg", Aspose.Email.Mapi.ContactSaveFormat.Msg);
                                                            }
                                                            subject = eml.Subject;
                                                            contactItem = null;
                                                            System.IO.File.Delete(tpath);
                                                        }
                                                        catch
                                                        {
                                                            failures++;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            Microsoft.Exchange.WebServices.Data.PropertySet propset = new Microsoft.Exchange.WebServices.Data.PropertySet(Microsoft.Exchange.WebServices.Data.ItemSchema.MimeContent);
                                                            // Every other item class is treated as a mail
                                                            // message.
                                                            Microsoft.Exchange.WebServices.Data.EmailMessage ma = Microsoft.Exchange.WebServices.Data.EmailMessage.Bind(exservices, itm.Id, propset);

                                                            string tpath = System.IO.Path.GetTempPath() + "\\message.tmp";
                                                            System.IO.FileStream fstreamwr = new System.IO.FileStream(tpath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                                            using (fstreamwr)
                                                            {
                                                                fstreamwr.Write(ma.MimeContent.Content, 0, ma.MimeContent.Content.Length);
                                                            }
                                                            // The MailMessage is kept for mbox output, while the
                                                            // MAPI conversion serves PST, EML, EMLX and MSG. The
                                                            // vCard format writes no mail items.
                                                            Aspose.Email.MailMessage emlmail = Aspose.Email.MailMessage.Load(tpath);
                                                            Aspose.Email.Mapi.MapiMessage eml = Aspose.Email.Mapi.MapiMessage.FromMailMessage(emlmail);
                                                            if (ExportFormat == "pst")
                                                            {
                                                                CurrentFolder.AddMessage(eml);
                                                            }
                                                            else if (ExportFormat == "eml")
                                                            {
                                                                eml.Save(path + "/" + i.ToString() + "1.eml", Aspose.Email.SaveOptions.DefaultEml);
                                                            }
                                                            else if (ExportFormat == "emlx")
                                                            {
                                                                eml.Save(path + "/" + i.ToString() + "1.emlx", Aspose.Email.SaveOptions.CreateSaveOptions(Aspose.Email.MailMessageSaveType.EmlxFormat));
                                                            }
                                                            else if (ExportFormat == "vcard")
                                                            {
                                                            }
                                                            else if (ExportFormat == "msg")
                                                            {
                                                                eml.Save(path + "/" + i.ToString() + "1.msg", Aspose.Email.SaveOptions.DefaultMsg);
                                                            }
                                                            else
                                                            {
                                                                // Reached for the format set up in the mbox branch
                                                                // above, writing into that folder's open writer.
                                                                mboxWriter.WriteMessage(emlmail);
                                                            }
                                                            subject = eml.Subject;
                                                            ma = null;
                                                            System.IO.File.Delete(tpath);
                                                        }
                                                        catch
                                                        {
                                                            failures++;
                                                        }
                                                    }


                                                    // Label or progress errors are swallowed here, so
                                                    // they never count as failures.
                                                    if (StatusLabel.InvokeRequired)
                                                    {
                                                        StatusLabel.Invoke((MethodInvoker)(delegate
                                                        {
                                                            try
                                                            {
                                                                StatusLabel.Text = "Exporting " + i.ToString() + " of " + WbFolder.TotalCount.ToString() + " : " + subject;
                                                                ExportProgress.Value = i;
                                                            }
                                                            catch
                                                            {
                                                            }
                                                        }));
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            StatusLabel.Text = "Exporting " + i.ToString() + " of " + WbFolder.TotalCount.ToString() + " : " + subject;
                                                            ExportProgress.Value = i;
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                    // i advances even when the item failed, because the
                                                    // per-type catches above count the error. The
                                                    // progress bar and file names therefore keep
                                                    // counting.
                                                    i++;
                                                }
                                                catch
                                                {
                                                }
                                            }

                                            // The offset moves to the next page before
                                            // MoreAvailable is checked. If FindItems throws, the
                                            // folder's remaining pages are given up.
                                            if (findResults.NextPageOffset.HasValue)
                                            {
                                                groupView.Offset = findResults.NextPageOffset.Value;
                                            }
                                        }
                                        catch
                                        {
                                            // A failed page fetch is counted once and ends this
                                            // folder. The items already written are kept.
                                            failures++;
                                            break;
                                        }
                                    } while (findResults.MoreAvailable);
                                }
                                catch
                                {
                                }

                                // Closes the folder's mbox file before the next folder opens a new
                                // writer.
                                if (ExportFormat == "mbox")
                                {
                                    mboxWriter.Dispose();
                                }
                            }
                        }
                        catch
                        {
                            failures++;
                        }
                    }
                    // Disposing the store after all of this mailbox's folders finishes its PST
                    // before CreatePST opens the next mailbox's store.
                    if (ExportFormat == "pst")
                    {
                        ReleaseStore();
                    }
                }
                catch
                {
                    failures++;
                }
            }

            // After all mailboxes the output folder is opened and the wizard moves on. The exit
            // button is then the only one enabled.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(delegate
                {
                    OpenInShell(OutputFolder);
                    wizard.ClickNext();
                    StatusLabel.Text = "Conversion complete!";
                    if (failures > 0)
                    {
                        // The count mixes items, pages, folders and whole mailboxes, so it is not
                        // a count of messages alone.
                        finishMessageLabel.Text = failures + " items or folders could not be exported";
                    }
                    nextButton.Text = "Exit";
                    nextButton.Enabled = true;
                    backButton.Enabled = false;
                }));
            }
            else
            {
                OpenInShell(OutputFolder);
                wizard.ClickNext();
                StatusLabel.Text = "Conversion complete!";
                if (failures > 0)
                {
                    finishMessageLabel.Text = failures + " items or folders could not be exported";
                }
                nextButton.Text = "Exit";
                nextButton.Enabled = true;
                backButton.Enabled = false;
            }
        }
        #endregion Methods
    }
}
