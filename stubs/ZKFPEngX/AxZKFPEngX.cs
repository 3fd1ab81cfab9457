// Stand-in for the fingerprint reader ActiveX control (AxZKFPEngXControl.AxZKFPEngX), written from
// this project's callers (007_AldaDexNET/src/Clases/Controls/Fingerprint.cs and .Designer.cs).
// Not the vendor's control and no sensor driver: a plain Control, so the designer code can place it,
// with only the members those files use.
//
// The "sensor" is a template file named by the environment variable ZKFPENGX_TEMPLATE (full path).
// - InitEngine returns 0 when that file exists, 2 (no sensor) when the variable is unset or the file
//   is missing, and 3 when SensorIndex is not 0 (there is one sensor).
// - BeginEnroll takes three finger presses, one every PressInterval milliseconds on a Windows Forms
//   timer (so a message loop must run, e.g. Application.DoEvents in a test): each raises
//   OnFeatureInfo with quality 0, EnrollIndex counting the presses 1, 2, 3 (the caller shows
//   4 - EnrollIndex captures left) and IsRegister true. Then
//   OnEnroll follows, with actionResult true and aTemplate = the file's bytes (a byte[]), or with
//   actionResult false and no template when the file is empty or gone by then.
// - EncodeTemplate1 / EncodeTemplate / GetTemplateAsString give a template as Base64 text, so the
//   string stored for a finger is the Base64 of the template file's bytes.
// - SaveJPG writes a plain drawn JPEG of the last press (no real fingerprint image).

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AxZKFPEngXControl
{
    public class AxZKFPEngX : Control, ISupportInitialize
    {
        /// <summary>
        /// Name of the environment variable that holds the full path of the template file.
        /// </summary>
        public const string TemplateSetting = "ZKFPENGX_TEMPLATE";

        /// <summary>
        /// Milliseconds between two simulated finger presses.
        /// </summary>
        public const int PressInterval = 200;

        private const int EnrollPresses = 3;

        private readonly Timer pressTimer;
        private string fpEngineVersion = "9";
        private int sensorIndex;
        private bool engineValid;
        private bool isRegister;
        private int enrollIndex;
        private int lastPress;
        private byte[] lastTemplate;
        private AxHost.State ocxState;

        public event IZKFPEngXEvents_OnFeatureInfoEventHandler OnFeatureInfo;

        public event IZKFPEngXEvents_OnEnrollEventHandler OnEnroll;

        public AxZKFPEngX()
        {
            this.pressTimer = new Timer();
            this.pressTimer.Interval = PressInterval;
            this.pressTimer.Tick += new EventHandler(this.pressTimer_Tick);
        }

        #region Propiedades

        /// <summary>
        /// Algorithm version, "9" or "10" (kept; the template file serves both).
        /// </summary>
        public string FPEngineVersion
        {
            get { return this.fpEngineVersion; }
            set { this.fpEngineVersion = value; }
        }

        public int SensorIndex
        {
            get { return this.sensorIndex; }
            set { this.sensorIndex = value; }
        }

        /// <summary>
        /// True after a successful InitEngine, until EndEngine.
        /// </summary>
        public bool EngineValid
        {
            get { return this.engineValid; }
        }

        /// <summary>
        /// True while an enrolment is running.
        /// </summary>
        public bool IsRegister
        {
            get { return this.isRegister; }
        }

        /// <summary>
        /// Presses still to come in the running enrolment, counting the one being reported.
        /// </summary>
        public int EnrollIndex
        {
            get { return this.enrollIndex; }
        }

        /// <summary>
        /// Kept as given (the designer loads it from the form's resources); not used.
        /// </summary>
        public AxHost.State OcxState
        {
            get { return this.ocxState; }
            set { this.ocxState = value; }
        }

        #endregion

        #region Metodos publicos

        public int InitEngine()
        {
            this.EndEngine();
            if (this.sensorIndex != 0)
            {
                return 3;
            }
            if (!File.Exists(TemplatePath()))
            {
                return 2;
            }
            this.engineValid = true;
            return 0;
        }

        public void EndEngine()
        {
            this.pressTimer.Stop();
            this.engineValid = false;
            this.isRegister = false;
            this.enrollIndex = 0;
        }

        public void BeginEnroll()
        {
            if (!this.engineValid)
            {
                return;
            }
            this.isRegister = true;
            this.enrollIndex = 0;
            this.lastPress = 0;
            this.pressTimer.Start();
        }

        /// <summary>
        /// Writes a JPEG picture of the last press to the file; false when there was no press.
        /// </summary>
        public bool SaveJPG(string fileName)
        {
            if (this.lastPress == 0)
            {
                return false;
            }
            using (Bitmap image = DrawPress(this.lastPress))
            {
                image.Save(fileName, ImageFormat.Jpeg);
            }
            return true;
        }

        /// <summary>
        /// The last enrolled template as Base64 text, or an empty string.
        /// </summary>
        public string GetTemplateAsString()
        {
            return this.lastTemplate == null ? string.Empty : Convert.ToBase64String(this.lastTemplate);
        }

        public bool EncodeTemplate(object aTemplate, ref string asTemplate)
        {
            string encoded = this.EncodeTemplate1(aTemplate);
            if (encoded == null)
            {
                return false;
            }
            asTemplate = encoded;
            return true;
        }

        /// <summary>
        /// A template (byte[]) as Base64 text; null for anything else.
        /// </summary>
        public string EncodeTemplate1(object aTemplate)
        {
            byte[] template = aTemplate as byte[];
            return template == null ? null : Convert.ToBase64String(template);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        #region Metodos privados

        private static string TemplatePath()
        {
            string path = Environment.GetEnvironmentVariable(TemplateSetting);
            return string.IsNullOrEmpty(path) ? null : path;
        }

        private void pressTimer_Tick(object sender, EventArgs e)
        {
            if (this.enrollIndex < EnrollPresses)
            {
                this.lastPress++;
                this.enrollIndex++;
                if (this.OnFeatureInfo != null)
                {
                    this.OnFeatureInfo(this, new IZKFPEngXEvents_OnFeatureInfoEvent(0));
                }
                return;
            }

            this.pressTimer.Stop();
            byte[] template = null;
            string path = TemplatePath();
            if (path != null && File.Exists(path))
            {
                template = File.ReadAllBytes(path);
            }
            bool ok = template != null && template.Length > 0;
            if (ok)
            {
                this.lastTemplate = template;
            }
            if (this.OnEnroll != null)
            {
                this.OnEnroll(this, new IZKFPEngXEvents_OnEnrollEvent(ok, ok ? template : null));
            }
            this.isRegister = false;
        }

        private static Bitmap DrawPress(int press)
        {
            Bitmap image = new Bitmap(152, 200);
            using (Graphics g = Graphics.FromImage(image))
            using (Pen pen = new Pen(Color.DimGray, 2))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.WhiteSmoke);
                for (int i = 0; i < 9; i++)
                {
                    int dx = 8 + i * 7 + press;
                    int dy = 10 + i * 9;
                    g.DrawEllipse(pen, dx, dy, 152 - 2 * dx, 200 - 2 * dy);
                }
            }
            return image;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.pressTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
