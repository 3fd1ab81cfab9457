/*
 * Lets the user edit a list of up to three group-by settings in a modal table, where each row
 * holds a group-by choice, a new-page flag and an add button. Open stores the caller's list in the
 * shared instance and fills the table from that list, or adds one blank row when the list is
 * empty, then shows the dialog. On accept the rows are validated and written back into that same
 * list object. Cancel leaves the list untouched. Closing the form clears the shared instance, so
 * the next Open builds a fresh form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using XPTable.Editors;
using XPTable.Models;

namespace AldaDex.NET
{
	public class frmGroupBySelection : ZBCommonControls.Template
	{
		/// <summary>
		/// This is the same list object the caller passed to Open, and GetConditions clears and
		/// refills it in place.
		/// </summary>
		private List<GroupSetting> m_groupConditions;

		/// <summary>
		/// Open reuses this instance while the form is alive, and FormClosed resets it to null.
		/// </summary>
		private static frmGroupBySelection m_instance;

		private IContainer components;

		private ZBCommonControls.Button cmdCancel;

		private ZBCommonControls.Button cmdAccept;

		private Table lvItems;

		private ComboBoxColumn chGroupBy;

		private ButtonColumn chAddGroup;

		private TableModel tmItems;

		private CheckBoxColumn chNewPage;

		private ColumnModel cmItems;

		public static frmGroupBySelection GetInstance()
		{
			if (AldaDex.NET.frmGroupBySelection.m_instance == null)
			{
				AldaDex.NET.frmGroupBySelection.m_instance = new AldaDex.NET.frmGroupBySelection();
			}
			return AldaDex.NET.frmGroupBySelection.m_instance;
		}

		public static void Open(ref List<GroupSetting> groupConditions)
		{
			AldaDex.NET.frmGroupBySelection.GetInstance();
			AldaDex.NET.frmGroupBySelection.m_instance.m_groupConditions = groupConditions;
			if (groupConditions.Count > 0)
			{
				AldaDex.NET.frmGroupBySelection.m_instance.SetConditions();
			}
			else
			{
				AldaDex.NET.frmGroupBySelection.m_instance.NewRecord();
			}
			// ShowDialog blocks until the form closes, so when Open returns the caller's list
			// already holds any accepted changes.
			AldaDex.NET.frmGroupBySelection.m_instance.ShowDialog();
		}

		public frmGroupBySelection()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Appends a blank row whose text and key are both None, with an enabled add button. It is
		/// used when the caller's list is empty.
		/// </summary>
		private void NewRecord()
		{
			Row row = new Row();
			row.Cells.Add(new Cell(AldaDex.NET.Idioma.Miscelanea.None, AldaDex.NET.Idioma.Miscelanea.None));
			row.Cells.Add(new Cell(string.Empty));
			row.Cells.Add(new Cell(string.Empty, AldaDex.NET.Properties.Resources.add_button));
			tmItems.Rows.Add(row);
		}

		private string SetGroupName(GroupItem groupItem)
		{
			switch (groupItem)
			{
			case GroupItem.Code:
				return AldaDex.NET.Idioma.Reporte.Code;
			case GroupItem.Center:
				return ZBCommonControls.Template.centerLabel;
			case GroupItem.Department:
				return ZBCommonControls.Template.departmentLabel;
			case GroupItem.Terminal:
				return AldaDex.NET.Idioma.Reporte.Terminal;
			default:
				return string.Empty;
			}
		}

		/// <summary>
		/// Builds rows with only two cells, the label and the new-page check. Each row is keyed by
		/// the enum's integer value as a string.
		/// </summary>
		private void LoadConditions()
		{
			for (int i = 0; i < m_groupConditions.Count; i++)
			{
				Row row = new Row();
				row.Cells.Add(new Cell(SetGroupName(m_groupConditions[i].GroupItem), ((int)m_groupConditions[i].GroupItem).ToString()));
				row.Cells.Add(new Cell(string.Empty));
				row.Cells[1].Checked = m_groupConditions[i].NewPageAfter;
				tmItems.Rows.Add(row);
			}
		}

		/// <summary>
		/// When IsValid fails this returns false and leaves the list unchanged, which keeps the
		/// dialog open. Otherwise rows whose key is None are dropped, so a single None row yields
		/// an empty list.
		/// </summary>
		private bool GetConditions()
		{
			if (!IsValid())
			{
				MessageBox.Show("Criterios de agrupación no válidos", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			m_groupConditions.Clear();
			for (int i = 0; i < tmItems.Rows.Count; i++)
			{
				if (tmItems[i, 0].SelectedKey != AldaDex.NET.Idioma.Miscelanea.None)
				{
					GroupSetting groupSetting = default(GroupSetting);
					// The key string is converted to an int and cast to GroupItem.
					groupSetting.GroupItem = (GroupItem)Conversor.StringToInt(tmItems[i, 0].SelectedKey);
					groupSetting.NewPageAfter = tmItems[i, 1].Checked;
					m_groupConditions.Add(groupSetting);
				}
			}
			return true;
		}

		/// <summary>
		/// Rebuilds the table from the list, and only Department and Center settings produce rows.
		/// Every add button starts disabled and only the last row's is re-enabled below, so rows
		/// are always added at the end. If no setting matches, the table stays empty.
		/// </summary>
		public void SetConditions()
		{
			tmItems.Rows.Clear();
			for (int i = 0; i < m_groupConditions.Count; i++)
			{
				Row row = new Row();
				Cell cell;
				switch (m_groupConditions[i].GroupItem)
				{
				default:
					continue;
				case GroupItem.Department:
					cell = new Cell(ZBCommonControls.Template.departmentLabel, 1.ToString());
					break;
				case GroupItem.Center:
					cell = new Cell(ZBCommonControls.Template.centerLabel, 2.ToString());
					break;
				}
				row.Cells.Add(cell);
				row.Cells.Add(new Cell(string.Empty));
				row.Cells[1].Checked = m_groupConditions[i].NewPageAfter;
				row.Cells.Add(new Cell(string.Empty, AldaDex.NET.Properties.Resources.add_button));
				row.Cells[2].Enabled = false;
				tmItems.Rows.Add(row);
			}
			if (tmItems.Rows.Count != 0)
			{
				tmItems[tmItems.Rows.Count - 1, 2].Enabled = true;
			}
		}

		/// <summary>
		/// Checks every row from index 1 onward for a key other than None, while row 0 may stay
		/// None. For example, [None, Center] returns true and [Center, None] returns false. With
		/// one row the loop breaks at once and returns true.
		/// </summary>
		private bool IsValid()
		{
			bool result = true;
			for (int i = 1; result; result = (tmItems[i, 0].SelectedKey != AldaDex.NET.Idioma.Miscelanea.None), i++)
			{
				if (i >= tmItems.Rows.Count)
				{
					break;
				}
			}
			return result;
		}

		private void AddItemToEditor(ComboBoxCellEditor editor, string key, string item)
		{
			bool flag = true;
			// The loop stops at the first row that holds key, leaving flag false. If no row holds
			// it, the loop runs off the end with flag true. The row being edited is included, so
			// its own current key is not offered.
			for (int i = 0; flag; flag = (tmItems[i, 0].SelectedKey != key), i++)
			{
				if (i >= tmItems.Rows.Count)
				{
					break;
				}
			}
			if (flag)
			{
				editor.AddItem(key, item);
			}
		}

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			if (GetConditions())
			{
				Close();
			}
		}

		private void frmGroupBySelection_FormClosed(object sender, FormClosedEventArgs e)
		{
			AldaDex.NET.frmGroupBySelection.m_instance = null;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void lvItems_CellButtonClicked(object sender, XPTable.Events.CellButtonEventArgs e)
		{
			// Disables the button on the old last row, so only the appended row keeps it.
			tmItems[tmItems.Rows.Count - 1, 2].Enabled = false;
			Row row = new Row();
			row.Cells.Add(new Cell(AldaDex.NET.Idioma.Miscelanea.None, AldaDex.NET.Idioma.Miscelanea.None));
			row.Cells.Add(new Cell(string.Empty));
			row.Cells.Add(new Cell(string.Empty, AldaDex.NET.Properties.Resources.add_button));
			tmItems.Rows.Add(row);
			// With two rows the new button stays enabled; at three rows it is disabled, which caps
			// the table at three.
			tmItems[tmItems.Rows.Count - 1, 2].Enabled = (tmItems.Rows.Count < 3);
		}

		private void lvItems_BeginEditing(object sender, XPTable.Events.CellEditEventArgs e)
		{
			// Column 0 is the group-by combo. Its items are rebuilt each time editing starts, so
			// each choice appears in at most one row.
			if (e.Column <= 0)
			{
				ComboBoxCellEditor comboBoxCellEditor = (ComboBoxCellEditor)e.Editor;
				comboBoxCellEditor.ClearItems();
				AddItemToEditor(comboBoxCellEditor, 1.ToString(), ZBCommonControls.Template.departmentLabel);
				AddItemToEditor(comboBoxCellEditor, 2.ToString(), ZBCommonControls.Template.centerLabel);
			}
		}

		private void lvItems_KeyDown(object sender, KeyEventArgs e)
		{
			// Removes the first selected row and re-enables the add button on whichever row is now
			// last. This needs at least two rows.
			if (e.KeyData == Keys.Delete && tmItems.Rows.Count > 1 && lvItems.SelectedItems.Length != 0)
			{
				tmItems.Rows.RemoveAt(lvItems.SelectedItems[0].Index);
				tmItems[tmItems.Rows.Count - 1, 2].Enabled = true;
				tmItems.Selections.Clear();
			}
			else if (e.KeyData == Keys.Delete && tmItems.Rows.Count == 1)
			{
				// With one row left, Delete resets it to None instead of removing it, so the
				// table never empties.
				tmItems[0, 0].Text = AldaDex.NET.Idioma.Miscelanea.None;
				tmItems[0, 0].SelectedKey = AldaDex.NET.Idioma.Miscelanea.None;
				tmItems[0, 1].Checked = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column order chGroupBy, chNewPage, chAddGroup sets the cell indices 0, 1 and 2 that
		/// every method uses to build and read rows.
		/// </summary>
		private void InitializeComponent()
		{
			XPTable.Renderers.GradientHeaderRenderer gradientHeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();
			cmdCancel = new ZBCommonControls.Button();
			cmdAccept = new ZBCommonControls.Button();
			lvItems = new XPTable.Models.Table();
			chGroupBy = new XPTable.Models.ComboBoxColumn();
			chAddGroup = new XPTable.Models.ButtonColumn();
			tmItems = new XPTable.Models.TableModel();
			chNewPage = new XPTable.Models.CheckBoxColumn();
			cmItems = new XPTable.Models.ColumnModel();
			((System.ComponentModel.ISupportInitialize)lvItems).BeginInit();
			SuspendLayout();
			cmdCancel.Corners.BottomLeft = 3;
			cmdCancel.Corners.BottomRight = 3;
			cmdCancel.Corners.TopLeft = 3;
			cmdCancel.Corners.TopRight = 3;
			cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdCancel.DropDownLocation = new System.Drawing.Point(0, 0);
			cmdCancel.DropDownVisible = false;
			cmdCancel.Icon = AldaDex.NET.Properties.Resources.cancelar;
			cmdCancel.IconLocation = new System.Drawing.Point(5, 4);
			cmdCancel.Location = new System.Drawing.Point(230, 139);
			cmdCancel.Name = "cmdCancel";
			cmdCancel.Size = new System.Drawing.Size(105, 24);
			cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
			cmdCancel.StyleClick.GradientInfo.Angle = 90;
			cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
			cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Middle;
			cmdCancel.StyleClick.BorderWidth = 1;
			cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
			cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
			cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.LeftDiagonal;
			cmdCancel.StyleDisabled.BorderWidth = 1;
			cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
			cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
			cmdCancel.StyleFocus.GradientInfo.Angle = 90;
			cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.LeftDiagonal;
			cmdCancel.StyleFocus.BorderWidth = 1;
			cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
			cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			cmdCancel.StyleNormal.GradientInfo.Angle = 90;
			cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.TopToBottom;
			cmdCancel.StyleNormal.BorderWidth = 1;
			cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
			cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			cmdCancel.StyleOver.GradientInfo.Angle = 90;
			cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.LeftDiagonal;
			cmdCancel.StyleOver.BorderWidth = 1;
			cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
			cmdCancel.TabIndex = 11;
			cmdCancel.Text = "Cerrar";
			cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			cmdCancel.TextPadding = new System.Windows.Forms.Padding(1);
			cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
			cmdAccept.Corners.BottomLeft = 3;
			cmdAccept.Corners.BottomRight = 3;
			cmdAccept.Corners.TopLeft = 3;
			cmdAccept.Corners.TopRight = 3;
			cmdAccept.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdAccept.DropDownLocation = new System.Drawing.Point(0, 0);
			cmdAccept.DropDownVisible = false;
			cmdAccept.Icon = AldaDex.NET.Properties.Resources.aceptar;
			cmdAccept.IconLocation = new System.Drawing.Point(7, 3);
			cmdAccept.Location = new System.Drawing.Point(120, 139);
			cmdAccept.Name = "cmdAccept";
			cmdAccept.Size = new System.Drawing.Size(105, 24);
			cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
			cmdAccept.StyleClick.GradientInfo.Angle = 90;
			cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
			cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Middle;
			cmdAccept.StyleClick.BorderWidth = 1;
			cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
			cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
			cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.LeftDiagonal;
			cmdAccept.StyleDisabled.BorderWidth = 1;
			cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
			cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
			cmdAccept.StyleFocus.GradientInfo.Angle = 90;
			cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.LeftDiagonal;
			cmdAccept.StyleFocus.BorderWidth = 1;
			cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
			cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			cmdAccept.StyleNormal.GradientInfo.Angle = 90;
			cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.TopToBottom;
			cmdAccept.StyleNormal.BorderWidth = 1;
			cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
			cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			cmdAccept.StyleOver.GradientInfo.Angle = 90;
			cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.LeftDiagonal;
			cmdAccept.StyleOver.BorderWidth = 1;
			cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
			cmdAccept.TabIndex = 10;
			cmdAccept.Text = "Aceptar";
			cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			cmdAccept.TextPadding = new System.Windows.Forms.Padding(1);
			cmdAccept.Click += new System.EventHandler(cmdAccept_Click);
			lvItems.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			lvItems.ColumnModel = cmItems;
			lvItems.FullRowSelect = true;
			lvItems.GridColor = System.Drawing.Color.FromArgb(100, 100, 126, 190);
			lvItems.GridLines = XPTable.Models.GridLines.Both;
			gradientHeaderRenderer.Alignment = XPTable.Models.ColumnAlignment.Left;
			gradientHeaderRenderer.BackColor = System.Drawing.Color.Transparent;
			gradientHeaderRenderer.Bounds = new System.Drawing.Rectangle(306, 1, 23, 20);
			gradientHeaderRenderer.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
			gradientHeaderRenderer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gradientHeaderRenderer.ForeColor = System.Drawing.Color.Black;
			gradientHeaderRenderer.LineAlignment = XPTable.Models.RowAlignment.Center;
			gradientHeaderRenderer.PressedColor = System.Drawing.Color.Empty;
			gradientHeaderRenderer.StartColor = System.Drawing.Color.FromArgb(137, 168, 205);
			gradientHeaderRenderer.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
			lvItems.HeaderRenderer = gradientHeaderRenderer;
			lvItems.Location = new System.Drawing.Point(7, 6);
			lvItems.Name = "lvItems";
			lvItems.NoItemsText = "";
			lvItems.Size = new System.Drawing.Size(327, 128);
			lvItems.TabIndex = 9;
			lvItems.TableModel = tmItems;
			lvItems.UnfocusedSelectionBackColor = System.Drawing.SystemColors.Highlight;
			lvItems.UnfocusedSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			lvItems.BeginEditing += new XPTable.Events.CellEditEventHandler(lvItems_BeginEditing);
			lvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(lvItems_KeyDown);
			lvItems.CellButtonClicked += new XPTable.Events.CellButtonEventHandler(lvItems_CellButtonClicked);
			chGroupBy.CanChangeVisibility = false;
			chGroupBy.MaximumWidth = 290;
			chGroupBy.MinimumWidth = 150;
			chGroupBy.NotNullFormat = "";
			chGroupBy.Text = "Agrupar por";
			chGroupBy.Width = 200;
			chAddGroup.CanChangeVisibility = false;
			chAddGroup.MaximumWidth = 25;
			chAddGroup.MinimumWidth = 25;
			chAddGroup.NotNullFormat = "";
			chAddGroup.Width = 25;
			chNewPage.Alignment = XPTable.Models.ColumnAlignment.Center;
			chNewPage.CanChangeVisibility = false;
			chNewPage.MaximumWidth = 150;
			chNewPage.MinimumWidth = 80;
			chNewPage.NotNullFormat = "";
			chNewPage.Text = "Nueva página";
			chNewPage.Width = 80;
			cmItems.Columns.AddRange(new XPTable.Models.Column[3]
			{
				chGroupBy,
				chNewPage,
				chAddGroup
			});
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(339, 168);
			base.Controls.Add(cmdCancel);
			base.Controls.Add(cmdAccept);
			base.Controls.Add(lvItems);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "frmGroupBySelection";
			base.ShowInTaskbar = false;
			Text = " Condiciones de agrupamiento";
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmGroupBySelection_FormClosed);
			((System.ComponentModel.ISupportInitialize)lvItems).EndInit();
			ResumeLayout(false);
		}
	}
}
