using System;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Exchange.WebServices.Data;
using MRG.Controls.UI;
using AdvancedWizardControl.Wizard;
using System.Diagnostics;

namespace Office365ToPSTConverter
{
    public partial class Form1 : Form
    {
        #region Title

        /// <summary>
        /// Picks the title and ActivationStatusText from the activation check. The demo branch sets
        /// "trial", which ExportMailboxes tests to stop each folder after 31 items. Each branch sets
        /// ActivationStatusText before the title, so a failure while building the title still
        /// leaves it changed.
        /// </summary>
        private void UpdateTitle()
        {
            if (software_activation() == true)
            {
                try
                {
                    ActivationStatusText = "<All Mailboxes>";
                    this.Text = productInfo.pd_title + " Activate Version - " + productInfo.pd_version;
                }
                catch (Exception ex)
                {
                    // A failure here is shown to the user and does not stop the wizard.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    ActivationStatusText = "trial";
                    this.Text = productInfo.pd_title + " Demo Version - " + productInfo.pd_version;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// True only while the program holds a licence that the vendor's activation service has
        /// confirmed. The program ships none; ActivationForm asks the service for one.
        /// </summary>
        private bool software_activation()
        {
            return IsLicenseConfirmed(License);
        }

        internal static bool IsLicenseConfirmed(Lisense lc)
        {
            return lc != null && lc.STATUS == "Active";
        }

        #endregion Title

        #region CriticllyClosing

        /// <summary>
        /// Empty FormClosed handlers. Attaching one has no effect when the form closes.
        /// </summary>
        private static void IgnoreFormClosedFirst(object sender, FormClosedEventArgs e)
        {
        }

        private static void IgnoreFormClosedSecond(object sender, FormClosedEventArgs e)
        {
        }

        #endregion CriticllyClosing

        #region Form Utilities

        /// <summary>
        /// Locks navigation while the download details are on screen. PathLabel shows
        /// OutputFolder as the download path, and ModeLabel shows the export format in upper
        /// case.
        /// </summary>
        private void ShowDownloadInfo()
        {
            nextButton.Enabled = false;
            backButton.Enabled = false;
            PathLabel.Text = OutputFolder;
            ModeLabel.Text = ExportFormat.ToUpper();
        }

        /// <summary>
        /// Opens the path in OutputFolder with its associated program, then moves the wizard on.
        /// The same button is reused as the XML browse button for the next page. Back stays
        /// disabled, so the user cannot return to the download page.
        /// </summary>
        private void OpenDownloadAndAdvance()
        {
            // Process.Start throws if the path is empty or has no associated program. In that case
            // the wizard does not advance.
            System.Diagnostics.Process.Start(OutputFolder);
            wizard.ClickNext();
            nextButton.Text = "Browse XML File";
            StatusLabel.Text = "Select XML File";
            nextButton.Enabled = true;
            backButton.Enabled = false;
        }

        /// <summary>
        /// The marquee style animates with no known total. ShowConnectResult sets it back to
        /// blocks.
        /// </summary>
        private void ShowConnectingStatus()
        {
            footerStatusLabel.Text = "Loading all Mailbox";
            busyProgressBar.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// When connected is false, the stored errormessage replaces the status text.
        /// Otherwise the status text is left as it was. The progress bar stops animating in both
        /// cases.
        /// </summary>
        private void ShowConnectResult()
        {
            if (!connected)
            {
                footerStatusLabel.Text = errormessage;
            }
            busyProgressBar.Style = ProgressBarStyle.Blocks;
        }

        #endregion Form Utilities

        #region ValidateCertificate
        /// <summary>
        /// Accepts the server certificate only when SslPolicyErrors reports no problem. Any chain,
        /// name or availability error rejects the connection.
        /// </summary>
        private static bool AcceptValidCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
        #endregion

        /// <summary>
        /// Builds one root node and one UserMailBox entry for each name in MailBoxList. Each
        /// mailbox's folders come from its MsgFolderRoot, opened as that user through the FolderId
        /// mailbox overload. mailboxesLoaded is set before anything else, so it reads true even if
        /// loading stops partway through.
        /// </summary>
        private void LoadMailboxes()
        {
            mailboxesLoaded = true;
            wizard.ClickNext();

            int img_num;
            UserMailBox selected_usermailbox;
            foreach (string item in MailBoxList)
            {
                selected_usermailbox = new UserMailBox();
                selected_usermailbox.username = item;
                // A fresh list for each mailbox. AddFoldersToTree fills the shared
                // userMailBoxFolder field, which is then attached to this mailbox. Reusing one
                // list would merge the folders of every mailbox.
                userMailBoxFolder = new List<UserMailBoxFolder>();

                // Image index 15 is used for both the normal and the selected image of a mailbox
                // root.
                img_num = 15;
                // The mailbox name is used as both the node key and the node text. Duplicate names
                // give two nodes with the same key.
                TreeNode tnode = folderTree.Nodes.Add(item, item, img_num, img_num);
                selected_usermailbox.RootNode = tnode;

                var folder = new FolderId(WellKnownFolderName.MsgFolderRoot, item);
                AddFoldersToTree(tnode, folder);

                // Taken only after AddFoldersToTree returns, so the list holds the whole subtree
                // of this mailbox.
                selected_usermailbox.folderList = userMailBoxFolder;
                userMailBox.Add(selected_usermailbox);
                tnode.ExpandAll();
                // Checking the root marks the whole mailbox as selected by default.
                tnode.Checked = true;
                folderTree.SelectedNode = tnode;
            }

            
                    // The input fields are locked once the mailboxes are loaded, so the account
                    // list cannot change under the tree.
                    passwordTextBox.Enabled = false;
                    usernameTextBox.Enabled = false;
                    signInButton.Enabled = false;
                    footerStatusLabel.Text = "";

        }
        /// <summary>
        /// Calls to BeginUpdate and EndUpdate must be paired. Otherwise the tree stops repainting.
        /// </summary>
        private void BeginTreeUpdate()
        {
            folderTree.BeginUpdate();
        }
        private void EndTreeUpdate()
        {
            folderTree.EndUpdate();
        }

        private static void IgnoreFormClosedThird(object sender, FormClosedEventArgs e)
        {
        }

        private static void IgnoreFormClosedFourth(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Used to set a control's text when the call has to be marshalled onto the UI thread.
        /// </summary>
        private delegate void SetControlTextDelegate(Control target, string value);

    }

    /// <summary>
    /// Holds the details of one file: its path, its size, the password to open it, the passwords
    /// for its sheets, and a result message.
    /// </summary>
    public class ExcelFileList
    {
        private string filepath1;
        private long filesize1;
        private string fileopenpassword1;
        private List<string> sheetPassword1;
        private string message1;

        public string filepath
        {
            get { return filepath1; }
            set { filepath1 = value; }
        }

        public long filesize
        {
            get { return filesize1; }
            set { filesize1 = value; }
        }

        public string fileopenpassword
        {
            get { return fileopenpassword1; }
            set { fileopenpassword1 = value; }
        }

        public List<string> sheetPassword
        {
            get { return sheetPassword1; }
            set { sheetPassword1 = value; }
        }

        public string message
        {
            get { return message1; }
            set { message1 = value; }
        }
    }

    /// <summary>
    /// Settings for generating candidate strings. The Use flags choose which character classes are
    /// included. min and max are lengths, and prefix and suffix are fixed text added around each
    /// candidate. Nothing here checks that min is no greater than max.
    /// </summary>
    public class BruteForce
    {
        private List<char> charsets1;
        private bool ch11;
        private bool ch21;
        private bool ch31;
        private bool ch41;
        private int min1;
        private int max1;
        private string prefix1;
        private string suffix1;

        public List<char> charsets
        {
            set { charsets1 = value; }
            get { return charsets1; }
        }

        public bool UseLowercase
        {
            set { ch11 = value; }
            get { return ch11; }
        }

        public bool UseUppercase
        {
            set { ch21 = value; }
            get { return ch21; }
        }

        public bool UseDigits
        {
            set { ch31 = value; }
            get { return ch31; }
        }

        public bool UseSymbols
        {
            set { ch41 = value; }
            get { return ch41; }
        }

        public int min
        {
            get { return min1; }
            set { min1 = value; }
        }

        public int max
        {
            get { return max1; }
            set { max1 = value; }
        }

        public string prefix
        {
            get { return prefix1; }
            set { prefix1 = value; }
        }

        public string suffix
        {
            get { return suffix1; }
            set { suffix1 = value; }
        }
    }

    /// <summary>
    /// Holds the list of dictionary file paths.
    /// </summary>
    public class DicClsSetting
    {
        private List<string> DicFileList1;

        public List<string> DicFileList
        {
            get { return DicFileList1; }
            set { DicFileList1 = value; }
        }
    }
}
