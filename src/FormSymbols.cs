/*
 * The Symbols dialog of the main toolbar (Form1.toolStripBtSymbolsDialog_Click). It opens at the
 * given point and shows a grid of buttons with common symbols. Clicking one stores it in
 * clp.gs_sSymbol, sets clp.gs_bNewSymbol and closes with DialogResult.OK; Form1.thisActivated then
 * inserts the symbol where the focus was. The Close button leaves both unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// Not a designer partial class: the symbol grid is built in code, so adding a symbol to
    /// sSymboly needs no other change.
    /// </summary>
    public class FormSymbols : Form
    {
        /// <summary>
        /// One shared clPomocna instance; the symbol and its flag are written through it.
        /// </summary>
        static clPomocna clp = new clPomocna();

        //symboly nabizene v dialogu
        private static readonly string[] sSymboly = new string[]
        {
            "©", "®", "™", "§", "¶", "€", "£", "¥", "°", "±",
            "×", "÷", "½", "¼", "¾", "«", "»", "„", "“", "”",
            "‘", "’", "–", "—", "…", "•", "†", "‰", "µ", "¿",
            "¡", "ß", "α", "β", "γ", "π", "Ω", "∞", "≈", "≠",
            "≤", "≥", "→", "←", "↑", "↓", "✓"
        };
        private const int nSloupcu = 10;
        /// <summary>
        /// Width and height of each symbol button in pixels; this value is also the grid step.
        /// </summary>
        private const int nVelikostTlacitka = 32;

        private Panel panelSymbolu;
        private Button btnClose;

        public FormSymbols(Point pUmisteni)
        {
            InitializeComponent();
            // Set after InitializeComponent. StartPosition is Manual, so this point is kept rather
            // than replaced by a centred position.
            this.Location = pUmisteni;
        }

        /// <summary>
        /// Rows are rounded up: (47 + 9) / 10 = 5 rows, so the panel is 320 by 160. Symbol i goes
        /// to column i % 10 and row i / 10, so i = 23 sits at (96, 64). Close lines up with the
        /// panel's right edge at (250, 173) and has TabIndex 47, after all the symbols.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSymbolu = new Panel();
            this.btnClose = new Button();
            this.SuspendLayout();
            //
            // panelSymbolu
            //
            int nRadku = (sSymboly.Length + nSloupcu - 1) / nSloupcu;
            this.panelSymbolu.Location = new Point(5, 5);
            this.panelSymbolu.Name = "panelSymbolu";
            this.panelSymbolu.Size = new Size(nSloupcu * nVelikostTlacitka, nRadku * nVelikostTlacitka);
            for (int i = 0; i < sSymboly.Length; i++)
            {
                Button btn = new Button();
                btn.Name = "btnSymbol" + i.ToString();
                btn.Text = sSymboly[i];
                btn.Font = new Font("Arial", 11F);
                btn.Location = new Point((i % nSloupcu) * nVelikostTlacitka, (i / nSloupcu) * nVelikostTlacitka);
                btn.Size = new Size(nVelikostTlacitka, nVelikostTlacitka);
                btn.TabIndex = i;
                btn.Click += new EventHandler(this.btnSymbol_Click);
                this.panelSymbolu.Controls.Add(btn);
            }
            //
            // btnClose
            //
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(this.panelSymbolu.Right - 75, this.panelSymbolu.Bottom + 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.TabIndex = sSymboly.Length;
            this.btnClose.Text = "Close";
            //
            // FormSymbols
            //
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(this.panelSymbolu.Right + 5, this.btnClose.Bottom + 6);
            this.Controls.Add(this.panelSymbolu);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSymbols";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Symbols";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Any sender that is not a Button is ignored. The symbol is stored before its flag is set,
        /// so the flag never marks a stale symbol.
        /// </summary>
        private void btnSymbol_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (btn == null) return;
                clp.gs_sSymbol = btn.Text;
                clp.gs_bNewSymbol = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("FormSymbols.btnSymbol_Click \n", ex);
            }
        }
    }
}
