using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using BD;
using Utils;
using XPTable.Models;
using ZBCommonControls;

namespace AldaDex.NET.Connections
{
    /// <summary>
    /// A row of TERMINALES&lt;company&gt; as the communication screens need it.
    /// </summary>
    public class TerminalInfo
    {
        public string Code;
        public string Description;
        public string Ip;
        public int Port;
        public DeviceModel Model;
        public DeviceType Type;
        public bool Ethernet;

        /// <summary>
        /// The terminal code doubles as the device's machine number (as in frmTerminales).
        /// </summary>
        public int MachineNumber
        {
            get { return Conversor.StringToInt(Code); }
        }
    }

    /// <summary>
    /// What the communication screens share: the company's terminals, the list of terminals to
    /// communicate with (Comunicaciones.ini), opening a terminal, and the check grid.
    /// </summary>
    public static class Terminals
    {
        public static string CommunicationsFile
        {
            get { return BD.ConnectionSettings.ConnectionSettingsDirectory + "Comunicaciones.ini"; }
        }


        /// <summary>
        /// The company's terminals by code; null on a database error (IDB.Err tells which).
        /// </summary>
        public static List<TerminalInfo> Load()
        {
            List<TerminalInfo> list = new List<TerminalInfo>();
            IDB dr = IDB.Create("SELECT Codigo, Descripcion, IP, Puerto, Modelo, Tipo, Ethernet FROM TERMINALES" + Template.companyId + " ORDER BY Codigo");
            while (dr.Read())
            {
                TerminalInfo t = new TerminalInfo();
                t.Code = dr.GetString("Codigo");
                t.Description = dr.GetString("Descripcion");
                t.Ip = dr.GetString("IP");
                t.Port = dr.GetInt("Puerto");
                t.Model = (DeviceModel)dr.GetInt("Modelo");
                t.Type = (DeviceType)dr.GetInt("Tipo");
                t.Ethernet = dr.GetBool("Ethernet");
                list.Add(t);
            }
            dr.CloseReader();
            return dr.HasErrors ? null : list;
        }

        /// <summary>
        /// The codes listed in Comunicaciones.ini, one a line; none when the file is missing.
        /// </summary>
        public static List<string> ReadCommunicationList()
        {
            List<string> codes = new List<string>();
            if (File.Exists(CommunicationsFile))
            {
                foreach (string line in File.ReadAllLines(CommunicationsFile))
                {
                    if (line.Trim() != string.Empty && !codes.Contains(line.Trim()))
                        codes.Add(line.Trim());
                }
            }
            return codes;
        }

