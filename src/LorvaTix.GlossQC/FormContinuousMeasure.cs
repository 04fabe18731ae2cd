/*
 * Edits a ContinuousMeasure object in place. Load copies its count, unlimited flag and interval
 * into the controls. The start button writes them back, resets the measured count and returns OK,
 * so the caller reads the same object afterwards.
 */
using LorvaTix.BaseClass;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace LorvaTix.GlossQC
{
    public partial class FormContinuousMeasure : BaseForm
    {
        public ContinuousMeasure data = null;

        public FormContinuousMeasure(ContinuousMeasure data)
        {
            InitializeComponent();
            // A null argument gets a fresh default object, so data is never null here.
            this.data = data ?? new ContinuousMeasure();
        }

        private void FormContinuousMeasure_Load(object sender, EventArgs e)
        {
            spTotalTimes.Value = data.TotalTimes;
            chkNumberLimit.Checked = data.InfiniteTimes;
            spInterval.Value = data.Interval;
        }

        private void chkNumberLimit_CheckedChanged(object sender, EventArgs e)
        {
            // With unlimited checked, the count can't be edited, though its value is still written
            // back.
            spTotalTimes.ReadOnly = chkNumberLimit.Checked;
        }

        private void btnStartMeasure_Click(object sender, EventArgs e)
        {
            //防止误操作重复单击两次
            if (!btnStartMeasure.Enabled)
            {
                return;
            }
            // Disabling first means a second fast click returns at the check above instead of
            // writing the object again.
            btnStartMeasure.Enabled = false;

            data.MeasuredTimes = 0;
            data.TotalTimes = (int)spTotalTimes.Value;
            data.InfiniteTimes = chkNumberLimit.Checked;
            data.Interval = (int)spInterval.Value;
            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
