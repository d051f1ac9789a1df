using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Office365ToPSTConverter
{
    /// <summary>
    /// Takes an e-mail address and a serial number and asks the vendor's activation service, at
    /// the address in the program's settings, for a licence for this machine. The service answers
    /// with the licence fields as XML, which fill lc. On any failure lc stays as it was.
    /// </summary>
    public class ActivationForm : Form
    {
        public Product pd;

        public Lisense lc;

        internal TextBox emailTextBox;

        internal TextBox serialTextBox;

        internal Button activateButton;

        internal Label stateLabel;

        public ActivationForm()
        {
            Label emailLabel = new Label();
            Label serialLabel = new Label();
            emailTextBox = new TextBox();
            serialTextBox = new TextBox();
            activateButton = new Button();
            stateLabel = new Label();
            stateLabel.Location = new Point(12, 12);
            stateLabel.Size = new Size(400, 60);
            emailLabel.Location = new Point(12, 84);
            emailLabel.Size = new Size(90, 20);
            emailLabel.Text = "E-mail :";
            emailTextBox.Location = new Point(110, 82);
            emailTextBox.Size = new Size(302, 20);
            serialLabel.Location = new Point(12, 114);
            serialLabel.Size = new Size(90, 20);
            serialLabel.Text = "Serial No :";
            serialTextBox.Location = new Point(110, 112);
            serialTextBox.Size = new Size(302, 20);
            activateButton.Location = new Point(312, 146);
            activateButton.Size = new Size(100, 28);
            activateButton.Text = "Activate";
            activateButton.Click += new EventHandler(OnActivateClick);
            AcceptButton = activateButton;
            ClientSize = new Size(424, 186);
            Controls.AddRange(new Control[] { stateLabel, emailLabel, emailTextBox, serialLabel, serialTextBox, activateButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Load += new EventHandler(OnActivationFormLoad);
        }

        /// <summary>
        /// "Demo" while the licence is unconfirmed, else its e-mail, plan and expiry date.
        /// </summary>
        internal static string LicenseState(Lisense license)
        {
            if (!Form1.IsLicenseConfirmed(license))
                return "Licence: Demo";
            return "Licensed to " + license.email_id + Environment.NewLine + "Plan: " + license.Plan + Environment.NewLine + "Expires: " + license.expire_date;
        }

        private void OnActivationFormLoad(object sender, EventArgs e)
        {
            Text = pd.pd_title;
            ShowLicenseState();
        }

        private void ShowLicenseState()
        {
            stateLabel.Text = pd.pd_title + Environment.NewLine + LicenseState(lc);
        }

        private void OnActivateClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(emailTextBox.Text))
            {
                MessageBox.Show("Please enter your e-mail address.", pd.pd_title);
                emailTextBox.Focus();
                return;
            }
            if (string.IsNullOrEmpty(serialTextBox.Text))
            {
                MessageBox.Show("Please enter your serial number.", pd.pd_title);
                serialTextBox.Focus();
                return;
            }

            try
            {
                NameValueCollection request = new NameValueCollection();
                request["product"] = pd.pd_title;
                request["email_id"] = emailTextBox.Text;
                request["serial_no"] = serialTextBox.Text;
                request["machine_id"] = Environment.MachineName;
                Lisense answer;
                using (WebClient client = new WebClient())
                {
                    byte[] reply = client.UploadValues(Properties.Settings.Default.ActivationUrl, request);
                    answer = (Lisense)new XmlSerializer(typeof(Lisense)).Deserialize(new MemoryStream(reply));
                }
                foreach (PropertyInfo field in typeof(Lisense).GetProperties())
                    field.SetValue(lc, field.GetValue(answer));
                ShowLicenseState();
            }
            catch (Exception ex)
            {
                stateLabel.Text = "Activation failed: " + ex.Message;
            }
        }
    }
}
