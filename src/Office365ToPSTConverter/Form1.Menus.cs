/*
 * Holds the main form's menu and button handlers. Picking a folder stores the path in OutputFolder
 * and the path text box. The step-hint handlers set ExportFormat to a string-table entry. The
 * product and activation dialogs open modally and receive productInfo and License. Buy and help
 * addresses open through OpenInShell. The next button either advances the wizard or closes the
 * form, depending on its current label.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Office365ToPSTConverter
{
    public partial class Form1 : Form
    {
        #region Methods

        private void BrowseFolderClick(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            DialogResult dr = fd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The chosen folder is kept in OutputFolder and mirrored into the text box, so
                // both hold the same path after a pick; a cancelled dialog leaves both unchanged.
                OutputFolder = fd.SelectedPath;
                folderPathTextBox.Text = OutputFolder;
            }
        }

        private void ShowStepHintOne(object sender, EventArgs e)
        {
            // Each of the six step-hint handlers differs only in the numeric key it passes to
            // GetString, and each overwrites whatever ExportFormat held before.
            this.ExportFormat = StringLookup.StringLookup.GetString(2844);
        }

        private void ShowStepHintTwo(object sender, EventArgs e)
        {
            this.ExportFormat = StringLookup.StringLookup.GetString(12116);
        }

        private void ShowStepHintThree(object sender, EventArgs e)
        {
            this.ExportFormat = StringLookup.StringLookup.GetString(12126);
        }

        private void ShowStepHintFour(object sender, EventArgs e)
        {
            this.ExportFormat = StringLookup.StringLookup.GetString(12528);
        }

        private void ShowStepHintFive(object sender, EventArgs e)
        {
            this.ExportFormat = StringLookup.StringLookup.GetString(12148);
        }

        private void ShowStepHintSix(object sender, EventArgs e)
        {
            this.ExportFormat = StringLookup.StringLookup.GetString(12138);
        }

        private void ExitClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OpenProductDialog(object sender, EventArgs e)
        {
            ProductDialog productDialog = new ProductDialog();
            productDialog.StartPosition = FormStartPosition.CenterParent;
            productDialog.SetProduct(this.productInfo);
            productDialog.SetLicense(this.License);
            productDialog.FormClosed += IgnoreFormClosedThird;

            // ShowDialog blocks here until the dialog closes, so this handler returns only after
            // the user dismisses it.
            productDialog.ShowDialog();
        }

        private void OpenBuyPage(object sender, EventArgs e)
        {
            // When productInfo is null or has no buy address, the click does nothing and shows no
            // message.
            if (productInfo != null && !string.IsNullOrEmpty(productInfo.pd_buyurl))
                OpenInShell(productInfo.pd_buyurl);
        }

        /// <summary>
        /// Opens an address or a folder with its associated program. Where Mono's shell execute
        /// fails to hand it to xdg-open (it throws "Cannot find the specified file"), xdg-open is
        /// started directly.
        /// </summary>
        private static void OpenInShell(string target)
        {
            try
            {
                // Only a Win32Exception triggers the fallback; any other exception from the first
                // start reaches the caller.
                Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // The target is wrapped in quotes so that a path or address containing spaces
                // reaches xdg-open as one argument.
                Process.Start("xdg-open", "\"" + target + "\"");
            }
        }

        private void OnHelpClicked(object sender, EventArgs e)
        {
            if (productInfo != null && !string.IsNullOrEmpty(productInfo.pd_helpurl))
                OpenInShell(productInfo.pd_helpurl);
        }

        private void OnProductInfoClicked(object sender, EventArgs e)
        {
            // Delegates to OpenProductDialog, so both menu entries show the same dialog with the
            // same data.
            OpenProductDialog(sender, e);
        }

        /// <summary>
        /// Starts the conversion afresh from the sign-in page by starting the program anew.
        /// </summary>
        private void OnReloadClicked(object sender, EventArgs e)
        {
            // Restart closes this instance and launches a new one, so the chosen folder and other
            // state held by this form are lost.
            Application.Restart();
        }

        private void OpenActivationForm(object sender, EventArgs e)
        {
            ActivationForm frmactivation = new ActivationForm();
            frmactivation.StartPosition = FormStartPosition.CenterParent;
            frmactivation.pd = this.productInfo;
            frmactivation.lc = this.License;
            frmactivation.FormClosed += IgnoreFormClosedFourth;

            // UpdateTitle below runs after the dialog closes, whether or not activation succeeded.
            frmactivation.ShowDialog();
            // A licence the activation service confirmed takes effect at once.
            UpdateTitle();
        }

        private void NextOrExitClick(object sender, EventArgs e)
        {
            // The button's behaviour follows its visible text: only when the text equals this
            // string-table entry does the wizard advance, and any other label makes the button
            // close the form.
            if (nextButton.Text == StringLookup.StringLookup.GetString(14932))
            {
                wizard.ClickNext();
            }
            else
            {
                Close();
            }
        }

        private void RunStepClick(object sender, EventArgs e)
        {
            // OnConnectClick receives a null sender and null arguments from here.
            OnConnectClick(null, null);
        }

        #endregion Methods

        #region Other
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization, and
            // the null check covers a form with no designer components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
