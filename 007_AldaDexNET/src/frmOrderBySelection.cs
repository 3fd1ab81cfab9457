/*
 * Lets the user build an ordered list of sort conditions in an editable table and writes them back
 * into a list supplied by the caller. Each row holds a field combo in column 0, an
 * ascending/descending combo in column 1 (that column is hidden) and an add button in column 2,
 * and only the last row's add button is enabled. Open(ref) hands over the caller's list,
 * SetOrderConditions turns it into rows, and on Accept GetSortConditions validates the rows and
 * refills that same list. A single shared instance is created on demand and released when the form
 * closes.
 */
namespace AldaDex.NET
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;
    using XPTable.Editors;
    using XPTable.Events;
    using XPTable.Models;
    using XPTable.Renderers;

    public class frmOrderBySelection : ZBCommonControls.Template
    {
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.Button cmdCancel;
        private System.ComponentModel.IContainer components;
        private ButtonColumn chAddSort;
        private ComboBoxColumn chSortBy;
        private ComboBoxColumn chSortOrder;
        private ColumnModel cmItems;
        private const int SortItemColumn = 0;
        private const int SortOrderColumn = 1;
        /// <summary>
        /// Shared instance returned by GetInstance; FormClosed sets it back to null, so the next
        /// Open builds a new form.
        /// </summary>
        private static frmOrderBySelection m_instance;
        /// <summary>
        /// After Open(ref) this is the caller's own list, so GetSortConditions clearing and
        /// refilling it changes the list the caller passed in.
        /// </summary>
        private List<SortCondition> m_sortConditions;
        private Table lvItems;
        private TableModel tmItems;

        public frmOrderBySelection()
        {
            this.InitializeComponent();
            this.m_sortConditions = new List<SortCondition>();
        }

        /// <summary>
        /// Adds a choice only when no row, including the one being edited, already has that key
        /// selected in column 0, so a field cannot be picked twice.
        /// </summary>
        private void AddItemToEditor(ComboBoxCellEditor editor, string key, string item)
        {
            bool flag = true;
            for (int i = 0; flag && (i < this.tmItems.Rows.Count); i++)
            {
                flag = this.tmItems[i, 0].SelectedKey != key;
            }
            if (flag)
            {
                editor.AddItem(key, item);
            }
        }

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            // On invalid rows GetSortConditions has already shown the message and returned false,
            // so the form stays open.
            if (this.GetSortConditions())
            {
                base.Close();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmOrderBySelection_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_instance = null;
        }

        /// <summary>
        /// Returns false without touching the list if any row still shows the None label. Otherwise
        /// it replaces the list contents with one condition per row, in row order. A sort-order key
        /// of "2" parses to 2, which casts to SortOrder.Descending, and "1" casts to Ascending.
        /// </summary>
        public bool GetSortConditions()
        {
            if (!this.IsValid())
            {
                MessageBox.Show("Criterios de ordenación no válidos", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            this.m_sortConditions.Clear();
            for (int i = 0; i < this.tmItems.Rows.Count; i++)
            {
                SortCondition item = new SortCondition {
                    SortItem = (SortItem) Conversor.StringToInt(this.tmItems[i, 0].SelectedKey),
                    SortOrder = (System.Windows.Forms.SortOrder) Conversor.StringToInt(this.tmItems[i, 1].SelectedKey)
                };
                this.m_sortConditions.Add(item);
            }
            return true;
        }

        public static frmOrderBySelection GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new frmOrderBySelection();
            }
            return m_instance;
        }

        private void InitializeComponent()
        {
            GradientHeaderRenderer gradientHeaderRenderer1 = new GradientHeaderRenderer();
            this.lvItems = new Table();
            this.cmItems = new ColumnModel();
            this.chSortBy = new ComboBoxColumn();
            this.chSortOrder = new ComboBoxColumn();
            this.chAddSort = new ButtonColumn();
            this.tmItems = new TableModel();
            this.cmdCancel = new ZBCommonControls.Button();
            this.cmdAccept = new ZBCommonControls.Button();
            this.lvItems.BeginInit();
            base.SuspendLayout();
            this.lvItems.BorderColor = Color.FromArgb(100, 0x7e, 190);
            this.lvItems.ColumnModel = this.cmItems;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridColor = Color.FromArgb(100, 100, 0x7e, 190);
            this.lvItems.GridLines = GridLines.Both;
            gradientHeaderRenderer1.Alignment = ColumnAlignment.Left;
            gradientHeaderRenderer1.BackColor = Color.Transparent;
            gradientHeaderRenderer1.Bounds = new Rectangle(0x132, 1, 0x17, 20);
            gradientHeaderRenderer1.EndColor = Color.FromArgb(0xff, 0xff, 0xff);
            gradientHeaderRenderer1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            gradientHeaderRenderer1.ForeColor = Color.Black;
            gradientHeaderRenderer1.LineAlignment = RowAlignment.Center;
            gradientHeaderRenderer1.PressedColor = Color.Empty;
            gradientHeaderRenderer1.StartColor = Color.FromArgb(0x89, 0xa8, 0xcd);
            gradientHeaderRenderer1.Trimming = StringTrimming.EllipsisCharacter;
            this.lvItems.HeaderRenderer = gradientHeaderRenderer1;
            this.lvItems.Location = new Point(6, 8);
            this.lvItems.Name = "lvItems";
            this.lvItems.NoItemsText = "";
            this.lvItems.Size = new Size(0x147, 0x81);
            this.lvItems.TabIndex = 6;
            this.lvItems.TableModel = this.tmItems;
            this.lvItems.UnfocusedSelectionBackColor = SystemColors.Highlight;
            this.lvItems.UnfocusedSelectionForeColor = SystemColors.HighlightText;
            this.lvItems.BeginEditing += new CellEditEventHandler(this.lvItems_BeginEditing);
            this.lvItems.KeyDown += new KeyEventHandler(this.lvItems_KeyDown);
            this.lvItems.CellButtonClicked += new CellButtonEventHandler(this.lvItems_CellButtonClicked);
            this.cmItems.Columns.AddRange(new Column[] { this.chSortBy, this.chSortOrder, this.chAddSort });
            this.chSortBy.CanChangeVisibility = false;
            this.chSortBy.MaximumWidth = 300;
            this.chSortBy.MinimumWidth = 150;
            this.chSortBy.NotNullFormat = "";
            this.chSortBy.Text = "Ordenar por";
            this.chSortBy.Width = 280;
            this.chSortOrder.CanChangeVisibility = false;
            this.chSortOrder.MaximumWidth = 80;
            this.chSortOrder.MinimumWidth = 80;
            this.chSortOrder.NotNullFormat = "";
            this.chSortOrder.Text = "Orden";
            this.chSortOrder.Visible = false;
            this.chSortOrder.Width = 80;
            this.chAddSort.CanChangeVisibility = false;
            this.chAddSort.MaximumWidth = 0x19;
            this.chAddSort.MinimumWidth = 0x19;
            this.chAddSort.NotNullFormat = "";
            this.chAddSort.Text = "";
            this.chAddSort.Width = 0x19;
            this.cmdCancel.Corners.BottomLeft = 3;
            this.cmdCancel.Corners.BottomRight = 3;
            this.cmdCancel.Corners.TopLeft = 3;
            this.cmdCancel.Corners.TopRight = 3;
            this.cmdCancel.Cursor = Cursors.Hand;
            this.cmdCancel.DropDownLocation = new Point(0, 0);
            this.cmdCancel.DropDownVisible = false;
            this.cmdCancel.Icon = Properties.Resources.cancelar;
            this.cmdCancel.IconLocation = new Point(5, 4);
            this.cmdCancel.Location = new Point(0xe5, 0x8f);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(0x69, 0x18);
            this.cmdCancel.StyleClick.BorderColor = Color.Black;
            this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
            this.cmdCancel.StyleClick.GradientInfo.Color1 = Color.FromArgb(170, 170, 0xb9);
            this.cmdCancel.StyleClick.GradientInfo.Color2 = Color.FromArgb(230, 230, 230);
            this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Solid;
            this.cmdCancel.StyleClick.BorderWidth = 1;
            this.cmdCancel.StyleClick.TextColor = Color.Black;
            this.cmdCancel.StyleDisabled.BorderColor = Color.FromArgb(100, 0x7e, 190);
            this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCancel.StyleDisabled.GradientInfo.Color1 = Color.White;
            this.cmdCancel.StyleDisabled.GradientInfo.Color2 = Color.FromArgb(170, 170, 0xb9);
            this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Rhombus;
            this.cmdCancel.StyleDisabled.BorderWidth = 1;
            this.cmdCancel.StyleDisabled.TextColor = Color.Black;
            this.cmdCancel.StyleFocus.BorderColor = Color.Black;
            this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCancel.StyleFocus.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdCancel.StyleFocus.GradientInfo.Color2 = Color.FromArgb(170, 170, 0xb9);
            this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Rhombus;
            this.cmdCancel.StyleFocus.BorderWidth = 1;
            this.cmdCancel.StyleFocus.TextColor = Color.Black;
            this.cmdCancel.StyleNormal.BorderColor = Color.FromArgb(100, 0x7e, 190);
            this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCancel.StyleNormal.GradientInfo.Color1 = Color.White;
            this.cmdCancel.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 0xb9);
            this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdCancel.StyleNormal.BorderWidth = 1;
            this.cmdCancel.StyleNormal.TextColor = Color.Black;
            this.cmdCancel.StyleOver.BorderColor = Color.FromArgb(100, 0x7e, 190);
            this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
            this.cmdCancel.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdCancel.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 0xb9);
            this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Rhombus;
            this.cmdCancel.StyleOver.BorderWidth = 1;
            this.cmdCancel.StyleOver.TextColor = Color.Black;
            this.cmdCancel.TabIndex = 8;
            this.cmdCancel.Text = "Cerrar";
            this.cmdCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.cmdCancel.TextPadding = new Padding(1);
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.cmdAccept.Corners.BottomLeft = 3;
            this.cmdAccept.Corners.BottomRight = 3;
            this.cmdAccept.Corners.TopLeft = 3;
            this.cmdAccept.Corners.TopRight = 3;
            this.cmdAccept.Cursor = Cursors.Hand;
            this.cmdAccept.DropDownLocation = new Point(0, 0);
            this.cmdAccept.DropDownVisible = false;
            this.cmdAccept.Icon = Properties.Resources.aceptar;
            this.cmdAccept.IconLocation = new Point(7, 3);
            this.cmdAccept.Location = new Point(0x77, 0x8f);
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.Size = new Size(0x69, 0x18);
            this.cmdAccept.StyleClick.BorderColor = Color.Black;
            this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
            this.cmdAccept.StyleClick.GradientInfo.Color1 = Color.FromArgb(170, 170, 0xb9);
            this.cmdAccept.StyleClick.GradientInfo.Color2 = Color.FromArgb(230, 230, 230);
            this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Solid;
            this.cmdAccept.StyleClick.BorderWidth = 1;
            this.cmdAccept.StyleClick.TextColor = Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = Color.FromArgb(100, 0x7e, 190);
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = Color.FromArgb(170, 170, 0xb9);
            this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Rhombus;
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.TextColor = Color.Black;
            this.cmdAccept.StyleFocus.BorderColor = Color.Black;
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = Color.FromArgb(170, 170, 0xb9);
            this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Rhombus;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.TextColor = Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = Color.FromArgb(100, 0x7e, 190);
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 0xb9);
            this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.TextColor = Color.Black;
            this.cmdAccept.StyleOver.BorderColor = Color.FromArgb(100, 0x7e, 190);
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdAccept.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 0xb9);
            this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Rhombus;
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.TextColor = Color.Black;
            this.cmdAccept.TabIndex = 7;
            this.cmdAccept.Text = "Aceptar";
            this.cmdAccept.TextAlign = ContentAlignment.MiddleCenter;
            this.cmdAccept.TextPadding = new Padding(1);
            this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x152, 0xac);
            base.Controls.Add(this.cmdCancel);
            base.Controls.Add(this.cmdAccept);
            base.Controls.Add(this.lvItems);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frmOrderBySelection";
            base.ShowInTaskbar = false;
            this.Text = " Criterios de ordenación";
            base.FormClosed += new FormClosedEventHandler(this.frmOrderBySelection_FormClosed);
            this.lvItems.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// True when every row's field text differs from the None label; it stops at the first row
        /// that fails, and an empty table counts as valid.
        /// </summary>
        private bool IsValid()
        {
            bool flag = true;
            for (int i = 0; flag && (i < this.tmItems.Rows.Count); i++)
            {
                flag = this.tmItems[i, 0].Text != AldaDex.NET.Idioma.Miscelanea.None;
            }
            return flag;
        }

        private void lvItems_BeginEditing(object sender, CellEditEventArgs e)
        {
            // Columns 0 and 1 use combo editors, and column 2 holds the add button and is skipped.
            // The choice list is rebuilt on every edit so it reflects what the other rows
            // currently use.
            if (e.Column <= 1)
            {
                ComboBoxCellEditor editor = (ComboBoxCellEditor) e.Editor;
                editor.ClearItems();
                switch (e.Column)
                {
                    case 0:
                        this.AddItemToEditor(editor, 0.ToString(), Idioma.Reporte.Code);
                        this.AddItemToEditor(editor, 1.ToString(), Idioma.Reporte.Name);
                        this.AddItemToEditor(editor, 2.ToString(), Idioma.Reporte.Surname);
                        this.AddItemToEditor(editor, 3.ToString(), departmentLabel);
                        this.AddItemToEditor(editor, 4.ToString(), centerLabel);
                        return;

                    case 1:
                        editor.AddItem(1.ToString(), "Ascendente");
                        editor.AddItem(2.ToString(), "Descendente");
                        return;
                }
            }
        }

        private void lvItems_CellButtonClicked(object sender, CellButtonEventArgs e)
        {
            // Disables the current last row's add button before appending, so only the new last
            // row can add more.
            this.tmItems[this.tmItems.Rows.Count - 1, 2].Enabled = false;
            Row row = new Row();
            // New rows start with the None label, which keeps IsValid false until a field is
            // chosen.
            row.Cells.Add(new Cell(Idioma.Miscelanea.None, Idioma.Miscelanea.None));
            row.Cells.Add(new Cell("Ascendente", 1.ToString()));
            row.Cells.Add(new Cell(string.Empty, Properties.Resources.add_button));
            this.tmItems.Rows.Add(row);
            // Caps growth at four rows: with Count at 4, the test 4 < 4 is false and the new row's
            // add button stays disabled.
            this.tmItems[this.tmItems.Rows.Count - 1, 2].Enabled = this.tmItems.Rows.Count < 4;
        }

        private void lvItems_KeyDown(object sender, KeyEventArgs e)
        {
            // At least one row always remains, and only the first selected row is removed.
            if ((e.KeyData == Keys.Delete) && (this.tmItems.Rows.Count > 1) && (this.lvItems.SelectedItems.Length > 0))
            {
                this.tmItems.Rows.RemoveAt(this.lvItems.SelectedItems[0].Index);
                // The row that is now last gets its add button back, since removing a row drops
                // the count under the cap.
                this.tmItems[this.tmItems.Rows.Count - 1, 2].Enabled = true;
                this.tmItems.Selections.Clear();
            }
        }

        public static void Open(Form parent)
        {
            // Shows the form non-modally as a child of the given MDI parent.
            GetInstance().MdiParent = parent;
            m_instance.Show();
            m_instance.Activate();
        }

        public static void Open(ref List<SortCondition> conditions)
        {
            // Shares the caller's list instead of copying it, so accepted conditions land in that
            // list; ShowDialog blocks until the form closes.
            GetInstance().m_sortConditions = conditions;
            m_instance.SetOrderConditions();
            m_instance.ShowDialog();
        }

        /// <summary>
        /// Appends one row per condition without clearing rows already in the table.
        /// </summary>
        public void SetOrderConditions()
        {
            for (int i = 0; i < this.m_sortConditions.Count; i++)
            {
                Row row = new Row();
                Cell cell = null;
                Cell cell2 = null;
                // These keys are cast straight back to SortItem in GetSortConditions, so they must
                // match the enum's numeric values. Any SortItem not listed falls to the default
                // and is shown as the code field.
                switch (this.m_sortConditions[i].SortItem)
                {
                    case SortItem.Name:
                        cell = new Cell(Idioma.Reporte.Name, 1.ToString());
                        break;

                    case SortItem.Surname:
                        cell = new Cell(Idioma.Reporte.Surname, 2.ToString());
                        break;

                    case SortItem.Department:
                        cell = new Cell(departmentLabel, 3.ToString());
                        break;

                    case SortItem.Center:
                        cell = new Cell(centerLabel, 4.ToString());
                        break;

                    default:
                        cell = new Cell(Idioma.Reporte.Code, 0.ToString());
                        break;
                }
                switch (this.m_sortConditions[i].SortOrder)
                {
                    case System.Windows.Forms.SortOrder.Descending:
                        cell2 = new Cell("Descendente", 2.ToString());
                        break;

                    default:
                        cell2 = new Cell("Ascendente", 1.ToString());
                        break;
                }
                row.Cells.Add(cell);
                row.Cells.Add(cell2);
                row.Cells.Add(new Cell(string.Empty, Properties.Resources.add_button));
                // Each appended row starts with its add button disabled; only the final row is
                // re-enabled below, and only when at least one row exists.
                row.Cells[2].Enabled = false;
                this.tmItems.Rows.Add(row);
            }
            if (this.tmItems.Rows.Count != 0)
            {
                this.tmItems[this.tmItems.Rows.Count - 1, 2].Enabled = true;
            }
        }
    }
}
