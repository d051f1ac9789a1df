using System;
using System.Drawing;
using System.Windows.Forms;

namespace Office365ToPSTConverter
{
    /// <summary>
    /// The "Our Products" dialog: the product's title, version, company and copyright, and the
    /// licence state. The product data and the licence are handed over before ShowDialog.
    /// </summary>
    public class ProductDialog : Form
    {
        internal Label infoLabel;

        private Product product;

        private Lisense license;

        public ProductDialog()
        {
            infoLabel = new Label();
            Button okButton = new Button();
            infoLabel.Location = new Point(12, 12);
            infoLabel.Size = new Size(360, 120);
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(297, 140);
            okButton.Text = "OK";
            AcceptButton = okButton;
            ClientSize = new Size(384, 175);
            Controls.Add(infoLabel);
            Controls.Add(okButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Load += new EventHandler(OnDialogLoad);
        }

        public void SetProduct(Product pd)
        {
            product = pd;
        }

        public void SetLicense(Lisense lc)
        {
            license = lc;
        }

        private void OnDialogLoad(object sender, EventArgs e)
        {
            Text = product.pd_title;
            infoLabel.Text = product.pd_title + Environment.NewLine
                + "Version " + product.pd_version + Environment.NewLine
                + product.company + Environment.NewLine
                + product.copyright + Environment.NewLine + Environment.NewLine
                + ActivationForm.LicenseState(license);
        }
    }
}
