/*
 * Manages one row of six number text boxes with two checkboxes: the enabled box switches the whole
 * row on or off, and the auto box, when set, clears and locks the six boxes and the refresh
 * button. The refresh button fills the boxes with six distinct sorted numbers from 1 to 45.
 * GetNumbersText turns the row's state into the text the print form uses. Changes to the enabled
 * box call SyncSelectAll on the form given to SetPrintForm, unless SetChecked suppressed that one
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lotto프린터출력
{
    public partial class ucLottoNumber : UserControl
    {
        /// <summary>
        /// Null until SetPrintForm runs; while null, enabled-box changes never call SyncSelectAll.
        /// </summary>
        frmPrint frm;
        public ucLottoNumber()
        {
            InitializeComponent();
            this.chkIsEnabled.Checked = false;
            // Setting Checked to false on a box that is already unchecked raises no
            // CheckedChanged, so the handler is called directly to disable and clear the row.
            this.chkIsEnabled_CheckedChanged(null, null);
        }

        /// <summary>
        /// Reflects only the enabled box; the auto box does not affect it.
        /// </summary>
        public bool Checked => this.chkIsEnabled.Checked;

        private void chkIsEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkIsEnabled.Checked == false)
            {
                txtNum1.Enabled = false;
                txtNum2.Enabled = false;
                txtNum3.Enabled = false;
                txtNum4.Enabled = false;
                txtNum5.Enabled = false;
                txtNum6.Enabled = false;
                chkIsAuto.Enabled = false;
                this.btnRefresh.Enabled = false;

                txtNum1.Text = string.Empty;
                txtNum2.Text = string.Empty;
                txtNum3.Text = string.Empty;
                txtNum4.Text = string.Empty;
                txtNum5.Text = string.Empty;
                txtNum6.Text = string.Empty;
            }
            else
            {
                txtNum1.Enabled = true;
                txtNum2.Enabled = true;
                txtNum3.Enabled = true;
                txtNum4.Enabled = true;
                txtNum5.Enabled = true;
                txtNum6.Enabled = true;
                this.btnRefresh.Enabled = true;
                chkIsAuto.Enabled = true;
                // A row that is still automatic keeps its boxes and refresh disabled.
                this.chkIsAuto_CheckedChanged(null, null);
            }

            // The flag is used up by one change: it is cleared and the sync skipped, so only later
            // changes reach the form.
            if (frm != null)
            {
                if (skipSelectAllSync)
                {
                    skipSelectAllSync = false;
                    return;
                }
                frm.SyncSelectAll();
            }
        }

        internal void SetPrintForm(frmPrint frm)
        {
            this.frm = frm;
        }

        private void chkIsAuto_CheckedChanged(object sender, EventArgs e)
        {
            if(chkIsAuto.Checked == true)
            {
                txtNum1.Text = string.Empty;
                txtNum2.Text = string.Empty;
                txtNum3.Text = string.Empty;
                txtNum4.Text = string.Empty;
                txtNum5.Text = string.Empty;
                txtNum6.Text = string.Empty;

                txtNum1.Enabled = false;
                txtNum2.Enabled = false;
                txtNum3.Enabled = false;
                txtNum4.Enabled = false;
                txtNum5.Enabled = false;
                txtNum6.Enabled = false;

                this.btnRefresh.Enabled = false;
            }
            else
            {
                txtNum1.Enabled = true;
                txtNum2.Enabled = true;
                txtNum3.Enabled = true;
                txtNum4.Enabled = true;
                txtNum5.Enabled = true;
                txtNum6.Enabled = true;

                this.btnRefresh.Enabled = true;
            }
        }

        public int[] GenerateLottoNumbers()
        {
            Random rand = new Random();
            int[] lotto = new int[6];

            // Rejection loop: a number already in the array is drawn again. The array starts as
            // zeros, which Next(1, 46) never returns, so unfilled slots cannot cause a false match
            // and the result is six distinct values in 1..45.
            for (int i = 0; i < 6; i++)
            {
                int number = rand.Next(1, 46);

                while (Array.IndexOf(lotto, number) != -1)
                {
                    number = rand.Next(1, 46);
                }

                lotto[i] = number;
            }

            // Draws 30, 3, 45, 1, 12, 7 come back as 1, 3, 7, 12, 30, 45.
            Array.Sort(lotto);

            return lotto;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The array always has six entries, and txtNum1 to txtNum6 sit left to right, so
            // indexes 0 to 5 fill the row in ascending order.
            var nums = this.GenerateLottoNumbers();
            this.txtNum1.Text = nums[0].ToString();
            this.txtNum2.Text = nums[1].ToString();
            this.txtNum3.Text = nums[2].ToString();
            this.txtNum4.Text = nums[3].ToString();
            this.txtNum5.Text = nums[4].ToString();
            this.txtNum6.Text = nums[5].ToString();
        }

        internal string GetNumbersText()
        {
            List<string> numberTexts = new List<string>();

            numberTexts.Add(this.txtNum1.Text);
            numberTexts.Add(this.txtNum2.Text);
            numberTexts.Add(this.txtNum3.Text);
            numberTexts.Add(this.txtNum4.Text);
            numberTexts.Add(this.txtNum5.Text);
            numberTexts.Add(this.txtNum6.Text);

            if(this.chkIsEnabled.Checked)
            {
                // An enabled row with all six boxes empty is switched to auto; setting chkIsAuto
                // raises its handler, which also disables the boxes and the refresh button.
                if(this.txtNum1.Text == "" && this.txtNum2.Text == "" &&
                   this.txtNum3.Text == "" && this.txtNum4.Text == "" && this.txtNum5.Text == "" && this.txtNum6.Text == "")
                {
                    this.chkIsAuto.Checked = true;
                    return "자동";
                }
            }

            // Reached only when an enabled row has text in at least one box; a checked auto box
            // still gives the same result as the empty case.
            if (this.chkIsEnabled.Checked && this.chkIsAuto.Checked)
            {
                return "자동";
            }
            
            if (!this.chkIsEnabled.Checked)
            {
                return "수동";
            }

            // Comma separated, as PrintPage splits it: boxes 1, 3, 7, 12, 30, 45 give "1,3,7,12,30,45".
            return string.Join(",",numberTexts);
        }

        /// <summary>
        /// Starts true, and the constructor's handler call runs while frm is null, so the flag is
        /// not cleared there; the first enabled-box change after SetPrintForm skips the sync.
        /// </summary>
        bool skipSelectAllSync = true;
        /// <summary>
        /// Raises skipSelectAllSync before setting Checked so the resulting change skips the sync. If
        /// isChecked equals the current state, no CheckedChanged fires and the flag stays set for
        /// the next change.
        /// </summary>
        internal void SetChecked(bool isChecked)
        {
            skipSelectAllSync = true;
            this.chkIsEnabled.Checked = isChecked;
        }
    }
}