        /// <summary>
        /// Rewrites Comunicaciones.ini with the codes, kept read-only and hidden as
        /// frmTerminales.AddTerminal keeps it.
        /// </summary>
        public static bool WriteCommunicationList(List<string> codes)
        {
            try
            {
                if (File.Exists(CommunicationsFile))
                    File.SetAttributes(CommunicationsFile, FileAttributes.Normal);
                File.WriteAllLines(CommunicationsFile, codes.ToArray());
                File.SetAttributes(CommunicationsFile, FileAttributes.ReadOnly | FileAttributes.Hidden);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the terminal the way frmTerminales.Connect does: USB readers by machine number,
        /// network terminals by address and port, serial ones by port (stored 1-based) at 9600.
        /// </summary>
        public static Errors Connect(zkeuemkeeper.CZKEUEM zk, TerminalInfo terminal)
        {
            if (terminal.Model == DeviceModel.mUSB)
                return zk.Connect_USB(terminal.MachineNumber) ? Errors.eSUCCESS : Errors.eERROR;
            if (terminal.Ethernet)
            {
                if (terminal.Ip.Trim() == string.Empty || terminal.Port == 0)
                    return Errors.eINCOMPLETE;
                return zk.Connect_Net(terminal.Ip, terminal.Port) ? Errors.eSUCCESS : Errors.eERROR;
            }
            return zk.Connect_Com(terminal.Port, terminal.MachineNumber, 9600) ? Errors.eSUCCESS : Errors.eERROR;
        }

        /// <summary>
        /// Text for the outcome of Connect.
        /// </summary>
        public static string ErrorText(Errors error)
        {
            switch (error)
            {
                case Errors.eSUCCESS:
                    return Idioma.MessageBoxText.ConnectionSuccesful;
                case Errors.eINCOMPLETE:
                    return Idioma.MessageBoxText.RequiredFieldsMissing;
                case Errors.eDEVICE_TYPE:
                    return Idioma.MessageBoxText.TerminalModelMissmatch;
                default:
                    return Idioma.MessageBoxText.ConnectionError;
            }
        }

        /// <summary>
        /// A grid whose first column is a tick box and whose other columns show text; its layout and
        /// the columns' texts come from the form's resources (the table's name and the columns' names).
        /// </summary>
        public static Table NewCheckTable(System.ComponentModel.ComponentResourceManager resources, string name, params string[] columns)
        {
            Table table = new Table();
            ColumnModel columnModel = new ColumnModel();
            CheckBoxColumn check = new CheckBoxColumn();
            check.Text = string.Empty;
            check.Width = 24;
            check.Editable = true;
            List<Column> list = new List<Column>();
            list.Add(check);
            resources.ApplyResources(table, name);
            int width = (table.Width - 30) / Math.Max(1, columns.Length);
            foreach (string columnName in columns)
            {
                TextColumn column = new TextColumn();
                resources.ApplyResources(column, columnName);
                column.Width = width;
                column.Editable = false;
                list.Add(column);
            }
            columnModel.Columns.AddRange(list.ToArray());
            table.ColumnModel = columnModel;
            table.TableModel = new TableModel();
            table.FullRowSelect = true;
            table.GridLines = GridLines.Both;
            table.BorderColor = Color.FromArgb(100, 126, 190);
            table.GridColor = Color.FromArgb(100, 100, 126, 190);
            table.Name = name;
            return table;
        }

        /// <summary>
        /// Adds a row: the tick, then the texts.
        /// </summary>
        public static Row AddCheckRow(Table table, bool isChecked, params string[] texts)
        {
            Cell[] cells = new Cell[texts.Length + 1];
            cells[0] = new Cell(string.Empty);
            cells[0].Checked = isChecked;
            for (int i = 0; i < texts.Length; i++)
                cells[i + 1] = new Cell(texts[i]);
            Row row = new Row(cells);
            table.TableModel.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// The texts of the given column in the ticked rows.
        /// </summary>
        public static List<string> Checked(Table table, int column)
        {
            List<string> values = new List<string>();
            for (int i = 0; i < table.TableModel.Rows.Count; i++)
            {
                if (table.TableModel.Rows[i].Cells[0].Checked)
                    values.Add(table.TableModel.Rows[i].Cells[column].Text);
            }
            return values;
        }

        /// <summary>
        /// Ticks or clears every row.
        /// </summary>
        public static void CheckAll(Table table, bool isChecked)
        {
            for (int i = 0; i < table.TableModel.Rows.Count; i++)
                table.TableModel.Rows[i].Cells[0].Checked = isChecked;
        }

        /// <summary>
        /// A dialog button in the style of the screens' Accept and Cancel buttons.
        /// </summary>
        public static ZBCommonControls.Button NewButton(string name, Image icon)
        {
            ZBCommonControls.Button button = new ZBCommonControls.Button();
            button.Name = name;
            button.Icon = icon;
            button.Cursor = Cursors.Hand;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
            button.StyleNormal.BorderWidth = 1;
            button.StyleNormal.GradientInfo.Color1 = Color.White;
            button.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            button.StyleNormal.GradientInfo.Style = GradientStyle.Horizontal;
            button.StyleOver.BorderColor = Color.FromArgb(100, 126, 190);
            button.StyleOver.BorderWidth = 1;
            button.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            button.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            button.StyleOver.GradientInfo.Style = GradientStyle.ForwardDiagonal;
            return button;
        }

        /// <summary>
        /// A framed group with a header, as the screens' data groups.
        /// </summary>
        public static Group NewGroup(string name)
        {
            Group group = new Group();
            group.Name = name;
            group.BackColor = Color.Transparent;
            group.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            group.HeaderSize = 16;
            group.StyleNormal.BorderColor = Color.FromArgb(62, 106, 170);
            group.StyleNormal.BorderWidth = 1;
            group.StyleNormal.Header.Color1 = Color.FromArgb(137, 168, 205);
            group.StyleNormal.Header.Color2 = Color.White;
            group.StyleNormal.Header.Style = GradientStyle.Horizontal;
            group.StyleNormal.TextColor = Color.FromArgb(35, 70, 125);
            return group;
        }
    }
}
