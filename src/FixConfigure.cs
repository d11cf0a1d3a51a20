/*
 * Edits the per-rule "Fix" flag and Min/Max range of every rule in Constants.rules whose iftype is
 * set, using a grid that the designer file builds with ten columns. Load and Reset both fill the
 * grid from Constants.rules, so rules change only when OK writes the grid back, matched by the
 * hidden ID column. The Paint handler draws grouped header captions over the header row. Columns,
 * by index: 0 Fix checkbox, 1 "IF", 2 sensor device, 3 trigger, 4 "THEN", 5 target device, 6
 * target call, 7 hidden ID, 8 lv (Min), 9 rv (Max).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IFTTTUI.Model;

namespace IFTTTUI
{
    public partial class FixConfigure : Form
    {
        public FixConfigure()
        {
            InitializeComponent();
        }

        private void FixConfigure_Load(object sender, EventArgs e)
        {
            // Setting both limits to the designed size makes the window non-resizable, which keeps
            // the hand-painted header captions lined up with fixed column widths.
            MinimumSize = MaximumSize = this.Size;
            // The grid row index is counted apart from i, because rules without iftype are skipped
            // and would otherwise shift the row being styled.
            int row = 0;
            for (int i = 0; i < Constants.rules.Count; i++)
            {
                if (Constants.rules[i].iftype)
                {
                    // Array slots map one-to-one onto the ten grid columns, so slot 7 is the
                    // hidden ID column.
                    object[] r = new object[10];
                    if (Constants.rules[i].user_para == true)
                        r[0] = true;
                    else
                        r[0] = false;
                    r[7] = Constants.rules[i].ID;
                    r[1] = "IF";
                    r[4] = "THEN";
                    r[2] = Constants.rules[i].sensor.device.Name;
                    r[3] = Constants.rules[i].trigger;
                    r[5] = Constants.rules[i].targetDevice;
                    // The call text includes parameters only when there are any; for example,
                    // taretAPI "setLevel" with para ["3","on"] shows as "setLevel(3,on)", and with
                    // no para just "setLevel".
                    if (Constants.rules[i].para.Count > 0)
                        r[6] = Constants.rules[i].taretAPI + "(" + Constants.rules[i].getPara() + ")";
                    else
                        r[6] = Constants.rules[i].taretAPI;
                    r[8] = Constants.rules[i].lv;
                    r[9] = Constants.rules[i].rv;
                    dataGridView2.Rows.Add(r);
                    // Cells 8 and 9 are the editable range values, set in bold to stand out from
                    // the read-only rule text.
                    dataGridView2.Rows[row].Cells[8].Style.Font = new Font(dataGridView2.Font, FontStyle.Bold);
                    dataGridView2.Rows[row].Cells[9].Style.Font = new Font(dataGridView2.Font, FontStyle.Bold);
                    row++;
                }
            }
        }

        /// <summary>
        /// Despite its "Select All" caption, this inverts each row's Fix checkbox. An unset cell
        /// converts to false and so becomes checked.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                if (!Convert.ToBoolean(row.Cells[0].Value))
                    row.Cells[0].Value = true;
                else
                    row.Cells[0].Value = false;
            }
        }

        /// <summary>
        /// Discards any unsaved grid edits by rebuilding the rows from Constants.rules, in the same
        /// way as the Load handler.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            dataGridView2.Rows.Clear();
            int row = 0;
            for (int i = 0; i < Constants.rules.Count; i++)
            {
                if (Constants.rules[i].iftype)
                {
                    object[] r = new object[10];
                    if (Constants.rules[i].user_para == true)
                        r[0] = true;
                    else
                        r[0] = false;
                    r[7] = Constants.rules[i].ID;
                    r[1] = "IF";
                    r[4] = "THEN";
                    r[2] = Constants.rules[i].sensor.device.Name;
                    r[3] = Constants.rules[i].trigger;
                    r[5] = Constants.rules[i].targetDevice;
                    if (Constants.rules[i].para.Count > 0)
                        r[6] = Constants.rules[i].taretAPI + "(" + Constants.rules[i].getPara() + ")";
                    else
                        r[6] = Constants.rules[i].taretAPI;
                    r[8] = Constants.rules[i].lv;
                    r[9] = Constants.rules[i].rv;
                    dataGridView2.Rows.Add(r);
                    dataGridView2.Rows[row].Cells[8].Style.Font = new Font(dataGridView2.Font, FontStyle.Bold);
                    dataGridView2.Rows[row].Cells[9].Style.Font = new Font(dataGridView2.Font, FontStyle.Bold);
                    row++;
                }
            }
        }

        /// <summary>
        /// Writes each row's Fix flag and range back to the rule with the same ID; only the first
        /// matching rule is updated. Rules are only changed here, so closing the window any other
        /// way leaves them untouched.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                bool user_para = Convert.ToBoolean(row.Cells[0].Value);
                // ToString is called on cells 7 to 9, so these cells need a value; Rule starts lv
                // and rv as empty strings.
                string id = row.Cells[7].Value.ToString();
                string lv = row.Cells[8].Value.ToString();
                string rv = row.Cells[9].Value.ToString();
                for (int i = 0; i < Constants.rules.Count; i++)
                {
                    if (Constants.rules[i].ID == id)
                    {
                        Constants.rules[i].user_para = user_para;
                        Constants.rules[i].lv = lv;
                        Constants.rules[i].rv = rv;
                        break;
                    }
                }
            }
            // Close runs only after every row has been written back.
            Close();
        }

        /// <summary>
        /// Runs after the grid has drawn itself and paints over the blank header cells. Row index
        /// -1 with cutOverflow true returns a header cell's visible rectangle. Each area is inset
        /// by one pixel so the grid lines stay visible.
        /// </summary>
        private void dataGridView2_Paint(object sender, PaintEventArgs e)
        {
            // "Rule" spans the headers of columns 1 through 6 at full height, from column 1's left
            // edge to column 6's right edge.
            Rectangle r1 = dataGridView2.GetCellDisplayRectangle(1, -1, true);
            int w2 = dataGridView2.GetCellDisplayRectangle(6, -1, true).Right;
            r1.X += 1;
            r1.Y += 1;
            r1.Width = w2 - r1.Left - 2;
            r1.Height = r1.Height - 2;
            e.Graphics.FillRectangle(new SolidBrush(Color.White), r1);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Rule", this.dataGridView2.ColumnHeadersDefaultCellStyle.Font,
                      new SolidBrush(this.dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor),
                      r1, stringFormat);
            
            // "Range" covers the top half of the headers of columns 8 and 9; with a 40-pixel
            // header, it starts at y+1 and is 40/2-2 = 18 pixels high.
            r1 = dataGridView2.GetCellDisplayRectangle(8, -1, true);
            w2 = dataGridView2.GetCellDisplayRectangle(9, -1, true).Right;
            r1.X += 1;
            r1.Y += 1;
            r1.Width = w2 - r1.Left - 2;
            r1.Height = r1.Height / 2 - 2;
            e.Graphics.FillRectangle(new SolidBrush(Color.White), r1);
            stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Range", this.dataGridView2.ColumnHeadersDefaultCellStyle.Font,
                      new SolidBrush(this.dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor),
                      r1, stringFormat);
            
            // "Min" fills the lower half of column 8's header; with h = 40 it starts at y+1+20 and
            // is 18 pixels high, below "Range". "Max" does the same for column 9.
            r1 = dataGridView2.GetCellDisplayRectangle(8, -1, true);
            int h = dataGridView2.GetCellDisplayRectangle(8, -1, true).Height;
            r1.X += 1;
            r1.Y += 1 + h / 2;
            r1.Width = r1.Width - 2;
            r1.Height = r1.Height / 2 - 2;
            e.Graphics.FillRectangle(new SolidBrush(Color.White), r1);
            stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Min", this.dataGridView2.ColumnHeadersDefaultCellStyle.Font,
                      new SolidBrush(this.dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor),
                      r1, stringFormat);
            
            r1 = dataGridView2.GetCellDisplayRectangle(9, -1, true);
            h = dataGridView2.GetCellDisplayRectangle(9, -1, true).Height;
            r1.X += 1;
            r1.Y += 1 + h / 2;
            r1.Width = r1.Width - 2;
            r1.Height = r1.Height / 2 - 2;
            e.Graphics.FillRectangle(new SolidBrush(Color.White), r1);
            stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Max", this.dataGridView2.ColumnHeadersDefaultCellStyle.Font,
                      new SolidBrush(this.dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor),
                      r1, stringFormat);
        }

        private void dataGridView2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }
    }
}
