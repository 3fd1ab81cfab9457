namespace Pabo.Calendar.Properties {
    /// <summary>
    /// Strongly typed access to the button images in the "Pabo.Calendar.Properties.Resources"
    /// resources of this assembly (blank placeholder art).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Pabo.Calendar.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name) {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap Normal { get { return GetBitmap("Normal"); } }

        internal static global::System.Drawing.Bitmap NormalE { get { return GetBitmap("NormalE"); } }

        internal static global::System.Drawing.Bitmap Highlighted { get { return GetBitmap("Highlighted"); } }

        internal static global::System.Drawing.Bitmap highlightedE { get { return GetBitmap("highlightedE"); } }

        internal static global::System.Drawing.Bitmap Up { get { return GetBitmap("Up"); } }

        internal static global::System.Drawing.Bitmap upE { get { return GetBitmap("upE"); } }

        internal static global::System.Drawing.Bitmap Down { get { return GetBitmap("Down"); } }

        internal static global::System.Drawing.Bitmap downE { get { return GetBitmap("downE"); } }
    }
}
