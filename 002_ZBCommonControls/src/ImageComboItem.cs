using System;
using System.ComponentModel;
using System.Drawing;

namespace ZBCommonControls
{
    /// <summary>
    /// An entry of a ComboBox: the text shown (Item, localizable), a Key for code, and an image.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class ImageComboItem : Component
    {
        private string item = string.Empty;
        private string key = string.Empty;
        private Image image;

        public ImageComboItem()
        {
        }

        internal ImageComboItem(string item, string key)
        {
            this.item = item ?? string.Empty;
            this.key = key ?? string.Empty;
        }

        /// <summary>The text shown for the entry.</summary>
        [Localizable(true)]
        public string Item
        {
            get { return this.item; }
            set { this.item = value ?? string.Empty; }
        }

        [Localizable(true)]
        public string Key
        {
            get { return this.key; }
            set { this.key = value ?? string.Empty; }
        }

        [DefaultValue(null)]
        public Image Image
        {
            get { return this.image; }
            set { this.image = value; }
        }

        public override string ToString()
        {
            return this.item;
        }
    }
}
