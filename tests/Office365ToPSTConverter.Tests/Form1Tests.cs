using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AdvancedWizardControl.Wizard;
using Office365ToPSTConverter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Office365ToPSTConverter.Tests
{
    /// <summary>
    /// Drives the main form as Launcher creates it, under Mono and Xvfb. Every window the form
    /// opens is answered from a timer: what it says is recorded, onDialog may act on it, then it
    /// is closed, so nothing waits for a person.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private const string DemoTitle = "Office365 to PST Converter Demo Version - 1.0";

        private readonly Form1 form = new Form1();
        private readonly List<string> dialogs = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 100 };
        private Action<Form> onDialog = delegate { };

        public Form1Tests()
        {
            answerer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && answered.Add(f)).ToList())
                {
                    onDialog(dialog);
                    dialogs.Add(Says(dialog));
                    dialog.BeginInvoke((MethodInvoker)dialog.Close);
                }
            };
            answerer.Start();
            form.Show();
            Pump(() => form.Text == DemoTitle);
        }

        public void Dispose()
        {
            ((System.Threading.Timer)Get("cpuTimer")).Dispose();
            answerer.Dispose();
            form.Dispose();
        }

        [Fact]
        public void OpensOnTheSignInPageWithTheDemoTitleAndTheTrialLimitAndTheMenusExitClosesIt()
        {
            Assert.Equal(DemoTitle, form.Text);
            Assert.Equal(0, Wizard.CurrentPageIndex);
            Assert.True(Control("loginPage").Visible);
            Assert.False(Control("optionsPage").Visible);
            Assert.False((bool)Call("software_activation"));
            Assert.Equal("trial", Get("ActivationStatusText"));
            ((ToolStripMenuItem)Get("exitMenuItem")).PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EachEmptyOrInvalidFieldGivesItsMessageAndNoConnection()
        {
            Click("signInButton");
            Control("usernameTextBox").Text = "not an address";
            Control("passwordTextBox").Text = "secret";
            Click("signInButton");
            ((RadioButton)Control("domainRadioButton")).Checked = true;
            Click("signInButton");
            Control("domainTextBox").Text = "tenant";
            Click("signInButton");

            Pump(() => dialogs.Count == 4);
            Assert.Equal(new[] { "#14206", "#14324", "#14660", "#14778" }, dialogs);
            Assert.Null(Get("connectThread"));
        }

        [Fact]
        public void SecureWaySignInFailsAndLeavesTheFormUsable()
        {
            ((RadioButton)Control("domainRadioButton")).Checked = true;
            Assert.True(Control("domainTextBox").Enabled);
            Assert.True(Control("exchangeVersionComboBox").Enabled);
            // TryConnectExchange tests this key for a Secure Way sign-in.
            Assert.Equal("#12936", Get("ServiceNameText"));
            Control("domainTextBox").Text = "tenant";
            ((ComboBox)Control("exchangeVersionComboBox")).SelectedIndex = 1;
            Control("usernameTextBox").Text = "user@mailtools.example";
            Control("passwordTextBox").Text = "secret";

            Click("signInButton");
            Pump(() => dialogs.Count == 1 && !((Thread)Get("connectThread")).IsAlive);

            string error = (string)Get("errormessage");
            Assert.NotEmpty(error);
            Assert.Equal(error, dialogs[0]);
            Assert.Contains(error, Control("footerStatusLabel").Text);
            Assert.False((bool)Get("mailboxesLoaded"));
            Assert.All(new[] { "passwordTextBox", "usernameTextBox", "signInButton", "loginPage" }, name => Assert.True(Control(name).Enabled));
            Click("exchangeRadioButton");
            Assert.False(Control("domainTextBox").Enabled);

            // A service name that neither branch matches ends the sign-in instead of waiting forever.
            Set("ServiceNameText", "");
            Click("signInButton");
            Assert.Equal("#14598", Control("footerStatusLabel").Text);
            Assert.True(Control("loginPage").Enabled);
        }

        [Fact]
        public void NextIsRefusedBeforeSignIn()
        {
            Click("nextButton");
            Pump(() => dialogs.Count == 1);
            Assert.Equal("Please sign in first.", dialogs[0]);
            Assert.Equal(0, Wizard.CurrentPageIndex);
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void OutputFolderIsRequiredAndTheExportReachesTheFinishPage()
        {
            Environment.SetEnvironmentVariable("BROWSER", "true");
            Set("mailboxesLoaded", true);
            Click("nextButton");
            Assert.Equal(1, Wizard.CurrentPageIndex);
            Assert.True(Control("backButton").Enabled);
            Click("backButton");
            Assert.Equal(0, Wizard.CurrentPageIndex);
            Assert.False(Control("backButton").Enabled);
            Click("nextButton");
            Click("nextButton");
            Click("nextButton");
            Assert.Equal(3, Wizard.CurrentPageIndex);

            Click("nextButton");
            Pump(() => dialogs.Count == 1);
            Assert.Equal("Please choose the folder to save to.", dialogs[0]);
            Assert.Equal(3, Wizard.CurrentPageIndex);

            // A checked folder that cannot be bound (no server answers) is reported, not dropped.
            TreeNode root = ((TreeView)Control("folderTree")).Nodes.Add("user@mailtools.example");
            UserMailBoxFolder inbox = new UserMailBoxFolder { FolderNode = root.Nodes.Add("Inbox"), folder = (Microsoft.Exchange.WebServices.Data.Folder)Activator.CreateInstance(typeof(Microsoft.Exchange.WebServices.Data.Folder), true) };
            form.userMailBox.Add(new UserMailBox { username = root.Text, RootNode = root, folderList = new List<UserMailBoxFolder> { inbox } });
            root.Checked = true;
            Set("OutputFolder", Path.GetTempPath());
            Click("nextButton");
            Pump(() => Wizard.CurrentPageIndex == 5);
            Assert.Equal("1 items or folders could not be exported", Control("finishMessageLabel").Text);
            Assert.Equal("Exit", Control("nextButton").Text);
            Assert.False(Control("backButton").Enabled);
            Click("nextButton");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CheckingAFolderChecksEverythingBelowIt()
        {
            TreeView tree = (TreeView)Control("folderTree");
            TreeNode root = tree.Nodes.Add("user");
            TreeNode inbox = root.Nodes.Add("Inbox");
            inbox.Nodes.Add("Orders");
            root.Nodes.Add("Sent").Nodes.Add("2024");

            root.Checked = true;
            Assert.True(form.GetNodeFromPath(root, @"user\Inbox\Orders"));
            Assert.True(form.GetNodeFromPath(root, @"user\Sent\2024"));
            inbox.Checked = false;
            Assert.False(form.GetNodeFromPath(root, @"user\Inbox\Orders"));
            Assert.True(form.GetNodeFromPath(root, @"user\Sent\2024"));
            Assert.False(form.GetNodeFromPath(root, @"user\Drafts"));
        }

        [Fact]
        public void ActivationThatNoServiceAnswersIsReportedAndLeavesTheDemo()
        {
            Properties.Settings.Default["ActivationUrl"] = "http://127.0.0.1:" + FreePort() + "/activate";
            onDialog = dialog =>
            {
                ActivationForm activation = (ActivationForm)dialog;
                activation.emailTextBox.Text = "someone@mailtools.example";
                activation.serialTextBox.Text = "ABCD-1234";
                activation.activateButton.PerformClick();
            };

            ClickTool("startToolButton");
            Pump(() => dialogs.Count == 1);

            Assert.Contains("Activation failed", dialogs[0]);
            Assert.Null(form.License.STATUS);
            Assert.False((bool)Call("software_activation"));
            Assert.Equal(DemoTitle, form.Text);
        }

        [Fact]
        public void ActivationNeedsBothEmailAndSerialBeforeAnyRequest()
        {
            TcpListener service = new TcpListener(IPAddress.Loopback, 0);
            service.Start();
            Properties.Settings.Default["ActivationUrl"] = "http://127.0.0.1:" + ((IPEndPoint)service.LocalEndpoint).Port + "/activate";
            ActivationForm activation = new ActivationForm { pd = (Product)Get("productInfo"), lc = form.License };
            answered.Add(activation);
            activation.Show();

            activation.serialTextBox.Text = "ABCD-1234";
            activation.activateButton.PerformClick();
            activation.emailTextBox.Text = "someone@mailtools.example";
            activation.serialTextBox.Text = "";
            activation.activateButton.PerformClick();
            activation.Close();

            Assert.Equal(new[] { "Please enter your e-mail address.", "Please enter your serial number." }, dialogs);
            Assert.False(service.Pending());
            service.Stop();
        }

        [Fact]
        public void ProductDialogShowsTheTitleAndDemoForAnUnconfirmedLicence()
        {
            ClickTool("helpToolButton");
            Pump(() => dialogs.Count == 1);
            Assert.Contains("Office365 to PST Converter", dialogs[0]);
            Assert.Contains("Version 1.0", dialogs[0]);
            Assert.Contains("Demo", dialogs[0]);
        }

        private AdvancedWizard Wizard
        {
            get { return (AdvancedWizard)Get("wizard"); }
        }

        private static string Says(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
                return (string)text.GetValue(dialog);
            return string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text));
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static void Pump(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        private object Get(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private void Set(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, value);
        }

        private object Call(string name)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
        }

        private Control Control(string name)
        {
            return (Control)Get(name);
        }

        private void Click(string name)
        {
            Control control = Control(name);
            if (control is Button)
                ((Button)control).PerformClick();
            else
                ((RadioButton)control).PerformClick();
        }

        private void ClickTool(string name)
        {
            ((ToolStripButton)Get(name)).PerformClick();
        }
    }
}
