/*
 * Date-picking dialog for the add-in. On load, only today onward can be chosen, and it starts on
 * the date in the add-in's Date box if that parses and is not in the past, or on today otherwise.
 * OK puts the picked short date in Tag and None puts "None"; both close with DialogResult OK.
 */
using System;
using System.Windows.Forms;

namespace DelayedMeetingRequest
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            monthCalendar1.MinDate = DateTime.Today;
            if (DateTime.TryParse(AddinModule.CurrentInstance.adxRibbonComboBoxDate.Text, out DateTime date)
                && date.Date >= DateTime.Today)
            {
                monthCalendar1.SetDate(date.Date);
            }
            else
            {
                monthCalendar1.SetDate(DateTime.Today);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Tag = monthCalendar1.SelectionStart.ToShortDateString();
            this.DialogResult = DialogResult.OK;
        }

        private void buttonNone_Click(object sender, EventArgs e)
        {
            this.Tag = @"None";
            this.DialogResult = DialogResult.OK;
        }
    }
}
