// Stand-in for WizardBase.WizardControl (an outside wizard component that cannot be had): shows
// its WizardSteps one at a time above a row of Help, Back, Next and Cancel buttons. Next raises
// NextButtonClick and, unless cancelled, moves to the next step; on the last step the Next button
// reads FinishButtonText and raises FinishButtonClick, then closes the form. Back goes one step
// back; Help raises HelpButtonClick; Cancel closes the form. The Eula button settings are only kept.
// Only the members the program calls.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace WizardBase
{
    public class WizardControl : UserControl
    {
        private readonly Panel stepArea = new Panel();
        private readonly FlowLayoutPanel buttonBar = new FlowLayoutPanel();
        private readonly Button helpButton, backButton, nextButton, cancelButton;
        private int currentStepIndex = -1;
        private string nextButtonText = "&Dalej >", finishButtonText = "&Zakończ";
        private bool backEnabled = true, backVisible = true, nextEnabled = true, nextVisible = true;
        private bool helpEnabled = true, helpVisible = true, cancelEnabled = true, cancelVisible = true;

        public WizardControl()
        {
            WizardSteps = new WizardStepCollection(this);
            stepArea.Dock = DockStyle.Fill;
            buttonBar.Dock = DockStyle.Bottom;
            buttonBar.Height = 40;
            buttonBar.FlowDirection = FlowDirection.RightToLeft;
            buttonBar.Padding = new Padding(4, 6, 4, 0);
            cancelButton = AddButton("Anuluj", delegate { FindForm()?.Close(); });
            nextButton = AddButton(nextButtonText, delegate { Next(); });
            backButton = AddButton("< &Wstecz", delegate { Back(); });
            helpButton = AddButton("&Pomoc", delegate { HelpButtonClick?.Invoke(this, EventArgs.Empty); });
            Controls.Add(stepArea);
            Controls.Add(buttonBar);
            UpdateButtons();
        }

        public event GenericCancelEventHandler<WizardControl> NextButtonClick;
        public event EventHandler FinishButtonClick;
        public event EventHandler HelpButtonClick;

        public WizardStepCollection WizardSteps { get; private set; }

        /// <summary>The index of the step shown; setting it shows that step.</summary>
        public int CurrentStepIndex
        {
            get { return currentStepIndex; }
            set
            {
                if (value < 0 || value >= WizardSteps.Count) throw new ArgumentOutOfRangeException("value");
                currentStepIndex = value;
                for (int i = 0; i < WizardSteps.Count; i++)
                    WizardSteps[i].Visible = i == value;
                UpdateButtons();
            }
        }

        public bool BackButtonEnabled { get { return backEnabled; } set { backEnabled = value; UpdateButtons(); } }
        public string BackButtonText { get { return backButton.Text; } set { backButton.Text = value; } }
        public bool BackButtonVisible { get { return backVisible; } set { backVisible = value; UpdateButtons(); } }
        public bool CancelButtonEnabled { get { return cancelEnabled; } set { cancelEnabled = value; UpdateButtons(); } }
        public bool CancelButtonVisible { get { return cancelVisible; } set { cancelVisible = value; UpdateButtons(); } }
        public bool EulaButtonEnabled { get; set; }
        public string EulaButtonText { get; set; }
        public bool EulaButtonVisible { get; set; }
        public string FinishButtonText { get { return finishButtonText; } set { finishButtonText = value; UpdateButtons(); } }
        public bool HelpButtonEnabled { get { return helpEnabled; } set { helpEnabled = value; UpdateButtons(); } }
        public string HelpButtonText { get { return helpButton.Text; } set { helpButton.Text = value; } }
        public bool HelpButtonVisible { get { return helpVisible; } set { helpVisible = value; UpdateButtons(); } }
        public bool NextButtonEnabled { get { return nextEnabled; } set { nextEnabled = value; UpdateButtons(); } }
        public string NextButtonText { get { return nextButtonText; } set { nextButtonText = value; UpdateButtons(); } }
        public bool NextButtonVisible { get { return nextVisible; } set { nextVisible = value; UpdateButtons(); } }

        private bool OnLastStep
        {
            get { return currentStepIndex == WizardSteps.Count - 1; }
        }

        private Button AddButton(string text, EventHandler click)
        {
            Button b = new Button { Text = text, Width = 85, UseVisualStyleBackColor = true };
            b.Click += click;
            buttonBar.Controls.Add(b);
            return b;
        }

        private void Next()
        {
            if (currentStepIndex < 0) return;
            if (OnLastStep)
            {
                FinishButtonClick?.Invoke(this, EventArgs.Empty);
                FindForm()?.Close();
                return;
            }
            GenericCancelEventArgs<WizardControl> args = new GenericCancelEventArgs<WizardControl>(this);
            NextButtonClick?.Invoke(this, args);
            if (!args.Cancel) CurrentStepIndex = currentStepIndex + 1;
        }

        private void Back()
        {
            if (currentStepIndex > 0) CurrentStepIndex = currentStepIndex - 1;
        }

        private void UpdateButtons()
        {
            if (nextButton == null) return;
            backButton.Visible = backVisible;
            backButton.Enabled = backEnabled && currentStepIndex > 0;
            nextButton.Visible = nextVisible;
            nextButton.Enabled = nextEnabled && currentStepIndex >= 0;
            nextButton.Text = OnLastStep ? finishButtonText : nextButtonText;
            helpButton.Visible = helpVisible;
            helpButton.Enabled = helpEnabled;
            cancelButton.Visible = cancelVisible;
            cancelButton.Enabled = cancelEnabled;
        }

        internal void StepAdded(WizardStep step)
        {
            step.Dock = DockStyle.Fill;
            stepArea.Controls.Add(step);
            if (currentStepIndex < 0) CurrentStepIndex = 0;
            else CurrentStepIndex = currentStepIndex;
        }
    }

    public class WizardStepCollection : Collection<WizardStep>
    {
        private readonly WizardControl owner;

        internal WizardStepCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(WizardStep[] steps)
        {
            foreach (WizardStep step in steps) Add(step);
        }

        protected override void InsertItem(int index, WizardStep item)
        {
            base.InsertItem(index, item);
            owner.StepAdded(item);
        }
    }
}
