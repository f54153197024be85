using System.Drawing;

namespace Kronos
{
    public class GrigliaProduzione
    {
        /// <summary>
        /// One colour rule of the production board as the legend shows it: InRiga is true when
        /// the rule colours the whole row, false when only a cell.
        /// </summary>
        public class LayoutRiga
        {
            public string Nome { get; set; }
            public bool InRiga { get; set; }
            public Color Sfondo { get; set; }
        }
    }
}
