namespace AldaDex.NET.Properties {
    /// <summary>
    /// Strongly typed access to the "AldaDex.NET.Properties.Resources" resources of this assembly:
    /// the button, menu and picture images (blank placeholder art) and the report viewer's
    /// localization files.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("AldaDex.NET.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name) {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap about { get { return GetBitmap("about"); } }

        internal static global::System.Drawing.Bitmap acceso_copia { get { return GetBitmap("acceso_copia"); } }

        internal static global::System.Drawing.Bitmap aceptar { get { return GetBitmap("aceptar"); } }

        internal static global::System.Drawing.Bitmap add_button { get { return GetBitmap("add_button"); } }

        internal static global::System.Drawing.Bitmap adelante { get { return GetBitmap("adelante"); } }

        internal static global::System.Drawing.Bitmap atras { get { return GetBitmap("atras"); } }

        internal static global::System.Drawing.Bitmap ayuda { get { return GetBitmap("ayuda"); } }

        internal static global::System.Drawing.Bitmap backup { get { return GetBitmap("backup"); } }

        internal static global::System.Drawing.Bitmap backup_restaurar { get { return GetBitmap("backup_restaurar"); } }

        internal static global::System.Drawing.Bitmap blank { get { return GetBitmap("blank"); } }

        internal static global::System.Drawing.Bitmap buscar { get { return GetBitmap("buscar"); } }

        internal static global::System.Drawing.Bitmap cancelar { get { return GetBitmap("cancelar"); } }

        internal static global::System.Drawing.Bitmap Catalonian { get { return GetBitmap("Catalonian"); } }

        internal static global::System.Drawing.Bitmap centros { get { return GetBitmap("centros"); } }

        internal static global::System.Drawing.Bitmap cliente_add { get { return GetBitmap("cliente_add"); } }

        internal static global::System.Drawing.Bitmap cliente_conf { get { return GetBitmap("cliente_conf"); } }

        internal static global::System.Drawing.Bitmap cliente_del { get { return GetBitmap("cliente_del"); } }

        internal static global::System.Drawing.Bitmap cliente_edit { get { return GetBitmap("cliente_edit"); } }

        internal static global::System.Drawing.Bitmap configuracion { get { return GetBitmap("configuracion"); } }

        internal static global::System.Drawing.Bitmap contacto { get { return GetBitmap("contacto"); } }

        internal static global::System.Drawing.Bitmap contacto_back1 { get { return GetBitmap("contacto_back1"); } }

        internal static global::System.Drawing.Bitmap cop { get { return GetBitmap("cop"); } }

        internal static global::System.Drawing.Bitmap crp_horizontal { get { return GetBitmap("crp_horizontal"); } }

        internal static global::System.Drawing.Bitmap crp_vertical { get { return GetBitmap("crp_vertical"); } }

        internal static global::System.Drawing.Bitmap deshacer { get { return GetBitmap("deshacer"); } }

        internal static global::System.Drawing.Bitmap deutsch { get { return GetBitmap("deutsch"); } }

        internal static global::System.Drawing.Bitmap Dutch { get { return GetBitmap("Dutch"); } }

        internal static global::System.Drawing.Bitmap empresa_traspaso { get { return GetBitmap("empresa_traspaso"); } }

        internal static global::System.Drawing.Bitmap English { get { return GetBitmap("English"); } }

        internal static global::System.Drawing.Bitmap enviar { get { return GetBitmap("enviar"); } }

        internal static global::System.Drawing.Bitmap eslovaquia { get { return GetBitmap("eslovaquia"); } }

        internal static global::System.Drawing.Bitmap ficha_add { get { return GetBitmap("ficha_add"); } }

        internal static global::System.Drawing.Bitmap ficha_del { get { return GetBitmap("ficha_del"); } }

        internal static global::System.Drawing.Bitmap ficha_edit { get { return GetBitmap("ficha_edit"); } }

        internal static global::System.Drawing.Bitmap fichaje_conf { get { return GetBitmap("fichaje_conf"); } }

        internal static global::System.Drawing.Bitmap Francais { get { return GetBitmap("Francais"); } }

        internal static global::System.Drawing.Bitmap Hands { get { return GetBitmap("Hands"); } }

        internal static global::System.Drawing.Bitmap incidencia { get { return GetBitmap("incidencia"); } }

        internal static global::System.Drawing.Bitmap Italian { get { return GetBitmap("Italian"); } }

        internal static global::System.Drawing.Bitmap Language { get { return GetBitmap("Language"); } }

        internal static global::System.Drawing.Bitmap listados { get { return GetBitmap("listados"); } }

        internal static global::System.Drawing.Bitmap mail { get { return GetBitmap("mail"); } }

        internal static global::System.Drawing.Bitmap Mexican { get { return GetBitmap("Mexican"); } }

        internal static global::System.Drawing.Bitmap Portuguese { get { return GetBitmap("Portuguese"); } }

        internal static global::System.Drawing.Bitmap Serbia { get { return GetBitmap("Serbia"); } }

        internal static global::System.Drawing.Bitmap Spanish { get { return GetBitmap("Spanish"); } }

        internal static global::System.Drawing.Bitmap terminal { get { return GetBitmap("terminal"); } }

        internal static global::System.Drawing.Bitmap terminal_conf { get { return GetBitmap("terminal_conf"); } }

        internal static global::System.Drawing.Bitmap Ubicaciones { get { return GetBitmap("Ubicaciones"); } }

        internal static global::System.Drawing.Bitmap usb { get { return GetBitmap("usb"); } }

        internal static global::System.Drawing.Bitmap ventanas { get { return GetBitmap("ventanas"); } }

        /// <summary>
        /// An empty text (the report list's NoItemsText).
        /// </summary>
        internal static string EmptyString { get { return ResourceManager.GetString("EmptyString"); } }

        /// <summary>
        /// The report viewer's localization file (XML) for Catalan (ca).
        /// </summary>
        internal static string ca { get { return ResourceManager.GetString("ca"); } }

        /// <summary>
        /// The report viewer's localization file (XML) for English (en).
        /// </summary>
        internal static string en { get { return ResourceManager.GetString("en"); } }

        /// <summary>
        /// The report viewer's localization file (XML) for Spanish (es).
        /// </summary>
        internal static string es { get { return ResourceManager.GetString("es"); } }

        /// <summary>
        /// The report viewer's localization file (XML) for Spanish (Mexico) (es-MX).
        /// </summary>
        internal static string es_MX { get { return ResourceManager.GetString("es_MX"); } }

        /// <summary>
        /// The report viewer's localization file (XML) for French (fr).
        /// </summary>
        internal static string fr { get { return ResourceManager.GetString("fr"); } }

        /// <summary>
        /// The report viewer's localization file (XML) for Italian (it).
        /// </summary>
        internal static string it { get { return ResourceManager.GetString("it"); } }

        /// <summary>
        /// The report viewer's localization file (XML) for Dutch (nl).
        /// </summary>
        internal static string nl { get { return ResourceManager.GetString("nl"); } }
    }
}
