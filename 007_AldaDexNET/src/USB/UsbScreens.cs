using System.ComponentModel;
using BD;
using ZBCommonControls;

namespace AldaDex.NET.USB
{
    /// <summary>
    /// What the USB screens build alike: their read-only list columns and their code lists.
    /// </summary>
    internal static class UsbScreens
    {
        /// <summary>
        /// A read-only text column with its text and width from the screen's resources.
        /// </summary>
        public static XPTable.Models.TextColumn NewColumn(ComponentResourceManager resources, string name)
        {
            XPTable.Models.TextColumn column = new XPTable.Models.TextColumn();
            resources.ApplyResources(column, name);
            column.Editable = false;
            return column;
        }

        /// <summary>
        /// Fills combo with "code - description" of the company's table, the first one chosen;
        /// false on a database error (IDB.Err tells which).
        /// </summary>
        public static bool LoadCombo(ComboBox combo, string table)
        {
            IDB data = IDB.Create(string.Format("SELECT Codigo, Descripcion FROM {0}{1} ORDER BY Codigo", table, Template.companyId));

            combo.Clear();
            while (data.Read())
                combo.AddItem(data.GetString("Codigo") + " - " + data.GetString("Descripcion"), data.GetString("Codigo"));
            data.CloseReader();

            if (combo.ItemCount > 0)
                combo.SelectedIndex = 0;
            return !data.HasErrors;
        }
    }
}
