/*
 * Groups four radio buttons in one container, so checking one clears the rest, and maps them to
 * and from Tx345ConfigurationType. The designer starts with Walk-By checked and the Universal and
 * Wodociagi buttons hidden until ShowUniversalAndWodociagiOptions is called. Each button's
 * CheckedChanged handler invokes a matching Action property that the host assigns. SelectedType
 * reads the choice back, and SetSelectedType sets it from code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common.Controls.Model;

namespace Common.Controls
{
    public partial class ConfigurationTypeSelector : UserControl
    {
        /// <summary>
        /// These are hidden from the property grid and from designer serialization, so the host
        /// wires the callbacks in code. A callback runs whenever its button's Checked value flips,
        /// so one change of selection calls two callbacks: one for the button losing the check and
        /// one for the button gaining it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action UniversalCheckedChanged { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action Per24SevenCheckedChanged { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action WalkByCheckedChanged { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action WodociagiCheckedChanged { get; set; }

        public ConfigurationTypeSelector()
        {
            InitializeComponent();
        }

        public void ShowUniversalAndWodociagiOptions()
        {
            rbUniversal.Visible = true;
            rbWodociagi.Visible = true;
        }

        /// <summary>
        /// Checks the buttons in a fixed order and returns the first checked one. Throws
        /// InvalidOperationException when none of the four is checked.
        /// </summary>
        public Tx345ConfigurationType SelectedType()
        {
            if (rbUniversal.Checked)
                return Tx345ConfigurationType.Universal;
            if (rb24per7.Checked)
                return Tx345ConfigurationType.Per24Seven;
            if (rbWalkBy.Checked)
                return Tx345ConfigurationType.WalkBy;
            if (rbWodociagi.Checked)
                return Tx345ConfigurationType.Wodociagi;

            throw new InvalidOperationException("No configuration type is selected.");
        }

        private void rbUniversal_CheckedChanged(object sender, EventArgs e)
        {
            UniversalCheckedChanged?.Invoke();
        }

        private void rb24per7_CheckedChanged(object sender, EventArgs e)
        {
            Per24SevenCheckedChanged?.Invoke();
        }

        private void rbWalkBy_CheckedChanged(object sender, EventArgs e)
        {
            WalkByCheckedChanged?.Invoke();
        }

        private void rbWodociagi_CheckedChanged(object sender, EventArgs e)
        {
            WodociagiCheckedChanged?.Invoke();
        }

        /// <summary>
        /// Checking a button clears its siblings and fires their callbacks, just as a click would.
        /// Setting the type that is already selected changes nothing and raises no callback. Any
        /// value other than the four mapped ones, such as Slim, leaves the selection as it was.
        /// </summary>
        public void SetSelectedType(Tx345ConfigurationType type)
        {
            if (type == Tx345ConfigurationType.Universal)
            {
                rbUniversal.Checked = true;
                return;
            }
            if (type == Tx345ConfigurationType.Per24Seven)
            {
                rb24per7.Checked = true;
                return;
            }
            if (type == Tx345ConfigurationType.WalkBy)
            {
                rbWalkBy.Checked = true;
                return;
            }
            if (type == Tx345ConfigurationType.Wodociagi)
            {
                rbWodociagi.Checked = true;
            }
        }
    }
}
