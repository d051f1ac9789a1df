/*
 * Drives the sign-in and folder-selection steps of the wizard. The radio buttons choose between an
 * online service and an on-premises server. A Connect click checks the inputs, then calls
 * ConnectToExchange, which runs ConnectWorker on a separate thread and pumps UI messages until the
 * connected flag, the thread's end or errormessage stops the wait. On success a remote PowerShell
 * session lists the mailboxes, and a BackgroundWorker hands ProcessMailboxes to the UI thread,
 * which builds the folder tree with recursive FindFolders calls on exservices. State passes
 * between these steps in shared fields (username, password, connected, errormessage, exservices,
 * MailBoxList), so exservices must come from a successful TryConnectExchange before any folder
 * walk.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Office365ToPSTConverter
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Event Handlers

        /// <summary>
        /// Runs on both check and uncheck of the radio button. The online choice has no use for a
        /// domain or version, because TryConnectExchange builds that service from a fixed URL with
        /// the default version.
        /// </summary>
        private void OnOffice365RadioChanged(object sender, EventArgs e)
        {
            if (exchangeRadioButton.Checked)
            {
                domainTextBox.Enabled = false;
                exchangeVersionComboBox.Enabled = false;
            }

            else
            {
                domainTextBox.Enabled = true;
                exchangeVersionComboBox.Enabled = true;
            }

            // Assigned whatever the Checked state is. TryConnectExchange compares ServiceNameText
            // with this same lookup string to pick its online branch.
            ServiceNameText = StringLookup.StringLookup.GetString(2854);
        }

        private void OnOnPremiseRadioChanged(object sender, EventArgs e)
        {
            if (domainRadioButton.Checked)
            {
                domainTextBox.Enabled = true;
                exchangeVersionComboBox.Enabled = true;
            }

            else
            {
                domainTextBox.Enabled = false;
                exchangeVersionComboBox.Enabled = false;
            }

            // Pairs with the on-premises branch of TryConnectExchange, which tests for this lookup
            // string.
            ServiceNameText = StringLookup.StringLookup.GetString(12936);
        }

        /// <summary>
        /// The MailAddress constructor throws on null, empty or malformed text, and any exception
        /// becomes false.
        /// </summary>
        private bool IsValidEmail(string inputemail)
        {
            try
            {
                System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(inputemail);

                return m.Address == inputemail;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The arguments are copied into fields because the thread entry point ConnectWorker takes
        /// no parameters. ParseExchangeVersion later reads exchange_version from there. Callers get
        /// no return value and read this.connected and this.errormessage after this returns.
        /// </summary>
        private void ConnectToExchange(string user, string password, string version, string domain)
        {
            this.username = user;
            this.password = password;
            this.exchange_version = version;
            this.domain_name = domain;
            this.connected = false;

            // Cleared first so that a message left by an earlier attempt cannot end the wait loop
            // at once.
            this.errormessage = "";

            connectThread = new Thread(ConnectWorker);
            connectThread.Start();

            // Keeps the UI thread pumping messages every 100 ms. This is what lets the worker's
            // synchronous Control.Invoke calls run; a blocking join here would leave them waiting.
            // The loop also ends when the thread dies, which covers a worker that ends by an
            // exception it swallows.
            while (connected == false && connectThread.IsAlive)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);

                if (string.IsNullOrEmpty(this.errormessage) == false)
                {
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Thread body started by ConnectToExchange. On that thread InvokeRequired is true, so
        /// status changes go through Invoke. The else branches apply only if this is called on the
        /// UI thread.
        /// </summary>
        void ConnectWorker()
        {
            try
            {
                if (signInButton.InvokeRequired == true)
                {
                    signInButton.Invoke(new MethodInvoker(ShowConnectingStatus));
                }

                else
                {
                    footerStatusLabel.Text = StringLookup.StringLookup.GetString(12638);

                    busyProgressBar.Style = ProgressBarStyle.Marquee;
                }

                // Cleared before the attempt so a failed connection does not leave an earlier
                // service object in place.
                this.exservices = null;

                // TryConnectExchange also sets this.connected itself. The assignment here repeats
                // its return value.
                this.connected = TryConnectExchange(username, password, domain_name);

                if (signInButton.InvokeRequired == true)
                {
                    signInButton.Invoke(new MethodInvoker(ShowConnectResult));
                }

                else
                {
                    if (this.connected == false)
                    {
                        footerStatusLabel.Text = errormessage;
                    }

                    busyProgressBar.Style = ProgressBarStyle.Blocks;
                }
            }

            catch
            {
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison against one lookup string. A null typeName throws
        /// NullReferenceException instead of returning false.
        /// </summary>
        private static bool IsExchangeOnlineType(string typeName)
        {
            bool isOnline = false;

            if (typeName.Equals(StringLookup.StringLookup.GetString(12706)) == true)
            {
                isOnline = true;
            }

            return isOnline;
        }

        /// <summary>
        /// The two branches below are independent tests of ServiceNameText. If it matches neither,
        /// exservices stays null and the result is false with errormessage unchanged.
        /// </summary>
        private bool TryConnectExchange(string user, string password, string domain)
        {
            this.connected = false;

            try
            {
                if (ServiceNameText == StringLookup.StringLookup.GetString(2854))
                {
                    this.exservices = new Microsoft.Exchange.WebServices.Data.ExchangeService();

                    this.exservices.Credentials = new Microsoft.Exchange.WebServices.Data.WebCredentials(user, password);

                    this.exservices.Url = new System.Uri(StringLookup.StringLookup.GetString(12838));

                    Microsoft.Exchange.WebServices.Data.Mailbox mailboxToAccess = new Microsoft.Exchange.WebServices.Data.Mailbox(user);

                    try
                    {
                        // Listing the folders under the message root serves as the credential
                        // check: connected becomes true only if this call succeeds.
                        Microsoft.Exchange.WebServices.Data.FolderView folderview = new Microsoft.Exchange.WebServices.Data.FolderView(int.MaxValue);

                        this.exservices.FindFolders(Microsoft.Exchange.WebServices.Data.WellKnownFolderName.MsgFolderRoot, folderview);

                        this.connected = true;
                    }

                    catch (Exception ex)
                    {
                        // The message box blocks this worker thread until it is dismissed.
                        // errormessage is set only afterwards, so the wait loop in
                        // ConnectToExchange keeps running until then.
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                        this.errormessage = ex.Message;

                        this.connected = false;
                    }
                }

                if (ServiceNameText == StringLookup.StringLookup.GetString(12936))
                {
                    // Unlike the online branch, this service is built for the version picked in
                    // the combo box, and its URL is built from the domain.
                    Microsoft.Exchange.WebServices.Data.ExchangeVersion product = ParseExchangeVersion(exchange_version);

                    this.exservices = new Microsoft.Exchange.WebServices.Data.ExchangeService(product);
                    this.exservices.UseDefaultCredentials = false;
                    this.exservices.Credentials = new Microsoft.Exchange.WebServices.Data.WebCredentials(user, password);
                    // The URL is the domain placed between two lookup strings.
                    this.exservices.Url = new System.Uri(StringLookup.StringLookup.GetString(12956) + domain + StringLookup.StringLookup.GetString(12976));

                    Microsoft.Exchange.WebServices.Data.Mailbox mailboxToAccess = new Microsoft.Exchange.WebServices.Data.Mailbox(user);

                    try
                    {
                        Microsoft.Exchange.WebServices.Data.FolderView folderview = new Microsoft.Exchange.WebServices.Data.FolderView(int.MaxValue);

                        this.exservices.FindFolders(Microsoft.Exchange.WebServices.Data.WellKnownFolderName.MsgFolderRoot, folderview);

                        this.connected = true;
                    }

                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                        this.connected = false;

                        this.errormessage = ex.Message;
                    }
                }
            }

            catch (Exception ex)
            {
                this.errormessage = ex.Message;

                System.Windows.Forms.MessageBox.Show(ex.Message);

                this.connected = false;
            }

            return this.connected;
        }

        /// <summary>
        /// Maps the combo box text to a version by exact match against six lookup strings, first
        /// match winning. Any other text, empty included, falls back to Exchange2010_SP1, the same
        /// value as the third entry.
        /// </summary>
        private static Microsoft.Exchange.WebServices.Data.ExchangeVersion ParseExchangeVersion(string versionText)
        {
            Microsoft.Exchange.WebServices.Data.ExchangeVersion version;

            if (versionText == StringLookup.StringLookup.GetString(13016))
            {
                version = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2007_SP1;
            }

            else if (versionText == StringLookup.StringLookup.GetString(13052))
            {
                version = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010;
            }

            else if (versionText == StringLookup.StringLookup.GetString(13080))
            {
                version = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010_SP1;
            }

            else if (versionText == StringLookup.StringLookup.GetString(13116))
            {
                version = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010_SP2;
            }

            else if (versionText == StringLookup.StringLookup.GetString(13152))
            {
                version = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2013;
            }

            else if (versionText == StringLookup.StringLookup.GetString(13180))
            {
                version = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2013_SP1;
            }

            else
            {
                version = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010_SP1;
            }

            return version;
        }

        /// <summary>
        /// Resolves one lookup name against the directory only. Contact details are requested so
        /// that Alias can be read. Entries with a null alias are skipped.
        /// </summary>
        private List<string> GetResolvedAddresses(Microsoft.Exchange.WebServices.Data.ExchangeService exchangeService)
        {
            List<string> smtpusermailboxs = new List<string>();

            try
            {
                Microsoft.Exchange.WebServices.Data.PropertySet properties = new Microsoft.Exchange.WebServices.Data.PropertySet(Microsoft.Exchange.WebServices.Data.BasePropertySet.FirstClassProperties);

                Microsoft.Exchange.WebServices.Data.NameResolutionCollection nameResolutionCollection = exchangeService.ResolveName(StringLookup.StringLookup.GetString(13208), Microsoft.Exchange.WebServices.Data.ResolveNameSearchLocation.DirectoryOnly, true, properties);

                foreach (Microsoft.Exchange.WebServices.Data.NameResolution nameResolution in nameResolutionCollection)
                {
                    if ((nameResolution.Contact.Alias != null))
                    {
                        smtpusermailboxs.Add(nameResolution.Mailbox.Address);
                    }
                }
            }

            catch (Exception ex)
            {
                this.errormessage = ex.Message;
            }

            if (smtpusermailboxs.Count > 0)
            {
                smtpusermailboxs.Sort();
            }

            return smtpusermailboxs;
        }

        /// <summary>
        /// The parameters come in the order domain, password, user, and the callers pass the
        /// password text before the user name. Returns an empty list if anything fails, with the
        /// reason in errormessage.
        /// </summary>
        private System.Collections.Generic.List<string> GetMailboxesViaPowerShell(bool isOnline, string domain, string password, string user)
        {
            // Reset so that the caller can tell a failure in this call from an earlier one.
            errormessage = "";

            System.Collections.Generic.List<string> MailBoxList = new System.Collections.Generic.List<string>();

            System.Management.Automation.Runspaces.Runspace runspace = null;

            try
            {
                System.Security.SecureString securePassword = new System.Security.SecureString();

                // PSCredential takes only a SecureString, so the plain password is copied into one
                // character by character.
                foreach (char character in password)
                {
                    securePassword.AppendChar(character);
                }

                System.Management.Automation.PSCredential credential = new System.Management.Automation.PSCredential(user, securePassword);

                System.Management.Automation.Runspaces.WSManConnectionInfo connectionInfo;

                // Online uses a fixed endpoint with Basic authentication. On-premises builds the
                // endpoint around the domain and uses Kerberos. Both use the same shell URI lookup
                // string.
                if (isOnline == true)
                {
                    connectionInfo = new System.Management.Automation.Runspaces.WSManConnectionInfo(new Uri(StringLookup.StringLookup.GetString(13222)), StringLookup.StringLookup.GetString(13334), credential);

                    connectionInfo.AuthenticationMechanism = System.Management.Automation.Runspaces.AuthenticationMechanism.Basic;
                }

                else
                {
                    string uri = StringLookup.StringLookup.GetString(13454) + domain + StringLookup.StringLookup.GetString(13472);

                    string name = StringLookup.StringLookup.GetString(13334);

                    connectionInfo = new System.Management.Automation.Runspaces.WSManConnectionInfo(new Uri(uri), name, credential);

                    connectionInfo.AuthenticationMechanism = System.Management.Automation.Runspaces.AuthenticationMechanism.Kerberos;
                }

                // Lets the remote session follow up to four server redirections before it fails.
                connectionInfo.MaximumConnectionRedirectionCount = 4;

                runspace = System.Management.Automation.Runspaces.RunspaceFactory.CreateRunspace(connectionInfo);

                runspace.Open();

                // One command with one named parameter, run in a fresh pipeline on the open
                // runspace.
                System.Management.Automation.Runspaces.Command command = new System.Management.Automation.Runspaces.Command(StringLookup.StringLookup.GetString(13498));

                command.Parameters.Add(StringLookup.StringLookup.GetString(13524), StringLookup.StringLookup.GetString(13548));

                System.Management.Automation.Runspaces.Pipeline pipeline = runspace.CreatePipeline();

                pipeline.Commands.Add(command);

                System.Collections.ObjectModel.Collection<System.Management.Automation.PSObject> results = pipeline.Invoke();

                foreach (System.Management.Automation.PSObject result in results)
                {
                    // Each result is read through a different property name depending on the
                    // target. If that member is missing, the null Value throws, and the catch
                    // returns the entries collected so far, unsorted.
                    if (isOnline == true)
                    {
                        MailBoxList.Add(result.Members[StringLookup.StringLookup.GetString(13570)].Value.ToString());
                    }

                    else
                    {
                        MailBoxList.Add(result.Members[StringLookup.StringLookup.GetString(13612)].Value.ToString());
                    }
                }

                if (MailBoxList.Count > 0)
                {
                    MailBoxList.Sort();
                }

                // Closing and disposing happen only on the success path. The catch disposes the
                // runspace only if it was created.
                pipeline.Runspace.Close();

                pipeline.Runspace.Dispose();

                pipeline.Stop();

                pipeline.Dispose();
            }

            catch (Exception ex)
            {
                this.errormessage = ex.Message;

                if (runspace != null)
                {
                    runspace.Dispose();
                }
            }

            return MailBoxList;
        }

        /// <summary>
        /// Creates the static delegate only once, then installs it as the process-wide
        /// ServicePointManager callback, which is consulted for every HTTPS connection made through
        /// ServicePointManager.
        /// </summary>
        private void InstallCertificateCallback()
        {
            if (Form1.certificateCallback == null)
            {
                Form1.certificateCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptValidCertificate);
            }

            System.Net.ServicePointManager.ServerCertificateValidationCallback = Form1.certificateCallback;
        }

        /// <summary>
        /// Depth-first walk. Each folder adds a node under parentNode and then recurses into its
        /// own children. Each entry is appended to this.userMailBoxFolder, which ProcessMailboxes
        /// replaces before each mailbox, so the list gathers one mailbox's folders.
        /// </summary>
        private void AddFoldersToTree(System.Windows.Forms.TreeNode parentNode, Microsoft.Exchange.WebServices.Data.FolderId folderId)
        {
            try
            {
                // Runs at every level of the recursion, so the tree is redrawn as it grows.
                folderTree.ExpandAll();

                folderTree.Refresh();

                Microsoft.Exchange.WebServices.Data.FindFoldersResults findFoldersResults = exservices.FindFolders(folderId, new Microsoft.Exchange.WebServices.Data.FolderView(int.MaxValue));

                foreach (Microsoft.Exchange.WebServices.Data.Folder folder in findFoldersResults)
                {
                    // A failure on one folder skips that folder and its subtree, while its
                    // siblings are still processed.
                    try
                    {
                        int itemscount = folder.TotalCount;

                        UserMailBoxFolder userMailBoxFolder = new UserMailBoxFolder();
                        userMailBoxFolder.folder = folder;

                        string foldername = "";

                        // The item count is shown between two lookup strings only when it is
                        // non-zero. An empty folder shows its plain display name.
                        if (itemscount != 0)
                        {
                            foldername = folder.DisplayName + StringLookup.StringLookup.GetString(12048) + itemscount + StringLookup.StringLookup.GetString(12064);
                        }

                        else
                        {
                            foldername = folder.DisplayName;
                        }

                        // FolderClass can be null, and GetFolderImageIndex calls Contains on it,
                        // so null is replaced with an empty string.
                        int imageindex = GetFolderImageIndex(foldername, folder.FolderClass ?? "");

                        // The label serves as both key and text, and the chosen index as both
                        // normal and selected image.
                        System.Windows.Forms.TreeNode folderNode = parentNode.Nodes.Add(foldername, foldername, imageindex, imageindex);

                        userMailBoxFolder.FolderNode = folderNode;
                        userMailBoxFolder.ItemsCount = itemscount;

                        this.userMailBoxFolder.Add(userMailBoxFolder);

                        footerStatusLabel.Text = StringLookup.StringLookup.GetString(13652) + folder.DisplayName;

                        AddFoldersToTree(folderNode, folder.Id);
                    }

                    catch
                    {
                    }
                }
            }

            catch (Exception ex)
            {
                errormessage = StringLookup.StringLookup.GetString(13736) + folderId.FolderName.ToString() + StringLookup.StringLookup.GetString(13764) + ex.Message;
            }
        }

        /// <summary>
        /// Branches are tested in order and the first match wins. Names are compared exactly, while
        /// folder classes match by substring through Contains. For example, a folder that matches
        /// no name but whose class contains one of the tested substrings gets that branch's index.
        /// Unmatched folders get 0, and several named branches give 0 as well.
        /// </summary>
        private int GetFolderImageIndex(string folderName, string folderClass)
        {
            int imageIndex = 0;

            if ((folderName == StringLookup.StringLookup.GetString(13822)) || (folderName == StringLookup.StringLookup.GetString(13836)))
            {
                imageIndex = 5;
            }

            else if ((folderName == StringLookup.StringLookup.GetString(13866)) || (folderName == StringLookup.StringLookup.GetString(6576)))
            {
                imageIndex = 12;
            }

            else if (folderName == StringLookup.StringLookup.GetString(13878))
            {
                imageIndex = 3;
            }

            else if (folderName == StringLookup.StringLookup.GetString(13922))
            {
                imageIndex = 8;
            }

            else if (folderName == StringLookup.StringLookup.GetString(6412))
            {
                imageIndex = 2;
            }

            else if (folderName == StringLookup.StringLookup.GetString(13942))
            {
                imageIndex = 10;
            }

            else if (folderName == StringLookup.StringLookup.GetString(6600))
            {
                imageIndex = 6;
            }

            else if ((folderName == StringLookup.StringLookup.GetString(6426)) || (folderName == StringLookup.StringLookup.GetString(13964)) || (folderClass.Contains(StringLookup.StringLookup.GetString(6386))) || (folderClass.Contains(StringLookup.StringLookup.GetString(12356))))
            {
                imageIndex = 4;
            }

            else if ((folderName == StringLookup.StringLookup.GetString(6446)) || (folderClass.Contains(StringLookup.StringLookup.GetString(6148))) || (folderClass.Contains(StringLookup.StringLookup.GetString(12274))))
            {
                imageIndex = 3;
            }

            else if ((folderName == StringLookup.StringLookup.GetString(6292)) || (folderClass.Contains(StringLookup.StringLookup.GetString(6318))) || (folderClass.Contains(StringLookup.StringLookup.GetString(13992))))
            {
                imageIndex = 9;
            }

            else if ((folderName == StringLookup.StringLookup.GetString(6466)) || (folderClass.Contains(StringLookup.StringLookup.GetString(14024))) || (folderClass.Contains(StringLookup.StringLookup.GetString(14050))))
            {
                imageIndex = 7;
            }

            else if (folderName == StringLookup.StringLookup.GetString(14076))
            {
                imageIndex = 0;
            }

            else if ((folderName == StringLookup.StringLookup.GetString(14086)) || (folderName == StringLookup.StringLookup.GetString(14104)) || (folderName == StringLookup.StringLookup.GetString(6248)) || (folderClass.Contains(StringLookup.StringLookup.GetString(6248))) || (folderClass.Contains(StringLookup.StringLookup.GetString(14120))))
            {
                imageIndex = 13;
            }

            else if (folderName == StringLookup.StringLookup.GetString(14140))
            {
                imageIndex = 0;
            }

            else if (folderName == StringLookup.StringLookup.GetString(14160))
            {
                imageIndex = 0;
            }

            else if (folderName == StringLookup.StringLookup.GetString(14184))
            {
                imageIndex = 0;
            }

            else
            {
                imageIndex = 0;
            }

            return imageIndex;
        }

        /// <summary>
        /// DoWork handler. It runs on a thread-pool thread, so InvokeRequired is true and it only
        /// invokes LoadMailboxes synchronously on the UI thread. The else branch does the work when
        /// called on the UI thread.
        /// </summary>
        private void ProcessMailboxes(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (this.signInButton.InvokeRequired == true)
            {
                this.signInButton.Invoke(new MethodInvoker(LoadMailboxes));
            }

            else
            {
                mailboxesLoaded = true;

                // Sets mailboxesLoaded before advancing, because OnWizardNext cancels leaving the
                // sign-in page while it is false.
                wizard.ClickNext();

                foreach (string userMailBox in MailBoxList)
                {
                    UserMailBox userMailBoxes = new UserMailBox();

                    userMailBoxes.username = userMailBox;

                    // A fresh list for each mailbox, which AddFoldersToTree fills and which is
                    // then stored on that mailbox's entry.
                    this.userMailBoxFolder = new System.Collections.Generic.List<UserMailBoxFolder>();

                    int imageindex = 15;

                    System.Windows.Forms.TreeNode RootNode = folderTree.Nodes.Add(userMailBox, userMailBox, imageindex, imageindex);

                    userMailBoxes.RootNode = RootNode;

                    // Naming the mailbox address in the FolderId points the walk at that user's
                    // message root, not the signed-in user's.
                    Microsoft.Exchange.WebServices.Data.FolderId folderId = new Microsoft.Exchange.WebServices.Data.FolderId(Microsoft.Exchange.WebServices.Data.WellKnownFolderName.MsgFolderRoot, userMailBox);

                    AddFoldersToTree(RootNode, folderId);

                    userMailBoxes.folderList = userMailBoxFolder;

                    this.userMailBox.Add(userMailBoxes);

                    RootNode.ExpandAll();

                    // Setting Checked raises AfterCheck, which checks every folder node below this
                    // root.
                    RootNode.Checked = true;

                    folderTree.SelectedNode = RootNode;
                }

                passwordTextBox.Enabled = false;
                usernameTextBox.Enabled = false;
                signInButton.Enabled = false;

                footerStatusLabel.Text = "";
            }
        }

        /// <summary>
        /// The online and on-premises paths share this flow. Validate the fields in order, where
        /// the first failure shows a message and focuses that field. Then connect, list the
        /// mailboxes and start the tree build in the background.
        /// </summary>
        private void OnConnectClick(object sender, EventArgs e)
        {
            isExporting = false;

            if (exchangeRadioButton.Checked)
            {
                if (string.IsNullOrEmpty(usernameTextBox.Text))
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.StringLookup.GetString(14206), this.productInfo.pd_title);

                    usernameTextBox.Focus();
                }

                else if (string.IsNullOrEmpty(passwordTextBox.Text))
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.StringLookup.GetString(14270), this.productInfo.pd_title);

                    passwordTextBox.Focus();
                }

                else if (this.IsValidEmail(usernameTextBox.Text) == false)
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.StringLookup.GetString(14324), this.productInfo.pd_title);

                    usernameTextBox.Focus();
                }

                else
                {
                    // Disabled while ConnectToExchange pumps messages, so that a second click
                    // cannot start another attempt during the wait.
                    loginPage.Enabled = false;

                    this.signInProgressBar.Style = ProgressBarStyle.Marquee;

                    // The online service URL is fixed, so an empty domain is passed.
                    ConnectToExchange(usernameTextBox.Text, passwordTextBox.Text, exchangeVersionComboBox.Text, "");

                    this.signInProgressBar.Style = ProgressBarStyle.Continuous;

                    if (connected == true)
                    {
                        footerStatusLabel.Text = StringLookup.StringLookup.GetString(14406);

                        infoLabel.Text = StringLookup.StringLookup.GetString(14480);

                        MailBoxList = GetMailboxesViaPowerShell(true, "", passwordTextBox.Text, usernameTextBox.Text);

                        // One mailbox or fewer gets one user type and more gets the other. An
                        // empty list is filled with the signed-in address so that at least that
                        // mailbox is shown.
                        if (MailBoxList.Count <= 1)
                        {
                            this.usertype = StringLookup.StringLookup.GetString(14502);

                            if (MailBoxList.Count == 0)
                            {
                                MailBoxList.Add(usernameTextBox.Text);
                            }
                        }

                        else
                        {
                            this.usertype = StringLookup.StringLookup.GetString(14514);
                        }

                        signInButton.Text = StringLookup.StringLookup.GetString(14544);

                        if (MailBoxList.Count > 0)
                        {
                            System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();

                            backgroundWorker.DoWork += ProcessMailboxes;

                            // RunWorkerAsync returns at once, so the lines below run before the
                            // folder tree is built.
                            backgroundWorker.RunWorkerAsync();

                        }

                        else
                        {
                            mailboxesLoaded = true;

                            passwordTextBox.Enabled = false;
                            usernameTextBox.Enabled = false;
                            signInButton.Enabled = false;

                            footerStatusLabel.Text = "";
                        }

                        loginPage.Enabled = true;

                        footerStatusLabel.Text = "";
                    }

                    else
                    {
                        loginPage.Enabled = true;

                        passwordTextBox.Enabled = true;
                        usernameTextBox.Enabled = true;
                        signInButton.Enabled = true;

                        // On failure the fields stay editable for another try, and the footer
                        // shows the prefix text followed by the error.
                        this.signInProgressBar.Style = ProgressBarStyle.Blocks;

                        signInButton.Text = StringLookup.StringLookup.GetString(14566);

                        footerStatusLabel.Text = StringLookup.StringLookup.GetString(14598) + errormessage;
                    }

                    loginPage.Enabled = true;
                }
            }

            else
            {
                // On-premises sign-in needs a domain and a version. Unlike the online path, the
                // user name is not checked against the address format.
                if (string.IsNullOrEmpty(domainTextBox.Text))
                {
                    System.Windows.Forms.MessageBox.Show(this, StringLookup.StringLookup.GetString(14660), StringLookup.StringLookup.GetString(14738), System.Windows.Forms.MessageBoxButtons.OK);

                    domainTextBox.Focus();
                }

                else if (string.IsNullOrEmpty(exchangeVersionComboBox.Text))
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.StringLookup.GetString(14778), this.productInfo.pd_title);

                    exchangeVersionComboBox.Focus();
                }

                else if (string.IsNullOrEmpty(usernameTextBox.Text))
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.StringLookup.GetString(14868), this.productInfo.pd_title);

                    usernameTextBox.Focus();
                }

                else if (string.IsNullOrEmpty(passwordTextBox.Text))
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.StringLookup.GetString(14900), this.productInfo.pd_title);

                    passwordTextBox.Focus();
                }

                else
                {
                    loginPage.Enabled = false;

                    this.signInProgressBar.Style = ProgressBarStyle.Marquee;

                    // The domain text ends up in both the EWS URL and the PowerShell endpoint.
                    ConnectToExchange(usernameTextBox.Text, passwordTextBox.Text, exchangeVersionComboBox.Text, domainTextBox.Text);

                    this.signInProgressBar.Style = ProgressBarStyle.Continuous;

                    if (connected == true)
                    {
                        footerStatusLabel.Text = StringLookup.StringLookup.GetString(14406);

                        infoLabel.Text = StringLookup.StringLookup.GetString(14480);

                        MailBoxList = GetMailboxesViaPowerShell(false, domainTextBox.Text, passwordTextBox.Text, usernameTextBox.Text);

                        // Same user type and fallback rule as the online path.
                        if (MailBoxList.Count <= 1)
                        {
                            this.usertype = StringLookup.StringLookup.GetString(14502);

                            if (MailBoxList.Count == 0)
                            {
                                MailBoxList.Add(usernameTextBox.Text);
                            }
                        }

                        else
                        {
                            this.usertype = StringLookup.StringLookup.GetString(14514);
                        }

                        signInButton.Text = StringLookup.StringLookup.GetString(14544);

                        if (MailBoxList.Count > 0)
                        {
                            System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();

                            backgroundWorker.DoWork += ProcessMailboxes;

                            backgroundWorker.RunWorkerAsync();
                        }

                        else
                        {
                            mailboxesLoaded = true;

                            signInButton.Enabled = false;
                            passwordTextBox.Enabled = false;
                            usernameTextBox.Enabled = false;

                            footerStatusLabel.Text = "";
                        }

                        footerStatusLabel.Text = "";

                        loginPage.Enabled = true;
                    }

                    else
                    {
                        passwordTextBox.Enabled = true;
                        usernameTextBox.Enabled = true;
                        signInButton.Enabled = true;

                        this.signInProgressBar.Style = ProgressBarStyle.Blocks;

                        signInButton.Text = StringLookup.StringLookup.GetString(14566);

                        footerStatusLabel.Text = StringLookup.StringLookup.GetString(14598) + errormessage;
                    }

                    loginPage.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets every node below parentNode to isChecked, depth first. No path returns true, so the
        /// whole subtree is always walked and the result is always false. Each assignment raises
        /// AfterCheck again for that child.
        /// </summary>
        private bool SetChildrenChecked(System.Windows.Forms.TreeNode parentNode, bool isChecked)
        {
            if (parentNode.Nodes.Count == 0)
            {
                return false;
            }

            foreach (System.Windows.Forms.TreeNode node in parentNode.Nodes)
            {
                node.Checked = isChecked;

                if (this.SetChildrenChecked(node, isChecked))
                {
                    return true;
                }
            }

            return false;
        }

        private void OnFolderTreeAfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // The cascade runs between BeginTreeUpdate and EndTreeUpdate. Invoke called from the
            // UI thread runs them synchronously.
            folderTree.Invoke(new MethodInvoker(BeginTreeUpdate));

            // Passes the node's new state down, so checking or unchecking a mailbox root applies
            // to all of its folders.
            if (e.Node.Checked)
            {
                this.SetChildrenChecked(e.Node, true);
            }

            else
            {
                this.SetChildrenChecked(e.Node, false);
            }

            folderTree.Invoke(new MethodInvoker(EndTreeUpdate));
        }

        private void OnNextOrFinishClick(object sender, EventArgs e)
        {
            // Advances while the button shows the lookup text for Next; any other text closes the
            // form.
            if (nextButton.Text == StringLookup.StringLookup.GetString(14932))
            {
                wizard.ClickNext();
            }

            else
            {
                this.Close();
            }
        }

        private void OnBackClick(object sender, EventArgs e)
        {
            wizard.ClickBack();
            // Back is offered only after the first page.
            backButton.Enabled = wizard.CurrentPageIndex > 0;
        }

        /// <summary>
        /// The wizard's Next handler. The sign-in page is left only once the mailboxes are loaded,
        /// and the output-folder page only with a folder chosen; leaving that page starts the
        /// export, which disables Back and moves on to the finish page itself.
        /// </summary>
        private void OnWizardNext(object sender, AdvancedWizardControl.EventArguments.WizardEventArgs e)
        {
            // The page being left, looked up by the index the event gives.
            AdvancedWizardControl.WizardPages.AdvancedWizardPage page = wizard.WizardPages[e.CurrentPageIndex];

            if (page == loginPage && !mailboxesLoaded)
            {
                e.Cancel = true;

                System.Windows.Forms.MessageBox.Show("Please sign in first.", this.productInfo.pd_title);
            }

            else if (page == exportPage && string.IsNullOrEmpty(OutputFolder))
            {
                e.Cancel = true;

                System.Windows.Forms.MessageBox.Show("Please choose the folder to save to.", this.productInfo.pd_title);
            }

            else if (page == exportPage)
            {
                // A new worker is created on each start and kept in exportWorker, with
                // ExportMailboxes as its DoWork handler.
                exportWorker = new System.ComponentModel.BackgroundWorker();

                exportWorker.DoWork += ExportMailboxes;

                exportWorker.RunWorkerAsync();
            }

            else
            {
                // Leaving any other page allows going back again.
                backButton.Enabled = true;
            }
        }

        #endregion

        private void OnWizardPageShown(object sender, EventArgs e)
        {
        }

        private void OnWizardPageLeave(object sender, EventArgs e)
        {
        }
    }
}
