/*
 * Results window of the full-text search: one row per found pair, the foreign word on the left and
 * our word on the right. The pairs are copied in the constructor, because Form1 clears and refills
 * the same list on the next search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class FormFulltxt : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewVysledky;
        private System.Windows.Forms.ColumnHeader columnCizi;
        private System.Windows.Forms.ColumnHeader columnNas;
        /// <summary>
        /// Starts as an empty list, so a null argument gives an empty grid and a count of 0.
        /// </summary>
        private List<KeyValuePair<string, string>> _listDvojic = new List<KeyValuePair<string, string>>();

        public FormFulltxt(List<KeyValuePair<string, string>> listFull)
        {
            InitializeComponent();
            try
            {
                if (listFull != null)
                    _listDvojic = new List<KeyValuePair<string, string>>(listFull);
                naplnSeznamFC();
            }
            catch (Exception ex)
            {
                // A failure while copying or filling is reported and the window still opens with
                // whatever rows were added.
                clPomocna.ExceptionPomocnaFC("FormFulltxt \n", ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid from _listDvojic with redrawing suspended between BeginUpdate and
        /// EndUpdate. Each pair becomes one row, with the key in the first column and the value as
        /// its subitem; a null key or value shows as an empty cell. The title carries the count, so
        /// three pairs give "Full text search: 3 items".
        /// </summary>
        private void naplnSeznamFC()
        {
            listViewVysledky.BeginUpdate();
            listViewVysledky.Items.Clear();
            foreach (KeyValuePair<string, string> dvojice in _listDvojic)
            {
                ListViewItem item = new ListViewItem(dvojice.Key ?? "");
                item.SubItems.Add(dvojice.Value ?? "");
                listViewVysledky.Items.Add(item);
            }
            listViewVysledky.EndUpdate();
            this.Text = "Full text search: " + _listDvojic.Count + " items";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Details view with full-row, single selection. HideSelection is false, so the chosen row
        /// stays highlighted when the list loses focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewVysledky = new System.Windows.Forms.ListView();
            this.columnCizi = new System.Windows.Forms.ColumnHeader();
            this.columnNas = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewVysledky
            // 
            this.listViewVysledky.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCizi,
            this.columnNas});
            this.listViewVysledky.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewVysledky.FullRowSelect = true;
            this.listViewVysledky.GridLines = true;
            this.listViewVysledky.HideSelection = false;
            this.listViewVysledky.Location = new System.Drawing.Point(0, 0);
            this.listViewVysledky.MultiSelect = false;
            this.listViewVysledky.Name = "listViewVysledky";
            this.listViewVysledky.Size = new System.Drawing.Size(520, 400);
            this.listViewVysledky.TabIndex = 0;
            this.listViewVysledky.UseCompatibleStateImageBehavior = false;
            this.listViewVysledky.View = System.Windows.Forms.View.Details;
            // 
            // columnCizi
            // 
            this.columnCizi.Text = "Foreign word";
            this.columnCizi.Width = 250;
            // 
            // columnNas
            // 
            this.columnNas.Text = "Our word";
            this.columnNas.Width = 250;
            // 
            // FormFulltxt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.listViewVysledky);
            this.Name = "FormFulltxt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Full text search";
            this.ResumeLayout(false);
        }
    }
}
