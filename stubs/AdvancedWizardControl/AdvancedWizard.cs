// Stand-in for the third-party AdvancedWizardControl library, which no registry here serves.
// A small working replacement with only the members the program names: the wizard shows one
// page of WizardPages at a time, ClickNext raises Next (which may cancel) and moves on,
// ClickBack shows the current page's PreviousPage. Header, button and layout settings are
// plain properties; the program hides the wizard's own buttons, so none are drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AdvancedWizardControl.Enums;
using AdvancedWizardControl.EventArguments;
using AdvancedWizardControl.WizardPages;

namespace AdvancedWizardControl.Enums
{
    public enum ButtonLayoutKind { Default }
}

namespace AdvancedWizardControl.EventArguments
{
    public class WizardEventArgs : EventArgs
    {
        public WizardEventArgs(int currentPageIndex)
        {
            CurrentPageIndex = currentPageIndex;
        }

        /// <summary>Index in WizardPages of the page being left.</summary>
        public int CurrentPageIndex { get; private set; }

        /// <summary>Set by a handler to stay on the current page.</summary>
        public bool Cancel { get; set; }
    }
}

namespace AdvancedWizardControl.WizardPages
{
    public class AdvancedWizardPage : Panel
    {
        public bool Header { get; set; }
        public Color HeaderBackgroundColor { get; set; }
        public Font HeaderFont { get; set; }
        public Image HeaderImage { get; set; }
        public bool HeaderImageVisible { get; set; }
        public string HeaderTitle { get; set; }
        public string SubTitle { get; set; }
        public Font SubTitleFont { get; set; }

        /// <summary>Index in WizardPages of the page that Back shows.</summary>
        public int PreviousPage { get; set; }
    }
}

namespace AdvancedWizardControl.Wizard
{
    public class AdvancedWizard : UserControl
    {
        private readonly List<AdvancedWizardPage> wizardPages = new List<AdvancedWizardPage>();

        public List<AdvancedWizardPage> WizardPages { get { return wizardPages; } }

        /// <summary>Index in WizardPages of the page on show.</summary>
        public int CurrentPageIndex { get; private set; }

        public event EventHandler<WizardEventArgs> Next;

        public bool BackButtonEnabled { get; set; }
        public string BackButtonText { get; set; }
        public ButtonLayoutKind ButtonLayout { get; set; }
        public bool ButtonsVisible { get; set; }
        public bool CancelButton { get; set; }
        public string CancelButtonText { get; set; }
        public bool CurrentPageIsFinishPage { get; set; }
        public bool FinishButton { get; set; }
        public bool FinishButtonEnabled { get; set; }
        public string FinishButtonText { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public bool HelpButton { get; set; }
        public string HelpButtonText { get; set; }
        public bool NextButtonEnabled { get; set; }
        public string NextButtonText { get; set; }
        public bool ProcessKeys { get; set; }
        public bool TouchScreen { get; set; }

        public void ClickNext()
        {
            WizardEventArgs e = new WizardEventArgs(CurrentPageIndex);
            if (Next != null)
                Next(this, e);
            if (!e.Cancel && CurrentPageIndex + 1 < wizardPages.Count)
                ShowPage(CurrentPageIndex + 1);
        }

        public void ClickBack()
        {
            ShowPage(wizardPages[CurrentPageIndex].PreviousPage);
        }

        protected override void OnLoad(EventArgs e)
        {
            ShowPage(CurrentPageIndex);
            base.OnLoad(e);
        }

        private void ShowPage(int index)
        {
            CurrentPageIndex = index;
            for (int i = 0; i < wizardPages.Count; i++)
                wizardPages[i].Visible = i == index;
        }
    }
}
