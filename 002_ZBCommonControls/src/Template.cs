using System;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// Handler of Template.LoadComplete.
    /// </summary>
    public delegate void OnLoadComplete(object sender, EventArgs e);

    /// <summary>
    /// Base form of every screen. Holds the state the screens share (the company in use and its
    /// labels, the login, the "data changed" flags one screen leaves for another), the key and
    /// new-record flag of the record a screen shows, the screen's save and load methods, and raises
    /// LoadComplete once the form has been shown with all its controls.
    /// </summary>
    public class Template : Form
    {
        /// <summary>Saves the record on screen.</summary>
        public delegate void SaveDelegate();

        /// <summary>Loads the record with that key; clearScreen empties the screen when there is none.</summary>
        public delegate void LoadDelegate(string code, bool clearScreen);

        /// <summary>Code of the company in use; the suffix of its tables (e.g. "CENTROS" + companyId).</summary>
        public static string companyId = string.Empty;
        public static string companyDescription = string.Empty;
        /// <summary>What the company calls its centres and departments, for the screens' texts.</summary>
        public static string centerLabel = string.Empty;
        public static string departmentLabel = string.Empty;

        /// <summary>Set by a screen that changed centres, departments, terminals or incidents, so
        /// that screens showing lists of them reload them; the reader resets the flag.</summary>
        public static bool newCenter;
        public static bool newDepartment;
        public static bool newTerminal;
        public static bool newIncident;

        /// <summary>The database login given at the start.</summary>
        public static string user;
        public static string password;

        /// <summary>Key of the record on screen ("" for none).</summary>
        protected string code = string.Empty;
        /// <summary>True while the record on screen has not been saved yet.</summary>
        protected bool newRecord;

        /// <summary>The screen's save method.</summary>
        public SaveDelegate SaveMethod;
        /// <summary>The screen's load method.</summary>
        public LoadDelegate LoadMethod;

        private bool loadCompleteRaised;

        /// <summary>
        /// Raised once, after the form has been shown and its controls created and painted.
        /// </summary>
        public event OnLoadComplete LoadComplete;

        public Template()
        {
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this.loadCompleteRaised)
            {
                return;
            }
            this.loadCompleteRaised = true;
            // Paint everything first, so the handlers work on a drawn form.
            Refresh();
            RaiseLoadComplete();
        }

        private void RaiseLoadComplete()
        {
            if (this.LoadComplete != null)
            {
                this.LoadComplete(this, EventArgs.Empty);
            }
        }
    }
}
