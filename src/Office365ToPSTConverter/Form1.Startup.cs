/*
 * Sets up the converter's main window. The constructor fills the form's working state with
 * defaults and looked-up strings and loads product data from product.xml. It then builds the
 * layout and starts a one-second timer that samples a CPU performance counter and pushes the
 * reading into a progress bar and a label through UpdateControlCall. It also sets the process-wide
 * TLS protocols and adds a certificate callback that accepts clean certificates and asks the user
 * about any others. On load, the form sizes and centers itself, starts a background worker for the
 * activation check, sets the wizard buttons and calls ApplyLicense. UpdateControlCall is the
 * shared path for cross-thread control updates, re-invoking itself on the control's thread before
 * touching the control.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Diagnostics;
using Microsoft.Exchange.WebServices.Data;
using Microsoft.Win32;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using MRG.Controls.UI;
using Office365ToPSTConverter;
using Aspose.Email;
using System.Management.Automation;
using Aspose.Email.Storage.Pst;
using Export.Items;
using StringLookup;
using AdvancedWizardControl.WizardPages;
using AdvancedWizardControl.EventArguments;
using AdvancedWizardControl.Wizard;

namespace Office365ToPSTConverter
{
    public partial class Form1 : Form
    {
        private string LicenseKey;

        private string OutputFolder;

        private string ExportFormat;

        private string ServiceNameText;

        private string ActivationStatusText;

        private string PendingMessage;

        public Lisense License;

        private Product productInfo;

        private string DefaultSourcePath;

        private string DefaultExportPath;

        private string SourcePathText;

        private string TargetPathText;

        private string password;

        public BruteForce BruteForceSetting;

        public List<ExcelFileList> excelFileList;

        public List<UserMailBoxFolder> userMailBoxFolder;

        public List<UserMailBox> userMailBox;

        private List<char> InvalidCharacters;

        private bool isConnected;

        private bool isAuthenticated;

        public string usertype;

        private bool isExporting;

        private bool mailboxesLoaded;

        private bool isCancelled;

        private bool isCompleted;

        private bool isFolderSelected;

        private bool isLicensed;

        public string username;

        public string exchange_version;

        public string domain_name;

        public string foldername;

        public string errormessage;

        public List<string> MailBoxList;

        /// <summary>
        /// Delegate bound to UpdateControlCall; it is assigned in the constructor before the CPU
        /// timer starts, because the timer's first callback runs at once and reads it.
        /// </summary>
        private SetControlTextDelegate updateControl;

        /// <summary>
        /// Thread-pool timer that drives UpdateCpuUsage; keeping it in a field keeps it reachable
        /// so it goes on firing.
        /// </summary>
        private System.Threading.Timer cpuTimer;

        private DateTime startTime;

        private TimeSpan elapsedTime;

        private double exportProgress;

        private int totalItemCount;

        private int processedCount;

        private int failedCount;

        private int folderCount;

        private double averageSpeed;

        private bool isSearching;

        private string mailboxAddress;

        private string outputDirectory;

        private bool isProcessing;

        private Thread connectThread;

        private PersonalStorage pstStorage;

        private FolderInfo CurrentFolder;

        private BackgroundWorker exportWorker;

        private List<FolderTreeInfo> conversionItems;

        private WizardEventArgs wizardArgs;

        private object pendingState;

        private string pendingFolderName;

        public DicClsSetting Dicsettings;

        private System.ComponentModel.IContainer components;

        private AdvancedWizardPage introPage;

        private MenuStrip mainMenu;

        private ToolStripMenuItem fileMenuItem;

        private ToolStripMenuItem toolsMenuItem;

        private ToolStripMenuItem exitMenuItem;

        private ToolStripMenuItem helpMenuItem;

        private Panel headerPanel;

        private Label copyrightLabel;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem settingsMenuItem;

        private Panel wizardPanel;

        private AdvancedWizard wizard;

        private Button nextButton;

        private Button backButton;

        private Panel footerPanel;

        private Panel buttonPanel;

        private PictureBox logoPictureBox;
        private AdvancedWizardPage folderTreePage;
        private AdvancedWizardPage loginPage;
        private AdvancedWizardPage optionsPage;
        private AdvancedWizardPage exportPage;
        private AdvancedWizardPage progressPage;
        private Label cpuLabel;
        private Label cpuValueLabel;
        private Label cpuPercentLabel;
        private ProgressBar busyProgressBar;
        private Label progressCaptionLabel;
        private ProgressBar signInProgressBar;
        private Label progressLabel;

        private Label emailLabel;
        private TextBox passwordTextBox;
        private Button signInButton;
        private ComboBox exchangeVersionComboBox;
        private Label serverLabel;
        private TextBox usernameTextBox;
        private Label userLabel;
        private RadioButton exchangeRadioButton;
        private Label connectionLabel;
        private RadioButton domainRadioButton;
        private TextBox domainTextBox;
        private Label credentialLabel;
        private Panel loadingPanel;
        private ImageList imageList;
        private Label treeLabel;
        private Panel treePanel;
        private Label treeHintLabel;
        private TreeView folderTree;
        private Panel optionsPanel;
        private Label optionsLabel;
        private TableLayoutPanel optionsLayout;
        private PictureBox iconPictureBox1;
        private PictureBox iconPictureBox2;
        private RadioButton pstRadioButton;
        private RadioButton msgRadioButton;
        private PictureBox iconPictureBox3;
        private RadioButton emlRadioButton;
        private RadioButton mboxRadioButton;
        private PictureBox iconPictureBox4;
        private RadioButton allFoldersRadioButton;
        private PictureBox iconPictureBox5;
        private PictureBox iconPictureBox6;
        private RadioButton selectedFolderRadioButton;
        private Panel summaryPanel;
        private Label summaryLabel;
        private Button browseFolderButton;
        private TextBox folderPathTextBox;
        private Label logLabel;
        private Panel progressPanel;
        private Label progressHeaderLabel;
        private ProgressBar ExportProgress;
        private Label itemsLabel;
        private Label foldersLabel;
        private Label elapsedLabel;
        private Label PathLabel;
        private Label ModeLabel;
        private Label FolderLabel;
        private Label StatusLabel;
        private TableLayoutPanel statsLayout;
        private Label totalLabel;
        private Label totalValueLabel;
        private Label processedValueLabel;
        private Label failedValueLabel;
        private Label elapsedValueLabel;
        private Label remainingValueLabel;
        private Label speedValueLabel;
        private Label itemsValueLabel;
        private Label foldersValueLabel;
        private Label percentLabel;
        private Label infoLabel;
        private Label doneLabel;
        private AdvancedWizardPage finishPage;
        private Panel finishPanel;
        private Label finishHeaderLabel;
        private Label finishMessageLabel;
        private PictureBox finishPictureBox1;
        private PictureBox finishPictureBox2;
        private PictureBox finishPictureBox3;
        private PictureBox finishPictureBox4;
        private PictureBox finishPictureBox5;
        private GroupBox activationGroupBox;
        private LoadingCircle loadingCircle;
        private ToolStrip toolStrip;
        private ToolStripButton openToolButton;
        private ToolStripSeparator separator1;
        private ToolStripButton saveToolButton;

        private ToolStripSeparator separator2;

        private ToolStripButton startToolButton;

        private ToolStripSeparator separator3;

        private ToolStripButton stopToolButton;

        private ToolStripSeparator separator4;

        private ToolStripButton helpToolButton;
        private ToolStripSeparator separator5;

        private ToolStripButton exitToolButton;

        /// <summary>
        /// Backing value for the connected property.
        /// </summary>
        private bool connectSucceeded;

        private ExchangeService exchangeService;

        private static RemoteCertificateValidationCallback certificateCallback;

        /// <summary>
        /// Plain read and write access to connectSucceeded, with no checks in either direction.
        /// </summary>
        public bool connected
        {
            get
            {
                return this.connectSucceeded;
            }
            set
            {
                this.connectSucceeded = value;
            }
        }

        /// <summary>
        /// Shares the Exchange service object through the form; the getter returns whatever was
        /// last set, or null until something sets it.
        /// </summary>
        public ExchangeService exservices
        {
            get
            {
                return this.exchangeService;
            }
            set
            {
                this.exchangeService = value;
            }
        }

        /// <summary>
        /// LoadProductInfo runs among the field defaults, so a missing or unreadable product.xml
        /// makes construction of the whole form fail.
        /// </summary>
        public Form1()
        {
            ExportFormat = StringLookup.StringLookup.GetString(2844);
            ServiceNameText = StringLookup.StringLookup.GetString(2854);
            ActivationStatusText = StringLookup.StringLookup.GetString(2876);
            PendingMessage = "";
            License = new Lisense();
            productInfo = LoadProductInfo();
            DefaultSourcePath = StringLookup.StringLookup.GetString(0);
            DefaultExportPath = StringLookup.StringLookup.GetString(46);
            SourcePathText = "";
            TargetPathText = "";
            password = "";
            BruteForceSetting = new BruteForce();
            excelFileList = new List<ExcelFileList>();
            userMailBoxFolder = new List<UserMailBoxFolder>();
            userMailBox = new List<UserMailBox>();
            InvalidCharacters = new List<char>();
            usertype = "";
            username = "";
            exchange_version = "";
            domain_name = "";
            foldername = "";
            errormessage = "";
            MailBoxList = new List<string>();
            mailboxAddress = "";
            outputDirectory = "";
            conversionItems = new List<FolderTreeInfo>();
            pendingFolderName = "";
            Dicsettings = new DicClsSetting();
            // The layout is built before the timer starts so busyProgressBar and cpuPercentLabel
            // already exist when the first tick writes to them.
            BuildMainLayout();
            updateControl = new SetControlTextDelegate(UpdateControlCall);
            // Must come after updateControl is assigned: with a due time of zero, the first
            // UpdateCpuUsage call can run immediately on another thread and would otherwise find
            // the delegate null.
            InitializeCpuTimer();
            // Process-wide setting for connections made through ServicePointManager, allowing TLS
            // 1.0, 1.1 and 1.2 on outgoing HTTPS.
            ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12);
            RegisterCertificateValidation();
        }

        public void RegisterCertificateValidation()
        {
            // The callback is process-wide and added with +=, so each call of this method adds one
            // more copy of the handler; the constructor calls it once.
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(ValidateServerCertificate);
        }

        /// <summary>
        /// Static, so it can serve as the process-wide callback without holding a form. Example: an
        /// expired or name-mismatched certificate gives an error value other than None, which leads
        /// to the prompt; Yes accepts the connection and No rejects it.
        /// </summary>
        public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            // The prompt shows on whichever thread makes the request, and that request waits until
            // the user answers.
            if (System.Windows.Forms.MessageBox.Show(StringLookup.StringLookup.GetString(2888), StringLookup.StringLookup.GetString(2980), System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the product data shipped beside the program (product.xml).
        /// </summary>
        private static Product LoadProductInfo()
        {
            // The path is resolved against the program's base directory, not the current
            // directory, so the file is found wherever the program is started from; a missing file
            // makes OpenRead throw.
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "product.xml");
            using (System.IO.Stream stream = System.IO.File.OpenRead(path))
            {
                return (Product)new System.Xml.Serialization.XmlSerializer(typeof(Product)).Deserialize(stream);
            }
        }

        /// <summary>
        /// A due time of 0 gives an immediate first tick, then one every 1000 ms. Any exception
        /// while creating the timer is swallowed, leaving cpuTimer null and the CPU display never
        /// updated.
        /// </summary>
        private void InitializeCpuTimer()
        {
            try
            {
                cpuTimer = new System.Threading.Timer(UpdateCpuUsage, null, 0, 1000);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so both writes go through updateControl, which marshals
        /// them to the UI thread. The same number sets the bar's value and, with a looked-up suffix
        /// appended, the label text.
        /// </summary>
        private void UpdateCpuUsage(object o)
        {
            int cpuUsage = GetCpuUsage();
            updateControl.Invoke(busyProgressBar, cpuUsage.ToString());
            updateControl.Invoke(cpuPercentLabel, cpuUsage.ToString() + StringLookup.StringLookup.GetString(3028));
        }

        /// <summary>
        /// A new counter is created on each call. The first NextValue reading only sets a baseline,
        /// so the method waits one second and returns the second reading, truncated to an int. The
        /// calling thread is blocked for about a second, and with a one-second timer period,
        /// callbacks can overlap because the timer does not wait for the previous one.
        /// </summary>
        public int GetCpuUsage()
        {
            PerformanceCounter performanceCounter = new PerformanceCounter(StringLookup.StringLookup.GetString(3034), StringLookup.StringLookup.GetString(3056), StringLookup.StringLookup.GetString(3092));
            performanceCounter.NextValue();
            Thread.Sleep(1000);
            return (int)performanceCounter.NextValue();
        }

        /// <summary>
        /// Safe to call from any thread: it either forwards itself to the control's owning thread
        /// or performs the write directly.
        /// </summary>
        public void UpdateControlCall(Control targetControl, string targetValue)
        {
            if (targetControl.InvokeRequired)
            {
                try
                {
                    // Re-enters this method through updateControl on the control's owning thread,
                    // where InvokeRequired is false and the else branch does the write. Any
                    // exception from the marshalled call is dropped, so that update is simply
                    // lost.
                    targetControl.Invoke(updateControl, targetControl, targetValue);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // These are exact type comparisons, so a control whose type derives from Label or
                // ProgressBar matches neither test and is left unchanged.
                if (targetControl.GetType() == typeof(Label))
                {
                    targetControl.Text = targetValue;
                }
                if (targetControl.GetType() == typeof(ProgressBar))
                {
                    ProgressBar progressBar = (ProgressBar)targetControl;
                    // targetValue must be integer text, since non-numeric text makes
                    // Convert.ToInt32 throw here. Values outside the bar's range are ignored
                    // rather than clamped: with a 0 to 100 range, "57" sets 57, while "120" leaves
                    // the bar as it was.
                    int num = Convert.ToInt32(targetValue);
                    if (num >= progressBar.Minimum && num <= progressBar.Maximum)
                    {
                        progressBar.Value = num;
                    }
                }
            }
        }

        private void OnFormLoad(object o, EventArgs ad)
        {
            // Fixed window size of 742 by 656 pixels... centered on the screen.
            Size = new System.Drawing.Size(742, 686);
            StartPosition = FormStartPosition.CenterScreen;
            // The activation check is started in the background first, so ApplyLicense below runs
            // while that worker may still be busy.
            StartActivationCheck();
            // Back is disabled and Next enabled to match the wizard's starting state.
            backButton.Enabled = false;
            nextButton.Enabled = true;
            ApplyLicense();
        }

        private void StartActivationCheck()
        {
            // The worker is not kept in a field and has no completion or progress handlers; only
            // DoWork is wired.
            System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
            backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(CheckActivation);
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Called as the worker's DoWork handler, so it starts on a background thread where
        /// InvokeRequired is true.
        /// </summary>
        private void CheckActivation(object o, System.ComponentModel.DoWorkEventArgs ad)
        {
            MethodInvoker method = null;
            // On a non-UI thread, UpdateTitle is run on the UI thread, this call blocks until it
            // returns, and the method then ends; the activation branch below runs only when the
            // method is entered on the UI thread.
            if (this.InvokeRequired)
            {
                if (method == null)
                {
                    method = new MethodInvoker(UpdateTitle);
                }
                this.Invoke(method);
                return;
            }
            // software_activation selects which looked-up status text and title separator are
            // used; the title is the product title, then that separator, then the product version.
            if (software_activation())
            {
                try
                {
                    ActivationStatusText = StringLookup.StringLookup.GetString(3108);
                    this.Text = productInfo.pd_title + StringLookup.StringLookup.GetString(3120) + productInfo.pd_version;
                    return;
                }
                catch (System.Exception ex)
                {
                    // Any failure while setting the status or title is shown in a message box
                    // instead of propagating, and the title keeps its previous text.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    return;
                }
            }
            try
            {
                ActivationStatusText = StringLookup.StringLookup.GetString(2876);
                this.Text = productInfo.pd_title + StringLookup.StringLookup.GetString(3158) + productInfo.pd_version;
            }
            catch (System.Exception ex)
            {
                // Same handling for the unactivated branch: the error message is shown and the
                // method returns normally.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
