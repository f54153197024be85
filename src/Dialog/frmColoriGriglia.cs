/*
 * Shows a legend of row colours: for each row layout in the list it adds a fixed-size label with
 * the row's name on the row's background colour, bold when InRiga is true and italic otherwise.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Kronos.Dialog
{
    public partial class frmColoriGriglia : Form
    {

        public frmColoriGriglia(List<GrigliaProduzione.LayoutRiga> elenco)
        {
            int i = 0;
            InitializeComponent();
            this.SuspendLayout();

            foreach(GrigliaProduzione.LayoutRiga riga in elenco)
            {

            Label l = new Label();
            l.Text = riga.Nome;
            if (riga.InRiga)
                { l.Font = new Font(System.Drawing.FontFamily.GenericSansSerif, 16, FontStyle.Bold); }
            else
                { l.Font = new Font(System.Drawing.FontFamily.GenericSansSerif, 16, FontStyle.Italic); }
            l.AutoSize = false;
            l.Dock = DockStyle.None;
            l.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Labels stack from the top; the third (i = 2) sits at y = 160, and with height 80
            // they touch without overlapping.
            l.Location = new Point(24, i*80);
            l.Name = "label"+i.ToString();
            l.Size = new System.Drawing.Size(181, 80);
            l.BackColor = riga.Sfondo;

            this.Controls.Add(l);
            i++;
            }


            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
